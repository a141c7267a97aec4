/*
 * Drives DefaultApiClient against the in-process server from ServerFixture. Each call wraps a body
 * model in the matching request type and unwraps the response's Result. xUnit shares one
 * ServerFixture across the class but builds a new class instance for each test, so every test gets
 * its own m_User GUID and client. Server data left by earlier tests therefore does not show up in
 * per-user lists, which is why tests can assert single results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Unity.Services.Core.Environments.Client.Apis.Default;
using Unity.Services.Core.Environments.Client.Default;
using Xunit;
using Models = Unity.Services.Core.Environments.Client.Models;

namespace Unity.Services.Core.Environments.Client.Tests
{
    /// <summary>
    /// The calls that parts 001 and 002 both offer, compiled into each part's test project against
    /// that part's own classes; each project gives NewClient and its own error and settings tests.
    /// </summary>
    public partial class ApiClientTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Kept so a test can build a second client for another user against the same server.
        /// </summary>
        readonly ServerFixture m_Server;
        /// <summary>
        /// A fresh GUID per test instance keeps this test's user-scoped lists apart from those of
        /// other tests.
        /// </summary>
        readonly Guid m_User = Guid.NewGuid();
        readonly DefaultApiClient m_Client;

        public ApiClientTests(ServerFixture server)
        {
            m_Server = server;
            // The client is made from the fixture's base URL and m_User, so calls in this test act
            // as that user.
            m_Client = NewClient(server.BaseUrl, m_User);
        }

        /// <summary>
        /// Creates an organization with only a name set and returns the created model.
        /// </summary>
        async Task<Models.UnityOrganizationV1> CreateOrganizationAsync(string name) =>
            (await m_Client.UnityCreateOrganizationAsync(new UnityCreateOrganizationRequest(new Models.UnityCreateOrganizationRequest(name)))).Result;

        async Task<Models.UnityProjectV1> CreateProjectAsync(Guid organizationId, string name) =>
            (await m_Client.UnityCreateProjectAsync(new UnityCreateProjectRequest(organizationId, new Models.UnityCreateProjectRequest(name)))).Result;

        [Fact]
        public async Task OrganizationIsCreatedAddressedUpdatedAndListsItsOwner()
        {
            // The assertion on IndustryType shows that the OilGas option comes back as the text
            // "Oil & gas".
            var created = (await m_Client.UnityCreateOrganizationAsync(new UnityCreateOrganizationRequest(
                new Models.UnityCreateOrganizationRequest("Acme", Models.UnityCreateOrganizationRequest.IndustryTypeOptions.OilGas)))).Result;
            // The named argument phoneNumer is mapped to the response's PhoneNumber, as the
            // assertion on "555" confirms.
            var address = (await m_Client.UnityCreateAddressAsync(new UnityCreateAddressRequest(created.Id,
                new Models.UnityCreateAddressRequest("Zoë", "Lee", "zoe@example.com", "1 Main St", "Springfield", "12345", "US", phoneNumer: "555")))).Result;
            // Only the name is sent. The later IndustryType assertion shows that fields left unset
            // keep their stored values.
            var updated = (await m_Client.UnityUpdateOrganizationAsync(new UnityUpdateOrganizationRequest(created.Id,
                new Models.UnityUpdateOrganizationRequest(name: "Acme Games")))).Result;
            var fetched = (await m_Client.UnityGetOrganizationAsync(new UnityGetOrganizationRequest(created.Id))).Result;
            // The roles filter lists owner and manager. The creating user is expected to be the
            // only member returned.
            var members = (await m_Client.UnityGetOrganizationMembersAsync(new UnityGetOrganizationMembersRequest(created.Id, roles: new List<string> { "owner", "manager" }))).Result;
            // An organization with no industry type, used to check that unset fields are left out
            // of serialized forms.
            var plain = await CreateOrganizationAsync("Plain");
            var plainFetched = (await m_Client.UnityGetOrganizationAsync(new UnityGetOrganizationRequest(plain.Id))).Result;

            Assert.Equal("Oil & gas", created.IndustryType);
            Assert.Equal("555", address.PhoneNumber);
            Assert.Equal("Acme Games", updated.Name);
            Assert.Equal("Oil & gas", updated.IndustryType);
            Assert.Equal("Zoë", fetched.Address.FirstName);
            Assert.Equal(m_User, Assert.Single(members.Results).UserId);
            Assert.Equal("Plain", plain.GetAsQueryParam()["name"]);
            // SerializeAsPathParam joins keys and values with commas, so the name entry appears as
            // "name,Plain," followed by more text.
            Assert.Contains("name,Plain,", plain.SerializeAsPathParam());
            // The unset industry type must be absent as a key, not present with an empty value.
            Assert.False(plainFetched.GetAsQueryParam().ContainsKey("industryType"));
        }

        [Fact]
        public async Task ProjectIsListedPatchedArchivedTransferredAndGetsAnIcon()
        {
            // Three projects whose names fix the expected sort order: Alpha, Beta, Gamma.
            var organization = await CreateOrganizationAsync("Studio");
            var project = await CreateProjectAsync(organization.Id, "Beta");
            await CreateProjectAsync(organization.Id, "Alpha");
            await CreateProjectAsync(organization.Id, "Gamma");

            var archived = (await m_Client.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutAsync(
                new ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest(organization.Id, project.Id))).Result;
            // After Beta is archived, Alpha and Gamma remain. Sorted by name descending with limit
            // 1, the page holds only Gamma, while Total still counts both matches (2).
            var active = (await m_Client.UnityListProjectsAsync(new UnityListProjectsRequest(organization.Id, archived: false, sort: "name", order: "desc", limit: 1, offset: 0))).Result;
            var restored = (await m_Client.ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteAsync(
                new ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest(organization.Id, project.Id))).Result;
            // Beta has been restored by this point. The search "ET" matches only "Beta", so the
            // match ignores case and finds a substring.
            var found = (await m_Client.UnityListProjectsAsync(new UnityListProjectsRequest(organization.Id, search: "ET"))).Result;
            var patched = (await m_Client.UnityPatchProjectV1Async(new UnityPatchProjectV1Request(project.Id, new Models.UnityPatchProjectV1Request(name: "Beta 2")))).Result;
            // Uploads three bytes. The assertion downloads them back from IconUrl with a plain
            // HttpClient and compares them.
            var icon = (await m_Client.UnityUploadIconV1Async(new UnityUploadIconV1Request(project.Id.ToString(), new MemoryStream(new byte[] { 1, 2, 3 })))).Result;
            var destination = await CreateOrganizationAsync("Publisher");
            var transferred = (await m_Client.UnityTransferProjectAsync(new UnityTransferProjectRequest(organization.Id, project.Id,
                new Models.UnityTransferProjectRequest(destination.Id)))).Result;
            // Fetched by project id alone after the transfer. The icon URL must survive both the
            // patch and the move.
            var fetched = (await m_Client.UnityGetProjectV1Async(new UnityGetProjectV1Request(project.Id))).Result;

            Assert.True(archived.Archived);
            Assert.Equal(2, active.Total);
            Assert.Equal("Gamma", Assert.Single(active.Results).Name);
            Assert.False(restored.Archived);
            Assert.Equal(project.Id, Assert.Single(found.Results).Id);
            Assert.Equal("Beta 2", patched.Name);
            Assert.Equal(new byte[] { 1, 2, 3 }, await new System.Net.Http.HttpClient().GetByteArrayAsync(icon.IconUrl));
            Assert.Equal(destination.Id, transferred.OrganizationId);
            Assert.Equal(icon.IconUrl, fetched.IconUrl);
        }

        [Fact]
        public async Task EnvironmentsAreCreatedListedReadAndDeleted()
        {
            var project = await CreateProjectAsync((await CreateOrganizationAsync("Org")).Id, "Game");
            var projectId = project.Id.ToString();
            // Environment calls take the project and environment ids as strings, not GUIDs.
            var production = (await m_Client.UnityCreateEnvironmentAsync(new UnityCreateEnvironmentRequest(projectId, new Models.UnityCreateEnvironmentRequest("production")))).Result;
            await m_Client.UnityCreateEnvironmentAsync(new UnityCreateEnvironmentRequest(projectId, new Models.UnityCreateEnvironmentRequest("staging")));

            var read = (await m_Client.UnityGetEnvironmentAsync(new UnityGetEnvironmentRequest(projectId, production.Id.ToString()))).Result;
            // The delete response carries no Result, so the raw response is kept and its Status is
            // checked for 204.
            var deleted = await m_Client.UnityDeleteEnvironmentAsync(new UnityDeleteEnvironmentRequest(projectId, production.Id.ToString()));
            // With production deleted and archived set to false, only staging is expected.
            var left = (await m_Client.UnityGetEnvironmentsAsync(new UnityGetEnvironmentsRequest(projectId, archived: false))).Result;

            Assert.Equal("production", read.Name);
            Assert.Equal(project.Id, read.ProjectId);
            Assert.Equal(204, deleted.Status);
            Assert.Equal("staging", Assert.Single(left.Results).Name);
        }

        [Fact]
        public async Task UserViewsShowOrganizationsGuestProjectsAndPermissions()
        {
            // A second user, so that an organization can exist that m_User does not belong to.
            var guestClient = NewClient(m_Server.BaseUrl, Guid.NewGuid());
            var home = await CreateOrganizationAsync("Home");
            var project = await CreateProjectAsync(home.Id, "Shared");
            var other = (await guestClient.UnityCreateOrganizationAsync(new UnityCreateOrganizationRequest(new Models.UnityCreateOrganizationRequest("Other")))).Result;
            // Moving Shared into the other user's organization leaves m_User with access only
            // through the project, which makes it a guest project.
            await m_Client.UnityTransferProjectAsync(new UnityTransferProjectRequest(home.Id, project.Id, new Models.UnityTransferProjectRequest(other.Id)));

            // Only Home belongs to m_User, so a single organization with the owner role is
            // expected.
            var organizations = (await m_Client.UnityGetUserOrganizationsAsync(new UnityGetUserOrganizationsRequest(m_User))).Result;
            // The lowercase search "share" still finds "Shared".
            var guestProjects = (await m_Client.UnityGetUserGuestProjectsAsync(new UnityGetUserGuestProjectsRequest(m_User, search: "share"))).Result;
            var onProject = (await m_Client.UnityGetUserPermissionsAsync(new UnityGetUserPermissionsRequest(m_User, "project", project.Id))).Result;
            // m_User has no role in the guest user's organization, so its permission list is
            // expected to be empty.
            var onOther = (await m_Client.UnityGetUserPermissionsAsync(new UnityGetUserPermissionsRequest(m_User, "organization", other.Id))).Result;

            Assert.Equal("owner", Assert.Single(organizations.Organizations).Role);
            Assert.Equal(project.Id, Assert.Single(guestProjects.Results).Id);
            Assert.Contains("project.manage", onProject.Permissions);
            Assert.Empty(onOther.Permissions);
        }

        [Fact]
        public async Task FavouritesAreAddedListedAndRemoved()
        {
            var organization = await CreateOrganizationAsync("Favs");
            var project = await CreateProjectAsync(organization.Id, "Loved");
            var elsewhere = await CreateProjectAsync((await CreateOrganizationAsync("Else")).Id, "Also loved");
            // The favourites list is looked up by the user's GenesisId, which arrives as a string
            // and is parsed to an int.
            var genesisId = int.Parse((await m_Client.UnityGetUserOrganizationsAsync(new UnityGetUserOrganizationsRequest(m_User))).Result.GenesisId);

            await m_Client.UnityCreateFavoriteProjectAsync(new UnityCreateFavoriteProjectRequest(m_User, project.Id));
            // The second favourite lies in a different organization, so the organization-filtered
            // list can be told apart from the full list.
            await m_Client.UnityCreateFavoriteProjectAsync(new UnityCreateFavoriteProjectRequest(m_User, elsewhere.Id));
            var all = (await m_Client.UnityListFavoriteProjectsAsync(new UnityListFavoriteProjectsRequest(genesisId))).Result;
            var inOrganization = (await m_Client.UnityListOrganizationFavoriteProjectsAsync(new UnityListOrganizationFavoriteProjectsRequest(m_User, organization.Id))).Result;
            await m_Client.UnityDeleteFavoriteProjectAsync(new UnityDeleteFavoriteProjectRequest(m_User, project.Id));
            // After removing the first favourite, only the project in the other organization
            // remains.
            var left = (await m_Client.UnityListFavoriteProjectsAsync(new UnityListFavoriteProjectsRequest(genesisId))).Result;

            Assert.Equal(2, all.Results.Count);
            Assert.Equal(project.Id, Assert.Single(inOrganization.Results).Id);
            Assert.Equal(elsewhere.Id, Assert.Single(left.Results).Id);
        }
    }
}
