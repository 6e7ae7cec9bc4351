/*
 * Drives MainActivity through the Android stub as the example program does, and checks the text
 * each operator button leaves in the result field, including fields whose text does not parse.
 */
using Android.Widget;

using AndroidCalcProg;

using Xunit;

namespace Tests
{
    public class AndroidCalcProgTests
    {
        /// <summary>
        /// A new activity per call keeps text from one case out of the next; the stub's
        /// FindViewById finds nothing until SetContentView has run, so PerformCreate comes before
        /// any lookup.
        /// </summary>
        private static string Tap(string first, int button, string second)
        {
            var activity = new MainActivity();
            activity.PerformCreate(null);
            activity.FindViewById<EditText>(Resource.Id.firstNumberEditText).Text = first;
            activity.FindViewById<EditText>(Resource.Id.secondNumberEditText).Text = second;
            activity.FindViewById<Button>(button).PerformClick();
            return activity.FindViewById<EditText>(Resource.Id.resultEditText).Text;
        }

        [Fact]
        public void EachButtonShowsItsResult()
        {
            Assert.Equal("9", Tap("6", Resource.Id.plusButton, "3"));
            Assert.Equal("3", Tap("6", Resource.Id.minusButton, "3"));
            Assert.Equal("18", Tap("6", Resource.Id.multiplyButton, "3"));
            Assert.Equal("2", Tap("6", Resource.Id.divideButton, "3"));
        }

        [Fact]
        public void UnparsableOrEmptyTextCountsAsZero()
        {
            Assert.Equal("2", Tap("abc", Resource.Id.plusButton, "2"));
            // With the empty field read as zero, 5 / 0 in double arithmetic gives Infinity and 0 /
            // 0 below gives NaN, rather than an exception.
            Assert.Equal("Infinity", Tap("5", Resource.Id.divideButton, ""));
            Assert.Equal("NaN", Tap("", Resource.Id.divideButton, ""));
        }
    }
}
