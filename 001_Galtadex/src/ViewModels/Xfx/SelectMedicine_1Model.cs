/*
 * Asks the server for drugs matching the text the user types and shows them as suggestions. Each
 * change to DrugsName clears the list and queries Utils.ApiManager.GetDrugs with the whole text. A
 * reply is used only if it belongs to the newest query. The reply is de-duplicated by name, and
 * each name's Id is recorded in App.DrugsList so a chosen name can be resolved later.
 * SortingAlgorithm does no local filtering because the server already matched the text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace Galtadex.ViewModels.Xfx
{
    class SelectMedicine_1Model : XfxBaseViewModel
    {
        #region INotifyPropertyChanged methods
        private void NotifyPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        #endregion
        #region Bindable properties
        public static readonly BindableProperty DrugsNameProperty =
            BindableProperty.Create(nameof(DrugsName), typeof(string),
                typeof(SelectMedicine_1Model), null, Xamarin.Forms.BindingMode.TwoWay, null,
                (bindable, oldvalue, newvalue) => ((SelectMedicine_1Model)bindable).DrugsNamePropertyChanged(bindable, oldvalue, newvalue));
        /// <summary>
        /// When true, text changes only empty the suggestions and start no search.
        /// </summary>
        public bool isReadOnly = false;
        private int previusNum = 0;
        /// <summary>
        /// Holds the text of the latest query sent, so replies to older queries can be recognised.
        /// </summary>
        private string lastFilterStr = "";
        private async void DrugsNamePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            // Clearing first means that a failed, stale or empty reply leaves no suggestions
            // rather than old ones.
            DrugsSuggestions.Clear();
            if (isReadOnly)
            {
                return;
            }
            string ss = newvalue.ToString();
            int limit = 0; // Inizio a ricercare i farmaci dal primo carattere inserito
            if (ss.Length < limit)
            {
                previusNum = ss.Length;
                DrugsSuggestions.Clear();
                forceUpdateBinding();
                return;
            }
            previusNum = ss.Length;
            lastFilterStr = ss;
            var results = await Utils.ApiManager.GetDrugs(ss);
            // Replies can come back out of order. For example, if "pa" is typed and then "par", a
            // reply for "pa" arriving after the "par" request has filterStr "pa" ≠ "par" and is
            // dropped.
            if (results.IsSuccessful() && results.filterStr == lastFilterStr)
            {
                List<string> list = new List<string>();
                if (results.Data.Drugs.Count > 0)
                {
                    for (int i = 0; i < results.Data.Drugs.Count; i++)
                    {
                        var drugName = results.Data.Drugs[i].Name;
                        // Only the first drug with a given name is kept. App.DrugsList maps that
                        // name to the first Id seen, overwriting any entry from earlier searches.
                        if (!list.Contains(drugName))
                        {
                            App.DrugsList[drugName] = results.Data.Drugs[i].Id;
                            list.Add(drugName);
                        }

                    }
                    // Assigns a new collection instead of changing the bound one, then raises
                    // PropertyChanged for it.
                    DrugsSuggestions = new System.Collections.ObjectModel.ObservableCollection<string>(list);
                    forceUpdateBinding();
                }
            }

        }

        /// <summary>
        /// Raises PropertyChanged for DrugsSuggestions through the base view model's
        /// OnPropertyChanged.
        /// </summary>
        private void forceUpdateBinding()
        {
            NotifyPropertyChanged("DrugsSuggestions");
        }


        public string DrugsName
        {
            get => (string)GetValue(DrugsNameProperty);
            set => SetValue(DrugsNameProperty, value);
        }
        public static readonly BindableProperty DrugsSuggestionsProperty =
            BindableProperty.Create(nameof(DrugsSuggestions), typeof(System.Collections.ObjectModel.ObservableCollection<string>),
                typeof(SelectMedicine_1Model), (new System.Collections.ObjectModel.ObservableCollection<string>()), Xamarin.Forms.BindingMode.TwoWay);

        public System.Collections.ObjectModel.ObservableCollection<string> DrugsSuggestions
        {
            get => (System.Collections.ObjectModel.ObservableCollection<string>)GetValue(DrugsSuggestionsProperty);
            set => SetValue(DrugsSuggestionsProperty, value);
        }
        public static readonly BindableProperty SelectedItemProperty =
    BindableProperty.Create("SelectedItem", typeof(object), typeof(SelectMedicine_1Model), null, BindingMode.TwoWay);

        #endregion
        public SelectMedicine_1Model()
        {
            // Changing the null default to an empty string fires the callback. This runs an
            // initial query with empty text, since no minimum length blocks it.
            DrugsName = "";
        }
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        public Func<string, ICollection<string>, ICollection<string>> SortingAlgorithm { get; } =
        (string text, ICollection<string> values) => values.ToList();


        public override void ValidateProperty([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            IsValid = !Errors.Any();
            RaiseErrorsChanged(propertyName);
        }
    }
}
