using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine.Networking;

namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// What every operation of an API client shares: merging the settings, sending the request
    /// that a request object builds, and turning the reply into a Response or an HttpException.
    /// </summary>
    internal class BaseApiClient
    {
        protected readonly IHttpClient HttpClient;

        /// <summary>
        /// Sends through the default HttpClient.
        /// </summary>
        public BaseApiClient()
        {
            HttpClient = new HttpClient();
        }

        /// <summary>
        /// Per-call values win over client-wide ones, which win over Configuration.defaultConfiguration.
        /// Either argument may be null.
        /// </summary>
        protected static Configuration MergeConfigurations(Configuration clientWide, Configuration perCall)
        {
            var merged = Configuration.MergeConfigurations(clientWide ?? new Configuration(), Configuration.defaultConfiguration);
            return Configuration.MergeConfigurations(perCall ?? new Configuration(), merged);
        }

        /// <summary>
        /// Sends the request that request builds with its own ConstructUrl, ConstructBody and
        /// ConstructHeaders, which adds the configuration's headers. A reply that never arrived goes
        /// to errorHandler; path is the operation's path template, for its message.
        /// </summary>
        protected async Task<HttpClientResponse> HttpRequestAsync(string path, string method, object request, TimeSpan timeout,
            Configuration configuration, Func<string, HttpClientResponse, Task> errorHandler)
        {
            dynamic builder = request;
            string url = builder.ConstructUrl(configuration.BasePath);
            object body = builder.ConstructBody();
            Dictionary<string, string> headers = builder.ConstructHeaders(configuration);

            var requestTimeout = configuration.RequestTimeout ?? (int)timeout.TotalSeconds;
            var response = body is List<IMultipartFormSection> form
                ? await HttpClient.MakeRequestAsync(method.ToUpperInvariant(), url, form, headers, requestTimeout)
                : await HttpClient.MakeRequestAsync(method.ToUpperInvariant(), url, (byte[])body, headers, requestTimeout);

            if (response.IsNetworkError)
            {
                await errorHandler(path, response);
            }

            return response;
        }

        /// <summary>
        /// Raises HttpException for a reply that never arrived.
        /// </summary>
        protected static Task HandleApiClientOperationErrorAsync(string path, HttpClientResponse response)
        {
            throw new HttpException($"Request to {path} failed: {response.ErrorMessage}") { Response = response };
        }

        /// <summary>
        /// A 2xx reply becomes the Response with its body read as T; any other
        /// reply raises HttpException.
        /// </summary>
        protected static Response<T> ToApiResponse<T>(HttpClientResponse response, Dictionary<string, Type> responseTypes)
        {
            ThrowIfNotSuccess(response, responseTypes);
            return new Response<T>(response, ResponseHandler.TryDeserializeResponse<T>(response));
        }

        protected static Response ToApiResponse(HttpClientResponse response, Dictionary<string, Type> responseTypes)
        {
            ThrowIfNotSuccess(response, responseTypes);
            return new Response(response);
        }

        /// <summary>
        /// Outside the 2xx range, raises HttpException&lt;E&gt; with the body read as E when the
        /// table maps the status to E, else a plain HttpException.
        /// </summary>
        static void ThrowIfNotSuccess(HttpClientResponse response, Dictionary<string, Type> responseTypes)
        {
            if (response.StatusCode >= 200 && response.StatusCode < 300)
            {
                return;
            }

            if (responseTypes.TryGetValue(response.StatusCode.ToString(), out var errorType) && errorType != null)
            {
                var error = ResponseHandler.TryDeserializeResponse(response, errorType);
                throw (HttpException)Activator.CreateInstance(typeof(HttpException<>).MakeGenericType(errorType), response, error);
            }

            throw new HttpException(response);
        }
    }
}
