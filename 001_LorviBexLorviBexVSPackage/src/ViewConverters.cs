/*
 * Converts values for WPF bindings: an ItemStatuses value becomes its status image through
 * MenuItemInfo.GetImageSource, and a contact ID becomes the contact's name from AppCache. Input of
 * any other type gives null, and both converters work one way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Shows an ItemStatuses value as its status image; see MenuItemInfo.GetImageSource.
    /// </summary>
    public class ItemStatusImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The status is passed to the image lookup as its byte value.
            return value is ItemStatuses ? MenuItemInfo.GetImageSource((byte)(ItemStatuses)value) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Shows a contact ID as the contact's name from AppCache.
    /// </summary>
    public class ContactNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not an int, or an ID with no contact, leaves contact null, so the
            // binding shows nothing.
            var contact = value is int ? AppCache.Instance.GetContactByID((int)value, EntityRetrieveMode.LocalPriority) : null;
            return contact == null ? null : contact.Name;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding this converter two-way would throw when the target value is written back.
            throw new NotSupportedException();
        }
    }
}
