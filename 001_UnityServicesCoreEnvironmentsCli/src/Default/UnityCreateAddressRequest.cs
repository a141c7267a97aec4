/*
 * Builds the parts of a POST that creates an address in an organization. The optional model passed
 * to the constructor becomes the body. The path is fixed at construction from the organization
 * GUID. ConstructBody hands the model to the inherited overload, and ConstructHeaders declares
 * JSON for both request and response, then applies caller overrides.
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
    internal class UnityCreateAddressRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public Guid OrganizationId { get; }
        [UnityEngine.Scripting.Preserve]
        public Unity.Services.Core.Environments.Client.Models.UnityCreateAddressRequest UnityCreateAddressRequestParameter { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public UnityCreateAddressRequest(Guid organizationId, Unity.Services.Core.Environments.Client.Models.UnityCreateAddressRequest unityCreateAddressRequestParameter = null)
        {
            OrganizationId = organizationId;
            UnityCreateAddressRequestParameter = unityCreateAddressRequestParameter;
            // The organization GUID prints in hyphenated form, for example as 36 characters
            // between 'organizations/' and '/addresses'.
            PathAndQueryParams = $"/api/unity/v1/organizations/{organizationId}/addresses";
        }

        public string ConstructUrl(string requestBasePath)
        {
            // This is plain concatenation. Any trailing slash on the base path is kept, which
            // gives a doubled slash.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            // A null model yields a null body. ConstructHeaders still declares a JSON Content-Type
            // in that case.
            if(UnityCreateAddressRequestParameter != null)
            {
                return ConstructBody(UnityCreateAddressRequestParameter);
            }
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            localVarHeaderParams.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");

            // JSON is the only declared request type. The POST fallback below is reached only if
            // GenerateContentTypeHeader returns nothing for this list.
            String[] localVarHttpContentTypes = new String[] { "application/json" };
            String localVarHttpContentType = GenerateContentTypeHeader(localVarHttpContentTypes);

            String[] localVarHttpHeaderAccepts = new String[] { "application/json" };
            String localVarHttpHeaderAccept = GenerateAcceptHeader(localVarHttpHeaderAccepts);
            if (!string.IsNullOrEmpty(localVarHttpHeaderAccept))
            {
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            }

            // to determine the Content-Type header
            // Add is safe here because Content-Type has not been set yet. A duplicate key would
            // throw.
            if (!string.IsNullOrEmpty(localVarHttpContentType))
            {
                localVarHeaderParams.Add("Content-Type", localVarHttpContentType);
            }
            else if ("POST" == "POST" || "POST" == "PATCH")
            {
                localVarHeaderParams.Add("Content-Type", "application/json");
            }
            // Caller headers are written last and through the indexer, so they can replace
            // Content-Type, Accept or the client headers. Keys are compared case-sensitively.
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
