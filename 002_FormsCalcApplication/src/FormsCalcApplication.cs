/*
 * Runs a two-number calculator page: App supplies a MyPage, whose constructor loads its XAML
 * layout and binds the named entries and buttons to fields. A clicked button's first text
 * character picks the operation, and the result is written back into the Result entry.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FormsCalcApplication
{
    public class App
    {
        public App()
        {
        }

        public static Page GetMainPage()
        {
            return new MyPage();
        }
    }

    public class MyPage : ContentPage
    {
        private Entry FirstNumber;
        private Entry SecondNumber;
        private Button PlusButton;
        private Button MinusButton;
        private Button MultiplyButton;
        private Button DivideButton;
        private Entry Result;

        public MyPage()
        {
            this.InitializeComponent();
        }

        public void OnButtonClicked(object sender, EventArgs args)
        {
            var button = (Button)sender;
            // The button text's first character acts as the operator, so a label such as "+"
            // selects addition.
            calc(button.Text[0]);
        }

        private void calc(Char operation)
        {
            double fNumber;
            // When parsing fails, TryParse sets the value to 0, so empty or non-numeric input
            // counts as zero.
            Double.TryParse(FirstNumber.Text, out fNumber);

            double sNumber;
            Double.TryParse(SecondNumber.Text, out sNumber);

            double tResult;

            switch (operation)
            {
                case '+':
                    tResult = fNumber + sNumber;
                    break;
                case '-':
                    tResult = fNumber - sNumber;
                    break;
                case '*':
                    tResult = fNumber * sNumber;
                    break;
                // Any other character divides; with doubles, 5 / 0 yields Infinity and 0 / 0
                // yields NaN instead of throwing.
                default:
                    tResult = fNumber / sNumber;
                    break;
            }

            Result.Text = String.Format("{0}", tResult);
        }

        /// <summary>
        /// This must run before calc, because the fields stay null until FindByName binds them.
        /// </summary>
        private void InitializeComponent()
        {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(MyPage));

            this.FirstNumber = this.FindByName<Entry>("FirstNumber");
            this.SecondNumber = this.FindByName<Entry>("SecondNumber");
            this.PlusButton = this.FindByName<Button>("PlusButton");
            this.MinusButton = this.FindByName<Button>("MinusButton");
            this.MultiplyButton = this.FindByName<Button>("MultiplyButton");
            this.DivideButton = this.FindByName<Button>("DivideButton");
            this.Result = this.FindByName<Entry>("Result");
        }
    }
}
