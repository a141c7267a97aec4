using System;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// Raised when a call fails: a reply outside the 2xx range, a reply that never arrived, or a
    /// body that can't be read as the expected type.
    /// </summary>
    [Serializable]
    [Preserve]
    class HttpException : Exception
    {
        /// <summary>
        /// The reply that failed, when there is one.
        /// </summary>
        public HttpClientResponse Response { get; internal set; }

        [Preserve]
        public HttpException()
        {}

        [Preserve]
        public HttpException(string message) : base(message)
        {}

        [Preserve]
        public HttpException(string message, Exception inner) : base(message, inner)
        {}

        [Preserve]
        public HttpException(HttpClientResponse response) : base(response.ErrorMessage ?? $"HTTP {response.StatusCode}")
        {
            Response = response;
        }
    }
}
