// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: LoadApplication makes the app's pages
// platform-enabled as the Android platform does when it renders them.
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        public Application Application { get; private set; }

        protected void LoadApplication(Application application)
        {
            Application = application;
            Application.Current = application;
            application.DescendantAdded += (sender, e) => HeadlessScreen.Enable(e.Element);
            application.ModalPushing += (sender, e) => HeadlessScreen.Enable(e.Modal);
            HeadlessScreen.Enable(application);
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage) && application.MainPage != null)
                    HeadlessScreen.Enable(application.MainPage);
            };
            application.SendStart();
        }
    }
}
