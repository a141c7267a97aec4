/*
 * Exposes remote operations on organizations, projects, favorites, users, addresses, project icons
 * and environments, each as one async method on an internal client that derives from
 * Client.Http.BaseApiClient. Every method takes the same path: it passes a path template, a
 * lowercase HTTP verb, the typed request, a ten-second timeout, the merged configuration and the
 * base class's HandleApiClientOperationErrorAsync to the inherited HttpRequestAsync. It then
 * builds a table from status-code strings to model types and hands the raw response and that table
 * to ToApiResponse. The only state held here is the Configuration property, which is read on every
 * call, and the methods need no particular call order.
 */
using System;
using System.Collections.Generic;

namespace Unity.Services.Core.Environments.Client.Apis.Default
{
    /// <summary>
    /// Being internal, it can be named directly only inside its assembly. Its methods implement
    /// IDefaultApiClient and call the request, configuration-merge and response-conversion helpers
    /// inherited from BaseApiClient.
    /// </summary>
    internal class DefaultApiClient : Client.Http.BaseApiClient, IDefaultApiClient
    {
        /// <summary>
        /// Client-wide settings, nullable and publicly settable. Each method reads this value when
        /// it evaluates MergeConfigurations, before its first await, so replacing it affects only
        /// calls started afterwards. A per-call operationConfiguration is combined with it rather
        /// than replacing it here.
        /// </summary>
        public Configuration? Configuration { get; set; }

        /// <summary>
        /// Sends DELETE to one project's archive subpath. The organizationId and projectId
        /// placeholders stay in the template text, and the request object travels alongside it into
        /// HttpRequestAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteAsync(Client.Default.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest request, Configuration? operationConfiguration = null)
        {
            // Every method in this class passes the same arguments here except the template and
            // the verb. That means a fixed ten-second TimeSpan, the merged configuration and the
            // inherited error callback, so changing the timeout means editing each call
            // separately.
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/projects/{projectId}/archive",
                "delete",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Keys are status codes written as strings, so a lookup uses the text form, "404"
            // rather than 404. In this map a 204 status is paired with the UnityProjectV1 model.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "204", typeof(Client.Models.UnityProjectV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            // The generic argument names the model for the result, UnityProjectV1. The map
            // supplies the type for every listed status; for example, a "403" reply is paired with
            // UnityForbidden and a "404" with UnityNotFoundV1.
            return ToApiResponse<Client.Models.UnityProjectV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// Same archive template as the DELETE method above but sent with PUT. Its result model is
        /// also UnityProjectV1.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutAsync(Client.Default.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/projects/{projectId}/archive",
                "put",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Identical to the archive DELETE map except that the success entry is "200" instead
            // of "204". The 401, 403 and 404 entries match one for one.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityProjectV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            // The conversion is the same as for the archive DELETE, so a change to either archive
            // method's models should be checked against the other.
            return ToApiResponse<Client.Models.UnityProjectV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// POSTs to the addresses collection under one organization. The template carries only the
        /// organizationId placeholder.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityAddressV1>> UnityCreateAddressAsync(Client.Default.UnityCreateAddressRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/addresses",
                "post",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Lists 200, 400, 401 and 403 but no 404 entry, unlike most methods here that are
            // scoped to an organization. A 400 is paired with UnityBadRequestV1.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityAddressV1) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) }
            };

            // Converts to a UnityAddressV1 result using the map above.
            return ToApiResponse<Client.Models.UnityAddressV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// First of the methods on the environments path family. These are scoped by projectId
        /// alone, with no organizationId in the template.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityEnvironmentV1>> UnityCreateEnvironmentAsync(Client.Default.UnityCreateEnvironmentRequest request, Configuration? operationConfiguration = null)
        {
            // POST to the project's environments collection. GET on this same template is sent by
            // UnityGetEnvironmentsAsync further down.
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/environments/v1/projects/{projectId}/environments",
                "post",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Success is "201", not "200". The 409 and 410 statuses have their own models, and 400
            // uses UnityBadRequest rather than the V1 variant that the organization endpoints pair
            // with 400.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "201", typeof(Client.Models.UnityEnvironmentV1) },
                { "400", typeof(Client.Models.UnityBadRequest) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) },
                { "409", typeof(Client.Models.UnityEnvironmentAlreadyExists) },
                { "410", typeof(Client.Models.UnityApiGone) }
            };

