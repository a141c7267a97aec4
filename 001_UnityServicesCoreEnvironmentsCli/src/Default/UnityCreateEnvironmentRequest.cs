/*
 * Builds the parts of a POST that creates an environment in a project, with an optional model as
 * the JSON body. Unlike the GUID-based requests, the project id is a string and is joined into the
 * path as is. ConstructBody passes the model to the inherited overload when one was given.
 * ConstructHeaders declares JSON and lets per-call configuration headers override the defaults.
 */
using System;
using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Models;
using Unity.Services.Core.Environments.Client.Scheduler;

namespace Unity.Services.Core.Environments.Client.Default
{
    /// <summary>
    /// Preserve keeps the type and its marked members from being removed by Unity's managed code
    /// stripping.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    internal class UnityCreateEnvironmentRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public string ProjectId { get; }
        [UnityEngine.Scripting.Preserve]
        public Unity.Services.Core.Environments.Client.Models.UnityCreateEnvironmentRequest UnityCreateEnvironmentRequestParameter { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public UnityCreateEnvironmentRequest(string projectId, Unity.Services.Core.Environments.Client.Models.UnityCreateEnvironmentRequest unityCreateEnvironmentRequestParameter = null)
        {
            ProjectId = projectId;
            UnityCreateEnvironmentRequestParameter = unityCreateEnvironmentRequestParameter;
            // The id is concatenated without escaping. A null id gives
            // '/api/unity/v1/projects//environments', and an id that contains '/' or '?' changes
            // the path structure.
            PathAndQueryParams = "/api/unity/v1/projects/" + projectId + "/environments";
        }

        public string ConstructUrl(string requestBasePath)
        {
            // No separator is added. The base path must not end in '/' to avoid '//api'.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // Without a model the request has no body, though the headers still announce JSON.
            if(UnityCreateEnvironmentRequestParameter != null)
            {
                return ConstructBody(UnityCreateEnvironmentRequestParameter);
            }
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            // The mode is evaluated per call, giving 'play' while IsPlaying is true and 'edit'
            // otherwise.
            localVarHeaderParams.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");

            String[] localVarHttpContentTypes = new String[] { "application/json" };
            String localVarHttpContentType = GenerateContentTypeHeader(localVarHttpContentTypes);

            String[] localVarHttpHeaderAccepts = new String[] { "application/json" };
            String localVarHttpHeaderAccept = GenerateAcceptHeader(localVarHttpHeaderAccepts);
            if (!string.IsNullOrEmpty(localVarHttpHeaderAccept))
            {
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            }

            // to determine the Content-Type header
            if (!string.IsNullOrEmpty(localVarHttpContentType))
            {
                localVarHeaderParams.Add("Content-Type", localVarHttpContentType);
            }
            else if ("POST" == "POST" || "POST" == "PATCH")
            {
                localVarHeaderParams.Add("Content-Type", "application/json");
            }
            // Overrides are applied after every default, so any header set above can be replaced.
            // Matching is case-sensitive.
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
