/*
 * Code-behind for a tabbed signup page whose layout is declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainStepPathology : TabbedPage
	{
		public MainStepPathology()
		{
			// Loads the XAML layout; elements named there are unset before this call.
			InitializeComponent();
		}
	}
}
