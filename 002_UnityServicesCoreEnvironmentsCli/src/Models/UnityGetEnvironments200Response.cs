using System.Text;
using System.Collections.Generic;
using UnityEngine.Scripting;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// Unity Get Environments 200 Response
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_getEnvironments_200_response")]
    internal class UnityGetEnvironments200Response
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityGetEnvironments200Response" /> class.
        /// </summary>
        [Preserve]
        public UnityGetEnvironments200Response(List<UnityEnvironmentV1> results = default(List<UnityEnvironmentV1>))
        {
            Results = results;
        }

        /// <summary>
        /// Gets or Sets Results
        /// </summary>
        [Preserve]
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<UnityEnvironmentV1> Results
        {
            // A null Results is omitted when serialized, and a missing results key leaves it null
            // rather than empty, so check for null before iterating.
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
