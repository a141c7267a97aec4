/*
 * Builds the parts of a DELETE that removes a project from a user's favorites, using the same GUID
 * path as the favorite-create request. The constructor fixes the path, the body is always null,
 * and neither request nor response types are declared. ConstructHeaders therefore adds only the
 * client headers, any Accept value the helper yields, and caller overrides.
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
    internal class UnityDeleteFavoriteProjectRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public Guid UserId { get; }
        [UnityEngine.Scripting.Preserve]
        public Guid ProjectId { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public UnityDeleteFavoriteProjectRequest(Guid userId, Guid projectId)
        {
            UserId = userId;
            ProjectId = projectId;
            // Both GUIDs print in hyphenated form. The path is identical to the one built for
            // adding the favorite.
            PathAndQueryParams = $"/api/unity/v1/users/{userId}/favorite-projects/{projectId}";
        }

        public string ConstructUrl(string requestBasePath)
        {
            // Concatenation only, so avoid a trailing slash on the base path.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            localVarHeaderParams.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");

            String[] localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = GenerateContentTypeHeader(localVarHttpContentTypes);

            // With an empty Accept list, the Accept header depends on GenerateAcceptHeader
            // returning something for no types.
            String[] localVarHttpHeaderAccepts = new String[] { };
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
            else if ("DELETE" == "POST" || "DELETE" == "PATCH")
            {
                localVarHeaderParams.Add("Content-Type", "application/json");
            }
            // Overrides are written last and can add or replace any header. Keys are compared
            // case-sensitively.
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
