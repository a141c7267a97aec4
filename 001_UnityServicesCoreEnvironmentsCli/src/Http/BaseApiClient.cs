namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// Holds the IHttpClient that an API client sends its requests through.
    /// </summary>
    internal class BaseApiClient
    {
        protected readonly IHttpClient HttpClient;

        public BaseApiClient(IHttpClient httpClient)
        {
            HttpClient = httpClient;
        }
    }
}
