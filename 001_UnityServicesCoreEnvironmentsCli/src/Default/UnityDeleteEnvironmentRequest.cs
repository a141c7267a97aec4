/*
 * Builds the parts of a DELETE that removes one environment from a project, addressed by two
 * string identifiers. The constructor joins both ids into the path. ConstructBody returns nothing.
 * No Accept types are declared either, so whether an Accept header is sent depends on what
 * GenerateAcceptHeader returns for an empty list. Caller headers are merged last on each call.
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
    internal class UnityDeleteEnvironmentRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public string ProjectId { get; }
        [UnityEngine.Scripting.Preserve]
        public string EnvironmentId { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public UnityDeleteEnvironmentRequest(string projectId, string environmentId)
        {
            ProjectId = projectId;
            EnvironmentId = environmentId;
            // Both ids are concatenated without escaping. Null ids produce empty segments, such as
            // '/projects//environments/', and a '/' inside an id adds path segments.
            PathAndQueryParams = "/api/unity/v1/projects/" + projectId + "/environments/" + environmentId;
        }

        public string ConstructUrl(string requestBasePath)
        {
            // No slash is inserted between the base path and the path.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // The environment is identified entirely by the path, so no payload is sent.
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            localVarHeaderParams.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");

            String[] localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = GenerateContentTypeHeader(localVarHttpContentTypes);

            // The response list is empty, so Accept is added only if GenerateAcceptHeader returns
            // a non-empty value for it.
            String[] localVarHttpHeaderAccepts = new String[] { };
            String localVarHttpHeaderAccept = GenerateAcceptHeader(localVarHttpHeaderAccepts);
            if (!string.IsNullOrEmpty(localVarHttpHeaderAccept))
            {
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            }

            // to determine the Content-Type header
            // With no content types and DELETE as the method, neither branch adds Content-Type.
            if (!string.IsNullOrEmpty(localVarHttpContentType))
            {
                localVarHeaderParams.Add("Content-Type", localVarHttpContentType);
            }
            else if ("DELETE" == "POST" || "DELETE" == "PATCH")
            {
                localVarHeaderParams.Add("Content-Type", "application/json");
            }
            // Per-call headers use the indexer, so they can still supply Accept or Content-Type
            // here. Keys are compared case-sensitively.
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
