/*
 * Provides a startup hook that runs throwaway deserializations, and a string extension that parses
 * JSON without throwing.
 */
using Unity.Services.Core.Environments.Client.Helpers;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Http
{
    static class JsonHelpers
    {
        /// <summary>
        /// Runs before the splash screen. Each call deserializes empty JSON into one type so that
        /// its deserialization path is exercised at load; the results are discarded.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSplashScreen)]
        internal static void RegisterTypesForAOT()
        {
            IsolatedJsonConvert.DeserializeObject<JsonObject>("{}", null);
            IsolatedJsonConvert.DeserializeObject<HttpClientResponse>("{}", null);
            IsolatedJsonConvert.DeserializeObject<HttpClientResponse[]>("[]", null);
        }

        internal static bool TryParseJson<T>(this string @this, out T result)
        {
            bool success = true;
            // Every parse error is marked handled, so no exception escapes. The flag reports
            // failure while result holds whatever partial or default value Newtonsoft produced.
            // Unknown JSON members are not errors.
            result = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(@this,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    Error = (sender, args) => { success = false; args.ErrorContext.Handled = true; },
                    MissingMemberHandling = Newtonsoft.Json.MissingMemberHandling.Ignore
                });

            return success;
        }
    }
}
