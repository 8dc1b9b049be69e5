using System;
using Xamarin.Forms;

namespace Galtadex.Controls
{
    /// <summary>
    /// A DatePicker that can be empty: it shows no date while NullableDate is null, and a date
    /// chosen on it sets NullableDate.
    /// </summary>
    public class NullableDatePicker : DatePicker
    {
        public static readonly BindableProperty NullableDateProperty = BindableProperty.Create(nameof(NullableDate), typeof(DateTime?), typeof(NullableDatePicker), null, BindingMode.TwoWay, propertyChanged: OnNullableDateChanged);

        public NullableDatePicker()
        {
            Format = " ";
            DateSelected += (sender, e) => NullableDate = e.NewDate;
            Unfocused += (sender, e) => NullableDate = Date;
        }

        public DateTime? NullableDate
        {
            get => (DateTime?)GetValue(NullableDateProperty);
            set => SetValue(NullableDateProperty, value);
        }

        static void OnNullableDateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var picker = (NullableDatePicker)bindable;
            if (newValue is DateTime date)
            {
                picker.Date = date;
                picker.Format = "dd/MM/yyyy";
            }
            else
                picker.Format = " ";
        }
    }
}
