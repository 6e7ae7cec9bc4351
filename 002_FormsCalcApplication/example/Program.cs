using System;
using System.Linq;
using Xamarin.Forms;

namespace FormsCalcApplication
{
    // Does the platform's part: shows the main page, types two numbers, clicks a button, reads the result.
    public static class Program
    {
        public static void Main(string[] args)
        {
            Device.PlatformServices = new FormsPlatform.PlatformServices();
            var page = App.GetMainPage();
            page.FindByName<Entry>("FirstNumber").Text = args[0];
            page.FindByName<Entry>("SecondNumber").Text = args[2];
            var buttons = ((StackLayout)((ContentPage)page).Content).Children.OfType<Button>();
            buttons.Single(b => b.Text == args[1]).SendClicked();
            Console.WriteLine(page.FindByName<Entry>("Result").Text);
        }
    }
}
