/*
 * Shell page that App sets as MainPage, with its layout built from XAML.
 */
using Galtadex.Views;
using Xamarin.Forms;

namespace Galtadex
{
    public partial class AppShell : Xamarin.Forms.Shell
    {
        public AppShell()
        {
            InitializeComponent();
        }
    }
}
