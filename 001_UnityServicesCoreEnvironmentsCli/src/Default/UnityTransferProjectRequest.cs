/*
 * Builds the POST request that moves a project, identified by an organization Guid and a project
 * Guid, to a transfer endpoint. The constructor fixes the path and keeps the optional transfer
 * model. ConstructBody passes that model to the base-class overload, or returns null when it is
 * absent. ConstructHeaders declares JSON in both directions before per-call overrides.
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
    internal class UnityTransferProjectRequest: DefaultApiBaseRequest
    {
        string PathAndQueryParams;
        [Preserve]
        public System.Guid OrganizationId { get; }
        [Preserve]
        public System.Guid ProjectId { get; }
        /// <summary>
        /// The Models.UnityTransferProjectRequest type shares its simple name with this class, so
        /// the Models. prefix is needed to tell them apart.
        /// </summary>
        [Preserve]
        public Models.UnityTransferProjectRequest UnityTransferProjectRequestParameter { get; }
        /// <summary>
        /// Both ids are Guids and go into the path in organization-then-project order. Swapping
        /// them still compiles and builds a path.
        /// </summary>
        [Preserve]
        public UnityTransferProjectRequest(System.Guid organizationId, System.Guid projectId, Models.UnityTransferProjectRequest unityTransferProjectRequestParameter = default(Models.UnityTransferProjectRequest))
        {
            this.OrganizationId = organizationId;
            this.ProjectId = projectId;
            this.UnityTransferProjectRequestParameter = unityTransferProjectRequestParameter;
            // The fixed "/transfer" suffix follows the project id, and no query string is ever
            // added.
            PathAndQueryParams = $"/api/unity/v1/organizations/{organizationId}/projects/{projectId}/transfer";
        }
        
        public string ConstructUrl(string requestBasePath)
        {
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // With no model, null is returned and the POST carries no body.
            if (UnityTransferProjectRequestParameter != null)
                return ConstructBody(UnityTransferProjectRequestParameter);
            return null;
        }
        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Unity-Client-Version", Application.unityVersion);
            headers.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");
            // A JSON content type is declared because this request can carry a body.
            string[] contentTypes = new string[]{"application/json"};
            string[] accepts = new string[]{"application/json"};
            string acceptHeader = GenerateAcceptHeader(accepts);
            if (!string.IsNullOrEmpty(acceptHeader))
            headers.Add("Accept", acceptHeader);
            // As a POST, this request gets application/json through the fallback even if
            // GenerateContentTypeHeader returns nothing.
            string httpMethod = "POST";
            string contentTypeHeader = GenerateContentTypeHeader(contentTypes);
            if (!string.IsNullOrEmpty(contentTypeHeader))
                headers.Add("Content-Type", contentTypeHeader);
            else if (httpMethod == "POST" || httpMethod == "PATCH")
                    headers.Add("Content-Type", "application/json");

           // Configuration headers are written after the defaults, so they replace any matching
           // key.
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
