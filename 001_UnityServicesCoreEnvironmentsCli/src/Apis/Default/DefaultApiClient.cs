/*
 * Wraps each Default service endpoint in an async method that turns one request object into one
 * HTTP call and a typed reply. Every method follows the same path. It merges the per-call
 * configuration with the Configuration property, then takes the URL, body and headers from the
 * request object and sends them through the HttpClient inherited from BaseApiClient. Finally it
 * hands the raw response and a map of expected status codes to ResponseHandler. The only instance
 * state is the stored configuration, which every call reads afresh through the Configuration
 * getter, so a change made between calls applies to the next request.
 */
namespace Unity.Services.Core.Environments.Client.Apis.Default
{
    using global::Unity.Services.Core.Environments.Client.Default;
    using global::Unity.Services.Core.Environments.Client.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// API Client for the Default endpoints. Sends HTTP requests and
    /// deserializes HTTP responses as methods are invoked.
    /// </summary>
    internal class DefaultApiClient : BaseApiClient, IDefaultApiClient
    {
        // Default configuration for this API Client. These are needed by the methods within, whether or not the consumer injects any configurations.
        private const int _baseTimeout = 10;
        /// <summary>
        /// Holds whatever the constructor or the setter supplied, possibly null. No endpoint method
        /// reads it directly. Each one goes through the Configuration getter, which combines it
        /// with the built-in defaults on every read.
        /// </summary>
        private Configuration _configuration;

