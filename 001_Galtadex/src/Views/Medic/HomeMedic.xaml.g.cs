using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PanCardView;
using PanCardView.Controls;

namespace Galtadex.Views.Medic {
    public partial class HomeMedic : ContentPage {
        global::Galtadex.Controls.Header header;
        CoverFlowView alertsContainer;
        Label labelName, pendingPatientsStripLabel, pendingPatientsTitle, patientsLowAdherence, patientsLowAdherenceLabel, patientsLowMood, patientsLowMoodLabel, tiPrendiCuraLabel, tiPrendiCuraEmptyLabel;
        StackLayout pendingPatientsStrip, pendingContainer, pendingPatientsBottomLine, patientsContainer, SummaryMedic, SummaryCaregiver, patientsFiltered;
        global::Xamarin.Forms.PancakeView.PancakeView searchPatientFrame;
        Entry searchEntry;
        global::Galtadex.Views.Patient.Diary.DiaryTopSelector topSelector;
        global::Galtadex.Controls.Button showAllPatientsButton, searchForDiagnosisButton;

        private void InitializeComponent() {
            Style FindStyle(string key) {
                if (Resources.TryGetValue(key, out var value))
                    return (Style)value;
                return (Style)Application.Current.Resources[key];
            }

            ImageSource ImageResource(string source) =>
                (ImageSource)((IMarkupExtension)new global::Galtadex.Extensions.ImageResourceExtension { Source = source }).ProvideValue(null);

            Resources = new ResourceDictionary {
                { "box", new Style(typeof(Frame)) {
                    Setters = {
                        new Setter { Property = Frame.CornerRadiusProperty, Value = 20f },
                        new Setter { Property = Frame.BorderColorProperty, Value = Color.FromHex("#bfbfbf") },
                        new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(20) }
                    }
                } }
            };

            var rootLayout = new StackLayout();

            header = new global::Galtadex.Controls.Header();
            header.ProfileButtonTapped += OnProfileClick;
            rootLayout.Children.Add(header);

            var scrollView = new ScrollView();
            var scrollContent = new StackLayout();

            var userContent = new StackLayout {
                Style = FindStyle("mainContentUser"),
                Spacing = 15
            };

            alertsContainer = new CoverFlowView {
                IsVerticalSwipeEnabled = false,
                IsViewReusingEnabled = false,
                IsCyclical = false,
                IsVisible = false,
                ItemsSource = new View[0]
            };
            var indicators = new IndicatorsControl {
                SelectedIndicatorStyle = FindStyle("ActiveIndicatorPink"),
                UnselectedIndicatorStyle = FindStyle("InactiveIndicator")
            };
            alertsContainer.Children.Add(indicators);
            userContent.Children.Add(alertsContainer);

            labelName = new Label {
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Felice di rivederti!"
            };
            userContent.Children.Add(labelName);

            pendingPatientsStrip = new StackLayout {
                IsVisible = false,
                Padding = new Thickness(20),
                BackgroundColor = Color.FromHex("#3CD982"),
                Margin = new Thickness(-20, 0),
                Orientation = StackOrientation.Horizontal
            };
            var pendingPatientsTap = new TapGestureRecognizer();
            pendingPatientsTap.Tapped += OpenPendingPatient;
            pendingPatientsStrip.GestureRecognizers.Add(pendingPatientsTap);

            pendingPatientsStripLabel = new Label {
                TextColor = Color.White,
                FontSize = 21,
                Style = FindStyle("KBold"),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Text = "pazienti da accettare"
            };
            pendingPatientsStrip.Children.Add(pendingPatientsStripLabel);

            var pendingPatientsArrow = new Image {
                WidthRequest = 36,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Source = ImageResource("Galtadex.Assets.images.iconArrowRightWhite.png")
            };
            pendingPatientsStrip.Children.Add(pendingPatientsArrow);
            userContent.Children.Add(pendingPatientsStrip);
            scrollContent.Children.Add(userContent);

            var sectionContent = new StackLayout {
                Style = FindStyle("sectionContent")
            };

