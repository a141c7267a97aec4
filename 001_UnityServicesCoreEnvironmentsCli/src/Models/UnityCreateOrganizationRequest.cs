/*
 * Carries an organization name and an optional industry type for a creation request. The nested
 * enum maps each member to a display text through EnumMember, and StringEnumConverter writes that
 * text into JSON, so ConsumerElectronics is sent as "Consumer electronics". Both helper methods
 * always include the industry type, but they use the C# member name rather than the display text.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using UnityEngine.Scripting;
 

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// unity_createOrganization_request
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_createOrganization_request")]
    internal class UnityCreateOrganizationRequest
    {
        /// <summary>
        /// The industry the organization is associated with
        /// </summary>
        [Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        public enum IndustryTypeOptions
        {
            /// <summary>
            /// Numbering starts at 1, so the default value 0 has no named member; 0 is what the
            /// constructor produces when no industry type is passed.
            /// </summary>
            [EnumMember(Value = "Architecture")]
            Architecture = 1,
 
            [EnumMember(Value = "Aerospace")]
            Aerospace = 2,
 
            [EnumMember(Value = "Automotive")]
            Automotive = 3,
 
            [EnumMember(Value = "Construction")]
            Construction = 4,
 
            [EnumMember(Value = "Consumer electronics")]
            ConsumerElectronics = 5,
 
            [EnumMember(Value = "Consumer packaged goods")]
            ConsumerPackagedGoods = 6,
 
            [EnumMember(Value = "Drugs & pharmaceuticals")]
            DrugsPharmaceuticals = 7,
 
            [EnumMember(Value = "Education")]
            Education = 8,
 
            [EnumMember(Value = "Engineering")]
            Engineering = 9,
 
            [EnumMember(Value = "Entertainment")]
            Entertainment = 10,
 
            [EnumMember(Value = "Gambling")]
            Gambling = 11,
 
            [EnumMember(Value = "Gaming")]
            Gaming = 12,
 
            [EnumMember(Value = "Government")]
            Government = 13,
 
            [EnumMember(Value = "Industrial machinery")]
            IndustrialMachinery = 14,
 
            [EnumMember(Value = "Manufacturing")]
            Manufacturing = 15,
 
            [EnumMember(Value = "Oil & gas")]
            OilGas = 16,
 
            [EnumMember(Value = "Retail")]
            Retail = 17,
 
            [EnumMember(Value = "Student")]
            Student = 18,
 
            [EnumMember(Value = "Telecom")]
            Telecom = 19,
 
            [EnumMember(Value = "Transportation")]
            Transportation = 20,
 
            [EnumMember(Value = "Other")]
            Other = 21,
 
            [EnumMember(Value = "Games")]
            Games = 22,
 
            [EnumMember(Value = "Media & Entertainment")]
            MediaEntertainment = 23,
 
            [EnumMember(Value = "Architecture/Engineering/Construction")]
            ArchitectureEngineeringConstruction = 24,
 
            [EnumMember(Value = "Auto/Transportation/Manufacturing")]
            AutoTransportationManufacturing = 25,
 
            [EnumMember(Value = "Platform Partner")]
            PlatformPartner = 26
        }
 
        /// <summary>
        /// Leaving industryType out stores 0, which EmitDefaultValue = false on IndustryType then
        /// drops from the JSON.
        /// </summary>
        [Preserve]
        public UnityCreateOrganizationRequest(string name, IndustryTypeOptions industryType = default)
        {
            Name = name;
            IndustryType = industryType;
        }

        [Preserve]
        [DataMember(Name = "name", IsRequired = true, EmitDefaultValue = true)]
        public string Name { get; }
 
        /// <summary>
        /// The converter on the property writes the EnumMember text, so OilGas is serialized as
        /// "Oil &amp; gas".
        /// </summary>
        [Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember(Name = "industryType", EmitDefaultValue = false)]
        public IndustryTypeOptions IndustryType { get; }
 
        /// <summary>
        /// Returns Property as Path Params
        /// </summary>
        /// <returns>String</returns>
        internal string SerializeAsPathParam()
        {
            string returnParams = "";
            if (Name != null)
            {
                returnParams += "name," + Name + ",";
            }
            // An enum is never null, so this pair is always appended and always closes the string;
            // concatenation uses the member name, so OilGas appears as OilGas and an unset value
            // as 0.
            returnParams += "industryType," + IndustryType;
            return returnParams;
        }
 
        /// <summary>
        /// Returns Property as Query Params
        /// </summary>
        /// <returns>Dictionary<String, String></returns>
        internal Dictionary<String, String> GetAsQueryParam()
        {
            Dictionary<string, string> returnParams = new Dictionary<string, string>();
            if (Name != null)
            {
                var nameForParams = Name.ToString();
                returnParams.Add("name", nameForParams);
            }
            // ToString also yields the member name, for example ConsumerElectronics rather than
            // Consumer electronics, and 0 when no industry type was given.
            var industryTypeForParams = IndustryType.ToString();
            returnParams.Add("industryType", industryTypeForParams);
            return returnParams;
        }
    }
}
