/*
 * Builds the goals screen in code: a scroll view with six tappable badges and a list section under
 * a "Traguardi totali" heading. InitializeComponent first registers four local styles, then
 * creates each badge through CreateBadge, which reads those styles from Resources. CreateBadge
 * also returns the badge's number label through an out parameter. The badges are placed in two
 * horizontal rows of three. AppStyle pulls the section and divider styles from the
 * application-wide resources.
 */
using System;
using Galtadex.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GoalsFinish : ContentView
	{
		/// <summary>
		/// Each StackLayout field holds a whole badge, and its paired Label field holds the number
		/// shown in that badge's circle.
		/// </summary>
		private StackLayout sl_total;
		private Label num_total;
		private StackLayout sl_mood;
		private Label num_mood;
		private StackLayout sl_adherence;
		private Label num_adherence;
		private StackLayout sl_app;
		private Label num_app;
		private StackLayout sl_activity;
		private Label num_activity;
		private StackLayout sl_spont;
		private Label num_spont;
		private Label pointsTxt;
		private StackLayout rowsContainer;

		/// <summary>
		/// The whole visual tree is built by InitializeComponent, so the fields are set once the
		/// constructor returns.
		/// </summary>
		public GoalsFinish ()
		{

			InitializeComponent ();
		}

		private void InitializeComponent ()
		{
			var resources = new ResourceDictionary ();

			resources.Add ("labelNotify", new Style (typeof (Label)) {
				Setters = {
					new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
					new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
					new Setter { Property = Label.FontSizeProperty, Value = 14d },
					new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
					new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
					new Setter { Property = Label.TextColorProperty, Value = Color.FromHex ("#fb5b64") },
					new Setter { Property = Label.FontFamilyProperty, Value = new DynamicResource ("K-Bold") }
				}
			});

			resources.Add ("labelStatus", new Style (typeof (Label)) {
				Setters = {
					new Setter { Property = Label.FontSizeProperty, Value = 14d },
					new Setter { Property = Label.FontFamilyProperty, Value = new DynamicResource ("K-Bold") },
					new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
					new Setter { Property = View.MarginProperty, Value = new Thickness (0, -15, 0, 0) },
					new Setter { Property = Label.TextColorProperty, Value = Color.FromHex ("#1b72f6") }
				}
			});

			// The bounds mix modes: with only X proportional, X 1 pins the 24 by 24 circle to the
			// right edge of the badge's AbsoluteLayout. Y 5, width and height stay absolute. A
			// corner radius of 12, half of 24, makes it round.
			resources.Add ("wrapperLabelNotify", new Style (typeof (PancakeView)) {
				Setters = {
					new Setter { Property = AbsoluteLayout.LayoutFlagsProperty, Value = AbsoluteLayoutFlags.XProportional },
					new Setter { Property = AbsoluteLayout.LayoutBoundsProperty, Value = new Rectangle (1, 5, 24, 24) },
					new Setter { Property = PancakeView.HasShadowProperty, Value = true },
					new Setter { Property = PancakeView.CornerRadiusProperty, Value = new CornerRadius (12) },
					new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex ("#ffffff") },
					new Setter { Property = Layout.PaddingProperty, Value = new Thickness (5) }
				}
			});

			resources.Add ("imgBadge", new Style (typeof (Image)) {
				Setters = {
					new Setter { Property = AbsoluteLayout.LayoutFlagsProperty, Value = AbsoluteLayoutFlags.None },
					new Setter { Property = AbsoluteLayout.LayoutBoundsProperty, Value = new Rectangle (0, 0, 80, 88) }
				}
			});

			// This must come before the badges are created, because CreateBadge looks these styles
			// up in Resources.
			Resources = resources;

			// Only the total badge is fully opaque and wrapped in a PancakeView; the other five
			// use opacity 0.5 and a Frame.
			sl_total = CreateBadge ("Galtadex.Assets.images.badgeTotal.png", "Totali", 1, OnBadgeClick_Total, new PancakeView (), out num_total);
			sl_mood = CreateBadge ("Galtadex.Assets.images.badgeUmor.png", "Umore", 0.5, OnBadgeClick_Mood, new Frame (), out num_mood);
			sl_adherence = CreateBadge ("Galtadex.Assets.images.badgeAdherence.png", "Aderenza", 0.5, OnBadgeClick_Adherence, new Frame (), out num_adherence);
			sl_app = CreateBadge ("Galtadex.Assets.images.badgeApp.png", "Utilizzo app", 0.5, OnBadgeClick_App, new Frame (), out num_app);
			sl_activity = CreateBadge ("Galtadex.Assets.images.badgeActivity.png", "Attività", 0.5, OnBadgeClick_Activity, new Frame (), out num_activity);
			// The activity badge is built and kept in its row but hidden, so that row shows two
			// badges.
			sl_activity.IsVisible = false;
			sl_spont = CreateBadge ("Galtadex.Assets.images.badgePersonal.png", "Personali", 0.5, OnBadgeClick_Spont, new Frame (), out num_spont);

			// Explicit FontSize, TextColor and Margin override the labelStatus values, which also
			// drops that style's -15 top margin.
			pointsTxt = new Label {
				Style = (Style)resources["labelStatus"],
				FontSize = 16,
				TextColor = Color.FromHex ("#333333"),
				Margin = new Thickness (0, 0, 0, 10),
				Text = "Traguardi totali"
			};

			// Starts with no children; like the number labels, it is kept in a field rather than
			// only in the tree.
			rowsContainer = new StackLayout ();

			Content = new ScrollView {
				Content = new StackLayout {
					Spacing = 15,
					Children = {
						new StackLayout {
							Style = AppStyle ("sectionContent"),
							Children = {
								new Label {
									HorizontalTextAlignment = TextAlignment.Center,
									Text = "In questa pagina trovi tutti i traguardi raggiunti, i badge che hai sbloccato e potrai vedere a che livelllo ti trovi nelle varie aree."
								},
								new StackLayout {
									Orientation = StackOrientation.Horizontal,
									Spacing = 10,
									HorizontalOptions = LayoutOptions.CenterAndExpand,
									Margin = new Thickness (0, 10, 0, 10),
									Children = { sl_total, sl_mood, sl_adherence }
								},
								new StackLayout {
									Orientation = StackOrientation.Horizontal,
									Spacing = 10,
									HorizontalOptions = LayoutOptions.CenterAndExpand,
									Margin = new Thickness (0, 0, 0, 10),
									Children = { sl_app, sl_activity, sl_spont }
								}
							}
						},
						new StackLayout {
							Style = AppStyle ("sectionContent"),
							Children = {
								pointsTxt,
								new StackLayout {
									Style = AppStyle ("dividerGray"),
									Margin = new Thickness (0)
								},
								rowsContainer
							}
						}
					}
				}
			};
		}

		/// <summary>
		/// Stacks the image and the number circle in an AbsoluteLayout, with the status caption
		/// below. The whole stack takes the opacity and the tap handler. The number label starts as
		/// "-".
		/// </summary>
		private StackLayout CreateBadge (string image, string status, double opacity, EventHandler tapped, ContentView wrapper, out Label number)
		{
			number = new Label {
				Style = (Style)Resources["labelNotify"],
				Text = "-"
			};

			wrapper.Style = (Style)Resources["wrapperLabelNotify"];
			wrapper.Content = number;

			var badgeImage = new Image {
				Style = (Style)Resources["imgBadge"],
				Source = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = image }).ProvideValue (null)
			};

			// The labelStatus style gives the caption a -15 top margin, pulling it up toward the
			// 80 by 88 image.
			var badge = new StackLayout {
				Opacity = opacity,
				Children = {
					new AbsoluteLayout { Children = { badgeImage, wrapper } },
					new Label {
						Style = (Style)Resources["labelStatus"],
						Text = status
					}
				}
			};

			// The recognizer is attached to the outer stack, so a tap on the image, the circle or
			// the caption raises the same handler.
			var tap = new TapGestureRecognizer ();
			tap.Tapped += tapped;
			badge.GestureRecognizers.Add (tap);

			return badge;
		}

		/// <summary>
		/// The key must exist in Application.Current.Resources; sectionContent and dividerGray are
		/// both read through here.
		/// </summary>
		private static Style AppStyle (string key)
		{
			return (Style)Application.Current.Resources[key];
		}
	}
}