            searchPatientFrame = new global::Xamarin.Forms.PancakeView.PancakeView {
                BorderColor = Color.White,
                HasShadow = true,
                Padding = new Thickness(20, 15),
                BackgroundColor = Color.White
            };
            var searchRow = new StackLayout {
                Orientation = StackOrientation.Horizontal
            };
            var box = new StackLayout {
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            searchEntry = new Entry {
                Placeholder = "Cerca paziente",
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            searchEntry.Completed += OpenResultFilteredByName;
            box.Children.Add(searchEntry);
            var searchDivider = new StackLayout {
                Style = FindStyle("dividerGray"),
                Margin = new Thickness(0)
            };
            box.Children.Add(searchDivider);
            searchRow.Children.Add(box);

            var searchImage = new Image {
                Style = FindStyle("icon"),
                Source = ImageResource("Galtadex.Assets.images.iconSearch.png")
            };
            var searchTap = new TapGestureRecognizer();
            searchTap.Tapped += OpenResultFilteredByName;
            searchImage.GestureRecognizers.Add(searchTap);
            searchRow.Children.Add(searchImage);
            searchPatientFrame.Content = searchRow;
            sectionContent.Children.Add(searchPatientFrame);

            topSelector = new global::Galtadex.Views.Patient.Diary.DiaryTopSelector {
                Margin = new Thickness(-20, 0)
            };
            sectionContent.Children.Add(topSelector);

            var pendingPatientsContainer = new StackLayout {
                IsVisible = false
            };
            pendingPatientsTitle = new Label {
                Style = FindStyle("KBold"),
                Margin = new Thickness(0, 0, 0, 15),
                Text = "Contatti in attesa"
            };
            pendingPatientsContainer.Children.Add(pendingPatientsTitle);
            pendingContainer = new StackLayout();
            pendingPatientsContainer.Children.Add(pendingContainer);
            pendingPatientsBottomLine = new StackLayout {
                Style = FindStyle("dividerGray"),
                Margin = new Thickness(0, 15, 0, 5)
            };
            pendingPatientsContainer.Children.Add(pendingPatientsBottomLine);
            sectionContent.Children.Add(pendingPatientsContainer);

            SummaryMedic = new StackLayout();
            var patientsHeader = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 0, 0, 15)
            };
            var patientsTitle = new Label {
                Style = FindStyle("KBold"),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Text = "Pazienti"
            };
            patientsHeader.Children.Add(patientsTitle);

            var orderContainer = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Spacing = 10
            };
            var orderLabel = new Label {
                Style = FindStyle("KBold"),
                TextColor = Color.FromHex("#0758F8"),
                VerticalOptions = LayoutOptions.Center,
                Text = "Ordina"
            };
            var orderTap = new TapGestureRecognizer();
            orderTap.Tapped += OnOrderClick;
            orderLabel.GestureRecognizers.Add(orderTap);
            orderContainer.Children.Add(orderLabel);
            var filterImage = new Image {
                IsVisible = false,
                Style = FindStyle("iconSmall"),
                Source = ImageResource("Galtadex.Assets.images.iconFilterBlue.png")
            };
            orderContainer.Children.Add(filterImage);
            patientsHeader.Children.Add(orderContainer);
            SummaryMedic.Children.Add(patientsHeader);

            patientsContainer = new StackLayout {
                Spacing = 15
            };
            SummaryMedic.Children.Add(patientsContainer);
            var patientsDivider = new StackLayout {
                Style = FindStyle("dividerGray")
            };
            SummaryMedic.Children.Add(patientsDivider);

            var summaryTitle = new Label {
                Style = FindStyle("titleMainPage"),
                Text = "Queste le casistiche di pazienti da monitorare"
            };
            SummaryMedic.Children.Add(summaryTitle);

