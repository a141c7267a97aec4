/*
 * Models an organization together with its address: an id, a text identifier, a name, an industry
 * type, an address object and two timestamps. Values are fixed at construction because the
 * properties are get-only, and DataMember names bind them to JSON fields. The path-string helper
 * includes the address, through its ToString, when it is non-null. The query helper leaves the
 * address out entirely, so the two helpers produce different field sets.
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
    [DataContract(Name = "unity.OrganizationWithAddress.v1")]
    internal class UnityOrganizationWithAddressV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityOrganizationWithAddressV1" /> class.
        /// </summary>
        [Preserve]
        public UnityOrganizationWithAddressV1(Guid id = default(Guid), string genesisId = default(string), string name = default(string), string industryType = default(string), UnityAddressV1 address = default(UnityAddressV1), DateTime createdAt = default(DateTime), DateTime updatedAt = default(DateTime))
        {
            // Every argument is optional; Address defaults to null, Id to the default Guid, and
            // the timestamps to DateTime.MinValue.
            Id = id;
            GenesisId = genesisId;
            Name = name;
            IndustryType = industryType;
            Address = address;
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
        /// Address is a nested object, and serializers that honor EmitDefaultValue false omit it
        /// when it is null.
        /// </summary>
        [Preserve]
        [DataMember(Name = "address", EmitDefaultValue = false)]
        public UnityAddressV1 Address { get; }

        [Preserve]
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public DateTime CreatedAt { get; }

        [Preserve]
        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public DateTime UpdatedAt { get; }

        internal string SerializeAsPathParam()
        {
            // Fields are appended as "name,value," in declaration order. Only updatedAt lacks a
            // trailing comma, so the string ends with the update timestamp.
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
            if (Address != null)
            {
                // The address adds whatever its own ToString returns, followed by a comma, placed
                // between industryType and createdAt.
                result += "address," + Address.ToString() + ",";
            }
            _ = CreatedAt; // to ensure "createdAt" is defined
            // DateTime.ToString() uses the current culture, so the timestamp text depends on the
            // machine's culture settings.
            result += "createdAt," + CreatedAt.ToString() + ",";
            _ = UpdatedAt; // to ensure "updatedAt" is defined
            result += "updatedAt," + UpdatedAt.ToString();
            return result;
        }

        internal Dictionary<string, string> GetAsQueryParam()
        {
            // Entries are added in declaration order, except Address, which is skipped: id, then
            // the non-null strings, then createdAt and updatedAt.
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
            // There is no null check because DateTime is a value type; both timestamps are added
            // even when they equal DateTime.MinValue.
            string? createdAtv = CreatedAt.ToString();
            output.Add("createdAt", createdAtv);
            _ = UpdatedAt; // to ensure "updatedAt" is defined
            string? updatedAtv = UpdatedAt.ToString();
            output.Add("updatedAt", updatedAtv);

            return output;
        }
    }
}
