/*
 * Unit tests of the client's helpers, run without a server. They cover thread and engine-state
 * capture, and the JSON wrappers that keep raw values for later typed reads. They also cover how
 * requests handle responses and build queries, the AsyncOpRetry iterator and the status-code
 * policy set. Each test builds its inputs in place and checks the outputs traced from them, so
 * most of them pin down an exact behavior, such as how empty values or non-ASCII text are written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Unity.Services.Core.Environments.Client.Default;
using Unity.Services.Core.Environments.Client.ErrorMitigation;
using Unity.Services.Core.Environments.Client.Helpers;
using Unity.Services.Core.Environments.Client.Http;
using Unity.Services.Core.Environments.Client.Scheduler;
using UnityEditor;
using Xunit;
using Models = Unity.Services.Core.Environments.Client.Models;

namespace Unity.Services.Core.Environments.Client.Tests
{
    public class HelpersTests
    {
        /// <summary>
        /// Counts each post and runs its callback at once on the posting thread, so work sent
        /// through ThreadHelper.TaskScheduler has finished, and is counted, before Wait returns.
        /// </summary>
        sealed class RecordingContext : SynchronizationContext
        {
            public int Posts;

            public override void Post(SendOrPostCallback callback, object state)
            {
                Posts++;
                callback(state);
            }
        }

        [Fact]
        public void EngineStateFollowsPlayModeAndThreadHelperCapturesTheLoadingThread()
        {
            var context = new RecordingContext();
            SynchronizationContext.SetSynchronizationContext(context);
            ThreadHelper.Init();
            EngineStateHelper.Init();
            // A second Init must leave play-mode tracking working, which the IsPlaying assertions
            // below confirm.
            EngineStateHelper.Init();

            EditorApplication.isPlaying = true;
            var playing = EngineStateHelper.IsPlaying;
            EditorApplication.isPlaying = false;
            Task.Factory.StartNew(() => { }, CancellationToken.None, TaskCreationOptions.None, ThreadHelper.TaskScheduler).Wait();

            // The whole test posts once, which matches the one task run through
            // ThreadHelper.TaskScheduler.
            Assert.Equal(1, context.Posts);
            Assert.Same(context, ThreadHelper.SynchronizationContext);
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, ThreadHelper.MainThreadId);
            Assert.True(playing);
            Assert.False(EngineStateHelper.IsPlaying);
        }

        [Fact]
        public void JsonObjectsKeepRawValuesAndReadThemAsTypes()
        {
            var json = "{\"a\":[5,\"x\",{\"n\":\"é\"}],\"b\":null}";
            var settings = new Newtonsoft.Json.JsonSerializerSettings { Converters = { new JsonObjectCollectionConverter() } };

            var values = IsolatedJsonConvert.DeserializeObject<IDictionary<string, ICollection<IDeserializable>>>(json, settings);
            var items = new List<IDeserializable>(values["a"]);

            // 5 reads as an int, but GetAsString on it throws InvalidCastException, so a raw
            // number is not turned into text.
            Assert.Equal(5, items[0].GetAs<int>());
            Assert.Throws<InvalidCastException>(() => items[0].GetAsString());
            Assert.Equal("x", items[1].GetAsString());
            Assert.Equal("é", items[2].GetAs<Dictionary<string, string>>()["n"]);
            // A null array comes back as an empty collection and is written back as []; é is
            // written as is, not escaped.
            Assert.Empty(values["b"]);
            Assert.Equal("{\"a\":[5,\"x\",{\"n\":\"é\"}],\"b\":[]}", IsolatedJsonConvert.SerializeObject(values, settings));
            // A JsonObject read from an array serializes back to the same text.
            Assert.Equal("[5,\"x\"]", JsonSerialization.SerializeToString(IsolatedJsonConvert.DeserializeObject<JsonObject>("[5,\"x\"]", null)));
        }

        [Fact]
        public void TryParseJsonTellsWhetherTheTextFitTheType()
        {
            JsonHelpers.RegisterTypesForAOT();

            // The unknown extra property does not make the parse fail.
            Assert.True("{\"name\":\"dev\",\"extra\":1}".TryParseJson(out Models.UnityCreateEnvironmentRequest parsed));
            Assert.Equal("dev", parsed.Name);
            // With one element that is not an int, TryParseJson returns false, yet the list keeps
            // the elements that did parse, 1 and 3.
            Assert.False("[1,\"x\",3]".TryParseJson(out List<int> partial));
            Assert.Equal(new[] { 1, 3 }, partial);
        }

        [Fact]
        public void AListedErrorStatusStillRaisesHttpException()
        {
            var statusCodeToTypeMap = new Dictionary<string, Type> { { "204", null }, { "404", typeof(Models.UnityNotFoundV1) } };

            // A 204 mapped to null returns without throwing.
            ResponseHandler.HandleAsyncResponse(new HttpClientResponse { StatusCode = 204 }, statusCodeToTypeMap);
            // xUnit's Assert.Throws matches the exact type, so for this bodiless response a 404
            // mapped to UnityNotFoundV1 still gives a plain HttpException.
            var error = Assert.Throws<HttpException>(() =>
                ResponseHandler.HandleAsyncResponse(new HttpClientResponse { StatusCode = 404, IsHttpError = true }, statusCodeToTypeMap));

            Assert.Equal(404, error.Response.StatusCode);
        }

        [Fact]
        public void BaseRequestBuildsQueriesHeadersAndBodies()
        {
            var request = new DefaultApiBaseRequest();
            // An empty string value adds the bare name q; the calls after this one add to the list
            // they are given.
            var query = request.AddParamsToQueryParams(new List<string>(), "q", "");
            // With form style and explode true, each item gets its own name=value; with a comma
            // and explode false, the items join into ids=1,2.
            request.AddParamsToQueryParams(query, "roles", new List<string> { "a", "b" }, "form", true);
            request.AddParamsToQueryParams(query, "ids", new List<string> { "1", "2" }, ",", false);
            // An int 0 is written as the bare name, as a missing value is.
            request.AddParamsToQueryParams(query, "count", 0);
            var stream = new MemoryStream(new byte[] { 7, 8 });
            stream.Position = 2;

            Assert.Equal(new[] { "q", "roles=a", "roles=b", "ids=1,2", "count" }, query);
            // From the Accept list the problem+json type is chosen; from the Content-Type list,
            // text/plain wins over application/jsonp.
            Assert.Equal("application/problem+json", request.GenerateAcceptHeader(new[] { "text/plain", "application/problem+json" }));
            Assert.Equal("text/plain", request.GenerateContentTypeHeader(new[] { "text/plain", "application/jsonp" }));
            // The stream sits at its end, yet both bytes come back, so the body is read from the
            // start.
            Assert.Equal(new byte[] { 7, 8 }, request.ConstructBody(stream));
            // Non-ASCII text goes into the JSON body unescaped, as UTF-8.
            Assert.Equal("{\"name\":\"Zoë\"}", request.ConstructBody((object)new Dictionary<string, string> { { "name", "Zoë" } }).GetAsUTF8String());
        }

        [Fact]
        public void AsyncOpRetryRepeatsUntilTheConditionRejectsTheResult()
        {
            int completed = 0;
            // Attempts are numbered from 1, so the results run 10, 20, 30. The results 10 and 20
            // pass the retry condition and are retried; 30 fails it and ends the run.
            var run = AsyncOpRetry.FromCreateAsync(attempt => attempt * 10)
                .WithRetryCondition(result => result < 30)
                .WhenComplete(result => completed = result)
                .Run();
            var yielded = new List<object>();
            while (run.MoveNext())
            {
                yielded.Add(run.Current);
            }

            // Run yields each attempt's result, while WhenComplete gets only the last one.
            Assert.Equal(new object[] { 10, 20, 30 }, yielded);
            Assert.Equal(30, completed);
        }

        [Fact]
        public void StatusCodePolicyHoldsASetOfCodes()
        {
            var policy = new StatusCodePolicyConfig();
            // Adding 503 twice is allowed; removing 429 undoes its add, removing 500, which was
            // never added, is allowed too, and Clear empties the set.
            policy.HandleStatusCode(503);
            policy.HandleStatusCode(503);
            policy.HandleStatusCode(429);
            policy.DontHandleStatusCode(429);
            policy.DontHandleStatusCode(500);

            Assert.True(policy.IsHandledStatusCode(503));
            Assert.False(policy.IsHandledStatusCode(429));
            policy.Clear();
            Assert.False(policy.IsHandledStatusCode(503));
        }
    }
}
