using System.Collections.Generic;

namespace Unity.Services.Core.Environments.Client
{
    internal class Configuration
    {
        /// <summary>A base path for interacting with the API.</summary>
        public string BasePath;

        /// <summary>A request timeout for API HTTP requests. Null value will use the default timeout.</summary>
        public int? RequestTimeout;

        /// <summary>A number of retries for API HTTP requests. Null value will use the default number of retries.</summary>
        public int? NumberOfRetries;

        /// <summary>An optional dictionary of headers to be added to the API HTTP requests.</summary>
        public IDictionary<string, string> Headers;

        /// <summary>The built-in settings that client-wide and per-call settings are merged over.</summary>
        public static readonly Configuration defaultConfiguration = new Configuration
        {
            BasePath = "https://services.unity.com",
            RequestTimeout = 10,
            NumberOfRetries = 4,
            Headers = new Dictionary<string, string>()
        };

        /// <summary>
        /// Builds a new configuration in which each value set on a wins and b fills in only what a
        /// leaves null. Neither input is changed. A null a or b throws before anything is built.
        /// </summary>
        public static Configuration MergeConfigurations(Configuration a, Configuration b)
        {
            // Headers always starts as a new dictionary, even when both inputs have none, so
            // adding to it never touches a or b.
            var config = new Configuration
            {
                BasePath = a.BasePath ?? b.BasePath,
                RequestTimeout = a.RequestTimeout ?? b.RequestTimeout,
                NumberOfRetries = a.NumberOfRetries ?? b.NumberOfRetries,
                Headers = new Dictionary<string, string>()
            };

            // b's headers are copied first so that a's, copied next, overwrite any key both
            // define.
            if (b.Headers != null)
            {
                foreach (var pair in b.Headers)
                {
                    config.Headers[pair.Key] = pair.Value;
                }
            }

            if (a.Headers != null)
            {
                foreach (var pair in a.Headers)
                {
                    config.Headers[pair.Key] = pair.Value;
                }
            }

            return config;
        }
    }
}
