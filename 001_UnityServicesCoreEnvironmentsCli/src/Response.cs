using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Http;

namespace Unity.Services.Core.Environments.Client
{
    /// <summary>
    /// Holds the headers and status code of a web response from the server
    /// </summary>
    internal  class Response
    {
        /// <summary>
        /// The HTTP headers of the response
        /// </summary>
        public Dictionary<string, string> Headers { get; }

        /// <summary>
        /// The status of the HTTP request/response
        /// </summary>
        public long Status { get; set; }


        /// <summary>
        /// Object used to store and handle web responses from the server
        /// </summary>
        /// <param name="httpResponse">The http response</param>
        public Response(HttpClientResponse httpResponse)
        {
            // Shares the http response's header dictionary by reference rather than copying it.
            Headers = httpResponse.Headers;
            Status = httpResponse.StatusCode;
        }
    }

    /// <summary>
    /// Adds the decoded body to the status and headers kept by the base class. The base constructor
    /// runs before Result is set.
    /// </summary>
    internal class Response<T> : Response
    {
        public T Result { get; }

        /// <summary>
        /// A Response that wraps a return value inside it.
        /// </summary>
        /// <param name="httpResponse">The http response</param>
        /// <param name="result">The returned value</param>
        public Response(HttpClientResponse httpResponse, T result) : base(httpResponse)
        {
            Result = result;
        }
    }
}
