/*
 * Lets the user find a drug by name, narrow the matches by drug group, and set or view its dosing
 * schedule. Typing, picking from the list or a barcode scan all lead to
 * OnDrugSelectedFromComboBox, which fetches drugs through ApiManager, builds one filter box per
 * distinct group among exact-name matches, and then has ShowDrugsList render one checkbox per
 * visible drug. The checked drugs are tracked in drugsCBList by Key, so they survive each
 * re-render. For an existing therapy, InitForEdit is called after the constructor to load a
 * UserDrugSave into App.UserDrugToSave and fill the date, duration, time and program controls, in
 * either read-only or editable mode. The app property "isDrugInEdit", reset here and set by
 * InitForEdit, tells SetDrugFromBarcode whether a scan should replace App.CurrentDrud.
 */
namespace Galtadex.Views.Signup
{
    using System;
    using System.Collections.Generic;
    using Galtadex.Controls;
    using Galtadex.Models.WS;
    using Galtadex.Utils;
    using Microcharts;
    using Plugin.InputKit.Shared.Controls;
    using SkiaSharp;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using CheckBox = Plugin.InputKit.Shared.Controls.CheckBox;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectMedicineSinglePage : ContentPage
    {
        /// <summary>
        /// When true, the skip button is shown and Back replaces this page with SelectDiseases
        /// instead of popping it.
        /// </summary>
        bool isInRegistration;
        /// <summary>
        /// An empty string means no group filter; otherwise it holds a value returned by
        /// GetDrugGroup, and only drugs of that group get checkboxes.
        /// </summary>
        string drugTypeFilter;
        /// <summary>
        /// The last drug search result. ShowDrugsList reads it, so it expects a completed fetch
        /// from OnDrugSelectedFromComboBox.
        /// </summary>
        GetDrugsResponse responseGetDrugs;
        /// <summary>
        /// In read-only mode, checkboxes are disabled, unselected drugs are not rendered and filter
        /// clicks are ignored.
        /// </summary>
        bool isReadOnly;
        bool isSuspended;
        /// <summary>
        /// Kept so EditTherapy can build an editable copy of the same therapy.
        /// </summary>
        Models.PatientDrug patientDrugRef;

        List<IList<DayDrugItem>> DaysToProcess = new List<IList<DayDrugItem>>();

        /// <summary>
        /// The checked drug checkboxes. They are matched by Key rather than by reference, because
        /// ShowDrugsList creates new CheckBox instances on each render.
        /// </summary>
        List<CheckBox> drugsCBList;
        /// <summary>
        /// When not null, its text replaces the typed text as the name that drugs must match in
        /// both the search and the render.
        /// </summary>
        string comboBox_SelectedItem;
        int frequencyHour = -1;

        public SelectMedicineSinglePage(bool _isInRegistration = false)
        {
            InitializeComponent();

            drugsCBList = new List<CheckBox>();
            isInRegistration = _isInRegistration;
            drugTypeFilter = "";

            // These buttons start in grey shades. The delete and suspend buttons are only made
            // visible by InitForEdit in read-only mode.
            undoBtn1.SetButtonColor("bfbfbf");
            undoBtn2.SetButtonColor("bfbfbf");
            undoBtn3.SetButtonColor("bfbfbf");
            this.deleteTherapyButton.SetButtonColor("bfbfbf");
            this.suspendTherapyButton.SetButtonColor("919191");

            // Clears edit mode for a fresh page so that a barcode scan does not overwrite
            // App.CurrentDrud. InitForEdit sets the flag back to "true".
            Application.Current.Properties["isDrugInEdit"] = "false";
            Application.Current.SavePropertiesAsync();
            // Starts with an empty therapy to save. InitForEdit replaces it with the therapy being
            // edited.
            App.UserDrugToSave = new UserDrugSave();

            // Scans arrive through MessagingCenter from App under "PharmaScanned" and are handled
            // as if the scanned drug had been typed.
            MessagingCenter.Subscribe<App, Models.Drug>(this, "PharmaScanned", (sender, drug) =>
            {
                SetDrugFromBarcode(drug);
            });
            // The start date defaults to today with the time of day dropped.
            StartDate.NullableDate = DateTime.Now.Date;

            if (isInRegistration)
            {
                skipButton.IsVisible = true;
            }
        }

        /// <summary>
        /// Filter boxes act as a single-choice toggle. Tapping the selected box clears the filter,
        /// and tapping another box deselects all boxes and then selects only that one. Either way
        /// the list is re-rendered with "-1" instead of a drug id, so checked state comes only from
        /// drugsCBList.
        /// </summary>
        void OnFilterDrugTypeClick(string filterVal, DrugImageTypeBox box)
        {
            if (isReadOnly) return;
            if (drugTypeFilter == filterVal)
            {
                foreach (View otherFilterBox in drugTypeContainer.Children)
                {
                    ((DrugImageTypeBox)otherFilterBox).DeselectBox();
                }
                drugTypeFilter = "";
                ShowDrugsList("-1");
            }
            else
            {
                drugTypeFilter = filterVal;
                foreach (View otherFilterBox in drugTypeContainer.Children)
                {
                    ((DrugImageTypeBox)otherFilterBox).DeselectBox();
                }
                box.SelectBox();
                ShowDrugsList("-1");
            }
        }

        /// <summary>
        /// Rebuilds the checkbox area from responseGetDrugs. A drug is shown only if its Name
        /// equals the comparison text, ignoring case: typed "abc" matches a drug named "ABC" but
        /// not "ABCD". When drugTypeFilter is set, the drug's group must also match. A null
        /// checkbox from CreateCheckBoxButtonDrug, which happens for unselected drugs in read-only
        /// mode, is skipped.
        /// </summary>
        void ShowDrugsList(string idToSelect)
        {
            drugsCheckBoxButtons.Children.Clear();
            string comboBoxTyped = comboBoxText.Text;

            for (int i = 0; i < responseGetDrugs.Data.Drugs.Count; i++)
            {
                String itemToCompare = comboBoxTyped;
                if (comboBox_SelectedItem != null)
                {
                    itemToCompare = comboBox_SelectedItem.ToString();
                }

                if (itemToCompare.ToLower() == responseGetDrugs.Data.Drugs[i].Name.ToLower())
                {
                    string drugGroup = GetDrugGroup(responseGetDrugs.Data.Drugs[i].PharmaCode);

                    if (drugTypeFilter != "")
                    {
                        if (drugTypeFilter == drugGroup)
                        {
                            CheckBox cb = CreateCheckBoxButtonDrug(responseGetDrugs.Data.Drugs[i], idToSelect);
                            if (cb != null)
                            {
                                drugsCheckBoxButtons.Children.Add(cb);
                            }
                        }
                    }
                    else
                    {
                        CheckBox cb = CreateCheckBoxButtonDrug(responseGetDrugs.Data.Drugs[i], idToSelect);
                        if (cb != null)
                        {
                            drugsCheckBoxButtons.Children.Add(cb);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs a new search for the typed text and redraws both the group filter boxes and the
        /// drug list. It is async void, so callers do not wait for the fetch to finish.
        /// </summary>
        async void OnDrugSelectedFromComboBox(string idToSelect = "-1")
        {
            // Every new search discards previous selections. Only idToSelect can start out
            // checked.
            drugsCBList = new List<CheckBox>();
            drugsCheckBoxButtons.Children.Clear();
            string currentDrugTyped = comboBoxText.Text;

            responseGetDrugs = await ApiManager.GetDrugs(currentDrugTyped.ToLower());
            if (responseGetDrugs.IsSuccessful())
            {
                selDrugInfoLabel.IsVisible = false;


                var iCounter = 0;

                // Old group boxes are removed before the new result's groups are added, and the
                // filter is reset because the old group may not exist in the new result.
                while (drugTypeContainer.Children.Count != 0)
                    drugTypeContainer.Children.RemoveAt(0);

                drugTypeFilter = "";
                List<string> drugTypesList = new List<string>();
                // Adds one filter box per distinct group among the exact-name matches. For
                // example, three matches in groups A, B and A produce two boxes, A and B, in order
                // of first appearance.
                for (iCounter = 0; iCounter < responseGetDrugs.Data.Drugs.Count; iCounter++)
                {
                    String itemToCompare = currentDrugTyped;

                    if (comboBox_SelectedItem != null)
                    {
                        itemToCompare = comboBox_SelectedItem.ToString();
                    }

                    if (itemToCompare.ToLower() == responseGetDrugs.Data.Drugs[iCounter].Name.ToLower())
                    {
                        string drugGroup = GetDrugGroup(responseGetDrugs.Data.Drugs[iCounter].PharmaCode);

                        if (!drugTypesList.Contains(drugGroup))
                        {
                            drugTypesList.Add(drugGroup);

                            DrugImageTypeBox dTypeBox = new DrugImageTypeBox(drugGroup);
                            dTypeBox.callbackClick = OnFilterDrugTypeClick;
                            drugTypeContainer.Children.Add(dTypeBox);
                        }
                    }
                }

                // Rendering happens only after the filter boxes exist, with no filter active.
                ShowDrugsList(idToSelect);
            }
            else
            {
                // On a failed fetch the filter boxes are cleared, and the drug checkboxes were
                // already cleared at the start of the method.
                drugTypeContainer.Children.Clear();
                drugTypeFilter = "";
            }
        }

        /// <summary>
        /// Builds the checkbox for one drug. It returns null only in read-only mode for a drug that
        /// is not idToSelect, so a read-only page shows just the saved drug.
        /// </summary>
        CheckBox CreateCheckBoxButtonDrug(Models.Drug drug, string idToSelect)
        {
            CheckBox cb = new CheckBox();
            TapGestureRecognizer singleTapGestureRecognizer = new TapGestureRecognizer();
            // A tap toggles the drug's membership in drugsCBList by Key. The checkbox's own
            // IsChecked is handled by the control itself.
            singleTapGestureRecognizer.Tapped += (s, e) =>
            {
                CheckBox sSend = (CheckBox)s;

                if (checkBoxIsContainedInList(sSend))
                {
                    removeCBfromList(sSend);
                }
                else
                {
                    drugsCBList.Add(sSend);
                }
            };
            if (isReadOnly)
            {
                cb.IsEnabled = false;
            }
            cb.GestureRecognizers.Add(singleTapGestureRecognizer);
            cb.Type = CheckBox.CheckType.Check;
            cb.Text = drug.Description;
            cb.Key = drug.Id;

            // The preselected drug is checked and added to drugsCBList only if no entry with the
            // same Key exists, so re-renders don't create duplicates.
            if (idToSelect == drug.Id.ToString())
            {
                cb.IsChecked = true;

                if (!checkBoxIsContainedInList(cb))
                {
                    drugsCBList.Add(cb);
                }
            }
            else
            {
                if (isReadOnly)
                {
                    return null;
                }
                cb.IsChecked = false;
            }

            // Restores the checked state of drugs selected before this re-render, for example
            // before a filter click.
            if (checkBoxIsContainedInList(cb))
            {
                cb.IsChecked = true;
            }

            return cb;
        }

        /// <summary>
        /// Removes at most one entry with a matching Key and returns at once, so the list is never
        /// iterated again after being changed.
        /// </summary>
        void removeCBfromList(CheckBox cbIn)
        {
            foreach (CheckBox cb in drugsCBList)
            {
                if (cbIn.Key == cb.Key)
                {
                    drugsCBList.Remove(cb);
                    return;
                }
            }
        }

        /// <summary>
        /// A linear scan that compares Key values only.
        /// </summary>
        bool checkBoxIsContainedInList(CheckBox cbIn)
        {
            foreach (CheckBox cb in drugsCBList)
            {
                if (cbIn.Key == cb.Key)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads an existing therapy into the page. The "drugNameInEdit" property must already hold
        /// a string, because it is cast directly. In read-only mode, the non-selected options of
        /// each radio group are hidden so that only the saved choice shows.
        /// </summary>
        public void InitForEdit(UserDrugSave userFromEdit, bool _isReadOnly, Models.PatientDrug patientDrug)
        {
            isReadOnly = _isReadOnly;
            isSuspended = patientDrug.Suspended;

            Application.Current.Properties["isDrugInEdit"] = "true";
            Application.Current.SavePropertiesAsync();
            this.patientDrugRef = patientDrug;
            // Read-only shows delete, suspend and edit instead of add. Editable mode reuses the
            // add button with an update label.
            if (isReadOnly)
            {
                addTherapyButton.IsVisible = false;
                deleteTherapyButton.IsVisible = true;
                suspendTherapyButton.IsVisible = true;
                editTherapyButton.IsVisible = true;
            }
            else
            {
                addTherapyButton.IsVisible = true;
                addTherapyButton.Text = "Aggiorna farmaco";
                deleteTherapyButton.IsVisible = false;
                suspendTherapyButton.IsVisible = false;
                editTherapyButton.IsVisible = false;
            }

            if (isSuspended)
            {
                suspendTherapyButton.Text = "Attiva";
            }

            // The page now edits the therapy object passed in, and App.CurrentDrud holds its drug
            // value.
            App.UserDrugToSave = userFromEdit;
            App.CurrentDrud = userFromEdit.drug;

            comboBoxText.Text = (string)Application.Current.Properties["drugNameInEdit"];
            pageTitle.Text = (string)Application.Current.Properties["drugNameInEdit"];

            // The start date is kept at today unless the saved therapy has one.
            if (!string.IsNullOrEmpty(App.UserDrugToSave.startDate))
                StartDate.NullableDate = Convert.ToDateTime(App.UserDrugToSave.startDate);

            //Carica giorni
            if (App.UserDrugToSave.days.monday != null && App.UserDrugToSave.days.monday.Count > 0)
            {
                // Times and doses come from the first non-empty weekday, starting at Monday, and
                // only that day's rows are added. The days program below decides whether every day
                // looks like it.
                InsertExistingFrequencyRow(App.UserDrugToSave.days.monday);
            }
            else if (App.UserDrugToSave.days.tuesday != null && App.UserDrugToSave.days.tuesday.Count > 0)
            {
                InsertExistingFrequencyRow(App.UserDrugToSave.days.tuesday);
            }
            else if (App.UserDrugToSave.days.wednesday != null && App.UserDrugToSave.days.wednesday.Count > 0)
            {
                InsertExistingFrequencyRow(App.UserDrugToSave.days.wednesday);
            }
            else if (App.UserDrugToSave.days.thursday != null && App.UserDrugToSave.days.thursday.Count > 0)
            {
                InsertExistingFrequencyRow(App.UserDrugToSave.days.thursday);
            }
            else if (App.UserDrugToSave.days.friday != null && App.UserDrugToSave.days.friday.Count > 0)
            {
                InsertExistingFrequencyRow(App.UserDrugToSave.days.friday);
            }
            else if (App.UserDrugToSave.days.saturday != null && App.UserDrugToSave.days.saturday.Count > 0)
            {
                InsertExistingFrequencyRow(App.UserDrugToSave.days.saturday);
            }
            else if (App.UserDrugToSave.days.sunday != null && App.UserDrugToSave.days.sunday.Count > 0)
            {
                InsertExistingFrequencyRow(App.UserDrugToSave.days.sunday);
            }

            // Carica Durata
            if (string.IsNullOrEmpty(App.UserDrugToSave.endDate))
            {
                durationRadios.SelectedIndex = 0;
                if (isReadOnly)
                {
                    durationRadios.Children[1].IsVisible = false;
                }
            }
            else
            {
                durationRadios.SelectedIndex = 1;
                if (isReadOnly)
                {
                    durationRadios.Children[0].IsVisible = false;
                }

                EndDate.NullableDate = Convert.ToDateTime(App.UserDrugToSave.endDate);

                if (!string.IsNullOrEmpty(App.UserDrugToSave.startDate))
                    durationDaysEntry.Text = "" + (Convert.ToDateTime(App.UserDrugToSave.endDate) - Convert.ToDateTime(App.UserDrugToSave.startDate)).TotalDays;
            }

            // Carica Programma
            if (App.UserDrugToSave.interval_in_days != 0)
            {
                intervalDaysEntry.Text = App.UserDrugToSave.interval_in_days.ToString();
                daysProgram.SelectedIndex = 2;
                if (isReadOnly)
                {
                    daysProgram.Children[0].IsVisible = false;
                    daysProgram.Children[1].IsVisible = false;
                }
            }
            else
            {
                if (DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.tuesday) &&
                    DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.wednesday) &&
                    DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.thursday) &&
                    DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.friday) &&
                    DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.saturday) &&
                    DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.sunday))
                {
                    daysProgram.SelectedIndex = 0;
                    if (isReadOnly)
                    {
                        daysProgram.Children[1].IsVisible = false;
                        daysProgram.Children[2].IsVisible = false;
                    }
                }
                else
                {
                    daysProgram.SelectedIndex = 1;
                    if (isReadOnly)
                    {
                        daysProgram.Children[0].IsVisible = false;
                        daysProgram.Children[2].IsVisible = false;
                    }
                }
            }

            // Runs the search with the saved drug value as idToSelect, so its checkbox is rendered
            // checked.
            OnDrugSelectedFromComboBox(App.CurrentDrud);

            labelInfoTop.IsVisible = false;

            // Read-only mode hides the drug picker and locks the schedule controls, so the page
            // only displays the therapy.
            if (isReadOnly)
            {
                selectDrugMainView.IsVisible = false;
                freqSimpleLabel.IsVisible = false;
                freqSimpleArrow.IsVisible = false;
                StartDate.IsEnabled = false;
                durationRadios.IsEnabled = false;
                daysProgram.IsEnabled = false;
                insertDateInfoLabel.IsVisible = false;
            }
        }

        /// <summary>
        /// Adds one ItemHour2 row per entry that has a time. Each row receives the total entry
        /// count, including entries skipped for having a null time, together with the read-only
        /// flag.
        /// </summary>
        void InsertExistingFrequencyRow(IList<DayDrugItem> items)
        {
            int iCount1 = items.Count;
            int iCount = items.Count;

            for (int iterator = 1; iterator <= iCount; ++iterator)
            {
                if (items[iterator - 1].time != null)
                {
                    ItemHour2 item = new ItemHour2(iCount1, isReadOnly);
                    item.SetHour(items[iterator - 1].time);
                    item.SetDescription(items[iterator - 1].dose);
                    HourContainer.Children.Add(item);
                }
            }
        }

        /// <summary>
        /// Compares two days position by position on dose and time. The same entries in a different
        /// order count as different, and a null list or null entry makes the result false, so two
        /// null days are not equal.
        /// </summary>
        bool DaysAreEquals(IList<DayDrugItem> day1, IList<DayDrugItem> day2)
        {
            if (day1 == null) return false;
            if (day2 == null) return false;
            if (day1.Count != day2.Count) return false;
            for (int i = 0; i < day1.Count; i++)
            {
                if (day1[i] == null) return false;
                if (day2[i] == null) return false;
                if (day1[i].dose != day2[i].dose) return false;
                if (day1[i].time != day2[i].time) return false;
            }
            return true;
        }

        async void OnBackClicked(object sender, EventArgs e)
        {
            if (isInRegistration)
            {
                // During registration this page is replaced rather than popped, and the user goes
                // back to disease selection.
                App.CloseAndOpenPage(this, new SelectDiseases(false, false));
            }
            else
                await Navigation.PopAsync();
        }

        async void SelectPosology(object sender, System.EventArgs e)
        {
        }

        private void Drugs_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Picking a suggestion reruns the search with no drug preselected.
            OnDrugSelectedFromComboBox();
        }

        void OnArrowClick(object sender, EventArgs e)
        {
        }

        List<CheckBox> GetSelectedDrug()
        {
            return drugsCBList;
        }

        public async void OpenScanQRcode(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new ScanQRcode());
        }

