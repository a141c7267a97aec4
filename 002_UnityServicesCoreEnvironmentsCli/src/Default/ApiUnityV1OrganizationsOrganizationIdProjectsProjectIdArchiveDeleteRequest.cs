/*
 * Assembles the parts of an HTTP call on one project's archive under an organization: a URL built
 * from two GUIDs, an empty body and a header set. The constructor stores both identifiers, and the
 * three Construct methods only read them. They can therefore be called in any order, and
 * repeatedly, with the same result. No HTTP method is chosen in this class.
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
    class ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Parameter
        /// </summary>
        [Preserve]
        public Guid OrganizationId { get; }

        /// <summary>
        /// Parameter
        /// </summary>
        [Preserve]
        public Guid ProjectId { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        [Preserve]
        public ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest(Guid organizationId, Guid projectId)
        {
            OrganizationId = organizationId;
            ProjectId = projectId;
        }

        public string ConstructUrl(string requestBasePath)
        {
            var pathParams = new List<string>();
            
 
            pathParams.Add(OrganizationId.ToString());

 
            pathParams.Add(ProjectId.ToString());

            // Guid.ToString() gives the lowercase hyphenated 36-character form, so a base path B
            // yields B/api/unity/v1/organizations/<org>/projects/<proj>/archive. A base that ends
            // in a slash would produce a double slash.
            var urlBuilder = new System.Text.StringBuilder($"{requestBasePath}/api/unity/v1/organizations/{pathParams[0]}/projects/{pathParams[1]}/archive");

            var queryParams = new List<string>();
 
            // queryParams stays empty here, so the URL gets no query string.
            if (queryParams.Count > 0)
            {
                urlBuilder.Append("?");
                urlBuilder.Append(String.Join("&", queryParams));
            }

            return urlBuilder.ToString(); 
        }

        public byte[] ConstructBody()
        {
            // The object cast selects the object overload over the string and Stream ones. A null
            // object gives a zero-length byte array, not the JSON text null.
            return ConstructBody((object)null);
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            // No Accept or Content-Type headers are sent for this call, only the configuration's.
            var headers = new Dictionary<string, string>();
            
            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
}
