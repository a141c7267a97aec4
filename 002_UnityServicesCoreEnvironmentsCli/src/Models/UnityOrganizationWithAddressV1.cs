/*
 * Holds an organization with a nested UnityAddressV1 as seven read-only values fixed at
 * construction, named for serialization through data-contract attributes. SerializeAsPathParam
 * flattens it into one comma-separated label/value string, and GetAsQueryParam flattens it into a
 * string dictionary. In both helpers the address contributes whatever text its own
 * SerializeAsPathParam returns. Both helpers accept null strings and a null address without
 * throwing.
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
    [DataContract(Name = "unity.OrganizationWithAddress.v1")]
    class UnityOrganizationWithAddressV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityOrganizationWithAddressV1" /> class.
        /// </summary>
        [Preserve()]
        public UnityOrganizationWithAddressV1(System.Guid id = default(System.Guid), string genesisId = default(string), string name = default(string), string industryType = default(string), UnityAddressV1 address = default(UnityAddressV1), System.DateTime createdAt = default(System.DateTime), System.DateTime updatedAt = default(System.DateTime))
        {
            Id = id;
            GenesisId = genesisId;
            Name = name;
            IndustryType = industryType;
            Address = address;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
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
        [DataMember(Name = "industryType", EmitDefaultValue = false)]
        public string IndustryType { get; }

        /// <summary>
        /// This is null when no address was passed to the constructor, and a serializer that honors
        /// EmitDefaultValue = false then omits it.
        /// </summary>
        [Preserve()]
        [DataMember(Name = "address", EmitDefaultValue = false)]
        public UnityAddressV1 Address { get; }

        [Preserve()]
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public System.DateTime CreatedAt { get; }

        [Preserve()]
        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public System.DateTime UpdatedAt { get; }

        internal string SerializeAsPathParam()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("id");
            builder.Append(",");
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
            builder.Append("industryType");
            builder.Append(",");
            builder.Append(IndustryType);

            // The address label is written even when Address is null, and only the separator and
            // nested text depend on it. A null address therefore yields
            // "...,industryType,X,address,createdAt,..." with no empty slot between the two
            // labels.
            builder.Append(",");
            builder.Append("address");
            if (Address != null)
            {
                builder.Append(",");
                // The nested text is inserted as is, with this object's commas on either side, so
                // its own separators sit alongside these.
                builder.Append(Address.SerializeAsPathParam());
            }

            builder.Append(",");
            builder.Append("createdAt");
            builder.Append(",");
            // This uses the same culture-dependent DateTime.ToString() as the query dictionary, so
            // both forms agree on a given machine.
            builder.Append(CreatedAt.ToString());

            builder.Append(",");
            builder.Append("updatedAt");
            builder.Append(",");
            builder.Append(UpdatedAt.ToString());

            return builder.ToString();
        }

        internal System.Collections.Generic.Dictionary<string, string> GetAsQueryParam()
        {
            // The keys are distinct literals, so Add never meets a duplicate. Null strings and a
            // null address omit their keys, which gives three to seven entries.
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

            if (IndustryType != null)
            {
                paramDict.Add("industryType", IndustryType.ToString());
            }

            if (Address != null)
            {
                // The address value is the same flattened text used in the path form, so this
                // single query value can itself contain commas.
                paramDict.Add("address", Address.SerializeAsPathParam());
            }

            paramDict.Add("createdAt", CreatedAt.ToString());
            paramDict.Add("updatedAt", UpdatedAt.ToString());
            return paramDict;
        }
    }
}
