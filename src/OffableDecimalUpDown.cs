/*
 * Extends the toolkit's decimal spinner so that when the value equals Minimum, it shows a
 * configurable label instead of the number, and typing that label back gives Minimum.
 */
using System.Windows;

namespace ALMETO.Controls
{
    public class OffableDecimalUpDown : Xceed.Wpf.Toolkit.DecimalUpDown
    {
        /// <summary>
        /// Defaults to true, so the label replaces Minimum unless this is turned off.
        /// </summary>
        public static readonly DependencyProperty IsOffableProperty =
            DependencyProperty.Register(
                "IsOffable", typeof(bool),
                typeof(OffableDecimalUpDown), new PropertyMetadata(true));

        public static readonly DependencyProperty OffStringProperty =
            DependencyProperty.Register(
                "OffString", typeof(string),
                typeof(OffableDecimalUpDown), new PropertyMetadata("Off"));

        public bool IsOffable
        {
            get { return (bool)GetValue(IsOffableProperty); }
            set { SetValue(IsOffableProperty, value); }
        }

        public string OffString
        {
            get { return (string)GetValue(OffStringProperty); }
            set { SetValue(OffStringProperty, value); }
        }

        protected override string ConvertValueToText()
        {
            // A null Value never equals Minimum, so it goes to the base formatting.
            if (IsOffable && Value == Minimum)
            {
                return OffString;
            }
            return base.ConvertValueToText();
        }

        protected override decimal? ConvertTextToValue(string text)
        {
            // This exact, case-sensitive match is checked even when IsOffable is false, so typing
            // the label still yields Minimum.
            if (text == OffString)
            {
                return Minimum;
            }
            return base.ConvertTextToValue(text);
        }
    }
}
