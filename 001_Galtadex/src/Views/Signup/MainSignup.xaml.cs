/*
 * Lets the user pick a signup role from a card carousel and opens that role's registration page.
 * When a swipe ends, the carousel's selected index becomes currentSelction and sets the shown
 * title and description. The bound OpenSection command reads that index to choose which page to
 * push.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PanCardView;
using PanCardView.Controls;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainSignup : ContentPage
    {
        /// <summary>
        /// Set while a page push is awaited, so repeated taps during navigation return early
        /// instead of pushing duplicate pages.
        /// </summary>
        bool isClicked = false;

        /// <summary>
        /// Indexes titles and descriptions, so it must stay below 3.
        /// </summary>
        int currentSelction = 0;

        readonly string[] titles = new string[3]{"Paziente", "Familiare o Caregiver", "Medico"};

        readonly string[] descriptions = new string[3]{"", "", ""}; 

        public MainSignup()
        {
            InitializeComponent();

            // OpenSection raises no change notification, so the command must exist before
            // BindingContext is set below.
            openSection = new Command(OnOpenSection);

            title.Text = titles[currentSelction];
            description.Text = descriptions[currentSelction];

            BindingContext = this;
        }

        ICommand openSection;

        public ICommand OpenSection => openSection;

        async void OnOpenSection(object s)
        {
            if(isClicked){ return; }
            isClicked = true;
            // Indexes 0 and 1 open the same page with different role strings. Any other value
            // pushes nothing and just clears the flag.
            if(currentSelction == 0)
            {
                await Navigation.PushAsync(new UserCaregiverSignup("patient"));
            }else if(currentSelction == 1)
            {
                await Navigation.PushAsync(new UserCaregiverSignup("caregiver"));
            }else if(currentSelction == 2)
            {
                await Navigation.PushAsync(new MedicLoginSignup("registration"));
            }
            isClicked = false;
        }

        async void OpenUserCargiverSignup(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new UserCaregiverSignup("patient"));
        }

        void ItemSwipedCallback(CardsView view, PanCardView.EventArgs.ItemSwipedEventArgs args)
        {   }
        
        void UserInteractedCallback(CardsView view, PanCardView.EventArgs.UserInteractedEventArgs args)
        {
            // Acting only when the interaction ends updates the text once per swipe rather than
            // during dragging.
            if(args.Status == PanCardView.Enums.UserInteractionStatus.Ended)
            {
                currentSelction = Carousel.SelectedIndex;
                title.Text = titles[currentSelction];
                description.Text = descriptions[currentSelction];
            }
        }
    }
}
