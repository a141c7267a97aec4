/*
 * Builds the parts of a GET that fetches one environment of a project, addressed by two string ids
 * joined into the path. Nothing is sent as a body. ConstructHeaders asks for JSON, adds the client
 * version and play/edit mode, and applies per-call configuration headers over those defaults.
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
    internal class UnityGetEnvironmentRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public string ProjectId { get; }
        [UnityEngine.Scripting.Preserve]
        public string EnvironmentId { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public UnityGetEnvironmentRequest(string projectId, string environmentId)
        {
            ProjectId = projectId;
            EnvironmentId = environmentId;
            // The ids are joined without escaping. For example, ids 'p1' and 'e2' give
            // '/api/unity/v1/projects/p1/environments/e2', and a null id leaves an empty segment.
            PathAndQueryParams = "/api/unity/v1/projects/" + projectId + "/environments/" + environmentId;
        }

        public string ConstructUrl(string requestBasePath)
        {
            // The base path is prefixed verbatim.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // A GET has no payload here, so null is returned rather than an empty array.
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            // The mode is read at call time from IsPlaying.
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
            // GET is not a fallback method and no content types are declared, so no Content-Type
            // header is sent.
            if (!string.IsNullOrEmpty(localVarHttpContentType))
            {
                localVarHeaderParams.Add("Content-Type", localVarHttpContentType);
            }
            else if ("GET" == "POST" || "GET" == "PATCH")
            {
                localVarHeaderParams.Add("Content-Type", "application/json");
            }
            // Configuration headers replace defaults with the same case-sensitive key, including
            // Accept.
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
