/*
 * Holds an organization record as six read-only values, set once in the constructor and given
 * lower-camel data-contract names for serialization. Two helpers flatten it into text for
 * requests: SerializeAsPathParam builds one comma-joined label/value string, and GetAsQueryParam
 * builds a key-to-string dictionary. Both only read the properties, so they can be called in any
 * order and any number of times.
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
    /// <summary>
    /// Preserve keeps the type and its members from being removed by Unity code stripping, which
    /// matters when a serializer reaches them only through reflection.
    /// </summary>
    [Preserve()]
    [DataContract(Name = "unity.Organization.v1")]
    class UnityOrganizationV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityOrganizationV1" /> class.
        /// </summary>
        [Preserve()]
        public UnityOrganizationV1(System.Guid id = default(System.Guid), string genesisId = default(string), string name = default(string), string industryType = default(string), System.DateTime createdAt = default(System.DateTime), System.DateTime updatedAt = default(System.DateTime))
        {
            Id = id;
            GenesisId = genesisId;
            Name = name;
            IndustryType = industryType;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        /// <summary>
        /// A Guid is a value type, so an unset Id is Guid.Empty. With EmitDefaultValue = false, a
        /// serializer that honors the contract leaves such a value out.
        /// </summary>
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
        /// An unset date is DateTime.MinValue and, like the other defaults here, is omitted by a
        /// serializer that honors EmitDefaultValue = false.
        /// </summary>
        [Preserve()]
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public System.DateTime CreatedAt { get; }

        [Preserve()]
        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public System.DateTime UpdatedAt { get; }

        /// <summary>
        /// Writes labels and values alternately, separated by commas, e.g.
        /// "id,&lt;guid&gt;,genesisId,g1,name,Demo,...". A null string leaves its value empty after
        /// the label.
        /// </summary>
        internal string SerializeAsPathParam()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("id");
            builder.Append(",");
            // Guid.ToString() writes the default hyphenated form, with no braces or parentheses.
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

            builder.Append(",");
            builder.Append("createdAt");
            builder.Append(",");
            // DateTime.ToString() follows the current culture, so the same instant can render
            // differently on machines with different regional settings.
            builder.Append(CreatedAt.ToString());

            builder.Append(",");
            builder.Append("updatedAt");
            builder.Append(",");
            builder.Append(UpdatedAt.ToString());

            return builder.ToString();
        }

        internal System.Collections.Generic.Dictionary<string, string> GetAsQueryParam()
        {
            // Unlike SerializeAsPathParam, a null string drops its key entirely instead of leaving
            // an empty value. id, createdAt and updatedAt are value types and are always added, so
            // the dictionary holds three to six entries.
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

            paramDict.Add("createdAt", CreatedAt.ToString());
            paramDict.Add("updatedAt", UpdatedAt.ToString());
            return paramDict;
        }
    }
}
