// Stand-in for the phone itself: it starts the launcher activity on a main thread as Android does, shows the
// screen as text and passes touches and typing to the views. The program and the tests drive the app through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Runtime;
using Plugin.LocalNotification;
using Plugin.Media;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms;

namespace Phone
{
    public sealed class Screen : IDisposable
    {
        readonly List<Exception> errors = new List<Exception>();
        readonly List<string> links = new List<string>();
        Handler main;
        Thread thread;

        public IReadOnlyList<Exception> Errors => errors;

        public Activity Activity { get; private set; }

        /// <summary>Starts the activity that the app marks as its launcher, on a new main thread.</summary>
        public static Screen Launch()
        {
            var screen = new Screen();
            screen.Start();
            return screen;
        }

        void Start()
        {
            Type launcher = Assembly.Load("GaltadexDroid").GetTypes()
                .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            HeadlessScreen.Clear();
            HeadlessScreen.UriOpened += OnUriOpened;
            Android.Content.Context.ActivityStarted += OnActivityStarted;
            AndroidEnvironment.UnhandledExceptionRaiser += OnUnhandled;
            using (var ready = new ManualResetEventSlim())
            {
                thread = new Thread(() =>
                {
                    Looper.PrepareMainLooper();
                    main = new Handler(Looper.MainLooper);
                    ready.Set();
                    Looper.Loop();
                }) { IsBackground = true, Name = "main" };
                thread.Start();
                ready.Wait();
            }
            Run(() =>
            {
                Activity = (Activity)Activator.CreateInstance(launcher);
                // Only OnCreate runs here, whereas Android goes on to call OnStart and OnResume on
                // the launcher activity.
                new Instrumentation().CallActivityOnCreate(Activity, null);
            });
        }

        void OnUriOpened(Uri uri) => links.Add("[browser] " + uri);

        void OnActivityStarted(Android.Content.Intent intent) => links.Add($"[activity] {intent.Action} {intent.Data}");

        void OnUnhandled(object sender, RaiseThrowableEventArgs e) => errors.Add(e.Exception);

        public void Dispose()
        {
            HeadlessScreen.UriOpened -= OnUriOpened;
            Android.Content.Context.ActivityStarted -= OnActivityStarted;
            AndroidEnvironment.UnhandledExceptionRaiser -= OnUnhandled;
            Looper.MainLooper.Quit();
            thread.Join(5000);
        }

        /// <summary>Runs an action on the main thread and waits for it.</summary>
        public void Run(Action action) => main.RunAndWait(action);

        public T Run<T>(Func<T> func)
        {
            T result = default;
            main.RunAndWait(() => result = func());
            return result;
        }

        // ---- what is shown ----

        /// <summary>The page on top: a popup, else a modal page, else the current page of the navigation.</summary>
        public Page CurrentPage => Run(TopPage);

        static Page TopPage()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
                return PopupNavigation.Instance.PopupStack.Last();
            Page page = Application.Current?.MainPage;
            if (page == null)
                return null;
            if (page.Navigation.ModalStack.Count > 0)
                page = page.Navigation.ModalStack.Last();
            while (true)
            {
                if (page is NavigationPage navigation && navigation.Navigation.NavigationStack.Count > 0)
                    page = navigation.Navigation.NavigationStack.Last();
                else if (page is TabbedPage tabs && tabs.CurrentPage != null)
                    page = tabs.CurrentPage;
                else
                    return page;
            }
        }

        /// <summary>The screen as text: the page, its visible views with their names and texts, the tabs, dialogs and links.</summary>
        public string Render() => Run(() =>
        {
            var text = new StringBuilder();
            Page page = TopPage();
            if (page == null)
                return "(no page)";
            HeadlessScreen.Enable(page);
            text.AppendLine($"== {page.GetType().Name} {page.Title}".TrimEnd());
            if (page.Parent is TabbedPage tabbed)
                text.AppendLine("   tabs: " + string.Join(" | ", tabbed.Children.Select(p => (p == tabbed.CurrentPage ? "*" : "") + TabName(p))));
            var names = new Dictionary<Element, string>();
            int number = 0;
            foreach (Element element in Visible(page, names))
            {
                string line = Describe(element, names);
                if (line != null)
                    text.AppendLine("   " + line + (Tappable(element) ? $" #{++number}" : ""));
            }
            foreach (object dialog in HeadlessScreen.Dialogs)
                text.AppendLine(DescribeDialog(dialog));
            foreach (string link in links)
                text.AppendLine(link);
            foreach (NotificationRequest request in NotificationCenter.Current.PendingNotifications)
                text.AppendLine($"[notification {request.NotificationId}] {request.NotifyTime:yyyy-MM-dd HH:mm} {request.Title}: {request.Description}");
            return text.ToString();
        });

