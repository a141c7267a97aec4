/*
 * Describes one member of an organization: the group and user identifiers, the group and user
 * names, the role, the email and a Guid user id. Every value comes in through the constructor,
 * because the properties are get-only, and DataMember names map each one to its JSON field.
 * SerializeAsPathParam and GetAsQueryParam walk the fields in the same order and apply the same
 * rule. Each string is written only when it is non-null, while UserId, being a value type, is
 * written every time. As a result, both outputs contain the same set of fields for a given
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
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
            // All parameters are optional; unset strings stay null and userId becomes the default
            // Guid.
            GroupGenesisId = groupGenesisId;
            GroupName = groupName;
            Role = role;
            UserEmail = userEmail;
            UserGenesisId = userGenesisId;
            UserId = userId;
            UserName = userName;
        }

        [Preserve]
        [DataMember(Name = "groupGenesisId", EmitDefaultValue = false)]
        public string GroupGenesisId { get; }

        [Preserve]
        [DataMember(Name = "groupName", EmitDefaultValue = false)]
        public string GroupName { get; }

        [Preserve]
        [DataMember(Name = "role", EmitDefaultValue = false)]
        public string Role { get; }

        [Preserve]
        [DataMember(Name = "userEmail", EmitDefaultValue = false)]
        public string UserEmail { get; }

        [Preserve]
        [DataMember(Name = "userGenesisId", EmitDefaultValue = false)]
        public string UserGenesisId { get; }

        /// <summary>
        /// Guid is a struct, so EmitDefaultValue false lets serializers skip this field only when
        /// it equals the default Guid.
        /// </summary>
        [Preserve]
        [DataMember(Name = "userId", EmitDefaultValue = false)]
        public Guid UserId { get; }

        [Preserve]
        [DataMember(Name = "userName", EmitDefaultValue = false)]
        public string UserName { get; }

        internal string SerializeAsPathParam()
        {
            // Each present field adds "name,value,". UserName comes last and gets no trailing
            // comma, so when UserName is null the string ends in a comma.
            string result = "";
            if (GroupGenesisId != null)
            {
                result += "groupGenesisId," + GroupGenesisId + ",";
            }
            if (GroupName != null)
            {
                result += "groupName," + GroupName + ",";
            }
            if (Role != null)
            {
                result += "role," + Role + ",";
            }
            if (UserEmail != null)
            {
                result += "userEmail," + UserEmail + ",";
            }
            if (UserGenesisId != null)
            {
                result += "userGenesisId," + UserGenesisId + ",";
            }
            _ = UserId; // to ensure "userid" is defined
            // Guid.ToString() gives the hyphenated 8-4-4-4-12 hex form, so this appends "userId,"
            // plus that form plus a comma.
            result += "userId," + UserId.ToString() + ",";
            if (UserName != null)
            {
                result += "userName," + UserName;
            }
            return result;
        }

        internal Dictionary<string, string> GetAsQueryParam()
        {
            // The keys are fixed and distinct, so Add never meets a duplicate; calling ToString on
            // a string returns the same text.
            Dictionary<string, string> output = new Dictionary<string, string>();

            if (GroupGenesisId != null)
            {
                string? groupGenesisIdv = GroupGenesisId.ToString();
                output.Add("groupGenesisId", groupGenesisIdv);
            }

            if (GroupName != null)
            {
                string? groupNamev = GroupName.ToString();
                output.Add("groupName", groupNamev);
            }

            if (Role != null)
            {
                string? rolev = Role.ToString();
                output.Add("role", rolev);
            }

            if (UserEmail != null)
            {
                string? userEmailv = UserEmail.ToString();
                output.Add("userEmail", userEmailv);
            }

            if (UserGenesisId != null)
            {
                string? userGenesisIdv = UserGenesisId.ToString();
                output.Add("userGenesisId", userGenesisIdv);
            }

            _ = UserId; // to ensure "userid" is defined
            // There is no null check because a Guid cannot be null, so the "userId" key is always
            // present.
            string? useridv = UserId.ToString();
            output.Add("userId", useridv);

            if (UserName != null)
            {
                string? userNamev = UserName.ToString();
                output.Add("userName", userNamev);
            }

            return output;
        }
    }
}
