/*
 * Carries the two optional fields of a project patch, a name and an icon URL, as read-only values
 * set in the constructor. A serializer that honors the contract omits either one when it is null.
 * The two flattening helpers call ToString() on both.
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
    [DataContract(Name = "unity_patchProject_v1_request")]
    class UnityPatchProjectV1Request
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityPatchProjectV1Request" /> class.
        /// </summary>
        [Preserve()]
        public UnityPatchProjectV1Request(string name = default(string), string iconUrl = default(string))
        {
            Name = name;
            IconUrl = iconUrl;
        }

        [Preserve()]
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; }

        [Preserve()]
        [DataMember(Name = "iconUrl", EmitDefaultValue = false)]
        public string IconUrl { get; }

        /// <summary>
        /// Both Name and IconUrl must be non-null, since ToString() is called on each. With Name
        /// "Demo" and IconUrl "u", the result is "name,Demo,iconUrl,u".
        /// </summary>
        internal string SerializeAsPathParam()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("name");
            builder.Append(",");
            builder.Append(Name.ToString());

            builder.Append(",");
            builder.Append("iconUrl");
            builder.Append(",");
            builder.Append(IconUrl.ToString());

            return builder.ToString();
        }

        internal System.Collections.Generic.Dictionary<string, string> GetAsQueryParam()
        {
            // This has the same non-null precondition as the path form, and the dictionary always
            // holds exactly the keys name and iconUrl.
            Dictionary<string, string> paramDict = new Dictionary<string, string>();
            paramDict.Add("name", Name.ToString());
            paramDict.Add("iconUrl", IconUrl.ToString());
            return paramDict;
        }
    }
}
