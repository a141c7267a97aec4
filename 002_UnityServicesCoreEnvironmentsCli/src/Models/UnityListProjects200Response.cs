using System.Text;
using System.Collections.Generic;
using UnityEngine.Scripting;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// Unity List Projects 200 Response
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_listProjects_200_response")]
    internal class UnityListProjects200Response
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityListProjects200Response" /> class.
        /// </summary>
        [Preserve]
        public UnityListProjects200Response(int total = default(int), int offset = default(int), int limit = default(int), List<UnityProjectV1> results = default(List<UnityProjectV1>))
        {
            Total = total;
            Offset = offset;
            Limit = limit;
            Results = results;
        }

        /// <summary>
        /// Gets or Sets Total
        /// </summary>
        [Preserve]
        [DataMember(Name = "total", EmitDefaultValue = false)]
        public int Total
        {
            // Total, Offset and Limit are omitted from the output when 0 because EmitDefaultValue
            // is false, and a missing key also reads as 0. These members are declared in a
            // different order than in UnityGetOrganizationMembers200Response, which has no effect
            // because keys are matched by name.
            get;
        }


        /// <summary>
        /// Gets or Sets Offset
        /// </summary>
        [Preserve]
        [DataMember(Name = "offset", EmitDefaultValue = false)]
        public int Offset
        {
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
        /// Gets or Sets Results
        /// </summary>
        [Preserve]
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<UnityProjectV1> Results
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
