/*
 * Describes an organization update made of an optional name and an industry chosen from the nested
 * IndustryTypeOptions enum. In JSON, StringEnumConverter names the industry by its EnumMember
 * text. The two flattening helpers use the C# member name from ToString() instead. The same value
 * can therefore appear as "Consumer electronics" in a body and as "ConsumerElectronics" in a path
 * or query string.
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
    [DataContract(Name = "unity_updateOrganization_request")]
    class UnityUpdateOrganizationRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityUpdateOrganizationRequest" /> class.
        /// </summary>
        [Preserve()]
        public UnityUpdateOrganizationRequest(string name = default(string), IndustryTypeOptions industryType = default(IndustryTypeOptions))
        {
            Name = name;
            // When no industry is passed, the value stays at default(IndustryTypeOptions), which
            // is 0 and matches no named member.
            IndustryType = industryType;
        }

        [Preserve()]
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; }

        /// <summary>
        /// StringEnumConverter writes the EnumMember Value, so DrugsPharmaceuticals appears as
        /// "Drugs &amp; pharmaceuticals". With EmitDefaultValue = false, the unset value 0 is
        /// omitted by a serializer that honors the contract.
        /// </summary>
        [Preserve()]
        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember(Name = "industryType", EmitDefaultValue = false)]
        public IndustryTypeOptions IndustryType { get; }

        internal string SerializeAsPathParam()
        {
            // Name must be non-null, because ToString() is called on it. An unset industry renders
            // as "0", so a call with only Name "Acme" yields "name,Acme,industryType,0".
            StringBuilder builder = new StringBuilder();
            builder.Append("name");
            builder.Append(",");
            builder.Append(Name.ToString());

            builder.Append(",");
            builder.Append("industryType");
            builder.Append(",");
            builder.Append(IndustryType.ToString());

            return builder.ToString();
        }

        internal System.Collections.Generic.Dictionary<string, string> GetAsQueryParam()
        {
            // This has the same non-null precondition on Name. Both keys are always present, and
            // the industry value is the C# member name rather than its EnumMember text.
            Dictionary<string, string> paramDict = new Dictionary<string, string>();
            paramDict.Add("name", Name.ToString());
            paramDict.Add("industryType", IndustryType.ToString());
            return paramDict;
        }

        /// <summary>
        /// Defines IndustryType
        /// </summary>
        [Preserve()]
        [JsonConverter(typeof(StringEnumConverter))]
        public enum IndustryTypeOptions
        {
            /// <summary>
            /// Numbering starts at 1, so the enum default 0 stays outside every named industry.
            /// Each EnumMember Value is the exact text StringEnumConverter reads and writes in
            /// JSON, spaces and ampersands included.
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
            /// <summary>
            /// Games, MediaEntertainment and the combined categories from 24 onward have their own
            /// numeric values. They never compare equal to Gaming, Entertainment or the single
            /// categories whose words they share.
            /// </summary>
            [EnumMember(Value = "Games")]
            Games = 22,
            [EnumMember(Value = "Media & Entertainment")]
            MediaEntertainment = 23,
            [EnumMember(Value = "Architecture/Engineering/Construction")]
            ArchitectureEngineeringConstruction = 24,
            [EnumMember(Value = "Auto/Transportation/Manufacturing")]
            AutoTransportationManufacturing = 25,
            [EnumMember(Value = "Platform Partner")]
            PlatformPartner = 26,
        }
    }
}
