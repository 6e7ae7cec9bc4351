/*
 * A one-screen calculator: OnCreate loads the Main layout, finds two input fields, a result field
 * and four buttons, and has each button's Click call calc with its operator character. calc reads
 * both inputs as doubles, applies the operator and writes the number into the result field.
 */
using System;

using Android.App;

using Android.OS;

using Android.Widget;

using String = System.String;

namespace AndroidCalcProg
{
    [Activity(Label = "AndroidCalcProg", MainLauncher = true, Icon = "@drawable/icon")]
    public class MainActivity : Activity
    {
        private EditText firstNumber;
        private EditText secondNumber;
        private EditText result;

        private Button plusButton;
        private Button minusButton;
        private Button divideButton;
        private Button multiplyButton;
        
        private int count = 1;

        public MainActivity()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The layout has to be set before the FindViewById lookups below, since they search
            // the view tree it creates.
            this.SetContentView(Resource.Layout.Main);

            // Get Values
            this.firstNumber = this.FindViewById<EditText>(Resource.Id.firstNumberEditText);
            this.secondNumber = this.FindViewById<EditText>(Resource.Id.secondNumberEditText);
            this.result = this.FindViewById<EditText>(Resource.Id.resultEditText);

            // Buttons
            this.plusButton = this.FindViewById<Button>(Resource.Id.plusButton);
            this.minusButton = this.FindViewById<Button>(Resource.Id.minusButton);
            this.divideButton = this.FindViewById<Button>(Resource.Id.divideButton);
            this.multiplyButton = this.FindViewById<Button>(Resource.Id.multiplyButton);

            plusButton.Click += (sender, args) => this.calc('+');
            minusButton.Click += (sender, args) => this.calc('-');
            multiplyButton.Click += (sender, args) => this.calc('*');
            divideButton.Click += (sender, args) => this.calc('/');
        }

        private void calc(char operation)
        {
            double firstNum = 0;
            double secondNum = 0;

            // TryParse leaves 0 when parsing fails, so empty or non-numeric input counts as zero;
            // "abc" plus "5" shows 5.
            double.TryParse(firstNumber.Text, out firstNum);
            double.TryParse(secondNumber.Text, out secondNum);

            double r = 0;

            switch (operation)
            {
                case '+': r = firstNum + secondNum; break;
                case '-': r = firstNum - secondNum; break;
                case '*': r = firstNum * secondNum; break;
                // Double division does not throw: 5/0 gives Infinity and 0/0 gives NaN, and both
                // are shown as text.
                default: r = firstNum / secondNum; break;
            }

            this.result.Text = string.Format("{0}", r);
        }
    }
}
