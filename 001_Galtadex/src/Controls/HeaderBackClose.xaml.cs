/*
 * A reusable header view with back, close and info controls. Each tap handler raises its public
 * event when someone has subscribed; the back and close handlers otherwise fall back to default
 * navigation. Bindable properties show or hide the named XAML elements through their change
 * callbacks, and the constructor sets the starting visibility once those elements exist.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderBackClose : ContentView
    {
        public event EventHandler BackButtonTapped;
        public event EventHandler ExitButtonTapped;
        public event EventHandler InfoButtonTapped;

        public HeaderBackClose()
        {
            // Binds the view to itself, so bindings in its XAML resolve against this control's own
            // properties, such as Text.
            this.BindingContext = this;

            InitializeComponent();

            // This runs after InitializeComponent because the named elements exist only from then
            // on. It applies the defaults, since change callbacks fire only when a value changes.
            // With both defaults true, the info panel and back-info image start hidden.
            infoPanel.IsVisible = !this.HideInfo;
            backInfoImg.IsVisible = !this.HideBackInfo;
        }

        private void NavigationBack(object sender, System.EventArgs e)
        {

            // A subscriber fully replaces the default behaviour. Without one, the current page is
            // popped from this view's navigation stack.
            if (this.BackButtonTapped != null)
            {
                this.BackButtonTapped(sender, e);
            }
            else
            {
                Navigation.PopAsync();
            }

        }

        private async void NavigationReset(object sender, System.EventArgs e)
        {
            if (this.ExitButtonTapped != null)
            {
                this.ExitButtonTapped(sender, e);
            }
            else
            {
                // Asks the user for confirmation on the main page. Only a "Sì" answer returns true
                // and pops to the root page.
                bool isOk = await Application.Current.MainPage.DisplayAlert("", "Vuoi tornare alla schermata iniziale?", "Sì", "No");

                if (isOk)
                {
                    await Application.Current.MainPage.Navigation.PopToRootAsync();
                }
            }
        }

        /// <summary>
        /// This flag is a string, not a bool. The callback parses it with bool.Parse, so the value
        /// must read as "True" or "False", and any other text throws a FormatException. The default
        /// "False" keeps the close button visible.
        /// </summary>
        public static readonly BindableProperty HideCloseProperty = BindableProperty.Create("HideClose", typeof(string), typeof(HeaderBackClose), "False", BindingMode.TwoWay, null, OnHideCloseChanged);

        public string HideClose
        {
            get
            {
                return (string)GetValue(HideCloseProperty);
            }
            set
            {
                SetValue(HideCloseProperty, value);
            }
        }

        private static void OnHideCloseChanged(BindableObject bindable, object oldValue, object newValue)
        {

            var control = (HeaderBackClose)bindable;
            var isExit = (string)newValue;

            control.closeButtonImage.IsVisible = !bool.Parse(isExit);
        }

        /// <summary>
        /// With the default true the info panel is hidden, and setting false shows it through
        /// OnHideInfoChanged.
        /// </summary>
        public static readonly BindableProperty HideInfoProperty = BindableProperty.Create("HideInfoProperty", typeof(bool), typeof(HeaderBackClose), true, BindingMode.TwoWay, null, OnHideInfoChanged);

        public bool HideInfo
        {
            get
            {
                return (bool)GetValue(HideInfoProperty);
            }
            set
            {
                SetValue(HideInfoProperty, value);
            }
        }
        private static void OnHideInfoChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (HeaderBackClose)bindable;
            var isInfo = (bool)newValue;

            control.infoPanel.IsVisible = !isInfo;
        }

        public static readonly BindableProperty HideBackInfoProperty = BindableProperty.Create("HideBackInfo", typeof(bool), typeof(HeaderBackClose), true, BindingMode.TwoWay, null, OnHideBackInfoChanged);

        public bool HideBackInfo
        {
            get
            {
                return (bool)GetValue(HideBackInfoProperty);
            }
            set
            {
                SetValue(HideBackInfoProperty, value);
            }
        }
        private static void OnHideBackInfoChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (HeaderBackClose)bindable;
            var isInfo = (bool)newValue;

            control.backInfoImg.IsVisible = !isInfo;
        }

        /// <summary>
        /// Hides the close button directly without changing HideClose. A later change to HideClose
        /// can make it visible again.
        /// </summary>
        public void ProgrammaticallyHideClose()
        {
            closeButtonImage.IsVisible = false;
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(Button), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);

        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        /// <summary>
        /// The back button has no bindable flag, so this is the only way shown here to hide it.
        /// </summary>
        public void HideBack()
        {
            backButtonImage.IsVisible = false;
        }

        /// <summary>
        /// Raises InfoButtonTapped with this control as sender and empty arguments. Nothing happens
        /// when there is no subscriber.
        /// </summary>
        private async void OpenInfoPatient(object sender, EventArgs e)
        {
            InfoButtonTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
