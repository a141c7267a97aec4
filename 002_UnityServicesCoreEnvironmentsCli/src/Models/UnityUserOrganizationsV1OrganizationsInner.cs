/*
 * Represents one organization entry inside a user's organization list: an id, two name strings, a
 * role string and an optional address, all fixed at construction. UnityUserOrganizationsV1 inserts
 * this entry's SerializeAsPathParam output into its own flattened text. GetAsQueryParam offers the
 * same fields as a dictionary. Both helpers hand the address to
 * UnityAddressV1.SerializeAsPathParam.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
    [Preserve()]
    [DataContract(Name = "unity_UserOrganizations_v1_organizations_inner")]
    class UnityUserOrganizationsV1OrganizationsInner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityUserOrganizationsV1OrganizationsInner" /> class.
        /// </summary>
        [Preserve()]
        public UnityUserOrganizationsV1OrganizationsInner(System.Guid id = default(System.Guid), string genesisId = default(string), string name = default(string), string role = default(string), UnityAddressV1 address = default(UnityAddressV1))
        {
            Id = id;
            GenesisId = genesisId;
            Name = name;
            Role = role;
            Address = address;
        }

        [Preserve()]
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public System.Guid Id { get; }

        [Preserve()]
        [DataMember(Name = "genesisId", EmitDefaultValue = false)]
        public string GenesisId { get; }

        [Preserve()]
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; }

        [Preserve()]
        [DataMember(Name = "role", EmitDefaultValue = false)]
        public string Role { get; }

        [Preserve()]
        [DataMember(Name = "address", EmitDefaultValue = false)]
        public UnityAddressV1 Address { get; }

        internal string SerializeAsPathParam()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("id");
            builder.Append(",");
            // The null-tolerant Append calls below leave an empty slot for a null string. For
            // example, a null Role gives "...,role,,address".
            builder.Append(Id.ToString());

            builder.Append(",");
            builder.Append("genesisId");
            builder.Append(",");
            builder.Append(GenesisId);

            builder.Append(",");
            builder.Append("name");
            builder.Append(",");
            builder.Append(Name);

            builder.Append(",");
            builder.Append("role");
            builder.Append(",");
            builder.Append(Role);

            // The address label is always written. With a null Address the string ends at
            // "address", since it is the last field.
            builder.Append(",");
            builder.Append("address");
            if (Address != null)
            {
                builder.Append(",");
                builder.Append(Address.SerializeAsPathParam());
            }

            return builder.ToString();
        }

        internal System.Collections.Generic.Dictionary<string, string> GetAsQueryParam()
        {
            // Only id is certain to appear. The other four keys are added only when their values
            // are non-null, so the dictionary holds one to five entries.
            Dictionary<string, string> paramDict = new Dictionary<string, string>();
            paramDict.Add("id", Id.ToString());
            if (GenesisId != null)
            {
                paramDict.Add("genesisId", GenesisId.ToString());
            }

            if (Name != null)
            {
                paramDict.Add("name", Name.ToString());
            }

            if (Role != null)
            {
                paramDict.Add("role", Role.ToString());
            }

            if (Address != null)
            {
                // The address value is its flattened text, which may itself contain commas.
                paramDict.Add("address", Address.SerializeAsPathParam());
            }

            return paramDict;
        }
    }
}
