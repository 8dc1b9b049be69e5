/*
 * Xamarin.Forms page code-behind whose constructor only loads its XAML-compiled layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationsMedicPage : ContentPage
    {
        public NotificationsMedicPage ()
        {
			// Without this call, the controls declared in XAML are never created.
			InitializeComponent();
		}
	}
}