        /// <summary>
        /// Retrieves the configuration for this client instance with default values populated from this API Client.
        /// This client's defaults take precedence over the global default configurations, but values from the retrieved configuration can be overridden.
        /// </summary>
        public Configuration Configuration
        {
            // Nothing is cached here. Each read builds a new default Configuration and merges the
            // stored one with it. Every endpoint method reads this property once, so each call
            // sees defaults combined with whatever _configuration holds at that moment.
            get
            {
                // The built-in layer sets the service base path, a timeout equal to _baseTimeout
                // (10), a retry count of 4 and no extra headers. The BasePath that reaches each
                // request's ConstructUrl is whatever comes out of merging this object with the
                // stored and per-call configurations.
                Configuration defaultConfiguration = new Configuration(
                    basePath: "https://services.unity.com",
                    requestTimeout: _baseTimeout,
                    numRetries: 4, headers: null
                );

                // The stored configuration goes in as the first argument and the defaults as the
                // second. Each endpoint method then passes its per-call configuration first and
                // this result second, so the layering order is per-call, stored, built-in.
                return Configuration.MergeConfigurations(_configuration, defaultConfiguration);
            }
            set
            {
                // Assigning replaces the stored configuration as given, with no merge at this
                // point. The getter returns a merged object, so reading the property and assigning
                // it back stores a configuration that already contains the built-in defaults.
                _configuration = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref = "DefaultApiClient" /> class using the provided <paramref name="httpClient"/> with the configuration defined by <paramref name="configuration"/>.
        /// </summary>
        /// <param name="httpClient">A client allowing clients to make raw API requests.</param>
        /// <param name="configuration">Configurations that dictate various request/response choices or handling.</param>
        public DefaultApiClient(IHttpClient httpClient, Configuration configuration = null) : base(httpClient)
        {
            // The configuration parameter defaults to null and is stored without any checks. The
            // HTTP client goes to BaseApiClient, which exposes it as HttpClient to every endpoint
            // method below.
            _configuration = configuration;
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteAsync(Unity.Services.Core.Environments.Client.Default.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteAsync(
            ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest request,
            Configuration operationConfiguration = null
        )
        {
            // The merge must come first because the URL, the headers and the timeout below all
            // read from this merged object. When the caller omits operationConfiguration, null is
            // the first argument to the merge.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            // Keys are status codes as strings, mapped to the model type expected in the body.
            // Only 200 is listed for this archive DELETE, paired with the project model. Each call
            // builds a new dictionary, so editing one method's map affects no other endpoint.
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityProjectV1)},
            };

            // The host part comes from the merged configuration and the route from the request
            // object. Pointing requests at a different server is therefore a configuration change,
            // not a change to this method.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "DELETE";
            // A DELETE still goes through ConstructBody, and whatever it returns is passed to
            // MakeRequestAsync unchanged.
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            // The timeout is the merged RequestTimeout when it has a value, otherwise
            // _baseTimeout. For example, a merged value of 30 sends 30, and a null sends 10.
            // Because of the await, anything thrown by MakeRequestAsync reaches the caller before
            // ResponseHandler runs.
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            // Deserialization happens synchronously after the await, so the returned task
            // completes only once the body has been turned into a project model or ResponseHandler
            // has finished with it.
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, statusCodeToTypeMap);

            // The wrapper is built from both the raw response and the deserialized model, so
            // neither is lost to the caller.
            return new Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutAsync(Unity.Services.Core.Environments.Client.Default.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutAsync(
            ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Follows the same sequence as the archive DELETE above and shares its 200-to-project
            // mapping. The two calls differ only in the HTTP verb sent.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityProjectV1)},
            };

            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            // PUT is the only difference from the method above. Any data the service needs must
            // already be on the request object, since this method adds nothing to it.
            string method = "PUT";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            // Same timeout rule as every endpoint: the merged RequestTimeout, or 10 when it is
            // null.
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityCreateAddressAsync(Unity.Services.Core.Environments.Client.Default.UnityCreateAddressRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityAddressV1>> UnityCreateAddressAsync(
            UnityCreateAddressRequest request,
            Configuration operationConfiguration = null
        )
        {
            // The create endpoints in this client expect 201 rather than 200. The map below is the
            // only place that decides which code is the success case for a call.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            // 201 is paired with the address model. A 200 from this endpoint would not match any
            // key in this map.
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "201", typeof(Unity.Services.Core.Environments.Client.Models.UnityAddressV1)},
            };

            // The merged BasePath is combined with whatever route the request class builds. Only
            // that class knows which path segments and parameters are appended.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "POST";
            // For this POST the body carries the address to create. It is serialized to bytes
            // inside the request class and forwarded here without inspection.
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            // This uses the byte-array form of MakeRequestAsync. The icon upload at the end of the
            // class uses a different overload that takes multipart sections.
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityAddressV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityAddressV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityCreateEnvironmentAsync(Unity.Services.Core.Environments.Client.Default.UnityCreateEnvironmentRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1>> UnityCreateEnvironmentAsync(
            UnityCreateEnvironmentRequest request,
            Configuration operationConfiguration = null
        )
        {
            // The property is read once, into a local. A setter call made while this request is
            // awaiting therefore cannot change the base path, headers or timeout it already used.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            // 201 maps to the environment model, the same type UnityGetEnvironmentAsync pairs with
            // 200.
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "201", typeof(Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1)},
            };

            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "POST";
            byte[] body = request.ConstructBody();
            // ConstructHeaders receives the whole merged configuration, so it can draw headers
            // from it. This method adds no headers of its own.
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            // If the map or the generic type argument is changed, the two must stay in step: the
            // type expected for 201 here is the same one named in the call.
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityCreateFavoriteProjectAsync(Unity.Services.Core.Environments.Client.Default.UnityCreateFavoriteProjectRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityCreateFavoriteProjectAsync(
            UnityCreateFavoriteProjectRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Creating a favourite answers 201 with a project model. The success type is therefore
            // a project even though the endpoint name refers to a favourite.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "201", typeof(Unity.Services.Core.Environments.Client.Models.UnityProjectV1)},
            };

            // The route, including which project is favourited, is decided entirely by the request
            // object's ConstructUrl.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "POST";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            // The merged RequestTimeout applies here too, falling back to 10.
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityCreateOrganizationAsync(Unity.Services.Core.Environments.Client.Default.UnityCreateOrganizationRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityOrganizationV1>> UnityCreateOrganizationAsync(
            UnityCreateOrganizationRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Expects 201 with the plain organization model. The get and update organization
            // endpoints below use a different model that includes an address.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "201", typeof(Unity.Services.Core.Environments.Client.Models.UnityOrganizationV1)},
            };

            // The merged BasePath is the only configuration value ConstructUrl receives.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "POST";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            // The generic argument must match the type mapped for 201 above, the plain
            // organization model.
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityOrganizationV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityOrganizationV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityCreateProjectAsync(Unity.Services.Core.Environments.Client.Default.UnityCreateProjectRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityCreateProjectAsync(
            UnityCreateProjectRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Uses the same 201-to-project mapping as the favourite-project create. Each method
            // builds its own dictionary, so changing one leaves the other alone.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "201", typeof(Unity.Services.Core.Environments.Client.Models.UnityProjectV1)},
            };

            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "POST";
            // The new project's fields travel in the byte body produced by the request class.
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            // The call shape matches the other byte-body endpoints: verb, URL, bytes, headers and
            // timeout, in that order.
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityDeleteEnvironmentAsync(Unity.Services.Core.Environments.Client.Default.UnityDeleteEnvironmentRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response> UnityDeleteEnvironmentAsync(
            UnityDeleteEnvironmentRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Endpoints with no reply body map 204 to null instead of a model type. This method
            // returns the non-generic Response.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "204", null },
            };

            // The environment to delete is identified only through the URL the request class
            // builds.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "DELETE";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            // The non-generic HandleAsyncResponse is called on the raw response with the 204 map.
            // Nothing it returns is used, and the result is built from the raw response alone.
            ResponseHandler.HandleAsyncResponse(response, statusCodeToTypeMap);

            // No deserialized value exists to pass, so only the raw response goes into the result.
            return new Response(response);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityDeleteFavoriteProjectAsync(Unity.Services.Core.Environments.Client.Default.UnityDeleteFavoriteProjectRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response> UnityDeleteFavoriteProjectAsync(
            UnityDeleteFavoriteProjectRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Mirrors the environment delete: 204 mapped to null and a result without a typed
            // body.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "204", null },
            };

            // Which favourite entry is removed depends only on the route the request class builds.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "DELETE";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            // Called only for its handling of the raw response against the 204 map. There is no
            // model to keep.
            ResponseHandler.HandleAsyncResponse(response, statusCodeToTypeMap);

            return new Response(response);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityGetEnvironmentAsync(Unity.Services.Core.Environments.Client.Default.UnityGetEnvironmentRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1>> UnityGetEnvironmentAsync(
            UnityGetEnvironmentRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Fetches one environment and pairs 200 with the environment model, the same type its
            // create counterpart returns with 201.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1)},
            };

            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            // GET requests still go through ConstructBody, and the bytes it returns go to
            // MakeRequestAsync like any other body.
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            // The deserialized environment comes back typed, with no cast needed by the caller.
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityGetEnvironmentsAsync(Unity.Services.Core.Environments.Client.Default.UnityGetEnvironmentsRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityGetEnvironments200Response>> UnityGetEnvironmentsAsync(
            UnityGetEnvironmentsRequest request,
            Configuration operationConfiguration = null
        )
        {
            // The list of environments comes back as a model named for its 200 response. Its shape
            // is defined in the models namespace, not here.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityGetEnvironments200Response)},
            };

            // Anything that narrows or pages the list has to be carried by the request object,
            // since URL, body and headers are the only inputs sent.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityGetEnvironments200Response>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityGetEnvironments200Response>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityGetOrganizationAsync(Unity.Services.Core.Environments.Client.Default.UnityGetOrganizationRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1>> UnityGetOrganizationAsync(
            UnityGetOrganizationRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Returns the organization model that includes an address.
            // UnityUpdateOrganizationAsync returns the same type.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1)},
            };

            // The organization being read is selected only through ConstructUrl.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityGetOrganizationMembersAsync(Unity.Services.Core.Environments.Client.Default.UnityGetOrganizationMembersRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityGetOrganizationMembers200Response>> UnityGetOrganizationMembersAsync(
            UnityGetOrganizationMembersRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Members come back wrapped in a model named for the 200 response, not as a bare list
            // type.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityGetOrganizationMembers200Response)},
            };

            // Any filtering of members has to be expressed through the request object, since URL,
            // body and headers are the only inputs sent.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityGetOrganizationMembers200Response>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityGetOrganizationMembers200Response>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityGetProjectV1Async(Unity.Services.Core.Environments.Client.Default.UnityGetProjectV1Request, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityGetProjectV1Async(
            UnityGetProjectV1Request request,
            Configuration operationConfiguration = null
        )
        {
            // Reads a single project. 200 is the only code mapped, paired with the project model
            // used by the archive, patch and transfer endpoints.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityProjectV1)},
            };

            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            // The merged timeout or the fallback of 10 applies, as in every method.
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityGetUserGuestProjectsAsync(Unity.Services.Core.Environments.Client.Default.UnityGetUserGuestProjectsRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityGetUserGuestProjects200Response>> UnityGetUserGuestProjectsAsync(
            UnityGetUserGuestProjectsRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Guest projects for a user come back in a model named for the 200 response.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityGetUserGuestProjects200Response)},
            };

            // The user whose projects are listed is chosen by the route the request class builds.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityGetUserGuestProjects200Response>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityGetUserGuestProjects200Response>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityGetUserOrganizationsAsync(Unity.Services.Core.Environments.Client.Default.UnityGetUserOrganizationsRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityUserOrganizationsV1>> UnityGetUserOrganizationsAsync(
            UnityGetUserOrganizationsRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Returns the user-organizations model on 200. It is a separate type from the
            // single-organization models above.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityUserOrganizationsV1)},
            };

            // The merged BasePath forms the host, and the request class forms the route.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityUserOrganizationsV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityUserOrganizationsV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityGetUserPermissionsAsync(Unity.Services.Core.Environments.Client.Default.UnityGetUserPermissionsRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityGetUserPermissions200Response>> UnityGetUserPermissionsAsync(
            UnityGetUserPermissionsRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Permissions come back in a model named for the 200 response.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityGetUserPermissions200Response)},
            };

            // Which user or scope the permissions are read for depends entirely on the request
            // object's URL.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityGetUserPermissions200Response>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityGetUserPermissions200Response>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityListFavoriteProjectsAsync(Unity.Services.Core.Environments.Client.Default.UnityListFavoriteProjectsRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response>> UnityListFavoriteProjectsAsync(
            UnityListFavoriteProjectsRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Shares its response model with UnityListOrganizationFavoriteProjectsAsync below. The
            // two differ only in their request types, and so in the URL each request class builds.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response)},
            };

