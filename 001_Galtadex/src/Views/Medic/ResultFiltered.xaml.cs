/*
 * A Xamarin.Forms page that lists patients filtered by name, surname initial, pathologies or a
 * statistic. Each public filter method sets the header and usually stores the source list in
 * allPatients, then passes the subset to ShowPatients. ShowPatients reuses BoxResultPatient views
 * cached by patient Id. Letter taps and the search lens re-filter allPatients, so a public filter
 * method has to run first to give them data. When the period selector changes, every cached box
 * gets the new start and end dates while a loading popup is shown.
 */
using Galtadex.Models;
using Galtadex.Views.Medic.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultFiltered : ContentPage
    {
        Label selectedLetter;
        IList<User> allPatients;

        /// <summary>
        /// Boxes are keyed by User.Id and kept for the life of the page, so a patient who is shown
        /// again reuses the same box. A period change updates every cached box, including boxes not
        /// currently on screen.
        /// </summary>
        Dictionary<int, BoxResultPatient> cachedBoxes = new Dictionary<int, BoxResultPatient>();

        public ResultFiltered()
        {
            InitializeComponent();
            topSelector.callbackUpdateUpdateData += OnPeriodSelectedChanged;
        }

        #region Setup UI

        /// <summary>
        /// Shows the letter strip and attaches a tap handler to each of its children.
        /// </summary>
        void SetupLetters()
        {
            letters.IsVisible = true;
            foreach (var child in letters.Children)
            {
                TapGestureRecognizer tap = new TapGestureRecognizer();
                tap.Tapped += OnLetterTapped;
                child.GestureRecognizers.Add(tap);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Only taps whose sender is a Label select a letter.
        /// </summary>
        void OnLetterTapped(object sender, EventArgs e)
        {
            Label letter = sender as Label;
            if (letter != null)
            {
                SelectLetter(letter);
            }
        }

        /// <summary>
        /// The search runs only when there is text and a loaded list. It first clears the letter
        /// highlight and passes false so the current title stays.
        /// </summary>
        void OnLensTapped(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(searchEntry.Text) && allPatients != null)
            {
                SelectLetter(null);
                searchEntry.Unfocus();
                FilterByName(searchEntry.Text, allPatients, false);
            }
        }

        /// <summary>
        /// The string argument is ignored. All cached boxes update their period concurrently, and
        /// the popup hides only after every update finishes.
        /// </summary>
        async void OnPeriodSelectedChanged(string obj)
        {
            await App.ShowLoadingPopup();

            await Task.WhenAll(
                cachedBoxes.Select(entry => entry.Value.UpdatePeriod(topSelector.startDate, topSelector.endDate))
                );

            await App.HideLoadingPopup();
        }

        #endregion

        #region Utils

        /// <summary>
        /// Removes the highlight from the previous letter and highlights the new one. Passing null
        /// only clears the highlight and skips filtering.
        /// </summary>
        void SelectLetter(Label letter)
        {
            if (selectedLetter != null)
            {
                selectedLetter.FontAttributes = FontAttributes.None;
                selectedLetter.TextDecorations = TextDecorations.None;
            }
            selectedLetter = letter;
            if (selectedLetter != null)
            {
                selectedLetter.FontAttributes = FontAttributes.Bold;
                selectedLetter.TextDecorations = TextDecorations.Underline;
                FilterByLetter(letter.Text, allPatients);
            }
        }

        /// <summary>
        /// The match is a case-insensitive substring test on "first last". For example, "io ro"
        /// matches Mario Rossi, because "mario rossi" contains it.
        /// </summary>
        public void FilterByName(string name, IList<User> patients, bool changeTitle = true)
        {
            if (changeTitle)
            {
                title.Text = "Hai cercato:";
            }
            allPatients = patients;
            searchBox.IsVisible = true;
            searchEntry.Text = name;

            string loweredName = name.ToLower();
            ShowPatients(patients.Where(p => (p.Firstname.ToLower() + " " + p.Lastname.ToLower()).Contains(loweredName)));
        }

        public void FilterByAllPatients(IList<User> patients)
        {
            title.Text = $"Tutti i pazienti ({patients.Count})";

            SetupLetters();

            searchBox.IsVisible = true;
            searchEntry.Text = "";
            allPatients = patients;
            ShowPatients(patients);
        }

        /// <summary>
        /// Does not replace allPatients, so each later letter still filters the full list. For
        /// example, "r" keeps every surname starting with R or r.
        /// </summary>
        public void FilterByLetter(string letter, IList<User> patients)
        {
            searchEntry.Text = "";
            ShowPatients(patients.Where(p => p.Lastname.ToLower().StartsWith(letter.ToLower())));
        }

        /// <summary>
        /// A patient is kept only if it has every listed pathology by exact name, so an empty list
        /// keeps everyone. The title uses "paziente" for a count of 1 and "pazienti" otherwise.
        /// </summary>
        public void FilterByPathologies(List<string> pathologies, IList<User> patients)
        {
            var filteredPatients = patients.Where(p =>
            {
                foreach (var pathologyName in pathologies)
                {
                    if (p.Pathologies.Any(pp => pp.Name == pathologyName) == false)
                    {
                        return false;
                    }
                }
                return true;
            }).ToList();
            allPatients = filteredPatients;

            title.Text = $"Hai selezionato {filteredPatients.Count} pazient{(filteredPatients.Count == 1 ? "e" : "i")} con:";
            diagnosisBox.IsVisible = true;

            diagnosisContainer.Children.Clear();
            for (int i = 0; i < pathologies.Count; i++)
            {
                var child = pathologies[i];
                var label = new Label();
                label.Text = child;
                diagnosisContainer.Children.Add(label);

                // Dividers go only between labels. Three pathologies give three labels and two
                // dividers.
                if (i != pathologies.Count - 1)
                {
                    var divider = new StackLayout();
                    divider.Margin = 0;
                    divider.Style = Application.Current.Resources["dividerGray"] as Style;
                    diagnosisContainer.Children.Add(divider);
                }
            }

            ShowPatients(filteredPatients);
        }

        public void FilterByStat(IList<User> patients, string description)
        {
            title.Text = $"Hai selezionato:";
            allPatients = patients;

            statsBox.IsVisible = true;
            // The existing HtmlText is the format string, with {0} as the count and {1} as the
            // description. The result overwrites it, which consumes those placeholders.
            statsFilter.HtmlText = string.Format(statsFilter.HtmlText, patients.Count, description);

            ShowPatients(patients);
        }

        /// <summary>
        /// Sorting uses "Lastname Firstname". A patient without a cached box gets a new one built
        /// with the selector's current dates.
        /// </summary>
        public void ShowPatients(IEnumerable<User> patients, bool orderAlphabetically = true)
        {
            patientsFiltered.Children.Clear();

            if (orderAlphabetically)
            {
                patients = patients.OrderBy(p => p.Lastname + " " + p.Firstname);
            }

            foreach (var patient in patients)
            {
                BoxResultPatient boxResultPatient;
                if (!cachedBoxes.TryGetValue(patient.Id, out boxResultPatient))
                {
                    boxResultPatient = new BoxResultPatient().Init(patient, topSelector.startDate, topSelector.endDate);
                    cachedBoxes[patient.Id] = boxResultPatient;
                }
                patientsFiltered.Children.Add(boxResultPatient);
            }
        }

        #endregion
    }
}
