// Stand-in for InputKit's CheckBox, RadioButton, RadioButtonGroupView (a tap checks them) and its GlobalSetting.
using System;
using System.Linq;
using Xamarin.Forms;

namespace Plugin.InputKit.Shared.Controls
{
    /// <summary>
    /// Only the label is shown here and Type, Color and BoxBackgroundColor are just stored, so no
    /// box is drawn, while InputKit's CheckBox draws a box in that style beside the text.
    /// </summary>
    public class CheckBox : StackLayout
    {
        readonly Label label = new Label();

        public CheckBox()
        {
            Orientation = StackOrientation.Horizontal;
            Children.Add(label);
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => IsChecked = !IsChecked;
            GestureRecognizers.Add(tap);
        }

        public enum CheckType
        {
            Check,
            Material,
        }

        /// <summary>
        /// A plain property that sends no change notice, so a binding to IsChecked is not updated
        /// by a tap, unlike InputKit, whose IsChecked is a bindable property.
        /// </summary>
        public bool IsChecked { get; set; }

        public string Text
        {
            get => label.Text;
            set => label.Text = value;
        }

        public double TextFontSize
        {
            get => label.FontSize;
            set => label.FontSize = value;
        }

        public CheckType Type { get; set; }

        public Color BoxBackgroundColor { get; set; }

        public Color Color { get; set; }

        public int Key { get; set; }
    }

    public class RadioButton : StackLayout
    {
        readonly Label label = new Label();
        bool isChecked;

        public RadioButton()
        {
            Children.Add(label);
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => IsChecked = true;
            GestureRecognizers.Add(tap);
        }

        public event EventHandler Checked;

        public bool IsChecked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (!value)
                    return;
                if (Parent is RadioButtonGroupView group)
                    foreach (RadioButton other in group.Children.OfType<RadioButton>().Where(button => button != this))
                        other.IsChecked = false;
                Checked?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Text
        {
            get => label.Text;
            set => label.Text = value;
        }

        public object Value { get; set; }
    }

    public class RadioButtonGroupView : StackLayout
    {
        public int SelectedIndex
        {
            get => Children.OfType<RadioButton>().ToList().FindIndex(button => button.IsChecked);
            set
            {
                var buttons = Children.OfType<RadioButton>().ToList();
                for (int i = 0; i < buttons.Count; i++)
                    buttons[i].IsChecked = i == value;
            }
        }
    }
}

namespace Plugin.InputKit.Shared.Configuration
{
    public static class GlobalSetting
    {
    }
}
