// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: LoadApplication makes the app's pages
// platform-enabled and sends them Appearing/Disappearing as the Android platform does when it shows and hides them.
using System.Collections.Generic;
using System.ComponentModel;
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        readonly HashSet<Page> watched = new HashSet<Page>();

        public Application Application { get; private set; }

        /// <summary>
        /// Nothing is drawn here, unlike Xamarin.Forms, which builds Android renderers and views
        /// for the pages. This stub only marks pages platform-enabled and raises Appearing and
        /// Disappearing from the events of the application, its navigation pages, tabbed pages and
        /// modals.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            Application = application;
            Application.Current = application;
            HeadlessScreen.Enable(application);
            Watch(application);
            application.DescendantAdded += (sender, e) =>
            {
                HeadlessScreen.Enable(e.Element);
                Watch(e.Element);
            };
            application.PropertyChanging += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    application.MainPage?.SendDisappearing();
            };
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage) && application.MainPage != null)
                {
                    HeadlessScreen.Enable(application.MainPage);
                    Watch(application.MainPage);
                    application.MainPage.SendAppearing();
                }
            };
            application.ModalPushing += (sender, e) => HeadlessScreen.Enable(e.Modal);
            application.ModalPushed += (sender, e) => e.Modal.SendAppearing();
            application.ModalPopped += (sender, e) => e.Modal.SendDisappearing();
            application.SendStart();
            application.MainPage?.SendAppearing();
        }

        void Watch(Element element)
        {
            if (element is NavigationPage navigation && watched.Add(navigation))
            {
                navigation.Pushed += (sender, e) =>
                {
                    IReadOnlyList<Page> stack = navigation.Navigation.NavigationStack;
                    if (stack.Count > 1)
                        stack[stack.Count - 2].SendDisappearing();
                    e.Page.SendAppearing();
                };
                navigation.Popped += (sender, e) => Uncover(navigation, e.Page);
                navigation.PoppedToRoot += (sender, e) => Uncover(navigation, e.Page);
            }
            else if (element is TabbedPage tabs && watched.Add(tabs))
            {
                tabs.PropertyChanging += (sender, e) =>
                {
                    if (e.PropertyName == nameof(TabbedPage.CurrentPage))
                        tabs.CurrentPage?.SendDisappearing();
                };
                tabs.CurrentPageChanged += (sender, e) =>
                {
                    if (tabs.Parent is NavigationPage navigation ? navigation.CurrentPage == tabs : tabs.Parent is Application)
                        tabs.CurrentPage?.SendAppearing();
                };
            }
            foreach (Element child in ((IElementController)element).LogicalChildren)
                Watch(child);
        }

        static void Uncover(NavigationPage navigation, Page gone)
        {
            gone.SendDisappearing();
            navigation.CurrentPage?.SendAppearing();
        }
    }
}