        /// <summary>
        /// The scanned drug's name fills the search box, and its id is preselected so its checkbox
        /// comes out checked. App.CurrentDrud is replaced only while a therapy is being edited.
        /// </summary>
        public void SetDrugFromBarcode(Models.Drug scannedDrug)
        {
            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true")
            {
                App.CurrentDrud = scannedDrug.Name;
            }

            comboBoxText.Text = scannedDrug.Name;
            OnDrugSelectedFromComboBox(scannedDrug.Id.ToString());
        }

        public void OnFrequencyDaysClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty strings leave ItemHour's own default hour or description in place.
        /// </summary>
        void InsertFrequencyRow(string time, string dose)
        {
            ItemHour i = new ItemHour();
            if (time != "")
                i.Hour = time;
            if (dose != "")
                i.Description = dose;

            HourContainer.Children.Add(i);
        }

        async void DeleteTherapy(object sender, EventArgs e)
        {
            // The id comes from the "drugIdInEdit" property and must parse as an int. If the key
            // is missing or the value is not a number, the call throws before any request is made.
            var response = await ApiManager.DeleteUserDrug(int.Parse(Application.Current.Properties["drugIdInEdit"].ToString()));
            if (response.IsSuccessful())
            {
                // Listeners are told that the drug list changed before this page closes, so they
                // can reload. On failure the page stays open with an alert.
                MessagingCenter.Send((App)Application.Current, "DrugsListChangedEvent");
                await Navigation.PopAsync();
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore durante l'eliminazione, riprovare a breve", "CHIUDI");
            }
        }

        async void EditTherapy(object sender, EventArgs e)
        {
            Application.Current.Properties["drugIdInEdit"].ToString();
            // A new editable page is built from the same therapy and pushed on top of this
            // read-only one.
            var pageDrugChoose = new SelectMedicineSinglePage(false);
            pageDrugChoose.InitForEdit(CreateUserAppToSaveForEdit(patientDrugRef), false, patientDrugRef);
            await Navigation.PushAsync(pageDrugChoose);
        }

        async void SaveTherapy(object sender, EventArgs e)
        {
            // Saving is delegated to SaveTherapyReal with an argument of 0.
            this.SaveTherapyReal(0);
        }
    }
}
