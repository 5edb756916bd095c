// Stands in for Xceed.Wpf.Toolkit.DecimalUpDown of the Extended WPF Toolkit, which no registry here serves.
using System.Windows;

namespace Xceed.Wpf.Toolkit
{
    public class DecimalUpDown : DependencyObject
    {
        /// <summary>
        /// Plain property here; the toolkit declares Value as a dependency property.
        /// </summary>
        public decimal? Value { get; set; }

        public decimal Minimum { get; set; }

        public string Text
        {
            get { return ConvertValueToText(); }
            set { Value = ConvertTextToValue(value); }
        }

        protected virtual string ConvertValueToText()
        {
            return Value.ToString();
        }

        protected virtual decimal? ConvertTextToValue(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            return decimal.Parse(text);
        }
    }
}
