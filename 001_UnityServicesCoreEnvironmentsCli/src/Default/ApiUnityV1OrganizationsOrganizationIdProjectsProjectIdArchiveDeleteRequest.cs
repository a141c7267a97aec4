/*
 * Builds the parts of a DELETE call on a project's archive resource within an organization. The
 * constructor fixes the path once from two GUIDs, and callers then ask for the URL, body and
 * headers separately, in any order. No body is ever produced. The header dictionary is rebuilt on
 * every ConstructHeaders call, so per-call configuration headers do not carry over from one call
 * to the next.
 */
using System;
using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Scheduler;

namespace Unity.Services.Core.Environments.Client.Default
{
    /// <summary>
    /// Preserve keeps the type and the marked members from being removed by Unity's managed code
    /// stripping.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    internal class ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest: DefaultApiBaseRequest
    {
        [UnityEngine.Scripting.Preserve]
        public Guid OrganizationId { get; }
        [UnityEngine.Scripting.Preserve]
        public Guid ProjectId { get; }
        string PathAndQueryParams;
        [UnityEngine.Scripting.Preserve]
        public ApiUnityV1OrganizationsOrganizationIdProjectsProjectIdArchiveDeleteRequest(Guid organizationId, Guid projectId)
        {
            OrganizationId = organizationId;
            ProjectId = projectId;
            // A Guid interpolates in its default 8-4-4-4-12 hyphenated hex form. The path is fixed
            // here, and the get-only properties cannot change it later.
            PathAndQueryParams = $"/api/unity/v1/organizations/{organizationId}/projects/{projectId}/archive";
        }

        public string ConstructUrl(string requestBasePath)
        {
            // This is plain concatenation, with no slash inserted or trimmed. A base path that
            // ends in '/' therefore yields a double slash before 'api'.
            return requestBasePath + PathAndQueryParams;
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            // A new dictionary is built on each call, so the caller can change the result without
            // affecting later calls.
            Dictionary<string, string> localVarHeaderParams = new Dictionary<string, string>();
            localVarHeaderParams.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            // The mode is read when this method runs, not at construction. One request object can
            // therefore report 'edit' on one call and 'play' on a later one.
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
            // The fallback applies only to POST and PATCH. With no content types listed and DELETE
            // as the method, no Content-Type header is sent.
            if (!string.IsNullOrEmpty(localVarHttpContentType))
            {
                localVarHeaderParams.Add("Content-Type", localVarHttpContentType);
            }
            else if ("DELETE" == "POST" || "DELETE" == "PATCH")
            {
                localVarHeaderParams.Add("Content-Type", "application/json");
            }
            // Configuration headers are applied last and through the indexer. They replace
            // built-in entries such as Accept or Unity-Client-Mode instead of throwing on a
            // duplicate key. Matching is case-sensitive, so 'accept' would sit alongside 'Accept'.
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
