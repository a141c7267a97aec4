using System.Text;
using System.Collections.Generic;
using UnityEngine.Scripting;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// Unity List Organization Favorite Projects 200 Response
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_listOrganizationFavoriteProjects_200_response")]
    internal class UnityListOrganizationFavoriteProjects200Response
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityListOrganizationFavoriteProjects200Response" /> class.
        /// </summary>
        [Preserve]
        public UnityListOrganizationFavoriteProjects200Response(List<UnityProjectV1> results = default(List<UnityProjectV1>))
        {
            Results = results;
        }

        /// <summary>
        /// Gets or Sets Results
        /// </summary>
        [Preserve]
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<UnityProjectV1> Results
        {
            // This uses the same UnityProjectV1 element type as UnityListProjects200Response but
            // carries no total, offset or limit. A null list is omitted when serialized.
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
