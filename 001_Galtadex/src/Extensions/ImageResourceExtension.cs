/*
 * Turns a resource name written in XAML into an ImageSource loaded from the assembly holding this
 * class; the name must be that assembly's full manifest resource name, and a missing Source yields
 * null.
 */
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Extensions
{
    /// <summary>
    /// Loads an image embedded in this assembly, e.g. {ext:ImageResource Galtadex.Assets.images.icon.png}.
    /// </summary>
    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Source == null)
            {
                return null;
            }

            return ImageSource.FromResource(Source, typeof(ImageResourceExtension).GetTypeInfo().Assembly);
        }
    }
}
