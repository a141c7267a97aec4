/*
 * Holds a filename and an icon URL as read-only values with data-contract names for serialization.
 * It offers the same pair of flattening helpers as the other models, a comma-joined string and a
 * string dictionary.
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
    [DataContract(Name = "unity_uploadIcon_v1_201_response")]
    class UnityUploadIconV1201Response
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityUploadIconV1201Response" /> class.
        /// </summary>
        [Preserve()]
        public UnityUploadIconV1201Response(string filename = default(string), string iconUrl = default(string))
        {
            Filename = filename;
            IconUrl = iconUrl;
        }

        [Preserve()]
        [DataMember(Name = "filename", EmitDefaultValue = false)]
        public string Filename { get; }

        /// <summary>
        /// This is null when the constructor is called without it, and a serializer that honors
        /// EmitDefaultValue = false then omits it.
        /// </summary>
        [Preserve()]
        [DataMember(Name = "iconUrl", EmitDefaultValue = false)]
        public string IconUrl { get; }

        internal string SerializeAsPathParam()
        {
            // Both strings must be non-null, since ToString() is called on each. Filename "a.png"
            // with IconUrl "u" gives "filename,a.png,iconUrl,u".
            StringBuilder builder = new StringBuilder();
            builder.Append("filename");
            builder.Append(",");
            builder.Append(Filename.ToString());

            builder.Append(",");
            builder.Append("iconUrl");
            builder.Append(",");
            builder.Append(IconUrl.ToString());

            return builder.ToString();
        }

        internal System.Collections.Generic.Dictionary<string, string> GetAsQueryParam()
        {
            // This has the same non-null precondition, and the result always has exactly the keys
            // filename and iconUrl.
            Dictionary<string, string> paramDict = new Dictionary<string, string>();
            paramDict.Add("filename", Filename.ToString());
            paramDict.Add("iconUrl", IconUrl.ToString());
            return paramDict;
        }
    }
}
