/*
 * Declares the asynchronous operations of the default API, one method per endpoint, with request
 * types taken from the Client.Default namespace and result types from Client.Models. Each method
 * takes its request object and a nullable per-call Configuration that defaults to null, and
 * returns a task of Client.Http.Response. Operations that give back a body use Response<T> over a
 * model. Only UnityDeleteEnvironmentAsync and UnityDeleteFavoriteProjectAsync give the plain
 * Response. The interface holds no state and requires no order among its calls.
 */
namespace Unity.Services.Core.Environments.Client.Apis.Default
{
    /// <summary>
    /// The operations of the default API.
    /// </summary>
    internal interface IDefaultApiClient
    {
        /// <summary>
        /// Both archive operations return UnityProjectV1, whose Archived bool can be read from
        /// either reply.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteAsync(Client.Default.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutAsync(Client.Default.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest request, Configuration? operationConfiguration = null);

        /// <summary>
        /// Request types need the Client.Default qualification, since this interface lives in
        /// Client.Apis.Default and has no using directives.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityAddressV1>> UnityCreateAddressAsync(Client.Default.UnityCreateAddressRequest request, Configuration? operationConfiguration = null);

        /// <summary>
        /// Yields a UnityEnvironmentV1 with Guid Id and ProjectId and DateTime creation and update
        /// times.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityEnvironmentV1>> UnityCreateEnvironmentAsync(Client.Default.UnityCreateEnvironmentRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityCreateFavoriteProjectAsync(Client.Default.UnityCreateFavoriteProjectRequest request, Configuration? operationConfiguration = null);

        /// <summary>
        /// Yields UnityOrganizationV1, while getting or updating an organization yields
        /// UnityOrganizationWithAddressV1.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityOrganizationV1>> UnityCreateOrganizationAsync(Client.Default.UnityCreateOrganizationRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityCreateProjectAsync(Client.Default.UnityCreateProjectRequest request, Configuration? operationConfiguration = null);

        /// <summary>
        /// A plain Response with no model, so there is no body to deserialize.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response> UnityDeleteEnvironmentAsync(Client.Default.UnityDeleteEnvironmentRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response> UnityDeleteFavoriteProjectAsync(Client.Default.UnityDeleteFavoriteProjectRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityEnvironmentV1>> UnityGetEnvironmentAsync(Client.Default.UnityGetEnvironmentRequest request, Configuration? operationConfiguration = null);

        /// <summary>
        /// The environments arrive wrapped in UnityGetEnvironments200Response, not as a bare list.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityGetEnvironments200Response>> UnityGetEnvironmentsAsync(Client.Default.UnityGetEnvironmentsRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityOrganizationWithAddressV1>> UnityGetOrganizationAsync(Client.Default.UnityGetOrganizationRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityGetOrganizationMembers200Response>> UnityGetOrganizationMembersAsync(Client.Default.UnityGetOrganizationMembersRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityGetProjectV1Async(Client.Default.UnityGetProjectV1Request request, Configuration? operationConfiguration = null);

        /// <summary>
        /// Yields UnityGetUserGuestProjects200Response, a wrapper type distinct from the
        /// UnityProjectV1 that single-project calls return.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityGetUserGuestProjects200Response>> UnityGetUserGuestProjectsAsync(Client.Default.UnityGetUserGuestProjectsRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityUserOrganizationsV1>> UnityGetUserOrganizationsAsync(Client.Default.UnityGetUserOrganizationsRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityGetUserPermissions200Response>> UnityGetUserPermissionsAsync(Client.Default.UnityGetUserPermissionsRequest request, Configuration? operationConfiguration = null);

        /// <summary>
        /// Shares UnityListOrganizationFavoriteProjects200Response with the next operation, so the
        /// two lists are read the same way.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityListOrganizationFavoriteProjects200Response>> UnityListFavoriteProjectsAsync(Client.Default.UnityListFavoriteProjectsRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityListOrganizationFavoriteProjects200Response>> UnityListOrganizationFavoriteProjectsAsync(Client.Default.UnityListOrganizationFavoriteProjectsRequest request, Configuration? operationConfiguration = null);

        /// <summary>
        /// Projects come wrapped in UnityListProjects200Response.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityListProjects200Response>> UnityListProjectsAsync(Client.Default.UnityListProjectsRequest request, Configuration? operationConfiguration = null);

        /// <summary>
        /// A patch yields the full UnityProjectV1 model.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityPatchProjectV1Async(Client.Default.UnityPatchProjectV1Request request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityProjectV1>> UnityTransferProjectAsync(Client.Default.UnityTransferProjectRequest request, Configuration? operationConfiguration = null);

        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityOrganizationWithAddressV1>> UnityUpdateOrganizationAsync(Client.Default.UnityUpdateOrganizationRequest request, Configuration? operationConfiguration = null);

        /// <summary>
        /// Yields UnityUploadIconV1201Response rather than the project model.
        /// </summary>
        System.Threading.Tasks.Task<Client.Http.Response<Client.Models.UnityUploadIconV1201Response>> UnityUploadIconV1Async(Client.Default.UnityUploadIconV1Request request, Configuration? operationConfiguration = null);
    }
}
