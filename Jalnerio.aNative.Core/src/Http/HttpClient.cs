using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalnerio.Core.Models.Authentication;
using Newtonsoft.Json;

namespace Jalnerio.aNative.Core.Http
{
    /// <summary>
    /// The app's client of its servers. Calls go to {apiAddress}/{controller}/{method} with the
    /// dictionary as the query, carry the held token as a bearer token, and give back the JSON
    /// body read as typeofTo.
    /// </summary>
    /// <remarks>
    /// A refused call runs the app's hooks in AuthenticationHelper before it throws: a body that
    /// names AuthenticationErrorsEnum.DeviceMacAdressVerificationError (the account is bound to
    /// another device than the token's) runs DeviceMacAdressVerificationErrorAction; any other
    /// HTTP 401 runs NotAuthenticateAction.
    /// </remarks>
    public static class HttpClient
    {
        private static readonly System.Net.Http.HttpClient client = new System.Net.Http.HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        private static string currentAccessToken;

        /// <summary>
        /// Where a saved token is kept, relative to the IO.File root.
        /// </summary>
        public static string TokenFile
        {
            get { return "AccessToken.txt"; }
        }

        /// <summary>
        /// When set, a token given to CurrentAccessToken is also written to TokenFile.
        /// </summary>
        public static bool SaveToken { get; set; }

        /// <summary>
        /// How long a call may take before it is given up.
        /// </summary>
        public static TimeSpan TimeOutSeconds { get; set; } = TimeSpan.FromSeconds(100);

        /// <summary>
        /// The token sent with every call. While none is held, the one saved in TokenFile is read;
        /// setting null or empty (log-off) deletes TokenFile.
        /// </summary>
        public static string CurrentAccessToken
        {
            get
            {
                var file = IO.File.Current;
                if (string.IsNullOrEmpty(currentAccessToken) && file != null && file.Exists(TokenFile))
                    currentAccessToken = file.ReadAllText(TokenFile);

                return currentAccessToken;
            }
            set
            {
                currentAccessToken = value;

                var file = IO.File.Current;
                if (file == null)
                    return;

                if (string.IsNullOrEmpty(value))
                {
                    if (file.Exists(TokenFile))
                        file.Delete(TokenFile);
                }
                else if (SaveToken)
                {
                    file.WriteAllText(TokenFile, value);
                }
            }
        }

        /// <summary>
        /// Whether a token is held, in memory or in TokenFile: whether the user is logged in.
        /// </summary>
        public static bool HasTokenExists
        {
            get { return !string.IsNullOrEmpty(CurrentAccessToken); }
        }

        /// <summary>
        /// GET {apiAddress}/{controller}/{method}?key=value&amp;...
        /// </summary>
        public static Task<object> GetAsync(string apiAddress, string controller, string method, Dictionary<string, object> dictionary, Type typeofTo)
        {
            return SendAsync(HttpMethod.Get, BuildUrl(apiAddress, controller, method, dictionary), null, typeofTo, false, false);
        }

        /// <summary>
        /// GET of an absolute address; typeof(byte[]) gives the body's bytes.
        /// </summary>
        public static Task<object> GetAsync(string url, Type typeofTo)
        {
            return SendAsync(HttpMethod.Get, url, null, typeofTo, false, false);
        }

        /// <summary>
        /// POST {apiAddress}/{controller}/{method}?key=value&amp;... with content as a JSON body
        /// (no body when null).
        /// </summary>
        /// <param name="rawResponse">A string result is the body as sent, not a JSON string decoded.</param>
        /// <param name="readErrorResponse">The body of a refused call (e.g. HTTP 400) is the result instead of an exception.</param>
        public static Task<object> PostAsync(string apiAddress, string controller, string method, Dictionary<string, object> dictionary, object content, Type typeofTo, bool rawResponse = false, bool readErrorResponse = false)
        {
            var body = content == null ? null : new StringContent(JsonConvert.SerializeObject(content), Encoding.UTF8, "application/json");
            return SendAsync(HttpMethod.Post, BuildUrl(apiAddress, controller, method, dictionary), body, typeofTo, rawResponse, readErrorResponse);
        }

        /// <summary>
        /// POST of data as a form (application/x-www-form-urlencoded) to an absolute address, as
        /// the token endpoint takes it.
        /// </summary>
        /// <param name="rawResponse">A string result is the body as sent, not a JSON string decoded.</param>
        /// <param name="readErrorResponse">The body of a refused call (e.g. HTTP 400) is the result instead of an exception.</param>
        public static Task<object> PostAsync(string url, Dictionary<string, object> data, Type typeofTo, bool rawResponse = false, bool readErrorResponse = false)
        {
            var body = new FormUrlEncodedContent(data.Select(pair => new KeyValuePair<string, string>(pair.Key, ToText(pair.Value))));
            return SendAsync(HttpMethod.Post, url, body, typeofTo, rawResponse, readErrorResponse);
        }

        private static string BuildUrl(string apiAddress, string controller, string method, Dictionary<string, object> dictionary)
        {
            var url = $"{apiAddress}/{controller}/{method}";
            if (dictionary != null && dictionary.Count > 0)
                url += "?" + string.Join("&", dictionary.Select(pair => Uri.EscapeDataString(pair.Key) + "=" + Uri.EscapeDataString(ToText(pair.Value))));

            return url;
        }

        /// <summary>
        /// A value as the server's binding reads it: bools and enums by name, numbers and dates in
        /// the invariant culture, null as empty.
        /// </summary>
        private static string ToText(object value)
        {
            if (value == null)
                return "";

            return value is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }

        private static async Task<object> SendAsync(HttpMethod httpMethod, string url, HttpContent content, Type typeofTo, bool rawResponse, bool readErrorResponse)
        {
            using (var request = new HttpRequestMessage(httpMethod, url) { Content = content })
            using (var timeout = new CancellationTokenSource(TimeOutSeconds))
            {
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var token = CurrentAccessToken;
                if (!string.IsNullOrEmpty(token))
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

                using (var response = await client.SendAsync(request, timeout.Token))
                {
                    var bytes = await response.Content.ReadAsByteArrayAsync();
                    var body = Encoding.UTF8.GetString(bytes);

                    if (!response.IsSuccessStatusCode)
                    {
                        if (body.Contains(AuthenticationErrorsEnum.DeviceMacAdressVerificationError.ToString()))
                            AuthenticationHelper.DeviceMacAdressVerificationErrorAction?.Invoke();
                        else if (response.StatusCode == HttpStatusCode.Unauthorized)
                            AuthenticationHelper.NotAuthenticateAction?.Invoke();

                        if (!readErrorResponse)
                            throw new HttpRequestException($"{httpMethod} {url}: {(int)response.StatusCode} {response.ReasonPhrase} {body}");
                    }

                    if (typeofTo == typeof(byte[]))
                        return bytes;
                    if (typeofTo == typeof(string) && rawResponse)
                        return body;

                    return JsonConvert.DeserializeObject(body, typeofTo);
                }
            }
        }
    }
}
