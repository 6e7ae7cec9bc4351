using System.Linq;

using FormsCalcApplication;

using Xamarin.Forms;

using Xunit;

namespace Tests
{
    public class FormsCalcApplicationTests
    {
        private static string Click(string first, string label, string second)
        {
            Device.PlatformServices = new FormsPlatform.PlatformServices();
            // A new page per call keeps entries from one case out of the next.
            var page = (ContentPage)App.GetMainPage();
            page.FindByName<Entry>("FirstNumber").Text = first;
            page.FindByName<Entry>("SecondNumber").Text = second;
            ((StackLayout)page.Content).Children.OfType<Button>().Single(b => b.Text == label).SendClicked();
            return page.FindByName<Entry>("Result").Text;
        }

        [Fact]
        public void EachButtonShowsItsResult()
        {
            Assert.Equal("9", Click("6", "+", "3"));
            Assert.Equal("3", Click("6", "-", "3"));
            Assert.Equal("18", Click("6", "*", "3"));
            Assert.Equal("2", Click("6", "/", "3"));
        }

        [Fact]
        public void UnparsableOrEmptyTextCountsAsZero()
        {
            Assert.Equal("2", Click("abc", "+", "2"));
            // An empty SecondNumber counts as zero, so 5 / 0 gives Infinity and 0 / 0 below gives
            // NaN, as in the Android tests.
            Assert.Equal("Infinity", Click("5", "/", ""));
            Assert.Equal("NaN", Click("", "/", ""));
        }
    }
}
