/*
 * Builds the GET request that reads one project by its Guid. The path is fixed once in the
 * constructor and has no query string. ConstructUrl joins it to the caller's base path,
 * ConstructBody yields nothing, and ConstructHeaders sets the version, play or edit mode and JSON
 * Accept, then lets a per-call Configuration replace any of them.
 */
using System;
using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Scheduler;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Default
{
    [Preserve]
    internal class UnityGetProjectV1Request: DefaultApiBaseRequest
    {
        string PathAndQueryParams;
        [Preserve]
        public System.Guid ProjectId { get; }
        [Preserve]
        public UnityGetProjectV1Request(System.Guid projectId)
        {
            this.ProjectId = projectId;
            // Interpolating the Guid uses its default hyphenated format. No other input shapes
            // this request's URL.
            PathAndQueryParams = $"/api/unity/v1/projects/{projectId}";
        }
        
        /// <summary>
        /// The base path is concatenated as is, so it should not end in '/' or the result contains
        /// '//'.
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
            // GET is outside the POST/PATCH fallback, so a Content-Type appears only if the helper
            // produces one from the empty list.
            string httpMethod = "GET";
            string contentTypeHeader = GenerateContentTypeHeader(contentTypes);
            if (!string.IsNullOrEmpty(contentTypeHeader))
                headers.Add("Content-Type", contentTypeHeader);
            else if (httpMethod == "POST" || httpMethod == "PATCH")
                    headers.Add("Content-Type", "application/json");

           // Header keys from the configuration replace existing ones, for example a
           // caller-supplied Unity-Client-Mode overrides the play/edit value.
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
