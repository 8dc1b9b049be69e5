/*
 * Shows the list of known pathologies as checkboxes for one patient and lets the user send the
 * ticked set. The constructor sets the subtitle and starts loading the list from the API. Each
 * listed name gets a checkbox, ticked if the patient already has it. The patient's stored names
 * missing from that list are added afterwards as ticked custom boxes. On the bottom button the
 * ticked names are collected and sent in one request; on success the patient's pathologies are
 * replaced, a "UserChanged" message is broadcast and the page is popped.
 */
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Signup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectPatientDiseases : ContentPage
    {
        int selectedIndexName = -1;
        public event EventHandler PathologiesUpdated;
        User boundPatient;
        /// <summary>
        /// Rebuilt on every save from the ticked boxes, so it holds the full ticked set rather than
        /// only new additions.
        /// </summary>
        private List<SinglePathologyAddModel> pathologiesToSend = new List<SinglePathologyAddModel>();


        public SelectPatientDiseases(User patient)
        {
            InitializeComponent();

            this.boundPatient = patient;
            // The label's text is used as a format string, so a {0} placeholder in it receives the
            // patient's title-case full name.
            subtitleLabel.Text = String.Format(subtitleLabel.Text, boundPatient.FullNameTitlecase);

            // The method is async void, so the constructor returns at once and the boxes appear
            // only after the response arrives.
            PopulatePathologiesContainer();
        }

        async void OnBackClicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        async Task SavePathologies()
        {
            // clear list and fill it from checkboxes found in pathologies container
            pathologiesToSend = new List<SinglePathologyAddModel>();
            pathologiesToSend.Clear();
            // Each child is cast to PathologyCheckbox and used directly, so the container must
            // hold only these boxes.
            for (int i = 0; i < pathologiesContainer.Children.Count; i++)
            {
                PathologyCheckbox pathologyCheck = pathologiesContainer.Children[i] as PathologyCheckbox;
                if (pathologyCheck.IsSelected())
                {
                    string name = pathologyCheck.GetName();
                    pathologiesToSend.Add(new SinglePathologyAddModel() { name = name });
                }
            }

            // if no pathology was selected and the patient has none stored we can stop here and simply go back
            if (pathologiesToSend.Count == 0 && !boundPatient.Pathologies.Any())
            {
                // With nothing ticked and nothing stored, no request is needed.
                await Navigation.PopAsync();
                return;
            }

            // add corresponding diagnosis one by one
            await AddDiagiosisMultiple();
        }

        private async void PopulatePathologiesContainer()
        {
            await App.ShowLoadingPopup();
            GetPathologiesResponse response = await ApiManager.GetPathologies();
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // fill available pathologies
                for (int i = 0; i < response.Data.Names.Count; i++)
                {
                    // Only each entry's Key is used, as both the checkbox text and the name later
                    // sent back.
                    var element = response.Data.Names.ElementAt(i);
                    string itemName = element.Key;
                    PathologyCheckbox pathologyCheck = new PathologyCheckbox();
                    pathologyCheck.SetText(itemName);

                    // check for those who are already in user diagnosis
                    foreach(Pathology u in boundPatient.Pathologies)
                    {
                        // An exact, case-sensitive match: a stored "Asma" ticks a listed "Asma"
                        // but not "asma".
                        if(u.Name == itemName)
                        {
                            pathologyCheck.SetChecked();
                        }
                    }

                    pathologiesContainer.Children.Add(pathologyCheck);
                }

                // fill those pathologies who are not available (thus are custom)
                foreach (Pathology u in boundPatient.Pathologies)
                {
                    // Every stored name comes through here, and the duplicate check inside drops
                    // those already listed, so only names absent from the API list get a new box.
                    AddCheckBoxForCustomDiagnosis(u.Name);
                }
            }
            else
            {
                // On failure the container stays empty.
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        void AddCheckBoxForCustomDiagnosis(string diagnosisName)
        {
            PathologyCheckbox customPathology = new PathologyCheckbox();
            customPathology.SetText(diagnosisName);
            // Custom boxes come only from stored pathologies, so they start ticked.
            customPathology.SetChecked();

            bool found = false;

            for (int i = 0; i < pathologiesContainer.Children.Count; i++)
            {
                PathologyCheckbox check = pathologiesContainer.Children[i] as PathologyCheckbox;
                // Names are compared with GetName, the same value that is sent on save.
                if (customPathology.GetName() == check.GetName())
                {
                    found = true;
                    break;
                }
            }

            // we'll add the custom diagnosis only if none of the existing check boxes matches it
            if (!found)
            {
                pathologiesContainer.Children.Add(customPathology);
            }
        }

        private async Task AddDiagiosisMultiple()
        {
            // The list can be empty here when the patient had stored pathologies but none remain
            // ticked; the request still goes out with that empty list.
            PathologyAddModel requestObj = new PathologyAddModel() { pathologies = this.pathologiesToSend };

            await App.ShowLoadingPopup();
            AddPathologiesResponse response = await ApiManager.AddPathologiesMultiple(requestObj, boundPatient.Id);
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // The alert is awaited, so the patient is updated and the page popped only after
                // the user closes it.
                await DisplayAlert("Grazie", "Inserimento avvenuto correttamente.", "CHIUDI");

                // update user object from result and use it to update boundObject
                boundPatient.Pathologies = response.Data.Pathologies;

                // then send user change event
                MessagingCenter.Send<App, User>((App)Xamarin.Forms.Application.Current, "UserChanged", boundPatient);

                await Navigation.PopAsync();
            }
            else
            {
                // The page stays open on failure, so the user can press the button again.
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        async void OnBottomButtonClick(object sender, System.EventArgs e)
        {
            await SavePathologies();
        }
    }
}
