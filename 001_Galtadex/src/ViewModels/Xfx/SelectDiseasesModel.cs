/*
 * Keeps a list of pathology names as suggestions for a text entry, and filters them as the user
 * types. Each change to DrugsName fetches the full list from Utils.ApiManager.GetPathologies and
 * rebuilds DrugsSuggestions. SortingAlgorithm then narrows that list by the typed text. The search
 * text is not sent with the request. The constructor's assignment of DrugsName causes the first
 * load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace Galtadex.ViewModels.Xfx
{
    class SelectDiseasesModel : XfxBaseViewModel
    {

        #region Bindable properties
        public static readonly BindableProperty DrugsNameProperty =
            BindableProperty.Create(nameof(DrugsName), typeof(string),
                typeof(SelectDiseasesModel), null, Xamarin.Forms.BindingMode.TwoWay, null, DrugsNamePropertyChanged);
        /// <summary>
        /// Runs after every change to DrugsName. It uses only the bindable instance; the old and
        /// new text are ignored.
        /// </summary>
        private static async void DrugsNamePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var control = (SelectDiseasesModel)bindable;


            var results = await Utils.ApiManager.GetPathologies();

            // On a failed request the method returns without touching DrugsSuggestions, so the
            // previous suggestions stay visible.
            if (results.IsSuccessful())
            {
                control.DrugsSuggestions.Clear();
                if (results.Data.Names.Count > 0)
                {
                    // Appends the Key of each entry in Names, in the order the API returned them;
                    // no sorting or de-duplication is done here.
                    for (int i = 0; i < results.Data.Names.Count; i++)
                    {
                        string p = results.Data.Names.ElementAt(i).Key;
                        control.DrugsSuggestions.Add(p);
                    }
                }
            }
        }
        public string DrugsName
        {
            get => (string)GetValue(DrugsNameProperty);
            set => SetValue(DrugsNameProperty, value);
        }
        public static readonly BindableProperty DrugsSuggestionsProperty =
            BindableProperty.Create(nameof(DrugsSuggestions), typeof(System.Collections.ObjectModel.ObservableCollection<string>),
                typeof(SelectDiseasesModel), (new System.Collections.ObjectModel.ObservableCollection<string>()), Xamarin.Forms.BindingMode.TwoWay);

        public System.Collections.ObjectModel.ObservableCollection<string> DrugsSuggestions
        {
            get => (System.Collections.ObjectModel.ObservableCollection<string>)GetValue(DrugsSuggestionsProperty);
            set => SetValue(DrugsSuggestionsProperty, value);
        }
        public static readonly BindableProperty SelectedItemProperty =
    BindableProperty.Create("SelectedItem", typeof(object), typeof(SelectDiseasesModel), null, BindingMode.TwoWay);

        #endregion
        /// <summary>
        /// The property's default is null, so assigning an empty string counts as a change and
        /// fires the callback. That fetches the suggestions once when the model is created.
        /// </summary>
        public SelectDiseasesModel()
        {
            DrugsName = "";
        }
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        /// <summary>
        /// Keeps values that start with the typed text, ignoring case, sorted in ordinal-free
        /// default string order. For example, "ca" over {"Colite", "Cancro", "Calcoli"} gives
        /// {"Calcoli", "Cancro"}.
        /// </summary>
        public Func<string, ICollection<string>, ICollection<string>> SortingAlgorithm { get; } =
        (string text, ICollection<string> values) => values.Where(x => x.ToLower().StartsWith(text.ToLower())).OrderBy(x => x).ToList();


        /// <summary>
        /// Validity depends only on whether the base class's Errors collection is empty. The
        /// error-change notification is raised for the calling property's name, which the compiler
        /// supplies when no name is passed.
        /// </summary>
        public override void ValidateProperty([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            IsValid = !Errors.Any();
            RaiseErrorsChanged(propertyName);
        }
    }
}
