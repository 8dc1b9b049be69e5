// Stand-in for PanCardView's card views: ItemsSource holds the cards; the selected one is the first child.
using System.Collections;
using System.Linq;
using PanCardView.EventArgs;
using PanCardView.Processors;
using Xamarin.Forms;

namespace PanCardView
{
    public delegate void CardsViewUserInteractedHandler(CardsView view, UserInteractedEventArgs args);

    public class CardsView : AbsoluteLayout
    {
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(CardsView), -1,
            propertyChanged: (bindable, oldValue, newValue) => ((CardsView)bindable).OnSelectedIndexChanged());

        IEnumerable itemsSource;
        View card;

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public IEnumerable ItemsSource
        {
            get => itemsSource;
            set
            {
                itemsSource = value;
                int count = value?.Cast<object>().Count() ?? 0;
                SelectedIndex = count == 0 ? -1 : System.Math.Min(System.Math.Max(SelectedIndex, 0), count - 1);
                ShowCard();
            }
        }

        public bool IsCyclical { get; set; }

        public bool IsPanInteractionEnabled { get; set; }

        public bool IsPanSwipeEnabled { get; set; }

        public bool IsUserInteractionEnabled { get; set; }

        public bool IsVerticalSwipeEnabled { get; set; }

        public bool IsViewReusingEnabled { get; set; }

        public event CardsViewUserInteractedHandler UserInteracted;

        void OnSelectedIndexChanged()
        {
            ShowCard();
            // This is raised on every change of SelectedIndex, including one set in code, where
            // PanCardView raises it for the user's pans and swipes.
            UserInteracted?.Invoke(this, new UserInteractedEventArgs(Enums.UserInteractionStatus.Ended));
        }

        void ShowCard()
        {
            // Only an item that is itself a view is shown, with no item template, and only the
            // selected one, unlike PanCardView, which builds views from its item template.
            var selected = SelectedIndex < 0 ? null : itemsSource?.Cast<object>().ElementAtOrDefault(SelectedIndex) as View;
            if (selected == card)
                return;
            if (card != null)
                Children.Remove(card);
            card = selected;
            if (card != null)
                Children.Insert(0, card);
        }
    }

    public class CarouselView : CardsView
    {
    }

    public class CoverFlowView : CarouselView
    {
        public CoverFlowView()
        {
        }

        public CoverFlowView(BaseCoverFlowFrontViewProcessor frontViewProcessor, BaseCoverFlowBackViewProcessor backViewProcessor)
        {
        }

        public double PositionShiftValue { get; set; }
    }
}

namespace PanCardView.Processors
{
    public class BaseCoverFlowFrontViewProcessor
    {
        public double ScaleFactor { get; set; }

        public double OpacityFactor { get; set; }
    }

    public class BaseCoverFlowBackViewProcessor
    {
        public double ScaleFactor { get; set; }

        public double OpacityFactor { get; set; }
    }
}

namespace PanCardView.Controls
{
    public class IndicatorsControl : StackLayout
    {
        public Style SelectedIndicatorStyle { get; set; }

        public Style UnselectedIndicatorStyle { get; set; }
    }
}

namespace PanCardView.EventArgs
{
    public class UserInteractedEventArgs : System.EventArgs
    {
        public UserInteractedEventArgs(Enums.UserInteractionStatus status) => Status = status;

        public Enums.UserInteractionStatus Status { get; }
    }

    public class ItemSwipedEventArgs : System.EventArgs
    {
    }
}

namespace PanCardView.Enums
{
    public enum UserInteractionStatus
    {
        Ended,
    }
}