        static string TabName(Page page) => string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title;

        static string DescribeDialog(object dialog)
        {
            switch (dialog)
            {
                case AlertArguments alert:
                    return $"[alert] {alert.Title}: {alert.Message} [{alert.Accept}]" + (alert.Cancel != null ? $" [{alert.Cancel}]" : "");
                case ActionSheetArguments sheet:
                    return $"[sheet] {sheet.Title}: " + string.Join(" | ", sheet.Buttons.Concat(new[] { sheet.Destruction, sheet.Cancel }).Where(b => b != null));
                case PromptArguments prompt:
                    return $"[prompt] {prompt.Title}: {prompt.Message} [{prompt.Accept}] [{prompt.Cancel}]";
            }
            return null;
        }

        /// <summary>Every visible element under the root, in order; collects the x:Name of each as it goes.</summary>
        static IEnumerable<Element> Visible(Element root, Dictionary<Element, string> names)
        {
            var stack = new Stack<Element>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                Element element = stack.Pop();
                if (element is VisualElement visual && !visual.IsVisible)
                    continue;
                CollectNames(element, names);
                yield return element;
                foreach (Element child in Children(element).Reverse())
                    stack.Push(child);
            }
        }

        static IEnumerable<Element> Children(Element element)
        {
            switch (element)
            {
                case ListView list:
                    return new[] { list.HeaderElement }.Concat(((ITemplatedItemsView<Cell>)list).TemplatedItems.Cast<Cell>().Select(c => c is ViewCell v ? (Element)v.View : c))
                        .Concat(new[] { list.FooterElement }).Where(c => c != null).ToList();
                case ViewCell cell:
                    return cell.View == null ? new Element[0] : new Element[] { cell.View };
                case NavigationPage _:
                case TabbedPage _:
                    return new Element[0];
            }
            return ((IElementController)element).LogicalChildren.ToList();
        }

        static void CollectNames(Element element, Dictionary<Element, string> names)
        {
            Type type = element.GetType();
            if (type.Assembly == typeof(Element).Assembly)
                return;
            for (; type != null && type.Assembly != typeof(Element).Assembly; type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (typeof(Element).IsAssignableFrom(field.FieldType) && field.GetValue(element) is Element named && !names.ContainsKey(named))
                        names[named] = field.Name;
        }

        static string TextOf(Element element)
        {
            switch (element)
            {
                case Label label:
                    return label.FormattedText != null ? label.FormattedText.ToString() : label.Text;
                case Button button:
                    return button.Text;
                case InputView input:
                    return input.Text;
                case Picker picker:
                    return picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : "";
                case DatePicker date:
                    return date.Date.ToString("yyyy-MM-dd");
                case TimePicker time:
                    return time.Time.ToString(@"hh\:mm");
                case Switch toggle:
                    return toggle.IsToggled ? "on" : "off";
                case CheckBox check:
                    return check.IsChecked ? "checked" : "unchecked";
                case TextCell cell:
                    return cell.Text;
                case Microcharts.Forms.ChartView chart:
                    return chart.Chart == null ? null : string.Join(" ", chart.Chart.Entries.Select(e => e.Label + "=" + e.Value.ToString(CultureInfo.InvariantCulture)));
                case Image image:
                    return (image.Source as UriImageSource)?.Uri.ToString();
            }
            PropertyInfo property = element.GetType().GetProperty("Text", BindingFlags.Instance | BindingFlags.Public);
            if (property?.PropertyType == typeof(string))
                return (string)property.GetValue(element);
            return null;
        }

        static string Describe(Element element, Dictionary<Element, string> names)
        {
            names.TryGetValue(element, out string name);
            string text = TextOf(element);
            bool tappable = Tappable(element);
            if (name == null && string.IsNullOrEmpty(text) && !tappable)
                return null;
            var line = new StringBuilder(element.GetType().Name);
            if (name != null)
                line.Append(' ').Append(name);
            if (text != null)
                line.Append(": \"").Append(text.Replace("\n", "\\n")).Append('"');
            if (element is InputView input && string.IsNullOrEmpty(input.Text) && input is Entry entry && !string.IsNullOrEmpty(entry.Placeholder))
                line.Append(" (").Append(entry.Placeholder).Append(')');
            if (tappable)
                line.Append(" [tap]");
            if (element is VisualElement visual && !visual.IsEnabled)
                line.Append(" [disabled]");
            return line.ToString();
        }

        /// <summary>What a touch on the element reaches: the element or the nearest parent that takes taps (a list's row last).</summary>
        static Element TapTarget(Element element)
        {
            for (Element e = element; e != null && !(e is Page); e = e.Parent)
            {
                if (e is VisualElement visual && !visual.IsEnabled)
                    return null;
                if (Tappable(e) || (e is Cell && e.Parent is ListView))
                    return e;
            }
            return null;
        }

        static bool Tappable(Element element) =>
            element is Button || element is IButtonController || element is Switch || element is CheckBox
            || (element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any());

        // ---- finding views ----

        /// <summary>The first visible view whose x:Name, text or placeholder is the given one (exact, then contained);
        /// "#n" is the n-th view that takes taps, as the screen numbers them.</summary>
        Element Find(string target, Func<Element, bool> filter = null)
        {
            Page page = TopPage();
            var names = new Dictionary<Element, string>();
            List<Element> visible = Visible(page, names).ToList();
            if (target.StartsWith("#") && int.TryParse(target.Substring(1), out int n))
                return visible.Where(e => Describe(e, names) != null && Tappable(e)).ElementAtOrDefault(n - 1)
                    ?? throw new InvalidOperationException($"No view numbered {target} on the screen:\n" + Render());
            List<Element> all = visible.Where(e => filter == null || filter(e)).ToList();
            string Placeholder(Element e) => (e as Entry)?.Placeholder ?? (e as Editor)?.Placeholder;
            Element found = all.FirstOrDefault(e => names.TryGetValue(e, out string n) && n == target)
                ?? all.FirstOrDefault(e => string.Equals(TextOf(e)?.Trim(), target, StringComparison.OrdinalIgnoreCase))
                ?? all.FirstOrDefault(e => string.Equals(Placeholder(e), target, StringComparison.OrdinalIgnoreCase))
                ?? all.FirstOrDefault(e => TextOf(e)?.IndexOf(target, StringComparison.OrdinalIgnoreCase) >= 0);
            if (found == null)
                throw new InvalidOperationException($"Nothing called \"{target}\" on the screen:\n" + Render());
            return found;
        }

        // ---- touching ----

        /// <summary>Taps a view by name or text: the view itself or the nearest parent that takes taps; a tab by its title.</summary>
        public void Tap(string target) => Run(() =>
        {
            Page top = TopPage();
            if (top.Parent is TabbedPage tabs && tabs.Children.FirstOrDefault(p => TabName(p) == target) is Page tab)
            {
                tabs.CurrentPage = tab;
                return;
            }
            switch (Find(target, e => TapTarget(e) != null) is Element found ? TapTarget(found) : null)
            {
                case Button button:
                    ((IButtonController)button).SendClicked();
                    break;
                case IButtonController controller:
                    controller.SendClicked();
                    break;
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    break;
                case CheckBox check:
                    check.IsChecked = !check.IsChecked;
                    break;
                case Cell cell:
                    var list = (ListView)cell.Parent;
                    list.NotifyRowTapped(((ITemplatedItemsView<Cell>)list).TemplatedItems.GetGlobalIndexOfItem(cell.BindingContext), cell);
                    break;
                case View view:
                    foreach (TapGestureRecognizer recognizer in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                        recognizer.SendTapped(view);
                    break;
            }
        });

        /// <summary>Types into an entry or editor (by name, placeholder or text) and presses the keyboard's done key.</summary>
        public void Type(string target, string text) => Run(() =>
        {
            Element element = Find(target, e => e is InputView || e is SearchBar);
            switch (element)
            {
                case SearchBar search:
                    search.Text = text;
                    search.OnSearchButtonPressed();
                    break;
                case Entry entry:
                    entry.Text = text;
                    entry.SendCompleted();
                    break;
                case Editor editor:
                    editor.Text = text;
                    editor.SendCompleted();
                    break;
                case InputView input:
                    input.Text = text;
                    break;
            }
        });

        /// <summary>Chooses a value: a picker's item, a date, a time, or a selection property of another control.</summary>
        public void Pick(string target, string value) => Run(() =>
        {
            Element element = Find(target);
            switch (element)
            {
                case Picker picker:
                    picker.SelectedIndex = picker.Items.IndexOf(value);
                    return;
                case DatePicker date when !(element.GetType().GetProperty("NullableDate") is PropertyInfo):
                    date.Date = DateTime.Parse(value, CultureInfo.InvariantCulture);
                    return;
                case TimePicker time:
                    time.Time = TimeSpan.Parse(value, CultureInfo.InvariantCulture);
                    return;
            }
            foreach (string name in new[] { "SelectedIndex", "SelectedDate", "NullableDate", "Position", "Value" })
            {
                PropertyInfo property = element.GetType().GetProperty(name);
                if (property == null || !property.CanWrite)
                    continue;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object converted = type == typeof(DateTime) ? DateTime.Parse(value, CultureInfo.InvariantCulture) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                property.SetValue(element, converted);
                return;
            }
            throw new InvalidOperationException($"\"{target}\" has nothing to pick:\n" + Render());
        });

        /// <summary>Answers the oldest open dialog with one of its buttons, or with the text of a prompt.</summary>
        public void Answer(string answer) => Run(() =>
        {
            object dialog = HeadlessScreen.Dialogs.FirstOrDefault() ?? throw new InvalidOperationException("No dialog is open:\n" + Render());
            HeadlessScreen.Dismiss(dialog);
            switch (dialog)
            {
                case AlertArguments alert:
                    alert.SetResult(string.Equals(answer, alert.Accept, StringComparison.OrdinalIgnoreCase));
                    break;
                case ActionSheetArguments sheet:
                    sheet.SetResult(answer);
                    break;
                case PromptArguments prompt:
                    prompt.SetResult(answer);
                    break;
            }
        });

        /// <summary>The back key: closes a dialog, else the top popup, else the top modal page, else goes back in the navigation.</summary>
        public void Back() => Run(() =>
        {
            // The back key closes only alerts and action sheets here. An open prompt stays, and
            // the key goes on to popups and pages, whereas Android's back key cancels a prompt
            // dialog.
            object dialog = HeadlessScreen.Dialogs.LastOrDefault();
            if (dialog is AlertArguments alert)
            {
                HeadlessScreen.Dismiss(dialog);
                alert.SetResult(false);
                return;
            }
            if (dialog is ActionSheetArguments sheet)
            {
                HeadlessScreen.Dismiss(dialog);
                sheet.SetResult(sheet.Cancel);
                return;
            }
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                if (!PopupNavigation.Instance.PopupStack.Last().SendBackButtonPressed())
                    PopupNavigation.Instance.PopAsync();
                return;
            }
            Page root = Application.Current.MainPage;
            if (root.Navigation.ModalStack.Count > 0)
            {
                if (!root.Navigation.ModalStack.Last().SendBackButtonPressed())
                    root.Navigation.PopModalAsync();
                return;
            }
            // The result is not looked at. On Android, a back press that the root page does not
            // handle finishes the activity; here the app stays on the screen.
            root.SendBackButtonPressed();
        });

        /// <summary>Taps a notification of the tray by its id.</summary>
        public void TapNotification(int id) => Run(() => NotificationCenter.Current.OnNotificationTapped(id));

        /// <summary>Points the camera and the gallery at a picture file (null: the user cancels).</summary>
        public void Camera(string pictureFile) => CrossMedia.PictureFile = pictureFile;

        /// <summary>Fills the phone's address book from a file: one contact a line, "given name;family name;phone;e-mail".</summary>
        public void Contacts(string file) => Android.Provider.ContactsContract.Load(file);

        /// <summary>Holds a barcode with the given text in front of the camera of the scanner on the screen.</summary>
        public void Scan(string text) => Run(() => Visible(TopPage(), new Dictionary<Element, string>()).OfType<ZXingScannerView>().First().OnBarcodeRead(text));

        // ---- waiting ----

        /// <summary>Waits until the screen shows the text; fails with the screen if it doesn't within the time.</summary>
        public string WaitFor(string text, int seconds = 15) => WaitUntil(screen => screen.Contains(text), $"\"{text}\"", seconds);

        public string WaitUntil(Func<string, bool> condition, string what, int seconds = 15)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            string screen;
            while (!condition(screen = Render()))
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException($"The screen never showed {what}:\n{screen}" + string.Concat(errors.Select(e => "\n[error] " + e)));
                Thread.Sleep(50);
            }
            return screen;
        }

        /// <summary>Waits until the screen stops changing for a moment.</summary>
        public string Settle(int quietMilliseconds = 400, int seconds = 15)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            string last = Render();
            DateTime since = DateTime.UtcNow;
            while (DateTime.UtcNow < end)
            {
                Thread.Sleep(50);
                string now = Render();
                if (now != last)
                {
                    last = now;
                    since = DateTime.UtcNow;
                }
                else if ((DateTime.UtcNow - since).TotalMilliseconds >= quietMilliseconds)
                    break;
            }
            return last;
        }
    }
}
