/*
 * Runs DefaultApiClient against the test server in a build where Configuration is set through
 * properties. One test shows that per-call settings outrank the client's own. The other shows that
 * each kind of failure gives its own exception. An error body that the operation lists comes back
 * as HttpException of that model, with the parsed body in ActualError, while an unreachable host
 * gives a plain HttpException marked as a network error.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Unity.Services.Core.Environments.Client.Apis.Default;
using Unity.Services.Core.Environments.Client.Default;
using Unity.Services.Core.Environments.Client.Http;
using Xunit;
using Models = Unity.Services.Core.Environments.Client.Models;

namespace Unity.Services.Core.Environments.Client.Tests
{
    public partial class ApiClientTests
    {
        /// <summary>
        /// The client is built without settings and its Configuration is set afterwards; Settings
        /// leaves RequestTimeout and NumberOfRetries at whatever a new Configuration holds.
        /// </summary>
        static DefaultApiClient NewClient(string basePath, Guid user) => new DefaultApiClient { Configuration = Settings(basePath, user) };

        static Configuration Settings(string basePath, Guid user) => new Configuration
        {
            BasePath = basePath,
            Headers = new Dictionary<string, string> { { "Authorization", $"Bearer {user}" } }
        };

        [Fact]
        public async Task PerCallSettingsWinOverClientWideOnesWhichWinOverTheDefaults()
        {
            var caller = Guid.NewGuid();
            // Port 1 on loopback has no listener, so success below depends on the per-call base
            // path.
            var client = NewClient("http://127.0.0.1:1", m_User);
            var organization = (await client.UnityCreateOrganizationAsync(new UnityCreateOrganizationRequest(new Models.UnityCreateOrganizationRequest("Merged")),
                Settings(m_Server.BaseUrl, caller))).Result;

            var members = (await m_Client.UnityGetOrganizationMembersAsync(new UnityGetOrganizationMembersRequest(organization.Id))).Result;

            // The only member is the caller, so the per-call bearer token was used in place of
            // m_User's.
            Assert.Equal(caller, Assert.Single(members.Results).UserId);
        }

        [Fact]
        public async Task FailedCallsRaiseHttpExceptionsCarryingTheErrorBody()
        {
            var projectId = (await CreateProjectAsync((await CreateOrganizationAsync("Errors")).Id, "Game")).Id.ToString();
            // Creating dev here makes the second create with the same name conflict.
            await m_Client.UnityCreateEnvironmentAsync(new UnityCreateEnvironmentRequest(projectId, new Models.UnityCreateEnvironmentRequest("dev")));
            var unknown = Guid.NewGuid().ToString();

            var notFound = await Assert.ThrowsAsync<HttpException<Models.UnityNotFoundV1>>(() =>
                m_Client.UnityGetEnvironmentAsync(new UnityGetEnvironmentRequest(projectId, unknown)));
            var conflict = await Assert.ThrowsAsync<HttpException<Models.UnityEnvironmentAlreadyExists>>(() =>
                m_Client.UnityCreateEnvironmentAsync(new UnityCreateEnvironmentRequest(projectId, new Models.UnityCreateEnvironmentRequest("dev"))));
            // A create request that holds only an organization id and no body fails with
            // ArgumentNullException rather than with an HTTP error.
            await Assert.ThrowsAsync<ArgumentNullException>(() => m_Client.UnityCreateProjectAsync(new UnityCreateProjectRequest(Guid.NewGuid())));
            var unreachable = await Assert.ThrowsAsync<HttpException>(() =>
                NewClient("http://127.0.0.1:1", m_User).UnityGetProjectV1Async(new UnityGetProjectV1Request(Guid.NewGuid())));

            Assert.Equal($"Environment {unknown} not found", notFound.ActualError.Detail);
            Assert.Equal(404, notFound.Response.StatusCode);
            Assert.Equal(409, conflict.ActualError.Status);
            Assert.True(unreachable.Response.IsNetworkError);
            // The message holds the path template with its placeholder, not the filled-in URL.
            Assert.Contains("/projects/{projectId}", unreachable.Message);
        }
    }
}
