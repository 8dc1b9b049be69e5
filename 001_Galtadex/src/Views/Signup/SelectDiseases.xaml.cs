/*
 * Lets the user tick diagnoses from a server-supplied catalog and send them, or lists the
 * diagnoses already on the user's profile. The two constructor flags pick the mode. Display mode
 * loads the profile and shows the names as labels. Otherwise the container is filled with
 * checkboxes, pre-checked from the current user when opened after registration. Saving collects
 * the checked names into pathologiesToSend and posts them. It then broadcasts
 * "PatologyListChangedEvent" through MessagingCenter, which display-mode pages subscribe to so
 * they reload their list.
 */
using Galtadex.Controls;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectDiseases : ContentPage
    {
        /// <summary>
        /// Decides where the page goes once saving is done. When true, it pops back to the previous
        /// page. When false, it moves on to the medicine page, and the constructor also hides the
        /// back arrow and shows the skip button.
        /// </summary>
        private bool isAfterRegistration;
        /// <summary>
        /// In display mode the container holds labels and dividers instead of checkboxes, and the
        /// bottom button opens an editor instead of saving.
        /// </summary>
        private bool isInDisplay;
        private int selectedIndexName = -1;

        /// <summary>
        /// Filled by SavePathologies and read by AddDiagiosisMultiple, so it is only meaningful
        /// after SavePathologies has rebuilt it.
        /// </summary>
        private List<SinglePathologyAddModel> pathologiesToSend = new List<SinglePathologyAddModel>();

        /// <param name="_isAfterRegistration">È una pagina accessibile subito dopo la registrazione</param>
        /// <param name="_isInDisplay">Mostra la lista delle diagnosi inserite, cliccando poi su Modifica consente di inserire una nuova diagnosi</param>
        public SelectDiseases(bool _isAfterRegistration = false, bool _isInDisplay = false)
        {
            InitializeComponent();

            isAfterRegistration = _isAfterRegistration;
            this.isInDisplay = _isInDisplay;

            if (isInDisplay)
            {
                bottomButton.Text = "Modifica";
                // Passing true here, and only here, lets the first load jump straight to the
                // editor when the user has no diagnoses.
                ShowPathologies(true);
            }
            else
            {
                PopulatePathologiesContainer();
            }

            // The handler runs for every event sent with an App sender, but it reloads only on
            // display-mode pages. The editor sends this event after a successful save, so the
            // display page underneath refreshes itself.
            MessagingCenter.Subscribe<App>(this, "PatologyListChangedEvent", sender =>
            {
                if (isInDisplay)
                    ShowPathologies();
            });

            if (!isAfterRegistration)
            {
                header.HideBack();
                subtitleLabel.Margin = new Thickness(40, 10, 20, 10);
                skipButton.IsVisible = true;
            }
        }

        /// <summary>
        /// Fetches the profile and stores the returned user, then rebuilds the rows from
        /// App.CurrentUser.Pathologies. When the request fails, an alert is shown and the rows are
        /// still rebuilt from whatever user data App.CurrentUser already held.
        /// </summary>
        private async void ShowPathologies(bool openAddIfNecessary = false)
        {
            await App.ShowLoadingPopup();
            GetProfileResponse response = await ApiManager.GetProfile();
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                AppDataUtils.SaveCurrentUser(response.Data.User);
            }
            else
            {
                await DisplayAlert("", "Si è verificato un errore durante il recupero delle diagnosi", "CHIUDI");
            }

            IList<Pathology> pathologies = App.CurrentUser.Pathologies;

            // Clearing first keeps repeated refreshes from stacking duplicate rows.
            while (pathologiesContainer.Children.Count > 0)
            {
                pathologiesContainer.Children.RemoveAt(0);
            }

            // Each pathology adds two children, a label and a 1-unit-high grey divider. n
            // diagnoses therefore give 2n children, and the count is zero only when there are
            // none.
            foreach (Pathology pathology in pathologies)
            {
                Label pathologyLabel = new Label();
                pathologyLabel.Margin = 20;
                pathologyLabel.Text = pathology.Name;
                pathologiesContainer.Children.Add(pathologyLabel);

                StackLayout divider = new StackLayout();
                divider.Margin = 0;
                divider.HeightRequest = 1;
                divider.BackgroundColor = Color.FromHex("8c8c8c");
                divider.HorizontalOptions = LayoutOptions.FillAndExpand;
                pathologiesContainer.Children.Add(divider);
            }

            // For example, a user with no diagnoses who opens the display page gets an edit page
            // pushed at once, without animation. That edit page is in after-registration mode, so
            // saving returns here.
            if (isInDisplay && openAddIfNecessary && pathologiesContainer.Children.Count == 0)
                await Navigation.PushAsync(new SelectDiseases(true, false), false);
        }

        async void OnBackClicked(object sender, EventArgs e)
        {
            // The pop happens first. Outside after-registration mode, the medicine page is then
            // opened through the App helper.
            await Navigation.PopAsync();

            if (!isAfterRegistration)
                App.OpenNewNavigationPageAndOther(new SelectMedicineSinglePage(_isInRegistration: false));
        }

        private async void SavePathologies()
        {
            pathologiesToSend = new List<SinglePathologyAddModel>();

            pathologiesToSend.Clear();

            // Only PathologyCheckbox children that report themselves selected contribute, each
            // adding its name.
            for (int i = 0; i < pathologiesContainer.Children.Count; i++)
            {

                if (pathologiesContainer.Children[i] is PathologyCheckbox)
                {
                    PathologyCheckbox tempPathology = ((PathologyCheckbox)(pathologiesContainer.Children[i]));
                    if (tempPathology.IsSelected())
                    {
                        string name = tempPathology.GetName();
                        pathologiesToSend.Add(new SinglePathologyAddModel { name = name });
                    }
                }
            }

            // With nothing checked, after-registration mode simply goes back without sending
            // anything, while the other mode shows an alert and stays on the page.
            if (pathologiesToSend.Count == 0)
            {
                if (isAfterRegistration)
                {
                    await Navigation.PopAsync();
                    return;
                }
                else
                {
                    await DisplayAlert("", "Inserisci una diagnosi", "CHIUDI");
                    return;
                }
            }

            // Not awaited, so this method returns before the request finishes.
            AddDiagiosisMultiple();
        }

        private async void PopulatePathologiesContainer()
        {
            await App.ShowLoadingPopup();
            GetPathologiesResponse response = await ApiManager.GetPathologies();
            await App.HideLoadingPopup();
            if (response.IsSuccessful())
            {
                // Only the keys of response.Data.Names become checkbox labels, and the values are
                // not read.
                for (int i = 0; i < response.Data.Names.Count; i++)
                {
                    KeyValuePair<string, string> pathology = response.Data.Names.ElementAt(i);
                    string pathologyName = pathology.Key;

                    PathologyCheckbox checkbox = new PathologyCheckbox();
                    checkbox.SetText(pathologyName);

                    if (isAfterRegistration)
                        foreach (var singlePathology in App.CurrentUser.Pathologies)
                        {
                            if (singlePathology.Name == pathologyName)
                            {
                                checkbox.SetChecked();
                            }
                        }
                    pathologiesContainer.Children.Add(checkbox);
                }

                // Every existing diagnosis is offered to AddCheckBoxForCustomDiagnosis, which
                // skips names already present. Only diagnoses missing from the catalog get an
                // extra checked box. With catalog {A, B} and user {B, X}, the boxes are A, B
                // (checked) and X (checked).
                if (isAfterRegistration)
                {
                    foreach (var singlePathology in App.CurrentUser.Pathologies)
                    {
                        AddCheckBoxForCustomDiagnosis(singlePathology.Name);
                    }
                }

            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Builds a checked box and adds it only when no child already has exactly the same name,
        /// compared by case-sensitive string equality. It relies on the container holding only
        /// checkboxes, as it does outside display mode.
        /// </summary>
        private void AddCheckBoxForCustomDiagnosis(string diagnosisName)
        {


            PathologyCheckbox checkbox = new PathologyCheckbox();
            checkbox.SetText(diagnosisName);
            checkbox.SetChecked();

            bool add = true;

            for (int i = 0; i < pathologiesContainer.Children.Count; i++)
            {
                PathologyCheckbox childCheck = (pathologiesContainer.Children[i] as PathologyCheckbox);
                if (checkbox.GetName() == childCheck.GetName())
                {
                    add = false;
                }
            }

            if (add)
            {
                pathologiesContainer.Children.Add(checkbox);
            }
        }

        private async void AddDiagiosisMultiple()
        {
            // All selected names go out in a single request.
            PathologyAddModel requestObj = new PathologyAddModel { pathologies = pathologiesToSend };

            await App.ShowLoadingPopup();
            AddPathologiesResponse response = await ApiManager.AddPathologiesMultiple(requestObj);
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // Sent before the alert, so subscribed display pages start reloading while the
                // message is on screen.
                MessagingCenter.Send(Application.Current as App, "PatologyListChangedEvent");

                await DisplayAlert("Grazie", "Inserimento avvenuto correttamente.", "CHIUDI");
                if (isAfterRegistration)
                    await Navigation.PopAsync();
                else await Application.Current.MainPage.Navigation.PushAsync(new SelectMedicineSinglePage(_isInRegistration: !isAfterRegistration));
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        private async void OnSkipClick(object sender, EventArgs e)
        {
            // Uses the same target as a successful save outside after-registration mode, with
            // _isInRegistration set to the negation of isAfterRegistration.
            await Application.Current.MainPage.Navigation.PushAsync(new SelectMedicineSinglePage(_isInRegistration: !isAfterRegistration));
        }

        private async void OnBottomButtonClick(object sender, EventArgs e)
        {
            if (isInDisplay)
            {
                // The editor is opened in after-registration mode so that saving pops back here,
                // and the broadcast event refreshes this list.
                await Navigation.PushAsync(new SelectDiseases(_isAfterRegistration: true, _isInDisplay: false));
            }
            else SavePathologies();
        }
    }
}
