/*
 * Wraps the single required value of a transfer request, the destination organization's Guid. It
 * offers that value as a flat label/value string or as a one-entry query dictionary.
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
    [DataContract(Name = "unity_transferProject_request")]
    class UnityTransferProjectRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityTransferProjectRequest" /> class.
        /// </summary>
        [Preserve()]
        public UnityTransferProjectRequest(System.Guid destinationOrganizationId)
        {
            DestinationOrganizationId = destinationOrganizationId;
        }

        /// <summary>
        /// IsRequired together with EmitDefaultValue = true means the Guid is always written, even
        /// when it is Guid.Empty. The constructor has no default value here, so every caller must
        /// supply one.
        /// </summary>
        [Preserve()]
        [DataMember(Name = "destinationOrganizationId", IsRequired = true, EmitDefaultValue = true)]
        public System.Guid DestinationOrganizationId { get; }

        internal string SerializeAsPathParam()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("destinationOrganizationId");
            builder.Append(",");
            // The output is "destinationOrganizationId," followed by the Guid in its default
            // hyphenated form, with no other fields.
            builder.Append(DestinationOrganizationId.ToString());

            return builder.ToString();
        }

        internal System.Collections.Generic.Dictionary<string, string> GetAsQueryParam()
        {
            Dictionary<string, string> paramDict = new Dictionary<string, string>();
            paramDict.Add("destinationOrganizationId", DestinationOrganizationId.ToString());
            return paramDict;
        }
    }
}
