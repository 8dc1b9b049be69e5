// Stand-in for Rg.Plugins.Popup's navigation: one popup stack over the app's pages; a pushed popup is shown by the platform at once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        /// <summary>The popups shown, bottom first; the phone's screen shows the last one.</summary>
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task PopAllAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();

        public static Task PushAsync(PopupPage page, bool animate = true) => Instance.PushAsync(page, animate);

        public static Task PopAsync(bool animate = true) => Instance.PopAsync(animate);
    }

    sealed class PopupNavigationImpl : IPopupNavigation
    {
        readonly List<PopupPage> stack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack
        {
            get { lock (stack) return stack.ToList(); }
        }

        /// <summary>
        /// animate and the page's Animation are ignored: the popup shows at once and the returned
        /// task is already complete, while the library's task ends only after the popup has
        /// animated in.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true)
        {
            lock (stack)
            {
                if (stack.Contains(page))
                    throw new InvalidOperationException("The page is already in the popup stack");
                stack.Add(page);
            }
            page.Parent = Application.Current;
            Enable(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            PopupPage page;
            lock (stack)
            {
                if (stack.Count == 0)
                    throw new InvalidOperationException("No page in the popup stack");
                page = stack[stack.Count - 1];
            }
            return RemovePageAsync(page, animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            foreach (PopupPage page in PopupStack.Reverse())
                await RemovePageAsync(page, animate);
        }

        /// <summary>
        /// Also returns a completed task without any closing animation, while the library's task
        /// waits for the popup to animate out.
        /// </summary>
        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            lock (stack)
            {
                if (!stack.Remove(page))
                    throw new InvalidOperationException("The page is not in the popup stack");
            }
            page.SendDisappearing();
            page.Parent = null;
            return Task.CompletedTask;
        }

        static void Enable(Element element)
        {
            if (element is VisualElement visual)
                visual.IsPlatformEnabled = true;
            foreach (Element child in ((IElementController)element).LogicalChildren.ToList())
                Enable(child);
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation sender, PopupPage page, bool animate = true) => PopupNavigation.Instance.PushAsync(page, animate);

        public static Task PopPopupAsync(this INavigation sender, bool animate = true) => PopupNavigation.Instance.PopAsync(animate);

        public static Task RemovePopupPageAsync(this INavigation sender, PopupPage page, bool animate = true) => PopupNavigation.Instance.RemovePageAsync(page, animate);
    }
}