            var summaryGrid = new Grid {
                ColumnSpacing = 15,
                RowSpacing = 15,
                RowDefinitions = {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                ColumnDefinitions = {
                    new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) }
                }
            };

            var adherenceFrame = new Frame {
                Style = FindStyle("box")
            };
            var adherenceTap = new TapGestureRecognizer();
            adherenceTap.Tapped += OpenFilterByAdherence;
            adherenceFrame.GestureRecognizers.Add(adherenceTap);
            var adherenceContent = new StackLayout {
                Spacing = 10
            };
            var adherenceIcon = new Image {
                Style = FindStyle("iconBig"),
                HorizontalOptions = LayoutOptions.Center,
                Source = ImageResource("Galtadex.Assets.images.iconAdherenceViolet.png")
            };
            adherenceContent.Children.Add(adherenceIcon);
            patientsLowAdherence = new Label {
                Style = FindStyle("titleMainPage"),
                Margin = new Thickness(0),
                Text = "0"
            };
            adherenceContent.Children.Add(patientsLowAdherence);
            patientsLowAdherenceLabel = new Label {
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "pazienti con aderenza minore di 90%"
            };
            adherenceContent.Children.Add(patientsLowAdherenceLabel);
            adherenceFrame.Content = adherenceContent;
            summaryGrid.Children.Add(adherenceFrame, 0, 0);

            var moodFrame = new Frame {
                Style = FindStyle("box")
            };
            var moodTap = new TapGestureRecognizer();
            moodTap.Tapped += OpenFilterByMood;
            moodFrame.GestureRecognizers.Add(moodTap);
            var moodContent = new StackLayout {
                Spacing = 10
            };
            var moodIcon = new Image {
                Style = FindStyle("iconBig"),
                HorizontalOptions = LayoutOptions.Center,
                Source = ImageResource("Galtadex.Assets.images.iconBadgeMood.png")
            };
            moodContent.Children.Add(moodIcon);
            patientsLowMood = new Label {
                Style = FindStyle("titleMainPage"),
                Margin = new Thickness(0),
                Text = "0"
            };
            moodContent.Children.Add(patientsLowMood);
            patientsLowMoodLabel = new Label {
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "pazienti con umore minore di 3/5"
            };
            moodContent.Children.Add(patientsLowMoodLabel);
            moodFrame.Content = moodContent;
            summaryGrid.Children.Add(moodFrame, 1, 0);

            SummaryMedic.Children.Add(summaryGrid);
            sectionContent.Children.Add(SummaryMedic);

            SummaryCaregiver = new StackLayout {
                IsVisible = false
            };
            tiPrendiCuraLabel = new Label {
                Style = FindStyle("titleMainPage"),
                Text = "Ti prendi cura di:"
            };
            SummaryCaregiver.Children.Add(tiPrendiCuraLabel);
            tiPrendiCuraEmptyLabel = new Label {
                IsVisible = false,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Al momento non hai collegamenti"
            };
            SummaryCaregiver.Children.Add(tiPrendiCuraEmptyLabel);
            patientsFiltered = new StackLayout();
            patientsFiltered.Resources.Add(new Style(typeof(global::Galtadex.Views.Medic.Controls.BoxResultPatient)) {
                Setters = {
                    new Setter { Property = View.MarginProperty, Value = new Thickness(5) }
                }
            });
            SummaryCaregiver.Children.Add(patientsFiltered);
            sectionContent.Children.Add(SummaryCaregiver);

            showAllPatientsButton = new global::Galtadex.Controls.Button {
                Margin = new Thickness(0, 0, 0, -15)
            };
            showAllPatientsButton.SetValue(global::Galtadex.Controls.Button.TextProperty, "Vedi tutti i pazienti");
            var showAllPatientsTap = new TapGestureRecognizer();
            showAllPatientsTap.Tapped += OpenAllPatientsPage;
            showAllPatientsButton.GestureRecognizers.Add(showAllPatientsTap);
            sectionContent.Children.Add(showAllPatientsButton);

            searchForDiagnosisButton = new global::Galtadex.Controls.Button();
            searchForDiagnosisButton.SetValue(global::Galtadex.Controls.Button.TextProperty, "Cerca per diagnosi");
            var searchForDiagnosisTap = new TapGestureRecognizer();
            searchForDiagnosisTap.Tapped += SearchByDiagnosis;
            searchForDiagnosisButton.GestureRecognizers.Add(searchForDiagnosisTap);
            sectionContent.Children.Add(searchForDiagnosisButton);

            scrollContent.Children.Add(sectionContent);
            scrollView.Content = scrollContent;
            rootLayout.Children.Add(scrollView);

            Content = rootLayout;
        }
    }
}
