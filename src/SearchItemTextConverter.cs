/*
 * Turns a Car into the display text Brand, a space, then Model; any other value, including null,
 * gives null.
 */
namespace ELLEDEX.Toolkit.Tester
{
    using System;
    using System.Windows.Data;

    public class SearchItemTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var item = value as Car;
            if (item != null)
                return item.Brand + " " + item.Model;
            else
                return null;
        }

        /// <summary>
        /// Throws on every call, so a binding that uses this converter must not write back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
