/*
 * Request body for moving a project to another organization; it carries only the destination
 * organization's Guid. The constructor requires this Guid with no default. The DataMember marks it
 * as required and always emitted, so serializers that honor these flags write it even when it is
 * the default Guid. The helpers render the Guid as a path string or as a one-entry dictionary.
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
    [DataContract(Name = "unity_transferProject_request")]
    internal class UnityTransferProjectRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityTransferProjectRequest" /> class.
        /// </summary>
        [Preserve]
        public UnityTransferProjectRequest(Guid destinationOrganizationId)
        {
            DestinationOrganizationId = destinationOrganizationId;
        }

        [Preserve]
        [DataMember(Name = "destinationOrganizationId", IsRequired = true, EmitDefaultValue = true)]
        public Guid DestinationOrganizationId { get; }

        internal string SerializeAsPathParam()
        {
            string result = "";
            _ = DestinationOrganizationId; // to ensure "destinationOrganizationId" is defined
            // Produces exactly "destinationOrganizationId," followed by the hyphenated Guid, with
            // no trailing comma.
            result += "destinationOrganizationId," + DestinationOrganizationId.ToString();
            return result;
        }

        internal Dictionary<string, string> GetAsQueryParam()
        {
            Dictionary<string, string> output = new Dictionary<string, string>();

            _ = DestinationOrganizationId; // to ensure "destinationOrganizationId" is defined
            // The dictionary always holds exactly one entry, under this key.
            string? destinationOrganizationIdv = DestinationOrganizationId.ToString();
            output.Add("destinationOrganizationId", destinationOrganizationIdv);

            return output;
        }
    }
}
