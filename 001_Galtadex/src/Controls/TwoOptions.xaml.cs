/*
 * Reusable view whose content comes entirely from its compiled XAML markup.
 */
namespace Galtadex.Controls
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TwoOptions : ContentView
    {
        public TwoOptions()
        {
            // Builds the XAML layout; do this before using any named element.
            InitializeComponent();
        }
    }
}
