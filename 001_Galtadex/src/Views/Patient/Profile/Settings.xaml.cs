/*
 * Builds a profile settings page entirely in code, with no XAML. InitializeComponent first
 * registers three page-local styles, then assembles the header, menu rows, credits and logout
 * sections inside a scroll view. The constructor hides the navigation bar and calls PageLoad,
 * which shows or hides menu groups by the current user's role and fills in the version text. Menu
 * taps replace this page through App.CloseAndOpenPage, link labels open external URLs, and logout
 * asks for confirmation before clearing local data.
 */
using System;
using Galtadex.Utils;
using Galtadex.Views.Signup;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Settings : ContentPage
    {
        /// <summary>
        /// These views are kept as fields because PageLoad toggles or fills them after the layout
        /// is built.
        /// </summary>
        Galtadex.Controls.Header topHeader;
        Label pageTitle;
        StackLayout onlyPatientAndCaregiver;
        StackLayout accountSL;
        Label accountLabel;
        StackLayout accountLine;
        StackLayout onlyPatient;
        Label versionLabel;

        public Settings()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationPage.SetHasBackButton(this, false);
            PageLoad();
        }

        /// <summary>
        /// The row, sectionName and arrow styles must be in Resources before any CreateRow or
        /// CreateSectionName call, because GetStyle checks this page's dictionary first. Keys such
        /// as sectionContent or dividerGray fall through to the application resources.
        /// </summary>
        void InitializeComponent()
        {
            var rowStyle = new Style(typeof(StackLayout));
            rowStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(0, 15) });
            rowStyle.Setters.Add(new Setter { Property = StackLayout.OrientationProperty, Value = StackOrientation.Horizontal });
            rowStyle.Setters.Add(new Setter { Property = StackLayout.SpacingProperty, Value = 5d });

            var sectionNameStyle = new Style(typeof(Label));
            sectionNameStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            sectionNameStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = new Xamarin.Forms.Internals.DynamicResource("K-Bold") });
            sectionNameStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });

            var arrowStyle = new Style(typeof(Image));
            arrowStyle.Setters.Add(new Setter { Property = Image.SourceProperty, Value = ResourceImage("Galtadex.Assets.images.iconArrowGrayForward.png") });
            arrowStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            arrowStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand });
            arrowStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 24d });
            arrowStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 24d });

            Resources = new ResourceDictionary();
            Resources.Add("row", rowStyle);
            Resources.Add("sectionName", sectionNameStyle);
            Resources.Add("arrow", arrowStyle);

            topHeader = new Galtadex.Controls.Header();

            pageTitle = new Label { Style = GetStyle("titleMainPage"), Margin = new Thickness(0), Text = "Profilo" };
            var titleSection = new StackLayout { Style = GetStyle("sectionContent"), Children = { pageTitle } };

            accountLabel = CreateSectionName("Account e autorizzazioni");
            accountSL = CreateRow(accountLabel, OpenEditData);
            accountLine = CreateDivider();

            onlyPatient = new StackLayout
            {
                Children =
                {
                    CreateRow(CreateSectionName("Diagnosi"), OpenDiagnosis),
                    CreateDivider(),
                    CreateRow(CreateSectionName("Terapia"), OpenTherapy),
                    CreateDivider(),
                    CreateRow(CreateSectionName("Persone"), OpenNetwork),
                    CreateDivider(),
                    CreateRow(CreateSectionName("Statistiche"), OpenStats),
                    CreateDivider()
                }
            };

            onlyPatientAndCaregiver = new StackLayout { Children = { accountSL, accountLine, onlyPatient } };

            var menuSection = new StackLayout
            {
                Style = GetStyle("sectionContent"),
                Spacing = 0,
                Children =
                {
                    onlyPatientAndCaregiver,
                    CreateRow(CreateSectionName("Impostazioni notifiche"), OpenNotification),
                    CreateDivider()
                }
            };

            var termsLabel = new Label
            {
                Style = GetStyle("titleViolet"),
                HorizontalOptions = LayoutOptions.Center,
                TextDecorations = TextDecorations.Underline,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Termini e condizioni"
            };
            AddTap(termsLabel, OpenTermsAndCondClick);

            versionLabel = new Label { HorizontalOptions = LayoutOptions.Center };

            var websiteLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 16,
                TextDecorations = TextDecorations.Underline,
                FontAttributes = FontAttributes.Bold,
                Text = "www.patient-companion.example"
            };
            AddTap(websiteLabel, OpenGaltadexWebsite);

            var creditsSection = new StackLayout
            {
                Style = GetStyle("sectionContent"),
                Children =
                {
                    new Label
                    {
                        Style = GetStyle("titleViolet"),
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalTextAlignment = TextAlignment.Center,
                        Text = "Credits"
                    },
                    new Label { HorizontalOptions = LayoutOptions.Center, Text = "Galtadex è realizzata da Ixratia" },
                    new Image
                    {
                        WidthRequest = 111,
                        HeightRequest = 54,
                        VerticalOptions = LayoutOptions.StartAndExpand,
                        HorizontalOptions = LayoutOptions.Center,
                        Source = ResourceImage("Galtadex.Assets.images.logo_ixratia.png")
                    },
                    new Label
                    {
                        Margin = new Thickness(0, 25, 0, 0),
                        HorizontalOptions = LayoutOptions.Center,
                        Text = "Con il Supporto Incondizionato di Weltatia"
                    },
                    new Image
                    {
                        WidthRequest = 160,
                        HeightRequest = 68,
                        VerticalOptions = LayoutOptions.StartAndExpand,
                        HorizontalOptions = LayoutOptions.Center,
                        Source = ResourceImage("Galtadex.Assets.images.weltatia_logo.png")
                    },
                    new Label
                    {
                        Margin = new Thickness(0, 25, 0, 0),
                        HorizontalOptions = LayoutOptions.Center,
                        Text = "E con il Patrocinio di:"
                    },
                    CreateCreditImage("Galtadex.Assets.images.credits.aiddep.png"),
                    CreateCreditImage("Galtadex.Assets.images.credits.fondazioneistud.png", 120),
                    CreateCreditImage("Galtadex.Assets.images.credits.onda.png"),
                    CreateCreditImage("Galtadex.Assets.images.credits.sinpf.png"),
                    CreateCreditImage("Galtadex.Assets.images.credits.sip.png"),
                    CreateCreditImage("Galtadex.Assets.images.credits.sipGiovani.png"),
                    CreateCreditImage("Galtadex.Assets.images.credits.sips.png"),
                    CreateCreditImage("Galtadex.Assets.images.credits.sopsi.png"),
                    termsLabel,
                    versionLabel,
                    new Label { Style = GetStyle("titleViolet"), HorizontalOptions = LayoutOptions.Center, Text = "Contatti" },
                    new Label
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        Text = "Per maggiori informazioni sull’utilizzo dell’App o assistenza rivolgersi alla sezione contatti su:"
                    },
                    websiteLabel
                }
            };

            var logoutButton = new Galtadex.Controls.Button();
            logoutButton.SetValue(Galtadex.Controls.Button.TextProperty, "Logout");
            logoutButton.VerticalOptions = LayoutOptions.EndAndExpand;
            AddTap(logoutButton, DoLogout);

            var privacyLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 16,
                Margin = new Thickness(0),
                TextDecorations = TextDecorations.Underline,
                Style = GetStyle("KBold"),
                Text = "Policy privacy"
            };
            AddTap(privacyLabel, OpenPrivacy);

            var logoutSection = new StackLayout
            {
                Style = GetStyle("sectionContent"),
                Children = { logoutButton, privacyLabel }
            };

            Content = new StackLayout
            {
                Children =
                {
                    topHeader,
                    new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Children =
                        {
                            new ScrollView
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                Content = new StackLayout
                                {
                                    Children = { titleSection, menuSection, creditsSection, logoutSection }
                                }
                            }
                        }
                    }
                }
            };
        }

        Style GetStyle(string key)
        {
            // A page-local style wins over an application style with the same key. A key found in
            // neither dictionary makes the application dictionary's indexer throw.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (Style)value;
            return (Style)Application.Current.Resources[key];
        }

        static ImageSource ResourceImage(string source)
        {
            var extension = new Galtadex.Extensions.ImageResourceExtension { Source = source };
            // Invokes the image markup extension directly, so embedded-resource images are
            // resolved from code the same way XAML would resolve them.
            return (ImageSource)((IMarkupExtension)extension).ProvideValue(null);
        }

        static void AddTap(View view, EventHandler tapped)
        {
            // Each call adds a new recognizer, so calling AddTap twice on one view makes both
            // handlers fire.
            var tap = new TapGestureRecognizer();
            tap.Tapped += tapped;
            view.GestureRecognizers.Add(tap);
        }

        Label CreateSectionName(string text)
        {
            return new Label { Style = GetStyle("sectionName"), Text = text };
        }

        StackLayout CreateRow(Label label, EventHandler tapped)
        {
            // The tap is attached to the whole row, so touching the arrow or the padding also
            // opens the page.
            var row = new StackLayout { Style = GetStyle("row") };
            AddTap(row, tapped);
            row.Children.Add(label);
            row.Children.Add(new Image { Style = GetStyle("arrow") });
            return row;
        }

        StackLayout CreateDivider()
        {
            return new StackLayout { Style = GetStyle("dividerGray"), Margin = new Thickness(0) };
        }

        Image CreateCreditImage(string source, double widthRequest = -1)
        {
            var image = new Image { Style = GetStyle("imgCredits") };
            // The -1 default keeps the width set by the imgCredits style. The fondazioneistud logo
            // passes 120, which overrides it, while 0 would be applied as a zero width.
            if (widthRequest >= 0)
                image.WidthRequest = widthRequest;
            image.Source = ResourceImage(source);
            return image;
        }

        async void PageLoad()
        {
            // A patient sees the account row plus diagnosis, therapy, people and stats; a
            // caregiver sees only the account row. Notification settings sit outside
            // onlyPatientAndCaregiver, so they stay visible to every user.
            switch (App.CurrentUser.Discr)
            {
                case "patient":
                    onlyPatientAndCaregiver.IsVisible = true;
                    onlyPatient.IsVisible = true;
                    break;
                case "caregiver":
                    onlyPatientAndCaregiver.IsVisible = true;
                    onlyPatient.IsVisible = false;
                    break;
            }
            var bver = VersionTracking.CurrentBuild;
            var ver = VersionTracking.CurrentVersion;
            // For example, version 1.2 with build 34 shows "Versione: 1.2 (34)".
            versionLabel.Text = "Versione: " + ver + " (" + bver + ")";
        }

        async void OpenEditData(object sender, EventArgs e)
        {
            // Each menu item replaces this page with the next, so going back from the opened page
            // skips this settings page.
            App.CloseAndOpenPage(this, new EditPersonalDataPage(false));
        }

        async void OpenDiagnosis(object sender, EventArgs e)
        {
            // Diagnosis and therapy editing need a connection; when offline only the error alert
            // is shown.
            if (NetworkAccess.Internet == Connectivity.NetworkAccess)
            {
                App.CloseAndOpenPage(this, new SelectDiseases(true, true));
            }
            else
            {
                await DisplayAlert("Errore", "Connessione a internet assente, riprovare a breve", "CHIUDI");
            }
        }

        async void OpenTherapy(object sender, EventArgs e)
        {
            // Uses the same online check as OpenDiagnosis.
            if (NetworkAccess.Internet == Connectivity.NetworkAccess)
            {
                App.CloseAndOpenPage(this, new TherapyPage());
            }
            else
            {
                await DisplayAlert("Errore", "Connessione a internet assente, riprovare a breve", "CHIUDI");
            }
           
        }

        /// <summary>
        /// People, stats and notifications open without any connectivity check.
        /// </summary>
        async void OpenNetwork(object sender, EventArgs e)
        {
            App.CloseAndOpenPage(this, new NetworkPage());
        }

        async void OpenStats(object sender, EventArgs e)
        {
            App.CloseAndOpenPage(this, new ListStats());
        }

        async void OpenNotification(object sender, EventArgs e)
        {
            App.CloseAndOpenPage(this, new NotificationPage());
        }

        void OpenGaltadexWebsite(object sender, EventArgs e)
        {
            var url = "https://www.patient-companion.example/";
            // Hands the address to the platform's default handler through the Xamarin.Essentials
            // Launcher.
            Launcher.OpenAsync(new Uri(url));
        }

        void OpenPrivacy(object sender, EventArgs e)
        {
            var url = "https://www.patient-companion.example/privacy-policy.php";
            Launcher.OpenAsync(new Uri(url));
        }

        void OpenTermsAndCondClick(object sender, EventArgs e)
        {
            var url = "https://www.patient-companion.example/termini-e-condizioni/";
            Launcher.OpenAsync(new Uri(url));
        }

        async void DoLogout(object sender, EventArgs e)
        {
            // Choosing No leaves everything unchanged. On Sì, subscribers to LogoutAction are
            // notified before app data is deleted, and only then does the app return to login.
            if (await DisplayAlert("Logout", "Vuoi uscire dal tuo account?", "Sì", "No"))
            {
                MessagingCenter.Send((App)Application.Current, "LogoutAction");
                AppDataUtils.DeleteAppData();
                App.ReturnToLogin();
            }
        }

    }
}