            // The route here comes from UnityListFavoriteProjectsRequest, not the
            // organization-scoped request class used in the next method.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityListOrganizationFavoriteProjectsAsync(Unity.Services.Core.Environments.Client.Default.UnityListOrganizationFavoriteProjectsRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response>> UnityListOrganizationFavoriteProjectsAsync(
            UnityListOrganizationFavoriteProjectsRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Same 200 response model as the method above. A change to that model type affects
            // both list calls at once.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response)},
            };

            // The organization scope is expressed through the URL built by this request class.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityListProjectsAsync(Unity.Services.Core.Environments.Client.Default.UnityListProjectsRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityListProjects200Response>> UnityListProjectsAsync(
            UnityListProjectsRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Project listings use their own model named for the 200 response.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityListProjects200Response)},
            };

            // Paging or scoping of the project list, if any, is carried by the request object into
            // the URL or body.
            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "GET";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityListProjects200Response>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityListProjects200Response>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityPatchProjectV1Async(Unity.Services.Core.Environments.Client.Default.UnityPatchProjectV1Request, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityPatchProjectV1Async(
            UnityPatchProjectV1Request request,
            Configuration operationConfiguration = null
        )
        {
            // PATCH sends whatever the request body holds, and 200 pairs with the project model.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityProjectV1)},
            };

            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            // PATCH is the only place this verb appears in the client. The request class decides
            // which fields the body includes.
            string method = "PATCH";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityTransferProjectAsync(Unity.Services.Core.Environments.Client.Default.UnityTransferProjectRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityTransferProjectAsync(
            UnityTransferProjectRequest request,
            Configuration operationConfiguration = null
        )
        {
            // A POST that expects 200, not 201 like the create endpoints. A 201 reply would not
            // match any key in this map.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityProjectV1)},
            };

            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            // POST here transfers an existing project, and its reply uses the same project model
            // as the patch and get calls.
            string method = "POST";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityUpdateOrganizationAsync(Unity.Services.Core.Environments.Client.Default.UnityUpdateOrganizationRequest, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1>> UnityUpdateOrganizationAsync(
            UnityUpdateOrganizationRequest request,
            Configuration operationConfiguration = null
        )
        {
            // Updates an organization with PUT and expects the organization-with-address model on
            // 200.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "200", typeof(Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1)},
            };

            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            // The request class decides which organization fields the PUT body carries.
            string method = "PUT";
            byte[] body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout);
            // The deserialized type matches the one UnityGetOrganizationAsync returns, so callers
            // can treat both results the same way.
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1>(response, statusCodeToTypeMap);

            return new Response<Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1>(response, deserializedResponse);
        }

        /// <see cref="Unity.Services.Core.Environments.Client.Default.IDefaultApiClient.UnityUploadIconV1Async(Unity.Services.Core.Environments.Client.Default.UnityUploadIconV1Request, Unity.Services.Core.Environments.Client.Configuration)"/>
        public async Task<Response<Unity.Services.Core.Environments.Client.Models.UnityUploadIconV1201Response>> UnityUploadIconV1Async(
            UnityUploadIconV1Request request,
            Configuration operationConfiguration = null
        )
        {
            // The only endpoint here that sends multipart form data instead of a byte body. It
            // expects 201 with its own upload response model.
            Configuration defaultConfiguration = Configuration.MergeConfigurations(operationConfiguration, Configuration);
            System.Collections.Generic.Dictionary<string, System.Type> statusCodeToTypeMap = new System.Collections.Generic.Dictionary<string, System.Type>
            {
                { "201", typeof(Unity.Services.Core.Environments.Client.Models.UnityUploadIconV1201Response)},
            };

            string url = request.ConstructUrl(defaultConfiguration.BasePath);
            string method = "POST";
            // ConstructBody on this request class returns Unity's multipart form sections rather
            // than bytes. That is why the call below uses the MakeRequestAsync overload that also
            // takes a boundary.
            System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection> body = request.ConstructBody();
            System.Collections.Generic.Dictionary<string, string> headers = request.ConstructHeaders(defaultConfiguration);
            // The fixed boundary string is the sixth argument. As the multipart boundary, it must
            // not occur inside any section's content, or the body could not be split correctly.
            var response = await HttpClient.MakeRequestAsync(method, url, body, headers, defaultConfiguration.RequestTimeout ?? _baseTimeout, "BoundaryUnityUploadIconV1Boundary");
            // The multipart path ends the same way as the others: the status map is checked and
            // 201 is deserialized into the upload response model.
            var deserializedResponse = ResponseHandler.HandleAsyncResponse<Unity.Services.Core.Environments.Client.Models.UnityUploadIconV1201Response>(response, statusCodeToTypeMap);

            // The wrapper pairs the raw response with the typed upload result.
            return new Response<Unity.Services.Core.Environments.Client.Models.UnityUploadIconV1201Response>(response, deserializedResponse);
        }
    }
}
