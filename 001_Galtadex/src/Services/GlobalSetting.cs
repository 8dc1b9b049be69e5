namespace Galtadex.Services
{
    public static class GlobalSetting
    {
        /// <summary>
        /// The app's language; the app is in Italian, and only "fr" would change a text.
        /// </summary>
        public static string LangCode = "it";
    }
}