            // Converts to a UnityEnvironmentV1 result. The same model is returned by
            // UnityGetEnvironmentAsync, so both stay in step if that model changes.
            return ToApiResponse<Client.Models.UnityEnvironmentV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// POSTs to the organization's favoriteprojects collection. The result is a project model,
        /// UnityProjectV1, rather than a separate favorite type.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityCreateFavoriteProjectAsync(Client.Default.UnityCreateFavoriteProjectRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/favoriteprojects",
                "post",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Has 200, 401, 403 and 404 entries but no 400 entry. This is the same set as the
            // archive PUT map.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityProjectV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityProjectV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// The template has no placeholder at all, like the user organizations and global favorite
        /// projects paths. Whatever identifies the new organization travels only in the request
        /// object.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityOrganizationV1>> UnityCreateOrganizationAsync(Client.Default.UnityCreateOrganizationRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations",
                "post",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Five entries, 200 through 404, with 400 paired to UnityBadRequestV1.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityOrganizationV1) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityOrganizationV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// POST to the organization's projects collection. UnityListProjectsAsync sends GET to this
        /// same template.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityCreateProjectAsync(Client.Default.UnityCreateProjectRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/projects",
                "post",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Lists 200, 400, 401 and 403 but no 404, even though the template includes an
            // organizationId placeholder.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityProjectV1) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) }
            };

            // Converts to UnityProjectV1, the result model shared by the archive, favorite-create,
            // get, patch and transfer methods.
            return ToApiResponse<Client.Models.UnityProjectV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// Returns the non-generic Response because success carries no typed model. The template is
        /// the environments path with both projectId and environmentId.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response> UnityDeleteEnvironmentAsync(Client.Default.UnityDeleteEnvironmentRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/environments/v1/projects/{projectId}/environments/{environmentId}",
                "delete",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Here "204" is paired with object rather than a model. "405" appears only in this
            // map, and "409" is paired with UnityEnvironmentVariableConflict rather than the
            // create call's UnityEnvironmentAlreadyExists. A 400 uses UnityBadRequestV1, whereas
            // the other environments methods use UnityBadRequest.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "204", typeof(object) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) },
                { "405", typeof(Client.Models.UnityMethodNotAllowed) },
                { "409", typeof(Client.Models.UnityEnvironmentVariableConflict) },
                { "410", typeof(Client.Models.UnityApiGone) }
            };
            // Calls the non-generic ToApiResponse overload, matching the non-generic
            // Task<Response> return type. The map is still passed so that error statuses are
            // paired with their models.
            return ToApiResponse(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// DELETE on one favorite entry, identified by both organizationId and projectId in the
        /// template.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response> UnityDeleteFavoriteProjectAsync(Client.Default.UnityDeleteFavoriteProjectRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/favoriteprojects/{projectId}",
                "delete",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // "204" is paired with object, as in the environment delete. The other entries are
            // 401, 403 and 404, with no 400.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "204", typeof(object) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };
            // Non-generic conversion, the same as UnityDeleteEnvironmentAsync, because no model is
            // expected for success.
            return ToApiResponse(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// GET on the same template that UnityDeleteEnvironmentAsync sends DELETE to.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityEnvironmentV1>> UnityGetEnvironmentAsync(Client.Default.UnityGetEnvironmentRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/environments/v1/projects/{projectId}/environments/{environmentId}",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Only this method and UnityGetEnvironmentsAsync list a "500" entry, paired with
            // UnityInternalServerError. A 400 here uses UnityBadRequest.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityEnvironmentV1) },
                { "400", typeof(Client.Models.UnityBadRequest) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) },
                { "500", typeof(Client.Models.UnityInternalServerError) }
            };

            return ToApiResponse<Client.Models.UnityEnvironmentV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// GET on the environments collection template shared with UnityCreateEnvironmentAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityGetEnvironments200Response>> UnityGetEnvironmentsAsync(Client.Default.UnityGetEnvironmentsRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/environments/v1/projects/{projectId}/environments",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Same entries as the single-environment read map except the success model, which is a
            // list-response wrapper instead of UnityEnvironmentV1.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityGetEnvironments200Response) },
                { "400", typeof(Client.Models.UnityBadRequest) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) },
                { "500", typeof(Client.Models.UnityInternalServerError) }
            };

            return ToApiResponse<Client.Models.UnityGetEnvironments200Response>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// GET on one organization. The result model includes an address, the same type that
        /// UnityUpdateOrganizationAsync returns.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityOrganizationWithAddressV1>> UnityGetOrganizationAsync(Client.Default.UnityGetOrganizationRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Entries 200, 400, 401, 403 and 404, the same status set used by the project get,
            // patch and transfer methods.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityOrganizationWithAddressV1) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityOrganizationWithAddressV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// GET on the organization's members subpath, returning a members list-response wrapper.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityGetOrganizationMembers200Response>> UnityGetOrganizationMembersAsync(Client.Default.UnityGetOrganizationMembersRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/members",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Same five-status set as the organization read, with only the success model
            // differing.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityGetOrganizationMembers200Response) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityGetOrganizationMembers200Response>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// GET on one project within one organization. UnityPatchProjectV1Async sends PATCH to this
        /// same template.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityGetProjectV1Async(Client.Default.UnityGetProjectV1Request request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/projects/{projectId}",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // A 404 is paired with UnityNotFoundV1; for example, a "404" reply here selects that
            // model rather than UnityProjectV1.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityProjectV1) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityProjectV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// Scoped by userId under the plural users segment, unlike the user organizations path,
        /// which uses the singular user segment and no placeholder.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityGetUserGuestProjects200Response>> UnityGetUserGuestProjectsAsync(Client.Default.UnityGetUserGuestProjectsRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/users/{userId}/guestprojects",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // No 404 entry; lists 200, 400, 401 and 403.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityGetUserGuestProjects200Response) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) }
            };

            return ToApiResponse<Client.Models.UnityGetUserGuestProjects200Response>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// The template has no placeholder. Which user's organizations are returned is not
        /// expressed in the path.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityUserOrganizationsV1>> UnityGetUserOrganizationsAsync(Client.Default.UnityGetUserOrganizationsRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/user/organizations",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // This is the only map in the class without a "401" entry. It lists 200, 400, 403 and
            // 404.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityUserOrganizationsV1) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityUserOrganizationsV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// GET on a user's permissions, scoped by the userId placeholder under the users segment.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityGetUserPermissions200Response>> UnityGetUserPermissionsAsync(Client.Default.UnityGetUserPermissionsRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/users/{userId}/permissions",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Lists 200, 400, 401 and 403, with no 404, matching the guest projects map.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityGetUserPermissions200Response) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) }
            };

            return ToApiResponse<Client.Models.UnityGetUserPermissions200Response>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// Path has no organization placeholder. It shares its result model with
        /// UnityListOrganizationFavoriteProjectsAsync, so one model change affects both.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityListOrganizationFavoriteProjects200Response>> UnityListFavoriteProjectsAsync(Client.Default.UnityListFavoriteProjectsRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/favoriteprojects",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // No 404 entry, whereas the organization-scoped favorites list below includes one.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityListOrganizationFavoriteProjects200Response) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) }
            };

            return ToApiResponse<Client.Models.UnityListOrganizationFavoriteProjects200Response>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// GET on the organization's favoriteprojects collection, the same template that
        /// UnityCreateFavoriteProjectAsync sends POST to.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityListOrganizationFavoriteProjects200Response>> UnityListOrganizationFavoriteProjectsAsync(Client.Default.UnityListOrganizationFavoriteProjectsRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/favoriteprojects",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Adds "404", paired with UnityNotFoundV1, to the otherwise identical entries of the
            // unscoped favorites list.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityListOrganizationFavoriteProjects200Response) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityListOrganizationFavoriteProjects200Response>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// GET on the organization's projects collection, returning a list-response wrapper instead
        /// of a single UnityProjectV1.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityListProjects200Response>> UnityListProjectsAsync(Client.Default.UnityListProjectsRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/projects",
                "get",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Five-status set, 200 through 404, with 400 paired to UnityBadRequestV1.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityListProjects200Response) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityListProjects200Response>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// PATCH on the single-project template used by UnityGetProjectV1Async. It returns the same
        /// UnityProjectV1 model.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityPatchProjectV1Async(Client.Default.UnityPatchProjectV1Request request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/projects/{projectId}",
                "patch",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Identical entries to the project read map, so both methods pair the same error
            // statuses with the same models.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityProjectV1) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityProjectV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// POST to the transfer subpath of one project within one organization.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityTransferProjectAsync(Client.Default.UnityTransferProjectRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}/projects/{projectId}/transfer",
                "post",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Same five entries as the project patch map, with success paired to UnityProjectV1.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityProjectV1) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityProjectV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// PATCH on the organization template used by UnityGetOrganizationAsync. It returns the
        /// same UnityOrganizationWithAddressV1 model.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityOrganizationWithAddressV1>> UnityUpdateOrganizationAsync(Client.Default.UnityUpdateOrganizationRequest request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/organizations/{organizationId}",
                "patch",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Matches the organization read map entry for entry.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "200", typeof(Client.Models.UnityOrganizationWithAddressV1) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            return ToApiResponse<Client.Models.UnityOrganizationWithAddressV1>(httpClientResponse, responseTypes);
        }

        /// <summary>
        /// POST to the icon subpath, scoped by projectId only and placed under the projects segment
        /// rather than under an organization.
        /// </summary>
        public async System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityUploadIconV1201Response>> UnityUploadIconV1Async(Client.Default.UnityUploadIconV1Request request, Configuration? operationConfiguration = null)
        {
            Client.Http.HttpClientResponse httpClientResponse = await HttpRequestAsync(
                "/api/unity/v1/projects/{projectId}/icon",
                "post",
                request,
                TimeSpan.FromSeconds(10),
                MergeConfigurations(Configuration, operationConfiguration),
                HandleApiClientOperationErrorAsync
            );

            // Success is "201", as in the environment create, and is paired with a response model
            // specific to the icon upload.
            Dictionary<string, Type> responseTypes = new Dictionary<string, Type>
            {
                { "201", typeof(Client.Models.UnityUploadIconV1201Response) },
                { "400", typeof(Client.Models.UnityBadRequestV1) },
                { "401", typeof(Client.Models.UnityUnknown) },
                { "403", typeof(Client.Models.UnityForbidden) },
                { "404", typeof(Client.Models.UnityNotFoundV1) }
            };

            // Last conversion in the class. The generic argument, UnityUploadIconV1201Response,
            // matches the model listed for "201" above.
            return ToApiResponse<Client.Models.UnityUploadIconV1201Response>(httpClientResponse, responseTypes);
        }
    }
}
