// Stand-in for XamForms.Controls' Calendar: a ContentView that keeps its look settings and the selected date.
using System;
using Xamarin.Forms;

namespace XamForms.Controls
{
    /// <summary>
    /// Nothing is drawn, so no date can be tapped, and SelectedDate changes only when code or a
    /// binding sets it, while the library's calendar shows a month and sets SelectedDate on a tap.
    /// </summary>
    public class Calendar : ContentView
    {
        public static readonly BindableProperty SelectedDateProperty = BindableProperty.Create(nameof(SelectedDate), typeof(DateTime?), typeof(Calendar), null, BindingMode.TwoWay);
        public static readonly BindableProperty SelectedFontFamilyProperty = FontFamily(nameof(SelectedFontFamily));
        public static readonly BindableProperty TitleLeftArrowFontFamilyProperty = FontFamily(nameof(TitleLeftArrowFontFamily));
        public static readonly BindableProperty TitleRightArrowFontFamilyProperty = FontFamily(nameof(TitleRightArrowFontFamily));
        public static readonly BindableProperty TitleLabelFontFamilyProperty = FontFamily(nameof(TitleLabelFontFamily));
        public static readonly BindableProperty NumberOfWeekFontFamilyProperty = FontFamily(nameof(NumberOfWeekFontFamily));
        public static readonly BindableProperty WeekdaysFontFamilyProperty = FontFamily(nameof(WeekdaysFontFamily));
        public static readonly BindableProperty DatesFontFamilyProperty = FontFamily(nameof(DatesFontFamily));
        public static readonly BindableProperty DatesFontFamilyOutsideMonthProperty = FontFamily(nameof(DatesFontFamilyOutsideMonth));
        public static readonly BindableProperty DisabledFontFamilyProperty = FontFamily(nameof(DisabledFontFamily));

        static BindableProperty FontFamily(string name) => BindableProperty.Create(name, typeof(string), typeof(Calendar));

        public DateTime? SelectedDate { get => (DateTime?)GetValue(SelectedDateProperty); set => SetValue(SelectedDateProperty, value); }
        public string SelectedFontFamily { get => (string)GetValue(SelectedFontFamilyProperty); set => SetValue(SelectedFontFamilyProperty, value); }
        public string TitleLeftArrowFontFamily { get => (string)GetValue(TitleLeftArrowFontFamilyProperty); set => SetValue(TitleLeftArrowFontFamilyProperty, value); }
        public string TitleRightArrowFontFamily { get => (string)GetValue(TitleRightArrowFontFamilyProperty); set => SetValue(TitleRightArrowFontFamilyProperty, value); }
        public string TitleLabelFontFamily { get => (string)GetValue(TitleLabelFontFamilyProperty); set => SetValue(TitleLabelFontFamilyProperty, value); }
        public string NumberOfWeekFontFamily { get => (string)GetValue(NumberOfWeekFontFamilyProperty); set => SetValue(NumberOfWeekFontFamilyProperty, value); }
        public string WeekdaysFontFamily { get => (string)GetValue(WeekdaysFontFamilyProperty); set => SetValue(WeekdaysFontFamilyProperty, value); }
        public string DatesFontFamily { get => (string)GetValue(DatesFontFamilyProperty); set => SetValue(DatesFontFamilyProperty, value); }
        public string DatesFontFamilyOutsideMonth { get => (string)GetValue(DatesFontFamilyOutsideMonthProperty); set => SetValue(DatesFontFamilyOutsideMonthProperty, value); }
        public string DisabledFontFamily { get => (string)GetValue(DisabledFontFamilyProperty); set => SetValue(DisabledFontFamilyProperty, value); }

        /// <summary>
        /// From here on these are plain properties, so XAML can give them fixed values but cannot
        /// bind them, while the library declares all of them as bindable properties.
        /// </summary>
        public DayOfWeek StartDay { get; set; }
        public DateTime StartDate { get; set; }
        public int SelectedBorderWidth { get; set; }
        public Color SelectedBackgroundColor { get; set; }
        public Color SelectedBorderColor { get; set; }
        public double SelectedFontSize { get; set; }
        public Color TitleLeftArrowTextColor { get; set; }
        public string TitleLeftArrowText { get; set; }
        public double TitleLeftArrowFontSize { get; set; }
        public Color TitleRightArrowTextColor { get; set; }
        public string TitleRightArrowText { get; set; }
        public double TitleRightArrowFontSize { get; set; }
        public Color TitleLabelTextColor { get; set; }
        public double DatesFontSize { get; set; }
        public Color DatesBackgroundColor { get; set; }
        public Color DatesTextColor { get; set; }
        public Color DatesBackgroundColorOutsideMonth { get; set; }
        public Color DatesTextColorOutsideMonth { get; set; }
        public double DisabledFontSize { get; set; }
        public int DisabledBorderWidth { get; set; }
        public Color DisabledBackgroundColor { get; set; }
        public Color BorderColor { get; set; }
        public int OuterBorderWidth { get; set; }
    }
}
