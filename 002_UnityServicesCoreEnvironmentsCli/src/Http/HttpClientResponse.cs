using System.Collections.Generic;

namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// HttpClientResponse
    /// </summary>
    class HttpClientResponse
    {
        /// <summary>
        /// Returns the response headers
        /// </summary>
        public Dictionary<string, string> Headers { get; internal set; }

        /// <summary>
        /// Returns response status code
        /// </summary>
        public long StatusCode { get; internal set; }

        /// <summary>
        /// Returns true if the operation resulted in an http error.
        /// </summary>
        public bool IsHttpError { get; internal set; }

        /// <summary>
        /// Returns true if the operation resulted in network error.
        /// </summary>
        public bool IsNetworkError { get; internal set; }

        /// <summary>
        /// Returns the response data in bytes
        /// </summary>
        public byte[] Data { get; internal set; }

        /// <summary>
        /// Returns the error message
        /// </summary>
        public string ErrorMessage { get; internal set; }
    }
}
