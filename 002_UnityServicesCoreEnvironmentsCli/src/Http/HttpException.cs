using System;
using UnityEngine.Scripting;
using UnityEngine.Serialization;

namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// Base "exception" type for HTTP error responses.
    /// </summary>
    [Serializable]
    [Preserve]
    class HttpException<T> : HttpException
    {
        /// <summary>
        /// Parameterless constructor for JSON deserialization.
        /// </summary>
        /// <remarks>
        /// This allows JSON.NET to attempt to populate deserialized errors for the user, for conveniency.
        /// However, in the event that the deserialization fails, the deserialized result will only be
        /// a default-constructed T. This is not considered an error. To know that the deserialization was
        /// explicitly an error, call GetAs, which will throw if the deserialization failed.
        /// </remarks>
        [Preserve]
        public HttpException()
        {}

        /// <summary>
        /// String constructor for generic messaging. Typically used to construct monadic "something broke".
        /// </summary>
        [Preserve]
        public HttpException(string message) : base(message)
        {}

        /// <summary>
        /// As per Exception(string, Exception).
        /// </summary>
        [Preserve]
        public HttpException(string message, Exception inner) : base(message, inner)
        {}

        /// <summary>
        /// Construct with the HTTP response and a strongly typed error.
        /// </summary>
        [Preserve]
        public HttpException(HttpClientResponse response, T actualError) : base(response)
        {
            // Only this constructor sets ActualError. The other constructors leave it as
            // default(T), so code reading it must allow for null or a default value.
            ActualError = actualError;
        }

        /// <summary>
        /// The actual error from this response, by proper type.
        /// </summary>
        [Preserve]
        public T ActualError;
    }
}
