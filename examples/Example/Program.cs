// Uses each part once, as a caller would, against the services API at the given address.
// Usage: Example <base URL> [user id]   (or SERVICES_BASE_URL and SERVICES_USER_ID)
extern alias Part001;
extern alias Part002;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Unity.Services.Core.Environments.Internal;
using Cli1 = Part001::Unity.Services.Core.Environments.Client;
using Cli2 = Part002::Unity.Services.Core.Environments.Client;

static class Program
{
    static async Task<int> Main(string[] args)
    {
        // A first argument overrides the SERVICES_BASE_URL variable, and an empty or missing
        // result leads to the usage message below.
        var baseUrl = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SERVICES_BASE_URL");
        // Because ?? binds tighter than ?:, a second argument wins outright; without one,
        // SERVICES_USER_ID is used, and a fresh GUID is used when that variable is unset.
        var userId = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SERVICES_USER_ID") ?? Guid.NewGuid().ToString();
        if (string.IsNullOrEmpty(baseUrl))
        {
            Console.Error.WriteLine("Usage: Example <base URL> [user id]   (or SERVICES_BASE_URL and SERVICES_USER_ID)");
            // Exit codes are 2 for bad usage, 1 for a failed HTTP call and 0 for success.
            return 2;
        }

        // The host's part: a main-thread context, then the load-time methods the engine calls.
        SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
        // Each extern alias names a separate assembly with its own copies of these helpers, so
        // both parts run the same three calls before any client is built.
        Part001::Unity.Services.Core.Environments.Client.Scheduler.ThreadHelper.Init();
        Part001::Unity.Services.Core.Environments.Client.Scheduler.EngineStateHelper.Init();
        Part001::Unity.Services.Core.Environments.Client.Http.JsonHelpers.RegisterTypesForAOT();
        Part002::Unity.Services.Core.Environments.Client.Scheduler.ThreadHelper.Init();
        Part002::Unity.Services.Core.Environments.Client.Scheduler.EngineStateHelper.Init();
        Part002::Unity.Services.Core.Environments.Client.Http.JsonHelpers.RegisterTypesForAOT();

        // One header dictionary is handed to both configurations, so both parts send the same
        // bearer token, which is the user id.
        var headers = new Dictionary<string, string> { { "Authorization", $"Bearer {userId}" } };
        Console.WriteLine($"User {userId} at {baseUrl}");
        try
        {
            // The parts run one after the other, and the environment name returned by part 001
            // becomes the current environment shown through 003.
            var listed = await RunPart001Async(new Cli1.Configuration(baseUrl, null, null, headers));
            await RunPart002Async(new Cli2.Configuration { BasePath = baseUrl, Headers = headers });

            IEnvironments environments = new Environments { Current = listed };
            Console.WriteLine($"003 current environment: {environments.Current}");
            return 0;
        }
        catch (Cli1.Http.HttpException e)
        {
            Console.Error.WriteLine($"Call failed: {e.Message}");
        }
        catch (Cli2.Http.HttpException e)
        {
            Console.Error.WriteLine($"Call failed: {e.Message}");
        }

        return 1;
    }

