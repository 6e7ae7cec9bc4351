/*
 * Runs the Android calculator once from the command line: args[0] and args[2] fill the two number
 * fields, args[1] picks the operator button, and the result field's text is printed after the
 * click.
 */
using System;

using Android.Widget;

namespace AndroidCalcProg
{
    // Does the device's part: starts MainActivity, types two numbers, taps a button, reads the result.
    public static class Program
    {
        public static void Main(string[] args)
        {
            var activity = new MainActivity();
            activity.PerformCreate(null);
            activity.FindViewById<EditText>(Resource.Id.firstNumberEditText).Text = args[0];
            activity.FindViewById<EditText>(Resource.Id.secondNumberEditText).Text = args[2];
            // Any operator other than +, - or * falls through to divide, so an unknown symbol
            // divides rather than failing.
            var button = args[1] switch
            {
                "+" => Resource.Id.plusButton,
                "-" => Resource.Id.minusButton,
                "*" => Resource.Id.multiplyButton,
                _ => Resource.Id.divideButton,
            };
            activity.FindViewById<Button>(button).PerformClick();
            Console.WriteLine(activity.FindViewById<EditText>(Resource.Id.resultEditText).Text);
        }
    }
}
