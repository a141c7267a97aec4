/*
 * Checks how DefaultApiClient combines its settings and reports failures, using the test server.
 * Settings given with one call override the client's own Configuration, and values the client
 * leaves null come from built-in defaults. Failing calls raise HttpException. Each client built
 * here points at loopback port 1, so reaching the server shows that the per-call settings were
 * used.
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
        /// Passes null for the retry count, so the count read back later comes from the defaults.
        /// </summary>
        static DefaultApiClient NewClient(string basePath, Guid user, int? timeout = null) => new DefaultApiClient(new HttpClient(), Settings(basePath, user, timeout));

        /// <summary>
        /// The Guid in this bearer token is the value that the member check compares against.
        /// </summary>
        static Configuration Settings(string basePath, Guid user, int? timeout = null) =>
            new Configuration(basePath, timeout, null, new Dictionary<string, string> { { "Authorization", $"Bearer {user}" } });

        [Fact]
        public async Task SettingsAreMergedOverTheBuiltInDefaultsIntoEveryRequest()
        {
            var caller = Guid.NewGuid();
            // Nothing listens on port 1, so the call below succeeds only because its own settings
            // replace this base path.
            var client = NewClient("http://127.0.0.1:1", m_User, timeout: 3);

            var organization = (await client.UnityCreateOrganizationAsync(new UnityCreateOrganizationRequest(new Models.UnityCreateOrganizationRequest("Merged")),
                Settings(m_Server.BaseUrl, caller))).Result;
            var members = (await m_Client.UnityGetOrganizationMembersAsync(new UnityGetOrganizationMembersRequest(organization.Id))).Result;

            // The only member is the caller, which shows that the per-call Authorization header
            // was sent in place of the m_User one.
            Assert.Equal(caller, Assert.Single(members.Results).UserId);
            // The per-call merge leaves the client's own Configuration as it was: the timeout
            // stays 3, the null retry count reads 4 and the base path is still port 1.
            Assert.Equal(3, client.Configuration.RequestTimeout);
            Assert.Equal(4, client.Configuration.NumberOfRetries);
            Assert.Equal("http://127.0.0.1:1", client.Configuration.BasePath);
            Assert.Equal(10, new DefaultApiClient(new HttpClient()).Configuration.RequestTimeout);
        }

        [Fact]
        public async Task AStatusTheOperationDoesNotListRaisesHttpException()
        {
            var projectId = (await CreateProjectAsync((await CreateOrganizationAsync("Errors")).Id, "Game")).Id.ToString();

            // xUnit's ThrowsAsync matches the exact type, so the 404 for an unknown environment id
            // arrives as a plain HttpException, not as a subclass.
            var error = await Assert.ThrowsAsync<HttpException>(() =>
                m_Client.UnityGetEnvironmentAsync(new UnityGetEnvironmentRequest(projectId, Guid.NewGuid().ToString())));
            var unreachable = await Assert.ThrowsAsync<HttpException>(() =>
                NewClient("http://127.0.0.1:1", m_User).UnityGetProjectV1Async(new UnityGetProjectV1Request(Guid.NewGuid())));

            Assert.Equal(404, error.Response.StatusCode);
            Assert.True(unreachable.Response.IsNetworkError);
        }
    }
}
