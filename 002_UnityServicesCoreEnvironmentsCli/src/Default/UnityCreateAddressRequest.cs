/*
 * Assembles the URL, JSON body and headers for sending a model object to an organization's
 * addresses collection. The organization GUID fills the path, and the optional body model is
 * serialized by the base class. Both values are stored by the constructor, and ConstructUrl,
 * ConstructBody and ConstructHeaders only read them. The headers ask for JSON both ways.
 * Configuration headers are copied last, so they can override either header.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Networking;
using UnityEngine.Scripting;
using Unity.Services.Core.Environments.Client.Models;

namespace Unity.Services.Core.Environments.Client.Default
{
    /// <summary>
    /// Implementation of a request for Unity's default API
    /// </summary>
    [Preserve]
    class UnityCreateAddressRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Parameter
        /// </summary>
        [Preserve]
        public Guid OrganizationId { get; }
        /// <summary>
        /// Body
        /// </summary>
        [Preserve]
        public Unity.Services.Core.Environments.Client.Models.UnityCreateAddressRequest UnityCreateAddressRequestParameter { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        [Preserve]
        public UnityCreateAddressRequest(Guid organizationId, Unity.Services.Core.Environments.Client.Models.UnityCreateAddressRequest unityCreateAddressRequestParameter = null)
        {
            OrganizationId = organizationId;
            // The body model has the same simple name as this class, which is why its type is
            // written out in full.
            UnityCreateAddressRequestParameter = unityCreateAddressRequestParameter;
        }

        public string ConstructUrl(string requestBasePath)
        {
            var pathParams = new List<string>();
            
 
            pathParams.Add(OrganizationId.ToString());

            // With a single element, GetPathParamString returns just that GUID string. Several
            // elements would be joined with no separator.
            var pathParamConstructed = GetPathParamString(pathParams);
            var urlBuilder = new System.Text.StringBuilder($"{requestBasePath}/api/unity/v1/organizations/{pathParamConstructed}/addresses");

            var queryParams = new List<string>();
 
            if (queryParams.Count > 0)
            {
                urlBuilder.Append("?");
                urlBuilder.Append(String.Join("&", queryParams));
            }

            return urlBuilder.ToString(); 
        }

        public byte[] ConstructBody()
        {
            // A null model, the constructor default, yields an empty body. Otherwise the model is
            // serialized to JSON and UTF-8 encoded.
            return ConstructBody(UnityCreateAddressRequestParameter);
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();
            
            var localVarAccepts = new string[] { "application/json" };
            // Only application/json is offered and it matches the JSON test, so Accept is always
            // application/json.
            var localVarHttpHeaderAccept = GenerateAcceptHeader(localVarAccepts);
            if (localVarHttpHeaderAccept != null)
                headers.Add("Accept", localVarHttpHeaderAccept);
            
            string[] contentTypes = new string[] { "application/json" };
            var requestContentType = GenerateContentTypeHeader(contentTypes);
            if (requestContentType != null)
                headers.Add("Content-Type", requestContentType);

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            // Runs after Accept and Content-Type are added. A configuration header with either
            // name replaces the value through the indexer instead of throwing, as Add would.
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
}
