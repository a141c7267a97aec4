/*
 * Builds the parts of a POST that creates an organization. This is the only request here with a
 * fixed path and no identifier. The optional model given to the constructor becomes the body
 * through the inherited ConstructBody overload. ConstructHeaders declares JSON for request and
 * response, adds client version and mode, and finally applies per-call overrides.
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
    internal class UnityCreateOrganizationRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public Unity.Services.Core.Environments.Client.Models.UnityCreateOrganizationRequest UnityCreateOrganizationRequestParameter { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public UnityCreateOrganizationRequest(Unity.Services.Core.Environments.Client.Models.UnityCreateOrganizationRequest unityCreateOrganizationRequestParameter = null)
        {
            UnityCreateOrganizationRequestParameter = unityCreateOrganizationRequestParameter;
            // With no identifiers, every instance produces the same URL for a given base path.
            PathAndQueryParams = "/api/unity/v1/organizations";
        }

        public string ConstructUrl(string requestBasePath)
        {
            // This is plain concatenation, so a trailing slash on the base path leads to '//api'.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // A null model means no body, but the headers built below still declare JSON.
            if(UnityCreateOrganizationRequestParameter != null)
            {
                return ConstructBody(UnityCreateOrganizationRequestParameter);
            }
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            // IsPlaying is read each time headers are built, so the mode follows the engine state
            // at send time.
            localVarHeaderParams.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");

            // JSON is declared, so the POST fallback applies only if GenerateContentTypeHeader
            // returns an empty value for this list.
            String[] localVarHttpContentTypes = new String[] { "application/json" };
            String localVarHttpContentType = GenerateContentTypeHeader(localVarHttpContentTypes);

            String[] localVarHttpHeaderAccepts = new String[] { "application/json" };
            String localVarHttpHeaderAccept = GenerateAcceptHeader(localVarHttpHeaderAccepts);
            if (!string.IsNullOrEmpty(localVarHttpHeaderAccept))
            {
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            }

            // to determine the Content-Type header
            // Content-Type is absent at this point, so Add cannot hit a duplicate key.
            if (!string.IsNullOrEmpty(localVarHttpContentType))
            {
                localVarHeaderParams.Add("Content-Type", localVarHttpContentType);
            }
            else if ("POST" == "POST" || "POST" == "PATCH")
            {
                localVarHeaderParams.Add("Content-Type", "application/json");
            }
            // Configuration headers go in last through the indexer, overriding any default with an
            // identical, case-sensitive key.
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
