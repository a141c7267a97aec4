/*
 * Builds the parts of a POST that creates a project within an organization. The organization GUID
 * goes into the path at construction, and an optional model supplies the body. The caller asks for
 * the URL, body and headers separately. ConstructHeaders declares JSON both ways and lets
 * configuration headers override anything set by default.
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
    internal class UnityCreateProjectRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public Guid OrganizationId { get; }
        [UnityEngine.Scripting.Preserve]
        public Unity.Services.Core.Environments.Client.Models.UnityCreateProjectRequest UnityCreateProjectRequestParameter { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public UnityCreateProjectRequest(Guid organizationId, Unity.Services.Core.Environments.Client.Models.UnityCreateProjectRequest unityCreateProjectRequestParameter = null)
        {
            OrganizationId = organizationId;
            UnityCreateProjectRequestParameter = unityCreateProjectRequestParameter;
            // The path ends in '/projects', for example '/api/unity/v1/organizations/' followed by
            // the 36-character GUID and then '/projects'.
            PathAndQueryParams = $"/api/unity/v1/organizations/{organizationId}/projects";
        }

        public string ConstructUrl(string requestBasePath)
        {
            // The base path is joined as is, without slash normalisation.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // The body exists only when a model was supplied. Otherwise null is returned while the
            // headers still declare JSON.
            if(UnityCreateProjectRequestParameter != null)
            {
                return ConstructBody(UnityCreateProjectRequestParameter);
            }
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            // The mode string is chosen at call time, not when the request is constructed.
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
            // Overrides are applied last and can replace Content-Type, Accept or the client
            // headers. Keys are compared case-sensitively.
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
