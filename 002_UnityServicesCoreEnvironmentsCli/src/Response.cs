/*
 * Wraps an HTTP client response: the base type keeps its status code and headers, and the generic
 * subtype adds the deserialized body as Result.
 */
using System.Collections.Generic;

namespace Unity.Services.Core.Environments.Client.Http
{
    internal class Response
    {
        public long Status { get; set; }
        public Dictionary<string, string> Headers { get; }

        public Response(HttpClientResponse httpResponse)
        {
            // Shares the response's header dictionary rather than copying it.
            Headers = httpResponse.Headers;
            Status = httpResponse.StatusCode;
        }
    }

    internal class Response<T> : Response
    {
        public T Result { get; }

        public Response(HttpClientResponse httpResponse, T result) : base(httpResponse)
        {
            Result = result;
        }
    }
}
