/*
 * Sends JSON, form or multipart POST requests and GET requests to the backend and turns each JSON
 * reply into a response object of the caller's chosen type. Both request methods build a fresh
 * client, attach any extra headers and the stored session token, then deserialize the reply. When
 * a reply is unauthorized, they call ReauthenticateUser, which logs in again with the saved
 * credentials through PostData and stores the new token. They then repeat the original call once.
 * Failures never throw to the caller; they come back as an error response that holds the
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Galtadex.Models.WS;
using Valtalin.Utils;
using Galtadex.Models;
using Galtadex.Utils;
using Newtonsoft.Json;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.ComponentModel;
using System.IO;

namespace Valtalin.Utils
{
    static class HttpUtils
    {
        /// <summary>
        /// Read from the environment on every access, so a change to GALTADEX_BASE_URL applies to
        /// the next client built; without it the fixed default is used.
        /// </summary>
        private static string BaseUrl => Environment.GetEnvironmentVariable("GALTADEX_BASE_URL") ?? "https://cms.backend-service.example";

        public static String GetBaseUrl()
        {
            return BaseUrl;
        }

        /// <summary>
        /// Each request gets its own client with a 15 second timeout. Because the base address ends
        /// in "/api/", a relative path such as "users/login" resolves to {BaseUrl}/api/users/login,
        /// while a path starting with "/" would replace the "/api" segment under standard URI
        /// resolution.
        /// </summary>
        static HttpClient BuildHttpClient()
        {
            HttpClient httpClient = new HttpClient()
            {
                Timeout = TimeSpan.FromMilliseconds(15000),
                BaseAddress = new Uri($"{BaseUrl}/api/"),
            };

            return httpClient;
        }

        /// <summary>
        /// The retried flag marks an internal repeat after re-login and blocks a second repeat.
        /// Files are used only by the FILE request type, and headers are added to every request
        /// this call sends.
        /// </summary>
        public static async Task<T> PostData<T>(String path,
         object body = null, Dictionary<string, Stream> files = null, Dictionary<string, string> headers = null, bool retried = false, RequestType requestType = RequestType.JSON) where T : IResponse, new()
        {
            HttpContent content = null;
            // Any other request type leaves content null, so the POST goes out with no body.
            switch (requestType)
            {
                case RequestType.JSON:
                    // create content JSON body
                    if (body != null)
                    {
                        string data_for_post = JsonConvert.SerializeObject(body);
                        content = new StringContent(data_for_post, System.Text.Encoding.UTF8, "application/json");
                    }
                    break;

                case RequestType.FORM:
                    if (body != null)
                    {
                        // Each public property becomes one form field named after the property.
                        // Because of the as-string cast, a non-string value such as an int 5
                        // becomes a null field value.
                        Dictionary<string, string> dict = body.GetType().GetProperties()
                          .ToDictionary(x => x.Name, x => x.GetValue(body, null) as string);

                        content = new FormUrlEncodedContent(dict);
                    }
                    break;

                case RequestType.FILE:
                    content = new MultipartFormDataContent();
                    if (body != null)
                    {
                        // Properties with null values are skipped. An array value is cast to int[]
                        // and sent as one part per element under "Name[]", so Ids = {3, 7} yields
                        // two "Ids[]" parts holding "3" and "7".
                        foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(body))
                        {
                            var val = descriptor.GetValue(body);
                            if (val != null)
                            {
                                if (val.GetType().IsArray)
                                {
                                    foreach (int v in (int[])val)
                                    {
                                        ((MultipartFormDataContent)content).Add(new StringContent(v.ToString()), $"{descriptor.Name}[]");
                                    }
                                }
                                else
                                {
                                    ((MultipartFormDataContent)content).Add(new StringContent(val.ToString()), descriptor.Name);
                                }
                            }
                        }
                    }
                    if (files != null)
                    {
                        foreach (var file in files)
                        {
                            // The file key is used as both field name and file name. The streams
                            // belong to the caller; a repeat after re-login sends them again from
                            // their start, as the first request read them to the end.
                            if (retried && file.Value.CanSeek)
                                file.Value.Position = 0;
                            HttpContent imageFileContent = new StreamContent(file.Value);
                            ((MultipartFormDataContent)content).Add(imageFileContent, file.Key, file.Key);
                        }
                    }
                    break;
            }

            // Headers go on DefaultRequestHeaders, which is safe only because the client is not
            // shared beyond this call.
            using (HttpClient client = BuildHttpClient())
            {
                if (headers != null && headers.Count > 0)
                {
                    foreach (var header in headers)
                    {
                        client.DefaultRequestHeaders.Add(header.Key, header.Value);
                    }
                }

                String sessionToken = AppDataUtils.GetAppData<string>("token");

                // The match is on substrings, so any path containing one of these words, including
                // "users/login-medic", is sent without the token even when one is stored.
                if (path.Contains("resend-confirm-registration-email")
                  || path.Contains("confirm-registration")
                  || path.Contains("recover-password")
                  || path.Contains("change-password")
                  || path.Contains("login")
                  || path.Contains("register-")
                  || path.Contains("get-version"))
                {
                    sessionToken = null;
                }
                else if (sessionToken != null)
                {
                    // session token
                    client.DefaultRequestHeaders.Add("X-AUTH-TOKEN", sessionToken);
                }

                // Built before the try block so the catch can return it; its status, message and
                // code 999 are fixed.
                var errorResponse = new T
                {
                    Status = "error",
                    Message = "Unhandled exception.",
                    Code = 999
                };

                try
                {
                    // post request
                    var response = await client.PostAsync(path, content);

                    // obtain response body
                    string send_result = await response.Content.ReadAsStringAsync();

                    // deserialize response
                    T resultConverted = JsonConvert.DeserializeObject<T>(send_result);

                    // One repeat only: after a successful re-login the same request is sent again
                    // with retried true. Only a "success" reply replaces the first result;
                    // otherwise the original unauthorized reply is kept.
                    if (resultConverted.IsUnauthorized() && !retried)
                    {
                        var reauthenticateResponse = await ReauthenticateUser();
                        if (reauthenticateResponse.IsSuccessful())
                        {
                            T retriedResult = await HttpUtils.PostData<T>(path, body, files, headers, retried: true, requestType);
                            if (retriedResult.Status == "success")
                            {
                                resultConverted = retriedResult;
                            }
                        }
                    }

                    // Still unauthorized after the repeat, or when already a repeat, so the user
                    // is alerted and sent back to login, but the result is still returned to the
                    // caller.
                    if (resultConverted.IsUnauthorized())
                    {
                        await Application.Current.MainPage.DisplayAlert("Errore", "Sessione scaduta, effettuare nuovamente il login.", "OK");
                        Galtadex.App.ReturnToLogin();
                    }

                    // return result
                    return resultConverted;
                }
                catch (Exception e)
                {
                    // Timeouts, network errors, deserialization errors and failures in the alert
                    // all end here, so callers see an error status instead of an exception.
                    errorResponse.InnerException = e;

                    // return default response content
                    return errorResponse;
                }
                finally
                {
                    // Disposal runs after the request and any repeat have finished; errors from it
                    // are swallowed so they cannot replace the value being returned.
                    try
                    {
                        if (content != null)
                            content.Dispose();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Same flow as PostData without a body or content disposal. The token comes from GetToken
        /// and is attached for every path, with no exclusion list.
        /// </summary>
        public static async Task<T> GetRequest<T>(String path, Dictionary<string, string> headers = null, bool retried = false) where T : IResponse, new()
        {
            using (HttpClient client = BuildHttpClient())
            {
                if (headers != null && headers.Count > 0)
                {
                    foreach (var header in headers)
                    {
                        client.DefaultRequestHeaders.Add(header.Key, header.Value);
                    }
                }

                String sessionToken = AppDataUtils.GetToken();
                if (sessionToken != null)
                {
                    // session token
                    client.DefaultRequestHeaders.Add("X-AUTH-TOKEN", sessionToken);
                }

                var errorResponse = new T
                {
                    Status = "error",
                    Message = "Unhandled exception.",
                    Code = 999
                };

                try
                {
                    // get request
                    var response = await client.GetAsync(path);

                    // obtain response body
                    string send_result = await response.Content.ReadAsStringAsync();

                    // deserialize response
                    T resultConverted = JsonConvert.DeserializeObject<T>(send_result);

                    // Mirrors the POST repeat: one re-login, one repeat, and the result is
                    // replaced only on "success".
                    if (resultConverted.IsUnauthorized() && !retried)
                    {
                        var reauthenticateResponse = await ReauthenticateUser();
                        if (reauthenticateResponse.IsSuccessful())
                        {
                            T retriedResult = await HttpUtils.GetRequest<T>(path, headers, retried: true);
                            if (retriedResult.Status == "success")
                            {
                                resultConverted = retriedResult;
                            }
                        }
                    }

                    if (resultConverted.IsUnauthorized())
                    {
                        await Application.Current.MainPage.DisplayAlert("Errore", "Sessione scaduta, effettuare nuovamente il login.", "OK");
                        Galtadex.App.ReturnToLogin();
                    }

                    // return result
                    return resultConverted;
                }
                catch (Exception e)
                {
                    errorResponse.InnerException = e;
                    // return default response content
                    return errorResponse;
                }
            }
        }

        /// <summary>
        /// Logs in again with the credentials saved at the last login and updates the stored token
        /// and user on success.
        /// </summary>
        private async static Task<LoginResponse> ReauthenticateUser()
        {
            LoginSaveData loginData = AppDataUtils.GetLoginData();
            // Without saved login data no request is made; the caller receives only an error
            // status.
            if (loginData == null)
            {
                return new LoginResponse()
                {
                    Status = "error"
                };
            }

            string username = loginData.Username;
            string password = loginData.Password;

            // The old token is cleared first, so if the login below fails, no token is left stored
            // for later requests.
            AppDataUtils.SaveToken(null);

            object loginParam = new
            {
                email = username,
                password = password
            };

            // Goes through PostData with retried false, but the "login" path never carries a
            // token; an unauthorized login answer may still trigger another ReauthenticateUser
            // from inside this call. Medics log in through their own route.
            LoginResponse resultConverted = await PostData<LoginResponse>(loginData.Discr == "medic" ? "users/login-medic" : "users/login", loginParam, null, null, false, RequestType.JSON);

            // Token and user are saved only on "success"; any other status returns the reply
            // unchanged with the token still cleared.
            if (resultConverted.Status == "success")
            {
                AppDataUtils.SaveToken(resultConverted.Data.Token);
                AppDataUtils.SaveCurrentUser(resultConverted.Data.User);
            }

            return resultConverted;
        }

    }
}
