/*
 * Base for view models that validate themselves: a subclass implements ValidateProperty, which
 * fills in the calling property's name when none is given, keeps messages in Errors by property
 * name and reports changes with RaiseErrorsChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Galtadex.ViewModels.Xfx
{
    public abstract class XfxBaseViewModel : BindableObject
    {
        protected Dictionary<string, IList<string>> Errors { get; } = new Dictionary<string, IList<string>>();

        public bool IsValid { get; set; } = true;

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        protected void RaiseErrorsChanged(string propertyName) => ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));

        public abstract void ValidateProperty([CallerMemberName] string propertyName = null);
    }
}
