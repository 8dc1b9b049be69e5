/*
 * A compiled XAML view whose label shows text that SetText replaces.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Galtadex.Views.Medic.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AlertRequestBox : ContentView
	{
		public AlertRequestBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Relies on InitializeComponent having created lastHelpRequestLabel from the XAML.
		/// </summary>
		public void SetText(string txt)
        {
            this.lastHelpRequestLabel.Text = txt;
        }
	}
}
