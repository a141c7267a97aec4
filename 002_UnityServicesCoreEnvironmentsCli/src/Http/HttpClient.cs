using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using UnityEngine.Networking;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// The default implementation of IHttpClient
    /// </summary>
    class HttpClient : IHttpClient
    {
        /// <summary>
        /// Makes an HTTP request using Unity's WebRequest module with the specified URL and request body.
        /// </summary>
        /// <param name="method"> HTTP request method </param>
        /// <param name="url"> remote URL </param>
        /// <param name="body"> HTTP request body </param>
        /// <param name="headers"> HTTP headers dictionary </param>
        /// <param name="requestTimeout"> request timeout </param>
        /// <returns> A task that represents the HTTP request operation. The task result contains the HTTP response. </returns>
        public async Task<HttpClientResponse> MakeRequestAsync(
            string method,
            string url,
            byte[] body,
            Dictionary<string, string> headers,
            int requestTimeout)
        {
            // With no body the request gets no upload handler and is sent with an empty payload; a
            // non-null body, even zero-length, is sent raw as given.
            var delegateBody = body != null ? new UploadHandlerRaw(body) : null;
            // A buffer download handler is always attached because CreateHttpClientResponse reads
            // downloadHandler.data, including for error responses.
            var unityWebRequest = new UnityWebRequest(url, method, new DownloadHandlerBuffer(), delegateBody);

            // headers must not be null; the foreach throws on a null dictionary.
            foreach (var header in headers)
            {
                unityWebRequest.SetRequestHeader(header.Key, header.Value);
            }

            // UnityWebRequest.timeout is in seconds, and 0 means no timeout.
            unityWebRequest.timeout = requestTimeout;

            // Awaiting works through the GetAwaiter extension in UnityWebRequestHelpers. HTTP and
            // network failures come back as flags on the response, not as exceptions.
            return await unityWebRequest.SendWebRequest();
        }

        /// <summary>
        /// Makes an HTTP request using Unity's WebRequest module with the specified URL and request body.
        /// </summary>
        /// <param name="method"> HTTP request method </param>
        /// <param name="url"> remote URL </param>
        /// <param name="body"> HTTP request body </param>
        /// <param name="headers"> HTTP headers dictionary </param>
        /// <param name="requestTimeout"> request timeout </param>
        /// <param name="boundary"> multipart boundary </param>
        /// <returns> A task that represents the HTTP request operation. The task result contains the HTTP response. </returns>
        public async Task<HttpClientResponse> MakeRequestAsync(
            string method,
            string url,
            List<IMultipartFormSection> body,
            Dictionary<string, string> headers,
            int requestTimeout,
            string boundary = null)
        {
            byte[] delegateBody = null;

            if (body != null)
            {
                // With a boundary, the sections are joined with that boundary. Nothing here sets a
                // multipart Content-Type, so the caller's headers must carry one that names the
                // same boundary.
                if (boundary != null)
                {
                    delegateBody = UnityWebRequest.SerializeFormSections(body, boundary.GetUTF8Bytes());
                }
                else
                {
                    delegateBody = UnityWebRequest.SerializeFormSections(body);
                }
            }

            var unityWebRequest = new UnityWebRequest(url, method, new DownloadHandlerBuffer(), delegateBody != null ? new UploadHandlerRaw(delegateBody) : null);

            foreach (var header in headers)
            {
                unityWebRequest.SetRequestHeader(header.Key, header.Value);
            }

            unityWebRequest.timeout = requestTimeout;

            return await unityWebRequest.SendWebRequest();
        }
    }
}
