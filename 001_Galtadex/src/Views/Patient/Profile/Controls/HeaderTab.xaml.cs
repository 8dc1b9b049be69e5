/*
 * A three-tab header bar. Tapping a tab tells the linked Goals page to switch to that tab, then
 * highlights the tab here. The highlighted tab gets a bold label and a blue underline. A stats
 * button opens a ListStats page on the navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderTab : ContentView
    {
        /// <summary>
        /// Must be set by the owning Goals page before any tab is tapped, since the tap handlers
        /// call it without a null check.
        /// </summary>
        public Goals profileRef;

        public HeaderTab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets all three labels and underlines before styling one, so only one tab is
        /// highlighted at a time; any idx other than 0, 1 or 2 leaves none highlighted.
        /// </summary>
        public void SetSelectedTab(int idx)
        {
            underline1.BackgroundColor = Color.Transparent;
            underline2.BackgroundColor = Color.Transparent;
            underline3.BackgroundColor = Color.Transparent;
            label1.Style = null;
            label2.Style = null;
            label3.Style = null;
            if (idx == 0)
            {
                label1.Style = Xamarin.Forms.Application.Current.Resources["KBold"] as Style;
                underline1.BackgroundColor = Color.FromHex("468cfd");
            }
            else if (idx == 1)
            {
                label2.Style = Xamarin.Forms.Application.Current.Resources["KBold"] as Style;
                underline2.BackgroundColor = Color.FromHex("468cfd");
            }
            else if (idx == 2)
            {
                label3.Style = Xamarin.Forms.Application.Current.Resources["KBold"] as Style;
                underline3.BackgroundColor = Color.FromHex("468cfd");
            }
        }

        void OnTab1Click(object sender, EventArgs e)
        {
            // The Goals page is moved first and the header then updated to match, so both show tab
            // 0.
            profileRef.ForceMoveToTab(0);
            SetSelectedTab(0);
        }

        void OnTab2Click(object sender, EventArgs e)
        {
            profileRef.ForceMoveToTab(1);
            SetSelectedTab(1);
        }

        void OnTab3Click(object sender, EventArgs e)
        {
            profileRef.ForceMoveToTab(2);
            SetSelectedTab(2);
        }

        async void OnStatsClick(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new ListStats());
        }

    }
}
