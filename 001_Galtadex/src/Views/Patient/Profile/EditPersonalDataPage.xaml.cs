/*
 * Hosts the personalData view, relabelling the header for caregiver users, switching it to
 * read-only when not editing, and handing it an optional previous PersonalData page.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditPersonalDataPage : ContentPage
	{
		public EditPersonalDataPage(bool isInEdit, PersonalData prevPage = null)
		{
			InitializeComponent();

			// App.CurrentUser must already be set, or reading Discr throws.
			if (App.CurrentUser.Discr == "caregiver")
            {
				header.Text = "Account";
            }

			if (!isInEdit)
            {
				personalData.ShowInReadOnly();
            }
            
			// With no previous page, personalData.prevPage keeps its existing value.
			if (prevPage != null)
            {
				personalData.prevPage = prevPage;
            }
		}

		private async void OnBackClicked(object sender, EventArgs e)
        {
			await Navigation.PopAsync();
		}
	}
}
