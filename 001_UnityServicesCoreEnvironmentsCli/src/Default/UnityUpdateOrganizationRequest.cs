/*
 * Builds the parts of an organization update request: the constructor fixes the path from the
 * organization id, and ConstructUrl, ConstructBody and ConstructHeaders return the full URL, the
 * body and the header map for a caller to put together. Body serialization and the Accept and
 * Content-Type values come from helpers in DefaultApiBaseRequest. Headers from an optional
 * Configuration are applied last, so they take precedence over the defaults.
 */
using System;
using System.Collections.Generic;
using CommonClient = Unity.Services.Core.Environments.Client.Scheduler;
using CommonModels = Unity.Services.Core.Environments.Client.Models;
using UnityEngine.Scripting;
using UnityEngine.Networking;

namespace Unity.Services.Core.Environments.Client.Default
{
    [Preserve]
    internal class UnityUpdateOrganizationRequest : DefaultApiBaseRequest
    {
        [Preserve]
        public Guid OrganizationId { get; }

        [Preserve]
        public CommonModels.UnityUpdateOrganizationRequest UnityUpdateOrganizationRequestParameter { get; }

        private string PathAndQueryParams;

        [Preserve]
        public UnityUpdateOrganizationRequest(Guid organizationId, CommonModels.UnityUpdateOrganizationRequest unityUpdateOrganizationRequestParameter = null)
        {

            OrganizationId = organizationId;
            UnityUpdateOrganizationRequestParameter = unityUpdateOrganizationRequestParameter;

            // The Guid is appended in its default hyphenated form, so the path ends with a
            // 36-character id after "organizations/".
            PathAndQueryParams = "/api/unity/v1/organizations/" + organizationId;



        }

        public string ConstructUrl(string requestBasePath)
        {
            // No separator is inserted; the stored path already begins with "/".
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // Without a parameter the body is null rather than a serialized empty object.
            if (UnityUpdateOrganizationRequestParameter != null)
            {
                return ConstructBody(UnityUpdateOrganizationRequestParameter);
            }
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            // The client version and the play or edit mode are read each time headers are built,
            // so they reflect the engine state at that moment.
            headers.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            headers.Add("Unity-Client-Mode", CommonClient.EngineStateHelper.IsPlaying ? "play" : "edit");
            var contentTypes = new string[]
            {
                "application/json",
            };
            var accepts = new string[]
            {
                "application/json",
            };
            var accept = GenerateAcceptHeader(accepts);
            if (!string.IsNullOrEmpty(accept))
            {
                headers.Add("Accept", accept);
            }
            var httpMethod = "PUT";
            // Content-Type is added only when the base helper returns a non-empty value for the
            // listed JSON type.
            var content = GenerateContentTypeHeader(contentTypes);
            if (!string.IsNullOrEmpty(content))
            {
                headers.Add("Content-Type", content);
            }
            else
            {
                if (httpMethod == "POST" || httpMethod == "PATCH")
                {
                    headers.Add("Content-Type", "application/json");
                }
            }

            // Assignment by indexer rather than Add lets a configured header, for example a custom
            // Accept, replace a default one instead of throwing on a duplicate key.
            if (operationConfiguration?.Headers != null)
            {
                foreach (var header in operationConfiguration.Headers)
                {
                    headers[header.Key] = header.Value;
                }
            }
            return headers;
        }
    }
}
