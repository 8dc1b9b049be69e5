/*
 * Signup page whose link handler asks the device to open a fixed external web page outside the
 * app.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    public partial class MediKeyPrepage : ContentPage
    {
        public MediKeyPrepage()
        {
            InitializeComponent();
        } 
        void OpenLinkClick(object sender, EventArgs e)
        {
            Xamarin.Forms.Device.OpenUri(new Uri("https://ssl.medikey.it/registrazione/registrazione.aspx?iid=650"));
        }
    }
}
