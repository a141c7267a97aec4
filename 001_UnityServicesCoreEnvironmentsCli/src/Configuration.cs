using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Scheduler;

namespace Unity.Services.Core.Environments.Client
{
    /// <summary>
    /// Represents a set of configuration settings 
    /// </summary>
    internal class Configuration
    {
        /// <summary>
        /// The URL
        /// </summary>
        public string BasePath;

        /// <summary>
        /// The RequestTimeout in seconds
        /// </summary>
        public int? RequestTimeout;

        /// <summary>
        /// The number of retries the request must have in case of failure
        /// </summary>
        public int? NumberOfRetries;

        /// <summary>
        /// The headers used for calls with this configuration
        /// </summary>
        public IDictionary<string,string> Headers;

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class 
        /// with the specified parameters
        /// </summary>
        /// <param name="basePath"></param>
        /// <param name="requestTimeout"></param>
        /// <param name="numRetries"></param>
        /// <param name="headers"></param>
        public Configuration(string basePath, int? requestTimeout, int? numRetries, IDictionary<string, string> headers)
        {
            // BasePath, RequestTimeout and NumberOfRetries may each be null; MergeConfigurations
            // treats null as "not set here" and takes the value from the other configuration.
            BasePath = basePath;
            RequestTimeout = requestTimeout;
            NumberOfRetries = numRetries;
            // Headers is never null after construction: a null argument becomes an empty
            // dictionary.
            if (headers == null)
            {
                Headers = new Dictionary<string, string>();
            }
            else
            {
                // The caller's headers are copied, so later changes to the caller's dictionary do
                // not reach this configuration.
                Headers = new Dictionary<string, string>(headers);
            }
        }

        /// <summary>
        /// Merge configuration a inside configuration b.
        /// If a field is null in a, its value will be sent from b
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public static Configuration MergeConfigurations(Configuration a, Configuration b)
        {
            // If either side is null, the other is returned as is, not copied. If both are null,
            // the result is null.
            if (a == null || b == null) return a ?? b;
            // Works on a copy of a, so neither a nor b is changed by the merge.
            Configuration returnedConfiguration = new Configuration(a.BasePath, a.RequestTimeout, a.NumberOfRetries, a.Headers);
            if (returnedConfiguration.BasePath == null) returnedConfiguration.BasePath = b.BasePath;
            // b's headers are written first and a's second, so a wins on a duplicate key. Example:
            // b {X:1, Y:2} and a {X:3} give {X:3, Y:2}.
            Dictionary<string, string> newHeaders = new Dictionary<string, string>();
            if (b.Headers != null)
            {
                foreach (KeyValuePair<string, string> kvp in b.Headers)
                {
                    newHeaders[kvp.Key] = kvp.Value;
                }
            }
            if (returnedConfiguration.Headers != null)
            {
                foreach (KeyValuePair<string, string> kvp in returnedConfiguration.Headers)
                {
                    newHeaders[kvp.Key] = kvp.Value;
                }
            }
            returnedConfiguration.Headers = newHeaders;

            // Falls back to b only when a's value is null. A timeout or retry count of 0 in a is
            // kept.
            returnedConfiguration.RequestTimeout = returnedConfiguration.RequestTimeout ?? b.RequestTimeout;
            returnedConfiguration.NumberOfRetries = returnedConfiguration.NumberOfRetries ?? b.NumberOfRetries;
            return returnedConfiguration;
        }
    }
}
