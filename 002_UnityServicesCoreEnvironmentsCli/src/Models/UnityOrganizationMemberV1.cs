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
    /// OrganizationMember
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity.OrganizationMember.v1")]
    internal class UnityOrganizationMemberV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityOrganizationMemberV1" /> class.
        /// </summary>
        [Preserve]
        public UnityOrganizationMemberV1(string groupGenesisId = default(string), string groupName = default(string), string role = default(string), string userEmail = default(string), string userGenesisId = default(string), Guid userId = default(Guid), string userName = default(string))
        {
            GroupGenesisId = groupGenesisId;
            GroupName = groupName;
            Role = role;
            UserEmail = userEmail;
            UserGenesisId = userGenesisId;
            UserId = userId;
            UserName = userName;
        }

        /// <summary>
        /// Gets or Sets GroupGenesisId
        /// </summary>
        /// <example>org-grp-00c5e4ab84fb</example>
        [Preserve]
        [DataMember(Name = "groupGenesisId", EmitDefaultValue = false)]
        public string GroupGenesisId
        {
            // Each string member of this class is omitted from the output when null.
            get;
        }


        /// <summary>
        /// Gets or Sets GroupName
        /// </summary>
        /// <example>Operating Applications Portal</example>
        [Preserve]
        [DataMember(Name = "groupName", EmitDefaultValue = false)]
        public string GroupName
        {
            get;
        }


        /// <summary>
        /// Gets or Sets Role
        /// </summary>
        /// <example>member</example>
        [Preserve]
        [DataMember(Name = "role", EmitDefaultValue = false)]
        public string Role
        {
            // Role is a free string rather than an enum, so any role value passes through
            // unchecked.
            get;
        }


        /// <summary>
        /// Gets or Sets UserEmail
        /// </summary>
        /// <example>test@example.com</example>
        [Preserve]
        [DataMember(Name = "userEmail", EmitDefaultValue = false)]
        public string UserEmail
        {
            get;
        }


        /// <summary>
        /// Gets or Sets UserGenesisId
        /// </summary>
        /// <example>u-000123456789</example>
        [Preserve]
        [DataMember(Name = "userGenesisId", EmitDefaultValue = false)]
        public string UserGenesisId
        {
            // UserGenesisId is the string public identifier and UserId is the Guid. Each is
            // serialized under its own key, and neither is derived from the other.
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
            // Guid.Empty is omitted from the serialized output because EmitDefaultValue is false.
            get;
        }


        /// <summary>
        /// Gets or Sets UserName
        /// </summary>
        /// <example>johndoe</example>
        [Preserve]
        [DataMember(Name = "userName", EmitDefaultValue = false)]
        public string UserName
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
