/*
 * Builds a popup list of pathology checkboxes from a set of names, reads back the names whose
 * boxes are checked, and raises FilterButtonTapped when the filter button is tapped. Callers fill
 * the list first, then typically call GetSelected when the event fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galtadex.Models.WS;
using Galtadex.Views.Signup;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FilterListDiseases
    {
        public FilterListDiseases()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overload con il nuovo tipo PathologiesData
        /// </summary>
        public void FillPathologies(PathologiesData pathologies, bool orderAlphabetically = true)
        {
            // Only the Key of each entry in Names is passed on.
            var names = pathologies.Names.Select(entry => entry.Key);
            FillPathologies(names, orderAlphabetically);
        }

        public void FillPathologies(IEnumerable<string> pathologies, bool orderAlphabetically = true)
        {
            // Clearing first makes each call replace the list rather than append to it.
            diseasesContainer.Children.Clear();
            // "Altro" is sorted by a high key so it ends up last, e.g. Diabete, Altro, Asma
            // becomes Asma, Diabete, Altro.
            if (orderAlphabetically)
                pathologies = pathologies.OrderBy(p => p=="Altro" ? "zzzzzzz" : p); //metto l'altro alla fine

            foreach (var pathology in pathologies)
            {
                var checkbox = new PathologyCheckbox();
                checkbox.SetText(pathology);
                diseasesContainer.Children.Add(checkbox);
            }
        }

        public List<string> GetSelected()
        {
            List<string> checkedItemsCode = new List<string>();
            foreach (var entry in diseasesContainer.Children)
            {
                // Children that are not a PathologyCheckbox become null and are skipped.
                var c = entry as PathologyCheckbox;
                if (c?.IsSelected() == true)
                {
                    checkedItemsCode.Add(c.GetName());
                }
            }
            return checkedItemsCode;
        }

        [Obsolete]
        async void DismissPopup(object sender,EventArgs e)
        {
            await PopupNavigation.PopAsync();
        }

        public event Action FilterButtonTapped;
        private void FilterTapped(object sedner, EventArgs e)
        {
            // Does nothing when no handler is subscribed.
            FilterButtonTapped?.Invoke();
        }
    }
}
