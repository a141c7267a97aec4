/*
 * Assembles the URL, body and headers for adding a project to a user's favorite projects. The user
 * GUID goes into the path and the project GUID is sent as the body. Both are fixed at
 * construction, and ConstructUrl, ConstructBody and ConstructHeaders each read them independently.
 * The headers declare JSON, with configuration headers able to override them.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Networking;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Default
{
    /// <summary>
    /// Implementation of a request for Unity's default API
    /// </summary>
    [Preserve]
    class UnityCreateFavoriteProjectRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Parameter
        /// </summary>
        [Preserve]
        public Guid UserId { get; }
        /// <summary>
        /// Body
        /// </summary>
        [Preserve]
        public Guid ProjectId { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        [Preserve]
        public UnityCreateFavoriteProjectRequest(Guid userId, Guid projectId)
        {
            UserId = userId;
            ProjectId = projectId;
        }

        public string ConstructUrl(string requestBasePath)
        {
            var pathParams = new List<string>();
            
 
            pathParams.Add(UserId.ToString());

            // One GUID in the list, so the path segment is just that GUID string.
            var pathParamConstructed = GetPathParamString(pathParams);
            var urlBuilder = new System.Text.StringBuilder($"{requestBasePath}/api/unity/v1/users/{pathParamConstructed}/favorites/projects");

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
            // A Guid has only the object overload to bind to, so it is boxed. Being a value type
            // it is never null, so the body is always the GUID serialized as a quoted JSON string,
            // not a JSON object.
            return ConstructBody(ProjectId);
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();
            
            var localVarAccepts = new string[] { "application/json" };
            var localVarHttpHeaderAccept = GenerateAcceptHeader(localVarAccepts);
            if (localVarHttpHeaderAccept != null)
                headers.Add("Accept", localVarHttpHeaderAccept);
            
            string[] contentTypes = new string[] { "application/json" };
            var requestContentType = GenerateContentTypeHeader(contentTypes);
            // GenerateContentTypeHeader returns the JSON entry here, so the header is added every
            // time.
            if (requestContentType != null)
                headers.Add("Content-Type", requestContentType);

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            // Configuration headers overwrite Accept or Content-Type if they use the same names.
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
}
