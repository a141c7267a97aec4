/*
 * Builds the parts of a PUT call on a project's archive resource within an organization, using the
 * same path as the DELETE archive request. The constructor fixes that path from two GUIDs.
 * ConstructUrl prefixes it with a base path, ConstructBody returns nothing, and ConstructHeaders
 * assembles client, Accept and caller headers on each call.
 */
using System;
using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Scheduler;

namespace Unity.Services.Core.Environments.Client.Default
{
    /// <summary>
    /// Preserve keeps the type and its marked members from being removed by Unity's managed code
    /// stripping.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    internal class ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public Guid OrganizationId { get; }
        [UnityEngine.Scripting.Preserve]
        public Guid ProjectId { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest(Guid organizationId, Guid projectId)
        {
            OrganizationId = organizationId;
            ProjectId = projectId;
            // The GUIDs print in their hyphenated default form. The path is computed once, so the
            // URL stays the same for every later ConstructUrl call.
            PathAndQueryParams = $"/api/unity/v1/organizations/{organizationId}/projects/{projectId}/archive";
        }

        public string ConstructUrl(string requestBasePath)
        {
            // No separator is added between the base path and the path. A base path ending in '/'
            // gives '//api'.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // The PUT is sent without a payload, so callers get null rather than an empty array.
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            // IsPlaying is checked on each call, so the mode reflects the engine state at the
            // moment the headers are built.
            localVarHeaderParams.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");

            String[] localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = GenerateContentTypeHeader(localVarHttpContentTypes);

            String[] localVarHttpHeaderAccepts = new String[] { "application/json" };
            String localVarHttpHeaderAccept = GenerateAcceptHeader(localVarHttpHeaderAccepts);
            if (!string.IsNullOrEmpty(localVarHttpHeaderAccept))
            {
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            }

            // to determine the Content-Type header
            // No content types are listed, and PUT is not one of the fallback methods, so no
            // Content-Type is added.
            if (!string.IsNullOrEmpty(localVarHttpContentType))
            {
                localVarHeaderParams.Add("Content-Type", localVarHttpContentType);
            }
            else if ("PUT" == "POST" || "PUT" == "PATCH")
            {
                localVarHeaderParams.Add("Content-Type", "application/json");
            }
            // Per-operation headers come last and use the indexer, so they override any header
            // added above rather than throwing. Keys are compared case-sensitively, so a
            // differently cased name adds a second entry.
            if (operationConfiguration is { Headers: not null })
            {
                foreach (KeyValuePair<string, string> entry in operationConfiguration.Headers)
                {
                    localVarHeaderParams[entry.Key] = entry.Value;
                }
            }
            return localVarHeaderParams;
        }
    }
}
