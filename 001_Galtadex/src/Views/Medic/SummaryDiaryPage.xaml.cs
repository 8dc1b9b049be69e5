/*
 * Builds a page that stacks each goal's title, optional description and a divider into container,
 * one block per goal in list order.
 */
using Galtadex.Controls;
using Galtadex.Models;
using Galtadex.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientGoalsListPage : ContentPage
    {
        public PatientGoalsListPage(List<Goal> goalsList)
        {
            // Must run before PopulateList, since it creates the XAML elements, container
            // included.
            InitializeComponent();

            PopulateList(goalsList);
        }

        void PopulateList(List<Goal> goalsList)
        {
            foreach (Goal g in goalsList)
            {
                // Empty labels before and after each goal act as vertical spacers.
                container.Children.Add(new Label());

                Label goalTitle = new Label();
                goalTitle.Style = Application.Current.Resources["KBold"] as Style;
                goalTitle.Text = g.Title;
                container.Children.Add(goalTitle);

                // Null or empty descriptions add no label, so such a goal shows only its title.
                if (g.Description != null && g.Description != "")
                {
                    Label goalDescription = new Label();
                    goalDescription.Text = g.Description;
                    container.Children.Add(goalDescription);
                }

                container.Children.Add(new Label());

                container.Children.Add(new DividerGray());
            }
        }
    }
}
