using System.Text;
using System.Collections.Generic;
using UnityEngine.Scripting;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// Unity Get Organization Members 200 Response
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_getOrganizationMembers_200_response")]
    internal class UnityGetOrganizationMembers200Response
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityGetOrganizationMembers200Response" /> class.
        /// </summary>
        [Preserve]
        public UnityGetOrganizationMembers200Response(int offset = default(int), int limit = default(int), int total = default(int), List<UnityOrganizationMemberV1> results = default(List<UnityOrganizationMemberV1>))
        {
            Offset = offset;
            Limit = limit;
            Total = total;
            Results = results;
        }

        /// <summary>
        /// Gets or Sets Offset
        /// </summary>
        [Preserve]
        [DataMember(Name = "offset", EmitDefaultValue = false)]
        public int Offset
        {
            // Offset, Limit and Total are plain ints with EmitDefaultValue false. A value of 0 is
            // left out when serialized, and a missing key reads back as 0, so an offset of 0
            // produces no offset key at all.
            get;
        }


        /// <summary>
        /// Gets or Sets Limit
        /// </summary>
        [Preserve]
        [DataMember(Name = "limit", EmitDefaultValue = false)]
        public int Limit
        {
            get;
        }


        /// <summary>
        /// Gets or Sets Total
        /// </summary>
        [Preserve]
        [DataMember(Name = "total", EmitDefaultValue = false)]
        public int Total
        {
            get;
        }


        /// <summary>
        /// Gets or Sets Results
        /// </summary>
        [Preserve]
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<UnityOrganizationMemberV1> Results
        {
            // A null Results is omitted when serialized.
            get;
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
