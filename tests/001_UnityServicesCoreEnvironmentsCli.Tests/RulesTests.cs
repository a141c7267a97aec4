/*
 * Checks three rules of the client without a server. Every request's headers report the engine
 * version and whether the editor is in play or edit mode. Configuration.MergeConfigurations
 * prefers its first side and fills that side's gaps from the second. Request objects write their
 * query strings in a fixed form. Play-mode switches go through the UnityEditor stub, which raises
 * playModeStateChanged around each change.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Unity.Services.Core.Environments.Client.Default;
using Unity.Services.Core.Environments.Client.Scheduler;
using UnityEditor;
using Xunit;

namespace Unity.Services.Core.Environments.Client.Tests
{
    public class RulesTests
    {
        [Fact]
        public void RequestsCarryTheEngineStateAndThreadHelperCapturesTheLoadingThread()
        {
            var context = new SynchronizationContext();
            // ThreadHelper.Init captures whatever context is current on this thread, so the
            // context must be set first for the Assert.Same below to hold.
            SynchronizationContext.SetSynchronizationContext(context);
            ThreadHelper.Init();
            EngineStateHelper.Init();
            var request = new UnityGetProjectV1Request(Guid.NewGuid());

            var editing = request.ConstructHeaders();
            EditorApplication.isPlaying = true;
            var playing = request.ConstructHeaders();
            // Switching back puts the static engine state into edit mode again; the last assertion
            // checks this, and other tests in the process read the same state.
            EditorApplication.isPlaying = false;

            Assert.Same(context, ThreadHelper.SynchronizationContext);
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, ThreadHelper.MainThreadId);
            Assert.Equal(UnityEngine.Application.unityVersion, editing["Unity-Client-Version"]);
            Assert.Equal("edit", editing["Unity-Client-Mode"]);
            Assert.Equal("play", playing["Unity-Client-Mode"]);
            Assert.Equal("edit", request.ConstructHeaders()["Unity-Client-Mode"]);
        }

        [Fact]
        public void MergeKeepsTheFirstSideAndFillsInFromTheSecond()
        {
            var a = new Configuration(null, 0, null, new Dictionary<string, string> { { "X", "a" } });
            var b = new Configuration("http://b", 5, 2, new Dictionary<string, string> { { "X", "b" }, { "Y", "b" } });

            var merged = Configuration.MergeConfigurations(a, b);

            // When either side is null, the other instance itself is returned rather than a copy.
            Assert.Same(b, Configuration.MergeConfigurations(null, b));
            Assert.Same(a, Configuration.MergeConfigurations(a, null));
            Assert.Equal("http://b", merged.BasePath);
            // A RequestTimeout of 0 on the first side is kept, so only null counts as missing: the
            // null retry count takes b's 2 and the null base path takes b's address.
            Assert.Equal(0, merged.RequestTimeout);
            Assert.Equal(2, merged.NumberOfRetries);
            // Headers merge key by key: X keeps a's value and Y is added from b.
            Assert.Equal(new Dictionary<string, string> { { "X", "a" }, { "Y", "b" } }, merged.Headers);
        }

        [Fact]
        public void QueryStringsAreBuiltAsTheRequestsSendThem()
        {
            var organization = Guid.NewGuid();

            // A parameter with no value is written as its bare name, and bools print as True or
            // False. The order is fixed by the operation, not by which arguments were given.
            Assert.Equal($"http://h/api/unity/v1/organizations/{organization}/projects?archived=True&search=a&limit=5&offset",
                new UnityListProjectsRequest(organization, archived: true, search: "a", limit: 5).ConstructUrl("http://h"));
            Assert.Equal($"http://h/api/unity/v1/organizations/{organization}/projects?archived&limit&offset",
                new UnityListProjectsRequest(organization).ConstructUrl("http://h"));
            // A list parameter repeats its name once for each item.
            Assert.Equal($"http://h/api/unity/v1/organizations/{organization}/members?limit&offset&roles=owner&roles=user",
                new UnityGetOrganizationMembersRequest(organization, roles: new List<string> { "owner", "user" }).ConstructUrl("http://h"));
            Assert.Equal("http://h/api/unity/v1/projects/p/environments?archived=False",
                new UnityGetEnvironmentsRequest("p", false).ConstructUrl("http://h"));
        }
    }
}
