// Stand-in for Xfx.Controls' XfxEntry and XfxComboBox: Entries; picking a suggestion sets SelectedItem.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Xfx
{
    /// <summary>
    /// Unlike the library, the stub shows no suggestion list and never calls SortingAlgorithm. Only
    /// setting SelectedItem does anything: it copies the item's text into the entry and raises
    /// ItemSelected with that text's index in ItemsSource, or -1.
    /// </summary>
    public class XfxEntry : Entry
    {
        public Color ActivePlaceholderColor { get; set; }
    }

    public class XfxComboBox : XfxEntry
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable<string>), typeof(XfxComboBox));

        public static readonly BindableProperty SortingAlgorithmProperty = BindableProperty.Create(nameof(SortingAlgorithm), typeof(Func<string, ICollection<string>, ICollection<string>>), typeof(XfxComboBox));

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(XfxComboBox), null, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((XfxComboBox)bindable).OnItemPicked(newValue));

        public IEnumerable<string> ItemsSource
        {
            get => (IEnumerable<string>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public Func<string, ICollection<string>, ICollection<string>> SortingAlgorithm
        {
            get => (Func<string, ICollection<string>, ICollection<string>>)GetValue(SortingAlgorithmProperty);
            set => SetValue(SortingAlgorithmProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

        void OnItemPicked(object item)
        {
            Text = item.ToString();
            ItemSelected?.Invoke(this, new SelectedItemChangedEventArgs(item, ItemsSource?.ToList().IndexOf(Text) ?? -1));
        }
    }
}
