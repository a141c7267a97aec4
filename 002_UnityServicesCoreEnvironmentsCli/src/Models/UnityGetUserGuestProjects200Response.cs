using System.Text;
using System.Collections.Generic;
using UnityEngine.Scripting;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// Unity Get User Guest Projects 200 Response
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_getUserGuestProjects_200_response")]
    internal class UnityGetUserGuestProjects200Response
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityGetUserGuestProjects200Response" /> class.
        /// </summary>
        [Preserve]
        public UnityGetUserGuestProjects200Response(int total = default(int), List<UnityUserGuestProjectV1> results = default(List<UnityUserGuestProjectV1>))
        {
            Total = total;
            Results = results;
        }

        /// <summary>
        /// Gets or Sets Total
        /// </summary>
        /// <example>50</example>
        [Preserve]
        [DataMember(Name = "total", EmitDefaultValue = false)]
        public int Total
        {
            // A Total of 0 is omitted when serialized because EmitDefaultValue is false, and a
            // missing total reads as 0, so the two cases look the same.
            get;
        }


        /// <summary>
        /// Gets or Sets Results
        /// </summary>
        [Preserve]
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<UnityUserGuestProjectV1> Results
        {
            // This response has no offset or limit, only Total. A null Results is omitted.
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
