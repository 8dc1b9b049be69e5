/*
 * Paints a StackLayout with a two-stop gradient: both color properties share one change callback,
 * which rebuilds the whole background brush from the current StartColor and EndColor.
 */
using Xamarin.Forms;

namespace Galtadex.Extensions
{
    /// <summary>
    /// A StackLayout painted with a vertical gradient from StartColor to EndColor.
    /// </summary>
    public class GradientColorStack : StackLayout
    {
        public static readonly BindableProperty StartColorProperty = BindableProperty.Create(nameof(StartColor), typeof(Color), typeof(GradientColorStack), Color.Default, propertyChanged: OnColorChanged);

        public static readonly BindableProperty EndColorProperty = BindableProperty.Create(nameof(EndColor), typeof(Color), typeof(GradientColorStack), Color.Default, propertyChanged: OnColorChanged);

        public Color StartColor
        {
            get => (Color)GetValue(StartColorProperty);
            set => SetValue(StartColorProperty, value);
        }

        public Color EndColor
        {
            get => (Color)GetValue(EndColorProperty);
            set => SetValue(EndColorProperty, value);
        }

        /// <summary>
        /// Reads both colors from the stack rather than from newValue, so changing one color keeps
        /// the other; until either color is set, no brush is made.
        /// </summary>
        static void OnColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var stack = (GradientColorStack)bindable;
            // Points (0,0) to (0,1) run top to bottom in the brush's relative space.
            stack.Background = new LinearGradientBrush(new GradientStopCollection
            {
                new GradientStop(stack.StartColor, 0),
                new GradientStop(stack.EndColor, 1)
            }, new Point(0, 0), new Point(0, 1));
        }
    }
}
