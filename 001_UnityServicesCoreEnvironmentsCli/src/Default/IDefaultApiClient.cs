/*
 * Declares the asynchronous operations of the Default endpoints, one method per operation. Each
 * method takes a request object of its own type plus an optional Configuration for that one call,
 * and returns a task of a Response. The Response is generic over a model from the Models namespace
 * when the operation yields a body, and plain when it does not. The interface keeps no state and
 * sets no order among its calls, so each operation can be called on its own.
 */
namespace Unity.Services.Core.Environments.Client.Default
{
    using System.Threading.Tasks;

    /// <summary>
    /// The operations of the Default endpoints.
    /// </summary>
    internal interface IDefaultApiClient
    {
        /// <summary>
        /// Both archive operations yield a UnityProjectV1, so the project's Archived flag can be
        /// read from either reply.
        /// </summary>
        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteAsync(ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutAsync(ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest request, Configuration operationConfiguration = null);

        /// <summary>
        /// Yields the address as a UnityAddressV1 read from the reply body.
        /// </summary>
        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityAddressV1>> UnityCreateAddressAsync(UnityCreateAddressRequest request, Configuration operationConfiguration = null);

        /// <summary>
        /// Yields a UnityEnvironmentV1 whose Id and ProjectId are Guids and whose creation and
        /// update times are DateTime values.
        /// </summary>
        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1>> UnityCreateEnvironmentAsync(UnityCreateEnvironmentRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityCreateFavoriteProjectAsync(UnityCreateFavoriteProjectRequest request, Configuration operationConfiguration = null);

        /// <summary>
        /// Yields a UnityOrganizationV1, while reading or updating an organization yields
        /// UnityOrganizationWithAddressV1 instead.
        /// </summary>
        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityOrganizationV1>> UnityCreateOrganizationAsync(UnityCreateOrganizationRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityCreateProjectAsync(UnityCreateProjectRequest request, Configuration operationConfiguration = null);

        /// <summary>
        /// Returns a plain Response with no model, as does deleting a favorite project, so there is
        /// no body to read.
        /// </summary>
        Task<Response> UnityDeleteEnvironmentAsync(UnityDeleteEnvironmentRequest request, Configuration operationConfiguration = null);

        Task<Response> UnityDeleteFavoriteProjectAsync(UnityDeleteFavoriteProjectRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityEnvironmentV1>> UnityGetEnvironmentAsync(UnityGetEnvironmentRequest request, Configuration operationConfiguration = null);

        /// <summary>
        /// The environments come wrapped in UnityGetEnvironments200Response rather than as a bare
        /// collection.
        /// </summary>
        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityGetEnvironments200Response>> UnityGetEnvironmentsAsync(UnityGetEnvironmentsRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1>> UnityGetOrganizationAsync(UnityGetOrganizationRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityGetOrganizationMembers200Response>> UnityGetOrganizationMembersAsync(UnityGetOrganizationMembersRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityGetProjectV1Async(UnityGetProjectV1Request request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityGetUserGuestProjects200Response>> UnityGetUserGuestProjectsAsync(UnityGetUserGuestProjectsRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityUserOrganizationsV1>> UnityGetUserOrganizationsAsync(UnityGetUserOrganizationsRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityGetUserPermissions200Response>> UnityGetUserPermissionsAsync(UnityGetUserPermissionsRequest request, Configuration operationConfiguration = null);

        /// <summary>
        /// Shares UnityListOrganizationFavoriteProjects200Response with the next operation, so both
        /// lists are read the same way.
        /// </summary>
        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response>> UnityListFavoriteProjectsAsync(UnityListFavoriteProjectsRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityListOrganizationFavoriteProjects200Response>> UnityListOrganizationFavoriteProjectsAsync(UnityListOrganizationFavoriteProjectsRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityListProjects200Response>> UnityListProjectsAsync(UnityListProjectsRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityPatchProjectV1Async(UnityPatchProjectV1Request request, Configuration operationConfiguration = null);

        /// <summary>
        /// Yields a UnityProjectV1, whose OrganizationId names the organization that holds the
        /// project.
        /// </summary>
        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityProjectV1>> UnityTransferProjectAsync(UnityTransferProjectRequest request, Configuration operationConfiguration = null);

        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityOrganizationWithAddressV1>> UnityUpdateOrganizationAsync(UnityUpdateOrganizationRequest request, Configuration operationConfiguration = null);

        /// <summary>
        /// Yields UnityUploadIconV1201Response, a type of its own rather than the project model.
        /// </summary>
        Task<Response<Unity.Services.Core.Environments.Client.Models.UnityUploadIconV1201Response>> UnityUploadIconV1Async(UnityUploadIconV1Request request, Configuration operationConfiguration = null);
    }
}
