/*
 * Builds the parts of a GET that lists a project's environments, optionally filtered by an
 * archived flag sent as a query parameter. The constructor builds both the path and the query
 * string once. ConstructUrl only prefixes the base path, ConstructBody returns nothing, and
 * ConstructHeaders asks for JSON and merges caller headers last.
 */
using System;
using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Scheduler;

namespace Unity.Services.Core.Environments.Client.Default
{
    /// <summary>
    /// Preserve keeps the type and its marked members from being removed by Unity's managed code
    /// stripping.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    internal class UnityGetEnvironmentsRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public string ProjectId { get; }
        /// <summary>
        /// Null means the caller gave no filter. The value is fixed at construction, because the
        /// query string is built from it there.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public bool? Archived { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public UnityGetEnvironmentsRequest(string projectId, bool? archived = null)
        {
            ProjectId = projectId;
            Archived = archived;
            // The project id is concatenated unescaped, so a null id gives
            // '/projects//environments'.
            PathAndQueryParams = "/api/unity/v1/projects/" + projectId + "/environments";
            var localVarQueryParams = new List<string>();
            // A nullable bool prints as 'True' or 'False' with a capital letter, and as an empty
            // string when null. Whatever the helper returns for these values decides what is
            // appended.
            localVarQueryParams = AddParamsToQueryParams(localVarQueryParams, "archived", Archived.ToString());
            // '?' is added only when at least one parameter entry came back, so an empty list
            // leaves the bare path.
            if (localVarQueryParams.Count > 0)
                PathAndQueryParams += "?" + string.Join("&", localVarQueryParams);
        }

        public string ConstructUrl(string requestBasePath)
        {
            // The stored path already carries any query string, so the base path must hold no
            // query of its own.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            localVarHeaderParams.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");

            String[] localVarHttpContentTypes = new String[] { };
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
            else if ("GET" == "POST" || "GET" == "PATCH")
            {
                localVarHeaderParams.Add("Content-Type", "application/json");
            }
            // Caller headers are applied last and override defaults with the same case-sensitive
            // key.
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
