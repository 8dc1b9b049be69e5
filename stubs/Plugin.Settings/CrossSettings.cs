// Stand-in for Xam.Plugins.Settings: string values kept in a file of the app's data folder, as Android keeps them in its preferences.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new SettingsImplementation();
    }

    /// <summary>
    /// Only string values can be kept and there is no Remove; the plugin also stores numbers, bools
    /// and dates and can remove a single key.
    /// </summary>
    sealed class SettingsImplementation : ISettings
    {
        static readonly DataContractSerializer serializer = new DataContractSerializer(typeof(Dictionary<string, string>));

        static string FilePath(string fileName) =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Galtadex", (fileName ?? "Settings") + ".xml");

        static Dictionary<string, string> Read(string fileName)
        {
            if (!File.Exists(FilePath(fileName)))
                return new Dictionary<string, string>();
            using (FileStream stream = File.OpenRead(FilePath(fileName)))
                return (Dictionary<string, string>)serializer.ReadObject(stream);
        }

        static void Write(string fileName, Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath(fileName)));
            using (FileStream stream = File.Create(FilePath(fileName)))
                serializer.WriteObject(stream, values);
        }

        public bool Contains(string key, string fileName = null)
        {
            lock (serializer) return Read(fileName).ContainsKey(key);
        }

        public string GetValueOrDefault(string key, string defaultValue, string fileName = null)
        {
            lock (serializer) return Read(fileName).TryGetValue(key, out string value) ? value : defaultValue;
        }

        public bool AddOrUpdateValue(string key, string value, string fileName = null)
        {
            lock (serializer)
            {
                Dictionary<string, string> values = Read(fileName);
                values[key] = value;
                Write(fileName, values);
            }
            return true;
        }

        public void Clear(string fileName = null)
        {
            lock (serializer) Write(fileName, new Dictionary<string, string>());
        }
    }
}

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        bool Contains(string key, string fileName = null);

        string GetValueOrDefault(string key, string defaultValue, string fileName = null);

        bool AddOrUpdateValue(string key, string value, string fileName = null);

        void Clear(string fileName = null);
    }
}
