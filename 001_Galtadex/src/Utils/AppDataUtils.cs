/*
 * Stores app state as JSON strings in the cross-platform settings under fixed keys, except the
 * login password, which goes to the device's secure storage. Typed getters deserialize a key's
 * string and return the type's default when the key is absent. Saving the user also updates the
 * in-memory App.CurrentUser, and DeleteAppData empties both stores. A separate helper produces a
 * lowercase hex MD5 digest.
 */
using Galtadex.Models;
using Newtonsoft.Json;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System;
using System.Security.Cryptography;
using System.Text;
using Xamarin.Essentials;

namespace Galtadex.Utils
{
    static class AppDataUtils
    {
        static ISettings AppSettings => CrossSettings.Current;

        public static User GetCurrentUser()
        {
            return GetAppData<User>("user");
        }

        public static void SaveCurrentUser(User applicationUser)
        {
            // The in-memory copy is set first, so App.CurrentUser reflects the new user even if
            // the later save throws.
            App.CurrentUser = applicationUser;
            SaveAppData("user", applicationUser);
        }

        public static string GetToken()
        {
            return GetAppData<string>("token");
        }

        public static void SaveToken(string token)
        {
            SaveAppData("token", token);
        }

        public static LoginSaveData GetLoginData()
        {
            LoginSaveData loginSaveData = GetAppData<LoginSaveData>("loginSaveData");
            // The password is read only when the settings entry exists, and .Result blocks until
            // secure storage answers.
            if (loginSaveData != null)
                loginSaveData.Password = SecureStorage.GetAsync("loginPassword").Result;
            return loginSaveData;
        }

        public static void SaveLoginData(string username, string password, string discr)
        {
            // The password is kept in the device's secure storage, not in the plain settings.
            LoginSaveData loginSaveData = new LoginSaveData { Username = username, Discr = discr };
            SaveAppData("loginSaveData", loginSaveData);
            SecureStorage.SetAsync("loginPassword", password).Wait();
        }

        public static T GetAppData<T>(string name)
        {
            if (AppSettings.Contains(name))
            {
                var value = AppSettings.GetValueOrDefault(name, "");
                return JsonConvert.DeserializeObject<T>(value);
            }
            // Absent keys yield null for reference types such as User and string.
            return default(T);
        }

        public static void SaveAppData(string key, object data)
        {
            string serializedObj = JsonConvert.SerializeObject(data);
            AppSettings.AddOrUpdateValue(key, serializedObj);
        }

        public static void DeleteAppData()
        {
            AppSettings.Clear();
            SecureStorage.Remove("loginPassword");
        }

        public static string CreateMD5(string input)
        {
            // Use input string to calculate MD5 hash
            input = input.ToLower();
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                // ASCII encoding replaces each non-ASCII character with '?', so such inputs can
                // share a digest.
                byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
                byte[] hashBytes = md5.ComputeHash(inputBytes);

                // Convert the byte array to hexadecimal format
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    // "X2" writes two uppercase hex digits per byte, so MD5's 16 bytes become 32
                    // characters, lowercased on return.
                    sb.Append(hashBytes[i].ToString("X2"));
                }
                return sb.ToString().ToLower();
            }
        }
    }
}
