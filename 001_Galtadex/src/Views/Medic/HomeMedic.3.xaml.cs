/*
 * Opens a diagnosis filter popup from the medic home page and, when the choice is confirmed,
 * filters the patients whose links have status "accepted" by the selected pathologies. If no
 * patient matches, an alert is shown; otherwise a results page is pushed.
 */
using Galtadex.Models;
using Galtadex.Services;
using Galtadex.Views.Medic.Controls;
using Galtadex.Views.Medic.Popup;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeMedic : ContentPage
	{
        public HomeMedic()
		{
			InitializeComponent();
        }
        async void DiseasesSearch_Clicked(object sender, EventArgs e)
        {
            FilterListDiseases popup = new FilterListDiseases();
            popup.Load(GetDiagnosis());

            popup.OnConfirm = async () =>
            {
                ResultFiltered rf = new ResultFiltered();

                // A patient matches only when they have every selected pathology by name. For
                // example, with {A, B} selected, a patient with only A fails. An empty selection
                // matches every patient.
                Func<User, bool> con = (p) =>
                {
                    List<string> diseases = popup.GetSelected();

                    foreach (var pathologyName in diseases)
                    {
                        if (!p.Pathologies.Any(pp => pp.Name == pathologyName))
                        {
                            return false;
                        }
                    }
                    return true;
                };

                // The popup is popped before the alert so the alert is not shown beneath it.
                if (medicProfile.Medics.Where(m => m.Status == "accepted").Select(m => m.Patient).ToList().Where(con).ToList().Count == 0)
                {
                    await PopupNavigation.PopAsync();
                    await DisplayAlert("Nessun risultato", "Non ci sono pazienti con le diagnosi selezionate", "CHIUDI");
                    return;
                }

                rf.FilterByPathologies(popup.GetSelected(), medicProfile.Medics.Where(m => m.Status == "accepted").Select(m => m.Patient).ToList());


                // The popup is closed first so it does not stay on top of the pushed results page.
                await PopupNavigation.PopAsync();
                await Navigation.PushAsync(rf);
            };

            await PopupNavigation.PushAsync(popup);
        }
    }
}
