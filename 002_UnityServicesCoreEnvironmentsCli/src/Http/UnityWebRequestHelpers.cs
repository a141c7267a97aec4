/*
 * Lets a UnityWebRequestAsyncOperation be awaited and turns the finished request into an
 * HttpClientResponse. GetAwaiter bridges Unity's completed event to a TaskCompletionSource. The
 * handler copies the status, body, headers and error text through CreateHttpClientResponse.
 * HttpClient relies on this to await SendWebRequest.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Http
{
    static class UnityWebRequestHelpers
    {
        public static TaskAwaiter<HttpClientResponse> GetAwaiter(this UnityWebRequestAsyncOperation asyncOp)
        {
            var tcs = new TaskCompletionSource<HttpClientResponse>();

            // The task completes only from this event, so awaiting code resumes after Unity raises
            // completed.
            asyncOp.completed += obj =>
            {
                tcs.SetResult(CreateHttpClientResponse(obj as UnityWebRequestAsyncOperation));
            };

            return tcs.Task.GetAwaiter();
        }

        internal static HttpClientResponse CreateHttpClientResponse(UnityWebRequestAsyncOperation unityResponse)
        {
            var response = new HttpClientResponse();

            // Only protocol and connection errors set a flag; success and data-processing errors
            // leave both false.
            switch (unityResponse.webRequest.result)
            {
                case UnityWebRequest.Result.ProtocolError:
                    response.IsHttpError = true;
                    break;

                case UnityWebRequest.Result.ConnectionError:
                    response.IsNetworkError = true;
                    break;
            }

            response.Data = unityResponse.webRequest.downloadHandler.data;
            var responseHeaders = unityResponse.webRequest.GetResponseHeaders();
            // The headers are copied into a new dictionary, and missing headers give an empty one
            // rather than null.
            response.Headers = responseHeaders != null ? new Dictionary<string, string>(responseHeaders) : new Dictionary<string, string>();
            response.StatusCode = unityResponse.webRequest.responseCode;
            // error is passed through as is and may be null on success.
            response.ErrorMessage = unityResponse.webRequest.error;

            return response;
        }
    }
}
