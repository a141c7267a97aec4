/*
 * Builds the URL, an empty body and the headers for a call on a project's archive under an
 * organization. The organization and project GUIDs are fixed at construction and are the only
 * state. ConstructUrl, ConstructBody and ConstructHeaders read that state independently of one
 * another. The HTTP verb is not decided here.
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
    class ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest : DefaultApiBaseRequest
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
        public ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchivePutRequest(Guid organizationId, Guid projectId)
        {
            OrganizationId = organizationId;
            ProjectId = projectId;
        }

        public string ConstructUrl(string requestBasePath)
        {
            var pathParams = new List<string>();
            
 
            pathParams.Add(OrganizationId.ToString());

 
            pathParams.Add(ProjectId.ToString());

            // pathParams[0] is the organization and pathParams[1] the project, so the order of the
            // two Add calls above decides which GUID lands in which path segment.
            var urlBuilder = new System.Text.StringBuilder($"{requestBasePath}/api/unity/v1/organizations/{pathParams[0]}/projects/{pathParams[1]}/archive");

            var queryParams = new List<string>();
 
            // No query parameters are added, so the URL ends at /archive.
            if (queryParams.Count > 0)
            {
                urlBuilder.Append("?");
                urlBuilder.Append(String.Join("&", queryParams));
            }

            return urlBuilder.ToString(); 
        }

        public byte[] ConstructBody()
        {
            // Casting null to object picks the object overload, which returns an empty byte array
            // for null.
            return ConstructBody((object)null);
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            // Only the configuration's headers are added, since no body is sent.
            var headers = new Dictionary<string, string>();
            
            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
}
