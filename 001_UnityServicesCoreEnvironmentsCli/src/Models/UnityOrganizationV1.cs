/*
 * Models an organization record: a Guid id, a text identifier and name, an industry type, and
 * creation and update timestamps. The properties are get-only, so the constructor is their only
 * setter, and DataMember names link each property to its JSON field. Both helpers list the fields
 * in declaration order. They always write the Guid and the two DateTime values, and write each
 * string only when it is non-null.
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
    [DataContract(Name = "unity.Organization.v1")]
    internal class UnityOrganizationV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityOrganizationV1" /> class.
        /// </summary>
        [Preserve]
        public UnityOrganizationV1(Guid id = default(Guid), string genesisId = default(string), string name = default(string), string industryType = default(string), DateTime createdAt = default(DateTime), DateTime updatedAt = default(DateTime))
        {
            // Omitted arguments leave Id as the default Guid, the strings null, and both
            // timestamps as DateTime.MinValue.
            Id = id;
            GenesisId = genesisId;
            Name = name;
            IndustryType = industryType;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        [Preserve]
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id { get; }

        [Preserve]
        [DataMember(Name = "genesisId", EmitDefaultValue = false)]
        public string GenesisId { get; }

        [Preserve]
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; }

        [Preserve]
        [DataMember(Name = "industryType", EmitDefaultValue = false)]
        public string IndustryType { get; }

        /// <summary>
        /// For DateTime, EmitDefaultValue false means that serializers which honor it skip the
        /// field when it equals DateTime.MinValue.
        /// </summary>
        [Preserve]
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public DateTime CreatedAt { get; }

        [Preserve]
        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public DateTime UpdatedAt { get; }

        internal string SerializeAsPathParam()
        {
            // Example: with Name "Studio" and the other strings null, the result is
            // "id,<guid>,name,Studio,createdAt,<date>,updatedAt,<date>". UpdatedAt closes the
            // string, so there is no trailing comma.
            string result = "";
            _ = Id; // to ensure "id" is defined
            result += "id," + Id.ToString() + ",";
            if (GenesisId != null)
            {
                result += "genesisId," + GenesisId + ",";
            }
            if (Name != null)
            {
                result += "name," + Name + ",";
            }
            if (IndustryType != null)
            {
                result += "industryType," + IndustryType + ",";
            }
            _ = CreatedAt; // to ensure "createdAt" is defined
            // DateTime.ToString() with no format uses the current culture's general pattern, so
            // the text varies with culture settings and leaves out fractions of a second.
            result += "createdAt," + CreatedAt.ToString() + ",";
            _ = UpdatedAt; // to ensure "updatedAt" is defined
            result += "updatedAt," + UpdatedAt.ToString();
            return result;
        }

        internal Dictionary<string, string> GetAsQueryParam()
        {
            // Produces the same field set as SerializeAsPathParam: three value-typed entries every
            // time, plus up to three strings.
            Dictionary<string, string> output = new Dictionary<string, string>();

            _ = Id; // to ensure "id" is defined
            string? idv = Id.ToString();
            output.Add("id", idv);

            if (GenesisId != null)
            {
                string? genesisIdv = GenesisId.ToString();
                output.Add("genesisId", genesisIdv);
            }

            if (Name != null)
            {
                string? namev = Name.ToString();
                output.Add("name", namev);
            }

            if (IndustryType != null)
            {
                string? industryTypev = IndustryType.ToString();
                output.Add("industryType", industryTypev);
            }

            _ = CreatedAt; // to ensure "createdAt" is defined
            // Both timestamps use the same culture-dependent formatting as the path form.
            string? createdAtv = CreatedAt.ToString();
            output.Add("createdAt", createdAtv);
            _ = UpdatedAt; // to ensure "updatedAt" is defined
            string? updatedAtv = UpdatedAt.ToString();
            output.Add("updatedAt", updatedAtv);

            return output;
        }
    }
}
