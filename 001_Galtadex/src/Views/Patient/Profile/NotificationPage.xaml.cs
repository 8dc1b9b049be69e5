/*
 * Xamarin.Forms page that loads its compiled XAML layout and goes back to the previous page when
 * back is tapped.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NotificationPage : ContentPage
{
    public NotificationPage()
	{
		InitializeComponent();
	}

    async void OnBackClicked(object sender, EventArgs e)
    {
        // Removes this page from the navigation stack; awaiting it in an async void handler keeps
        // the UI thread free.
        await Navigation.PopAsync();
    }
}
}
