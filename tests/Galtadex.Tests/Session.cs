using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GaltadexServer;
using Microsoft.AspNetCore.Builder;
using Phone;
using Plugin.LocalNotification;
using Plugin.Media;
using Rg.Plugins.Popup.Services;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Galtadex.Tests
{
    /// <summary>One run of the app as the tests use it: the backend stand-in on a free loopback port, a fresh data
    /// folder, and the phone with the app started from its launcher activity.</summary>
    public sealed class Session : IDisposable
    {
        readonly string data = Path.Combine(Path.GetTempPath(), "galtadex-tests", Guid.NewGuid().ToString("N"));

        static readonly (FieldInfo, object)[] firstState = typeof(App).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, f.GetValue(null))).ToArray();

        public WebApplication Server { get; }

        public Store Store { get; }

        public Screen Screen { get; private set; }

        public Session()
        {
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            Server = GaltadexServer.Program.Start().GetAwaiter().GetResult();
            Store = Server.StoreOf();
            Environment.SetEnvironmentVariable("GALTADEX_BASE_URL", Server.Urls.First().TrimEnd('/'));
            PopupNavigation.Instance.PopAllAsync().Wait();
            NotificationCenter.Current.CancelAll();
            CrossMedia.PictureFile = null;
            Screen = Launch();
        }

        /// <summary>Starts the app as a new process would: App's static state as it is at first, no page of an
        /// earlier run subscribed to messages.</summary>
        static Screen Launch()
        {
            foreach ((FieldInfo field, object value) in firstState)
                field.SetValue(null, value is System.Collections.ICollection ? Activator.CreateInstance(field.FieldType) : value);
            typeof(Xamarin.Forms.MessagingCenter).GetMethod("ClearSubscribers", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            return Screen.Launch();
        }

        /// <summary>Closes the app and starts it again on the same phone: the data folder and the server stay.</summary>
        public void Restart()
        {
            Screen.Dispose();
            PopupNavigation.Instance.PopAllAsync().Wait();
            Screen = Launch();
        }

        /// <summary>Links a patient to a medic or caregiver on the server, as if the request had been made (and accepted).</summary>
        public Link Link(string patient, string other, string status = "accepted")
        {
            User o = Store.ByEmail(other);
            var link = new Link { Id = Store.NextId(), PatientId = Store.ByEmail(patient).Id, OtherId = o.Id, Kind = o.Discr, Email = o.Email, Status = status };
            Store.Links.Add(link);
            return link;
        }

        /// <summary>From the first page through the patient and caregiver login to the home of the user's role.</summary>
        public void Login(string email, string password)
        {
            Screen.WaitFor("== FirstPage");
            Screen.Tap("Accedi");
            Screen.WaitFor("== UserCaregiverLogin");
            Screen.Type("EmailEntry", email);
            Screen.Type("PasswordEntry", password);
            Screen.Tap("Accedi");
        }

        /// <summary>From the first page through the medic's login; the app then opens WelcomePage or the medic's home.</summary>
        public void MedicLogin(string email, string password)
        {
            Screen.WaitFor("== FirstPage");
            Screen.Tap("Sei un medico? Accedi qui");
            Screen.WaitFor("== MedicLoginSignup");
            Screen.Type("EmailEntry", email);
            Screen.Type("PasswordEntry", password);
            Screen.Tap("Accedi");
        }

        /// <summary>Closes the app and stops the server. Work that the app delays off its main thread (GoalsFinish sends
        /// its points 4 s after it loads) still runs in this process: it is let fail against the stopped server
        /// before a next session points the app elsewhere.</summary>
        public void Dispose()
        {
            Screen.Dispose();
            Server.StopAsync().Wait();
            Server.DisposeAsync().AsTask().Wait();
            System.Threading.Thread.Sleep(4500);
            Directory.Delete(data, true);
        }
    }
}