    /// <summary>
    /// Creates an organization, a project in it and the environments "staging" and "production",
    /// lists them, deletes staging and lists again, returning the last name from the first listing
    /// (for example "production" when the listing keeps creation order); an empty first listing
    /// makes Last throw an exception that Main does not catch.
    /// </summary>
    static async Task<string> RunPart001Async(Cli1.Configuration configuration)
    {
        // Part 001's client takes its HTTP client and configuration through the constructor, while
        // part 002's takes its configuration through a property.
        var client = new Cli1.Apis.Default.DefaultApiClient(new Cli1.Http.HttpClient(), configuration);
        var organization = (await client.UnityCreateOrganizationAsync(new Cli1.Default.UnityCreateOrganizationRequest(new Cli1.Models.UnityCreateOrganizationRequest("Example 001")))).Result;
        var project = (await client.UnityCreateProjectAsync(new Cli1.Default.UnityCreateProjectRequest(organization.Id, new Cli1.Models.UnityCreateProjectRequest("Game 001")))).Result;
        // Later requests take the project id as a string, so the Guid is converted once here.
        var projectId = project.Id.ToString();
        var staging = (await client.UnityCreateEnvironmentAsync(new Cli1.Default.UnityCreateEnvironmentRequest(projectId, new Cli1.Models.UnityCreateEnvironmentRequest("staging")))).Result;
        // The reply to this creation is not kept, because only staging's id is needed later, for
        // the deletion.
        await client.UnityCreateEnvironmentAsync(new Cli1.Default.UnityCreateEnvironmentRequest(projectId, new Cli1.Models.UnityCreateEnvironmentRequest("production")));
        Console.WriteLine($"001 organization {organization.Name} ({organization.Id}), project {project.Name} ({project.Id})");

        var listed = (await client.UnityGetEnvironmentsAsync(new Cli1.Default.UnityGetEnvironmentsRequest(projectId))).Result.Results;
        Print("001", listed.Select(e => (e.Name, e.Id)));
        await client.UnityDeleteEnvironmentAsync(new Cli1.Default.UnityDeleteEnvironmentRequest(projectId, staging.Id.ToString()));
        var left = (await client.UnityGetEnvironmentsAsync(new Cli1.Default.UnityGetEnvironmentsRequest(projectId))).Result.Results;
        Print("001 after deleting staging", left.Select(e => (e.Name, e.Id)));
        // This is the listing taken before staging was deleted, so a deleted environment can still
        // be the one returned.
        return listed.Last().Name;
    }

    /// <summary>
    /// Runs the same sequence as part 001 against part 002's types, printing both listings and
    /// returning nothing.
    /// </summary>
    static async Task RunPart002Async(Cli2.Configuration configuration)
    {
        var client = new Cli2.Apis.Default.DefaultApiClient { Configuration = configuration };
        var organization = (await client.UnityCreateOrganizationAsync(new Cli2.Default.UnityCreateOrganizationRequest(new Cli2.Models.UnityCreateOrganizationRequest("Example 002")))).Result;
        var project = (await client.UnityCreateProjectAsync(new Cli2.Default.UnityCreateProjectRequest(organization.Id, new Cli2.Models.UnityCreateProjectRequest("Game 002")))).Result;
        var projectId = project.Id.ToString();
        var staging = (await client.UnityCreateEnvironmentAsync(new Cli2.Default.UnityCreateEnvironmentRequest(projectId, new Cli2.Models.UnityCreateEnvironmentRequest("staging")))).Result;
        await client.UnityCreateEnvironmentAsync(new Cli2.Default.UnityCreateEnvironmentRequest(projectId, new Cli2.Models.UnityCreateEnvironmentRequest("production")));
        Console.WriteLine($"002 organization {organization.Name} ({organization.Id}), project {project.Name} ({project.Id})");

        Print("002", (await client.UnityGetEnvironmentsAsync(new Cli2.Default.UnityGetEnvironmentsRequest(projectId))).Result.Results.Select(e => (e.Name, e.Id)));
        await client.UnityDeleteEnvironmentAsync(new Cli2.Default.UnityDeleteEnvironmentRequest(projectId, staging.Id.ToString()));
        Print("002 after deleting staging", (await client.UnityGetEnvironmentsAsync(new Cli2.Default.UnityGetEnvironmentsRequest(projectId))).Result.Results.Select(e => (e.Name, e.Id)));
    }

    /// <summary>
    /// The tuple element names let callers project environments with (e.Name, e.Id) and deconstruct
    /// them in the loop.
    /// </summary>
    static void Print(string title, IEnumerable<(string Name, Guid Id)> environments)
    {
        Console.WriteLine($"{title} environments:");
        foreach (var (name, id) in environments)
        {
            Console.WriteLine($"  {name} ({id})");
        }
    }
}
