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
    /// Unity Create Organization Request
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_createOrganization_request")]
    internal class UnityCreateOrganizationRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityCreateOrganizationRequest" /> class.
        /// </summary>
        [Preserve]
        public UnityCreateOrganizationRequest(string name, IndustryTypeOptions industryType = default(IndustryTypeOptions))
        {
            Name = name;
            IndustryType = industryType;
        }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        /// <example>Acme</example>
        [Preserve]
        [DataMember(Name = "name", IsRequired = true, EmitDefaultValue = true)]
        public string Name
        {
            // Name is required: it is always serialized, as null when unset, and its absence fails
            // deserialization.
            get;
        }


        /// <summary>
        /// Gets or Sets IndustryType
        /// </summary>
        /// <example>Gaming</example>
        [Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember(Name = "industryType", EmitDefaultValue = false)]
        public IndustryTypeOptions IndustryType
        {
            // IndustryType is optional. The enum starts at 1, so the default value 0 matches no
            // member. With EmitDefaultValue false, that unset 0 is kept out of the JSON instead of
            // being sent as an invalid value. The converter on the property takes precedence over
            // the one on the enum, and either one alone still gives string output.
            get;
        }
        /// <summary>
        /// StringEnumConverter writes each member as its EnumMember string, not as its number. For
        /// example, ConsumerElectronics is sent as "Consumer electronics" and OilGas as "Oil &amp;
        /// gas". The numbers 1 to 26 never appear in the JSON, but the strings do, with their
        /// spaces, ampersands and slashes. Gaming and Games, and Architecture and
        /// ArchitectureEngineeringConstruction, are separate values with separate strings. Reading
        /// a string that matches no member throws.
        /// </summary>
        [Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        public enum IndustryTypeOptions
        {
            /// <summary>
            /// Enum Architecture for value: Architecture
            /// </summary>
            [EnumMember(Value = "Architecture")]
            Architecture = 1,

            /// <summary>
            /// Enum Aerospace for value: Aerospace
            /// </summary>
            [EnumMember(Value = "Aerospace")]
            Aerospace = 2,

            /// <summary>
            /// Enum Automotive for value: Automotive
            /// </summary>
            [EnumMember(Value = "Automotive")]
            Automotive = 3,

            /// <summary>
            /// Enum Construction for value: Construction
            /// </summary>
            [EnumMember(Value = "Construction")]
            Construction = 4,

            /// <summary>
            /// Enum ConsumerElectronics for value: Consumer electronics
            /// </summary>
            [EnumMember(Value = "Consumer electronics")]
            ConsumerElectronics = 5,

            /// <summary>
            /// Enum ConsumerPackagedGoods for value: Consumer packaged goods
            /// </summary>
            [EnumMember(Value = "Consumer packaged goods")]
            ConsumerPackagedGoods = 6,

            /// <summary>
            /// Enum DrugsPharmaceuticals for value: Drugs &amp; pharmaceuticals
            /// </summary>
            [EnumMember(Value = "Drugs & pharmaceuticals")]
            DrugsPharmaceuticals = 7,

            /// <summary>
            /// Enum Education for value: Education
            /// </summary>
            [EnumMember(Value = "Education")]
            Education = 8,

            /// <summary>
            /// Enum Engineering for value: Engineering
            /// </summary>
            [EnumMember(Value = "Engineering")]
            Engineering = 9,

            /// <summary>
            /// Enum Entertainment for value: Entertainment
            /// </summary>
            [EnumMember(Value = "Entertainment")]
            Entertainment = 10,

            /// <summary>
            /// Enum Gambling for value: Gambling
            /// </summary>
            [EnumMember(Value = "Gambling")]
            Gambling = 11,

            /// <summary>
            /// Enum Gaming for value: Gaming
            /// </summary>
            [EnumMember(Value = "Gaming")]
            Gaming = 12,

            /// <summary>
            /// Enum Government for value: Government
            /// </summary>
            [EnumMember(Value = "Government")]
            Government = 13,

            /// <summary>
            /// Enum IndustrialMachinery for value: Industrial machinery
            /// </summary>
            [EnumMember(Value = "Industrial machinery")]
            IndustrialMachinery = 14,

            /// <summary>
            /// Enum Manufacturing for value: Manufacturing
            /// </summary>
            [EnumMember(Value = "Manufacturing")]
            Manufacturing = 15,

            /// <summary>
            /// Enum OilGas for value: Oil &amp; gas
            /// </summary>
            [EnumMember(Value = "Oil & gas")]
            OilGas = 16,

            /// <summary>
            /// Enum Retail for value: Retail
            /// </summary>
            [EnumMember(Value = "Retail")]
            Retail = 17,

            /// <summary>
            /// Enum Student for value: Student
            /// </summary>
            [EnumMember(Value = "Student")]
            Student = 18,

            /// <summary>
            /// Enum Telecom for value: Telecom
            /// </summary>
            [EnumMember(Value = "Telecom")]
            Telecom = 19,

            /// <summary>
            /// Enum Transportation for value: Transportation
            /// </summary>
            [EnumMember(Value = "Transportation")]
            Transportation = 20,

            /// <summary>
            /// Enum Other for value: Other
            /// </summary>
            [EnumMember(Value = "Other")]
            Other = 21,

            /// <summary>
            /// Enum Games for value: Games
            /// </summary>
            [EnumMember(Value = "Games")]
            Games = 22,

            /// <summary>
            /// Enum MediaEntertainment for value: Media &amp; Entertainment
            /// </summary>
            [EnumMember(Value = "Media & Entertainment")]
            MediaEntertainment = 23,

            /// <summary>
            /// Enum ArchitectureEngineeringConstruction for value: Architecture/Engineering/Construction
            /// </summary>
            [EnumMember(Value = "Architecture/Engineering/Construction")]
            ArchitectureEngineeringConstruction = 24,

            /// <summary>
            /// Enum AutoTransportationManufacturing for value: Auto/Transportation/Manufacturing
            /// </summary>
            [EnumMember(Value = "Auto/Transportation/Manufacturing")]
            AutoTransportationManufacturing = 25,

            /// <summary>
            /// Enum PlatformPartner for value: Platform Partner
            /// </summary>
            [EnumMember(Value = "Platform Partner")]
            PlatformPartner = 26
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
