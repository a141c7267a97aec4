/*
 * Builds the PATCH request that updates one project. The constructor puts the project Guid in the
 * path and keeps the optional update model. ConstructBody hands that model to the base-class
 * overload, or returns null when none was given. ConstructHeaders declares JSON for both Accept
 * and Content-Type and then applies per-call overrides.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Unity.Services.Core.Environments.Client.Models;
using Unity.Services.Core.Environments.Client.Scheduler;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Default
{
    [Preserve]
    internal class UnityPatchProjectV1Request: DefaultApiBaseRequest
    {
        string PathAndQueryParams;
        [Preserve]
        public System.Guid ProjectId { get; }
        /// <summary>
        /// The Default class and the Models class share the name UnityPatchProjectV1Request, so the
        /// model is always written with its Models. prefix here.
        /// </summary>
        [Preserve]
        public Models.UnityPatchProjectV1Request UnityPatchProjectV1RequestParameter { get; }
        /// <summary>
        /// The model defaults to null. Such a request still goes to the same path but carries no
        /// body.
        /// </summary>
        [Preserve]
        public UnityPatchProjectV1Request(System.Guid projectId, Models.UnityPatchProjectV1Request unityPatchProjectV1RequestParameter = default(Models.UnityPatchProjectV1Request))
        {
            this.ProjectId = projectId;
            this.UnityPatchProjectV1RequestParameter = unityPatchProjectV1RequestParameter;
            PathAndQueryParams = $"/api/unity/v1/projects/{projectId}";
        }
        
        public string ConstructUrl(string requestBasePath)
        {
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // Only a non-null model is passed to the base ConstructBody overload. Otherwise, no
            // bytes are produced.
            if (UnityPatchProjectV1RequestParameter != null)
                return ConstructBody(UnityPatchProjectV1RequestParameter);
            return null;
        }
        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Unity-Client-Version", Application.unityVersion);
            headers.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");
            // Unlike the GET requests, a content type is declared here because this request sends
            // a body.
            string[] contentTypes = new string[]{"application/json"};
            string[] accepts = new string[]{"application/json"};
            string acceptHeader = GenerateAcceptHeader(accepts);
            if (!string.IsNullOrEmpty(acceptHeader))
            headers.Add("Accept", acceptHeader);
            // PATCH is one of the two methods in the fallback below, so application/json is still
            // set if the helper returns nothing.
            string httpMethod = "PATCH";
            string contentTypeHeader = GenerateContentTypeHeader(contentTypes);
            if (!string.IsNullOrEmpty(contentTypeHeader))
                headers.Add("Content-Type", contentTypeHeader);
            else if (httpMethod == "POST" || httpMethod == "PATCH")
                    headers.Add("Content-Type", "application/json");

           // A caller can replace Content-Type or Accept through the configuration, since those
           // keys are overwritten here.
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
