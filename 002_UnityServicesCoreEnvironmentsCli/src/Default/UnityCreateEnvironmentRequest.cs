/*
 * Assembles the URL, JSON body and headers for sending an environment model to a project's
 * environments collection. The project identifier is a plain string, not a GUID, and the body
 * model is optional. The constructor stores both, and the three Construct methods read them in any
 * order. Accept and Content-Type are both JSON. Headers from the chosen configuration, or the
 * default one, are copied over them last.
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
    class UnityCreateEnvironmentRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Parameter
        /// </summary>
        [Preserve]
        public string ProjectId { get; }
        /// <summary>
        /// Body
        /// </summary>
        [Preserve]
        public Unity.Services.Core.Environments.Client.Models.UnityCreateEnvironmentRequest UnityCreateEnvironmentRequestParameter { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        [Preserve]
        public UnityCreateEnvironmentRequest(string projectId, Unity.Services.Core.Environments.Client.Models.UnityCreateEnvironmentRequest unityCreateEnvironmentRequestParameter = null)
        {
            ProjectId = projectId;
            // The body type shares this class's simple name, hence the fully qualified model type.
            UnityCreateEnvironmentRequestParameter = unityCreateEnvironmentRequestParameter;
        }

        public string ConstructUrl(string requestBasePath)
        {
            var pathParams = new List<string>();
            
 
            // ProjectId goes into the path exactly as given, with no escaping. A null value adds
            // nothing, because StringBuilder.Append ignores null, so the URL becomes
            // B/api/unity/v1/projects//environments.
            pathParams.Add(ProjectId);

            var pathParamConstructed = GetPathParamString(pathParams);
            var urlBuilder = new System.Text.StringBuilder($"{requestBasePath}/api/unity/v1/projects/{pathParamConstructed}/environments");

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
            // A null model gives an empty body; any other model is serialized to JSON bytes.
            return ConstructBody(UnityCreateEnvironmentRequestParameter);
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();
            
            var localVarAccepts = new string[] { "application/json" };
            var localVarHttpHeaderAccept = GenerateAcceptHeader(localVarAccepts);
            if (localVarHttpHeaderAccept != null)
                headers.Add("Accept", localVarHttpHeaderAccept);
            
            string[] contentTypes = new string[] { "application/json" };
            // With only application/json listed, Content-Type is always application/json.
            var requestContentType = GenerateContentTypeHeader(contentTypes);
            if (requestContentType != null)
                headers.Add("Content-Type", requestContentType);

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            // Copied last, so configuration headers of the same name win over the two set above.
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
}
