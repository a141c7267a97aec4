/*
 * Builds the GET request that lists an organization's members. The constructor stores the filters
 * and fixes the relative path and query string once. ConstructUrl, ConstructBody and
 * ConstructHeaders then read that stored state. Query entries come from the base-class helper
 * AddParamsToQueryParams, added in a fixed order (limit, offset, sort, order, search, roles) and
 * joined into one suffix. Headers carry the engine version and play or edit mode and ask for JSON,
 * and a per-call Configuration can replace any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Unity.Services.Core.Environments.Client.Scheduler;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Default
{
    [Preserve]
    internal class UnityGetOrganizationMembersRequest: DefaultApiBaseRequest
    {
        /// <summary>
        /// Assigned only in the constructor, so every ConstructUrl call appends the same path and
        /// query.
        /// </summary>
        string PathAndQueryParams;
        [Preserve]
        public System.Guid OrganizationId { get; }
        [Preserve]
        public int? Limit { get; }
        [Preserve]
        public int? Offset { get; }
        [Preserve]
        public string Sort { get; }
        [Preserve]
        public string Order { get; }
        [Preserve]
        public string Search { get; }
        [Preserve]
        public List<string> Roles { get; }
        [Preserve]
        public UnityGetOrganizationMembersRequest(System.Guid organizationId, int? limit = default(int?), int? offset = default(int?), string sort = default(string), string order = default(string), string search = default(string), List<string> roles = default(List<string>))
        {
            this.OrganizationId = organizationId;
            this.Limit = limit;
            this.Offset = offset;
            this.Sort = sort;
            this.Order = order;
            this.Search = search;
            this.Roles = roles;
            var paramQueryList = new List<string>();
            PathAndQueryParams = $"/api/unity/v1/organizations/{organizationId}/members";

            // Limit and Offset go to the helper even when null, unlike the string filters below. A
            // null int? becomes an empty string through ToString(), and AddParamsToQueryParams
            // decides what to do with it.
            paramQueryList = AddParamsToQueryParams(paramQueryList, "limit", Limit.ToString());

            paramQueryList = AddParamsToQueryParams(paramQueryList, "offset", Offset.ToString());

            // IsNullOrEmpty skips both null and "", so either one leaves sort out of the query.
            if (!String.IsNullOrEmpty(Sort))
            {
                paramQueryList = AddParamsToQueryParams(paramQueryList, "sort", Sort);
            }

            if (!String.IsNullOrEmpty(Order))
            {
                paramQueryList = AddParamsToQueryParams(paramQueryList, "order", Order);
            }

            if (!String.IsNullOrEmpty(Search))
            {
                paramQueryList = AddParamsToQueryParams(paramQueryList, "search", Search);
            }


            if (Roles != null)
            {

                // A null entry in Roles makes v.ToString() throw NullReferenceException, while an
                // empty but non-null list still reaches the helper.
                var paramValues = Roles.Select(v => v.ToString()).ToList();
                paramQueryList = AddParamsToQueryParams(paramQueryList, "roles", paramValues, "form", true);
            }


            // The guard keeps an unfiltered request from ending in a bare '?'. With three entries,
            // the suffix is '?' followed by them separated by two '&'.
            if(paramQueryList.Count > 0)
            {
                PathAndQueryParams += "?" + String.Join("&", paramQueryList);
            }
        }
        /// <summary>
        /// No separator is inserted, so a base of "base" yields
        /// "base/api/unity/v1/organizations/..." and a base ending in '/' gives a double slash.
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

           // Caller headers are written last through the indexer, so they replace same-named
           // defaults such as Accept instead of throwing as Add would on a repeated key.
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
