using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine.Scripting;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// Unity Get User Permissions 200 Response
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_getUserPermissions_200_response")]
    internal class UnityGetUserPermissions200Response
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityGetUserPermissions200Response" /> class.
        /// </summary>
        [Preserve]
        public UnityGetUserPermissions200Response(List<string> permissions = default(List<string>), string resourceType = default(string), Guid resourceId = default(Guid), Guid userId = default(Guid))
        {
            Permissions = permissions;
            ResourceType = resourceType;
            ResourceId = resourceId;
            UserId = userId;
        }

        /// <summary>
        /// Gets or Sets Permissions
        /// </summary>
        [Preserve]
        [DataMember(Name = "permissions", EmitDefaultValue = false)]
        public List<string> Permissions
        {
            // Permissions and ResourceType are plain strings. No enum limits them, so any value is
            // accepted. Null values are omitted when serialized.
            get;
        }


        /// <summary>
        /// Gets or Sets ResourceType
        /// </summary>
        [Preserve]
        [DataMember(Name = "resourceType", EmitDefaultValue = false)]
        public string ResourceType
        {
            get;
        }


        /// <summary>
        /// Gets or Sets ResourceId
        /// </summary>
        /// <example>ff9a0389-59a9-47d7-88aa-bdb36c89d269</example>
        [Preserve]
        [DataMember(Name = "resourceId", EmitDefaultValue = false)]
        public Guid ResourceId
        {
            // Because EmitDefaultValue is false, Guid.Empty in ResourceId or UserId is dropped
            // from the serialized output.
            get;
        }


        /// <summary>
        /// Gets or Sets UserId
        /// </summary>
        /// <example>ff9a0389-59a9-47d7-88aa-bdb36c89d269</example>
        [Preserve]
        [DataMember(Name = "userId", EmitDefaultValue = false)]
        public Guid UserId
        {
            get;
        }

        /// <summary>
        /// Serializes to a string that may be used as a path parameter in a URL.
        /// </summary>
        internal string SerializeAsPathParam()
        {
            var sb = new StringBuilder();
            sb.Append(" ");

            return RuntimeClient.SerializeAsPathParam(sb.ToString());
        }

        /// <summary>
        /// Converts the instance into a dictionary of query parameters.
        /// </summary>
        internal Dictionary<string, string> GetAsQueryParam()
        {
            // Each call returns a new, empty dictionary.
            var result = new Dictionary<string, string>();

            return result;
        }
    }
}
