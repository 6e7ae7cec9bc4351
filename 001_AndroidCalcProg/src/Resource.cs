#pragma warning disable 1591

namespace AndroidCalcProg {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public static void UpdateIdValues() {
		}
		public class Attribute {
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Attribute() {
			}
		}
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int Icon = 2130837504;
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Drawable() {
			}
		}
		public class Id {
			
			public const int divideButton = 2131034123;
			
			public const int firstNumberEditText = 2131034115;
			
			public const int firstNumberLabel = 2131034114;
			
			public const int linearLayout1 = 2131034112;
			
			public const int linearLayout2 = 2131034113;
			
			public const int linearLayout3 = 2131034116;
			
			public const int linearLayout4 = 2131034119;
			
			public const int minusButton = 2131034121;
			
			public const int multiplyButton = 2131034122;
			
			public const int plusButton = 2131034120;
			
			public const int resultEditText = 2131034125;
			
			public const int resultLabel = 2131034124;
			
			public const int secondNumberEditText = 2131034118;
			
			public const int secondNumberLabel = 2131034117;
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Id() {
			}
		}
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int Main = 2130903040;
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Layout() {
			}
		}
		public class String {
			
			public const int app_name = 2130968577;
			
			public const int divide = 2130968581;
			
			public const int firstNumber = 2130968582;
			
			public const int hello = 2130968576;
			
			public const int minus = 2130968579;
			
			public const int multiply = 2130968580;
			
			public const int plus = 2130968578;
			
			public const int result = 2130968584;
			
			public const int secondNumber = 2130968583;
			
			public const int test = 2130968585;
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private String() {
			}
		}
	}
}
