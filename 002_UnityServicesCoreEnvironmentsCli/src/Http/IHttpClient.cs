/*
 * Declares the transport that BaseApiClient sends through: a raw byte body or a multipart form,
 * each with headers and a timeout in seconds.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine.Networking;

namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// Sends HTTP requests; HttpClient is the default implementation.
    /// </summary>
    interface IHttpClient
    {
        Task<HttpClientResponse> MakeRequestAsync(string method, string url, byte[] body, Dictionary<string, string> headers, int requestTimeout);

        /// <summary>
        /// BaseApiClient omits the boundary, leaving that choice to the implementation.
        /// </summary>
        Task<HttpClientResponse> MakeRequestAsync(string method, string url, List<IMultipartFormSection> body, Dictionary<string, string> headers, int requestTimeout, string boundary = null);
    }
}
