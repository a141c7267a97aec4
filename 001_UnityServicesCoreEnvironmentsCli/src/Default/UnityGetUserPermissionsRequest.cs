/*
 * Builds the GET request for a user's permissions, optionally narrowed to one resource. The
 * constructor places the user Guid in the path and adds resourceType and resourceId as query
 * entries only when they carry a value. It stores the finished path. ConstructUrl, ConstructBody
 * and ConstructHeaders read that state the same way as the other GET requests, with caller headers
 * applied last.
 */
using System;
using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Scheduler;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Default
{
    [Preserve]
    internal class UnityGetUserPermissionsRequest: DefaultApiBaseRequest
    {
        string PathAndQueryParams;
        [Preserve]
        public System.Guid UserId { get; }
        [Preserve]
        public string ResourceType { get; }
        [Preserve]
        public System.Guid ResourceId { get; }
        /// <summary>
        /// Both resource arguments are required by the signature, yet each is left out of the query
        /// when empty, so callers can pass "" or Guid.Empty to mean no filter.
        /// </summary>
        [Preserve]
        public UnityGetUserPermissionsRequest(System.Guid userId, string resourceType, System.Guid resourceId)
        {
            this.UserId = userId;
            this.ResourceType = resourceType;
            this.ResourceId = resourceId;
            var paramQueryList = new List<string>();
            PathAndQueryParams = $"/api/unity/v1/users/{userId}/permissions";

            // Null and "" are treated alike, and either omits resourceType.
            if (!String.IsNullOrEmpty(ResourceType))
            {
                paramQueryList = AddParamsToQueryParams(paramQueryList, "resourceType", ResourceType);
            }

            // A Guid cannot be null, so Guid.Empty is the value that stands for "not given".
            // Unlike the other entries, it is passed to the helper as a Guid and not as a string.
            if (ResourceId != System.Guid.Empty)
            {
                paramQueryList = AddParamsToQueryParams(paramQueryList, "resourceId", ResourceId);
            }


            // With neither filter present, the path stays without '?'. With both present,
            // resourceType precedes resourceId.
            if(paramQueryList.Count > 0)
            {
                PathAndQueryParams += "?" + String.Join("&", paramQueryList);
            }
        }
        /// <summary>
        /// No separator is added between the base path and the stored path.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            return null;
        }
        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Unity-Client-Version", Application.unityVersion);
            headers.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");
            string[] contentTypes = new string[]{};
            string[] accepts = new string[]{"application/json"};
            string acceptHeader = GenerateAcceptHeader(accepts);
            if (!string.IsNullOrEmpty(acceptHeader))
            headers.Add("Accept", acceptHeader);
            string httpMethod = "GET";
            string contentTypeHeader = GenerateContentTypeHeader(contentTypes);
            if (!string.IsNullOrEmpty(contentTypeHeader))
                headers.Add("Content-Type", contentTypeHeader);
            else if (httpMethod == "POST" || httpMethod == "PATCH")
                    headers.Add("Content-Type", "application/json");

           // Caller headers overwrite defaults with the same key instead of throwing.
           if (operationConfiguration != null && operationConfiguration.Headers != null)
            {
                foreach (var kvp in operationConfiguration.Headers)
                {
                    headers[kvp.Key] = kvp.Value;
                }
            }
            return headers;
        }
    }
}
