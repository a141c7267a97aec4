/*
 * Prepares a multipart upload of a project icon: the constructor builds the path from the project
 * id, ConstructUrl prefixes a base path, ConstructBody wraps the given stream in one form section,
 * and ConstructHeaders assembles the client and Accept headers. Headers from an optional
 * Configuration are applied last and override the defaults.
 */
using System;
using System.Collections.Generic;
using CommonClient = Unity.Services.Core.Environments.Client.Scheduler;
using CommonModels = Unity.Services.Core.Environments.Client.Models;
using UnityEngine.Scripting;
using UnityEngine.Networking;
using System.IO;

namespace Unity.Services.Core.Environments.Client.Default
{

    [Preserve]
    internal class UnityUploadIconV1Request : DefaultApiBaseRequest
    {
        [Preserve]
        public string ProjectId { get; }

        [Preserve]
        public System.IO.Stream File { get; }

        private string PathAndQueryParams;

        [Preserve]
        public UnityUploadIconV1Request(string projectId, System.IO.Stream file = null)
        {

            ProjectId = projectId;
            File = file;

            // The id is concatenated as given; a null id leaves an empty segment, giving
            // "/projects//icon-upload".
            PathAndQueryParams = "/api/unity/v1/projects/" + projectId + "/icon-upload";



        }

        public string ConstructUrl(string requestBasePath)
        {
            return requestBasePath + PathAndQueryParams;
        }

        public List<IMultipartFormSection> ConstructBody()
        {
            // The form always holds exactly one section, named "file" and typed
            // application/octet-stream whatever the image format, and File is passed even when it
            // is null.
            var formParams = new List<IMultipartFormSection>()
            {
                GenerateMultipartFormFileSection("file", File, "application/octet-stream")

            };

            return formParams;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            headers.Add("Unity-Client-Version", UnityEngine.Application.unityVersion);
            headers.Add("Unity-Client-Mode", CommonClient.EngineStateHelper.IsPlaying ? "play" : "edit");
            // Only Accept is generated here; unlike the JSON update request, no Content-Type
            // header is added.
            var accepts = new string[]
            {
                "application/json",
            };
            var accept = GenerateAcceptHeader(accepts);
            if (!string.IsNullOrEmpty(accept))
            {
                headers.Add("Accept", accept);
            }

            // Indexer assignment lets configured headers overwrite defaults with the same key
            // rather than fail on duplicates.
            if (operationConfiguration?.Headers != null)
            {
                foreach (var header in operationConfiguration.Headers)
                {
                    headers[header.Key] = header.Value;
                }
            }
            return headers;
        }
    }
}
