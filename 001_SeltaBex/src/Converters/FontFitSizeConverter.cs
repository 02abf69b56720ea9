/*
 * Picks the largest font size that lets a text fit a TextBlock's height, for a WPF multi-binding.
 * The bindings supply the text, the TextBlock, a minimum size and a maximum size, in that order. A
 * missing or unusable value makes it return 8, or the minimum once that has been read. Sizes step
 * down by half a point and are measured with the TextBlock's typeface and width.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace SeltaBex.Converters
{
    public class FontFitSizeConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // default font size is 8
            double fontSizeToReturn = 8;

            if (values.Length == 0)
                return fontSizeToReturn;

            if (values[0] == null || values[0] == DependencyProperty.UnsetValue)
                return fontSizeToReturn;

            string inputText = (string)values[0];

            if (values.Length < 2)
                return fontSizeToReturn;

            if (values[1] == null || values[1] == DependencyProperty.UnsetValue)
                return fontSizeToReturn;

            // This is an exact type match, so a class derived from TextBlock is rejected too.
            if (values[1].GetType() != typeof(TextBlock))
                return fontSizeToReturn;


            TextBlock textBlock = (TextBlock)values[1];

            if (values.Length < 3)
                return fontSizeToReturn;

            if (values[2] == null || values[2] == DependencyProperty.UnsetValue)
                return fontSizeToReturn;

            // Values may arrive as strings or numbers, since each is parsed from its ToString
            // text.
            if (!Double.TryParse(values[2].ToString(), out double minFontSize))
                return fontSizeToReturn;

            fontSizeToReturn = minFontSize;

            if (values.Length < 4)
                return fontSizeToReturn;

            if (values[3] == null || values[3] == DependencyProperty.UnsetValue)
                return fontSizeToReturn;

            if (!Double.TryParse(values[3].ToString(), out double maxFontSize))
                return fontSizeToReturn;

            // Make a FormattedText object
            //TextProperties will be taken from the TextBlock.
            //MaxTextWidth will be the actual width of the TextBlock.
            //That way, we know if the current FontSize will overflow.
            FormattedText ft = new FormattedText(
                inputText,
                Thread.CurrentThread.CurrentCulture,
                textBlock.FlowDirection,
                new Typeface(textBlock.FontFamily, textBlock.FontStyle, textBlock.FontWeight, textBlock.FontStretch),
                fontSizeToReturn,
                textBlock.Foreground,
                VisualTreeHelper.GetDpi(textBlock).PixelsPerDip)
            {
                MaxTextWidth = textBlock.ActualWidth == 0 ? 234 - textBlock.Margin.Right - textBlock.Margin.Left : textBlock.ActualWidth - textBlock.Margin.Right - textBlock.Margin.Left,
            };

            // The wrapping width is the TextBlock's actual width less its left and right margins,
            // or 234 less the margins before layout has given it a width; the height limit is the
            // TextBlock's Height property.
            double maxLegalHeight = textBlock.Height;

            // start from max font size
            for (double i = maxFontSize; i >= minFontSize; i -= 0.5)
            {
                ft.SetFontSize(i);

                if (ft.Height <= maxLegalHeight)
                {
                    return i;     //return the first match to save time
                }
            }

            return fontSizeToReturn;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Conversion is one-way only.
            throw new NotSupportedException();
        }
    }
}
