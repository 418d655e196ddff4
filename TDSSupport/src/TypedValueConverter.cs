/*
 * Two-way WPF value converter that swaps one configured value for another and passes every other
 * value through unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

internal class TypedValueConverter<T> : IValueConverter
{
    private T sourceValue;
    private T targetValue;

    public T SourceValue
    {
        get { return sourceValue; }
        set { sourceValue = value; }
    }

    public T TargetValue
    {
        get { return targetValue; }
        set { targetValue = value; }
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // object.Equals compares type and value: with SourceValue 0 and TargetValue 5, int 0
        // becomes 5 and 3 stays 3, but a boxed long 0 stays 0.
        return Equals(value, SourceValue) ? TargetValue : value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Equals(value, TargetValue) ? SourceValue : value;
    }
}
