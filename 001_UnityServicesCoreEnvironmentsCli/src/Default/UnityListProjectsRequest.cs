/*
 * Builds the GET request that lists an organization's projects. The constructor stores the
 * archived flag, text filters and paging, and builds a query in a fixed order: archived, search,
 * sort, order, limit, offset. It then keeps the result for ConstructUrl. ConstructBody sends
 * nothing, and ConstructHeaders adds fixed defaults followed by per-call overrides.
 */
using System;
using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Scheduler;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Default
{
    [Preserve]
    internal class UnityListProjectsRequest: DefaultApiBaseRequest
    {
        /// <summary>
        /// Computed only in the constructor, so repeated URL builds return the same string.
        /// </summary>
        string PathAndQueryParams;
        [Preserve]
        public System.Guid OrganizationId { get; }
        [Preserve]
        public bool? Archived { get; }
        [Preserve]
        public string Search { get; }
        [Preserve]
        public string Sort { get; }
        [Preserve]
        public string Order { get; }
        [Preserve]
        public int? Limit { get; }
        [Preserve]
        public int? Offset { get; }
        [Preserve]
        public UnityListProjectsRequest(System.Guid organizationId, bool? archived = default(bool?), string search = default(string), string sort = default(string), string order = default(string), int? limit = default(int?), int? offset = default(int?))
        {
            this.OrganizationId = organizationId;
            this.Archived = archived;
            this.Search = search;
            this.Sort = sort;
            this.Order = order;
            this.Limit = limit;
            this.Offset = offset;
            var paramQueryList = new List<string>();
            PathAndQueryParams = $"/api/unity/v1/organizations/{organizationId}/projects";

            // Archived is always passed, even when null. bool? ToString() gives "True" or "False"
            // with a capital first letter, or an empty string when null, and
            // AddParamsToQueryParams decides how that is written.
            paramQueryList = AddParamsToQueryParams(paramQueryList, "archived", Archived.ToString());

            // String filters are skipped when null or "", so either one leaves the entry out.
            if (!String.IsNullOrEmpty(Search))
            {
                paramQueryList = AddParamsToQueryParams(paramQueryList, "search", Search);
            }

            if (!String.IsNullOrEmpty(Sort))
            {
                paramQueryList = AddParamsToQueryParams(paramQueryList, "sort", Sort);
            }

            if (!String.IsNullOrEmpty(Order))
            {
                paramQueryList = AddParamsToQueryParams(paramQueryList, "order", Order);
            }

            // Limit and Offset follow the same rule as archived: they are always handed to the
            // helper, as "" when null. For limit 25 the value passed is "25".
            paramQueryList = AddParamsToQueryParams(paramQueryList, "limit", Limit.ToString());

            paramQueryList = AddParamsToQueryParams(paramQueryList, "offset", Offset.ToString());


            // With archived true and search "x", the suffix is '?' then the archived entry, '&',
            // and the search entry, in the order added.
            if(paramQueryList.Count > 0)
            {
                PathAndQueryParams += "?" + String.Join("&", paramQueryList);
            }
        }
        /// <summary>
        /// Plain concatenation, so the base path needs no trailing '/'.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            return null;
        }
        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Unity-Client-Version", Application.unityVersion);
            headers.Add("Unity-Client-Mode", EngineStateHelper.IsPlaying ? "play" : "edit");
            string[] contentTypes = new string[]{};
            string[] accepts = new string[]{"application/json"};
            string acceptHeader = GenerateAcceptHeader(accepts);
            if (!string.IsNullOrEmpty(acceptHeader))
            headers.Add("Accept", acceptHeader);
            string httpMethod = "GET";
            string contentTypeHeader = GenerateContentTypeHeader(contentTypes);
            if (!string.IsNullOrEmpty(contentTypeHeader))
                headers.Add("Content-Type", contentTypeHeader);
            else if (httpMethod == "POST" || httpMethod == "PATCH")
                    headers.Add("Content-Type", "application/json");

           // Per-call headers are written with the indexer last, so they win over the defaults.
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
