/*
 * Builds the parts of a POST that marks a project as a favorite for a user. The user and project
 * GUIDs form the whole path, so the call has no body and no query. ConstructHeaders requests JSON
 * and applies caller headers last, and a fresh dictionary is built on every call.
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
    internal class UnityCreateFavoriteProjectRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public Guid UserId { get; }
        [UnityEngine.Scripting.Preserve]
        public Guid ProjectId { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public UnityCreateFavoriteProjectRequest(Guid userId, Guid projectId)
        {
            UserId = userId;
            ProjectId = projectId;
            // This is the same path that the favorite-project delete request builds. Only the HTTP
            // method distinguishes the two calls.
            PathAndQueryParams = $"/api/unity/v1/users/{userId}/favorite-projects/{projectId}";
        }

        public string ConstructUrl(string requestBasePath)
        {
            // The base path is prefixed verbatim, with no slash handling.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // Both identifiers are carried in the path, so no payload is produced.
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            localVarHeaderParams.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");

            // No request content types are declared. If GenerateContentTypeHeader yields nothing
            // for the empty list, the POST fallback below adds Content-Type application/json even
            // though the body is null.
            String[] localVarHttpContentTypes = new String[] { };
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
            // Per-call headers replace defaults with the same key, including that fallback
            // Content-Type. Keys are compared case-sensitively.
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
