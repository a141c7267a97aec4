using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Unity.Services.Core.Environments.Stubs;
using Xunit;

namespace Unity.Services.Core.Environments.Client.Tests
{
    /// <summary>
    /// Starts the services API stand-in in process on a free port of this machine.
    /// </summary>
    public sealed class ServerFixture : IAsyncLifetime
    {
        WebApplication m_App;

        public string BaseUrl { get; private set; }

        public async Task InitializeAsync()
        {
            m_App = ServicesApiServer.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
            await m_App.StartAsync();
            BaseUrl = m_App.Urls.First();
        }

        public async Task DisposeAsync()
        {
            await m_App.DisposeAsync();
        }
    }
}
