/*
 * Subclasses the WPF RadioButton to carry two extra strings, Callstring and Translation, as
 * dependency properties so markup can set, bind or style them; both default to an empty string.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SelsaTo
{
	public class FMIRadioButtonWithCallstring : RadioButton
	{
		public static readonly DependencyProperty CallstringProperty = DependencyProperty.Register("Callstring", typeof(string),
			typeof(FMIRadioButtonWithCallstring), new PropertyMetadata(""));

        public static readonly DependencyProperty TranslationProperty = DependencyProperty.Register("Translation", typeof(string),
            typeof(FMIRadioButtonWithCallstring), new PropertyMetadata(""));

		public FMIRadioButtonWithCallstring()
		{
		}
        
        /// <summary>
        /// The CLR wrappers only forward to GetValue and SetValue, so bindings that bypass them see
        /// the same values.
        /// </summary>
        public String Callstring
		{
			get { return (String) GetValue(CallstringProperty); }
			set { SetValue(CallstringProperty, value); }
		}

        public String Translation
        {
            get { return (String)GetValue(TranslationProperty); }
            set { SetValue(TranslationProperty, value); }
        }
	}
}
