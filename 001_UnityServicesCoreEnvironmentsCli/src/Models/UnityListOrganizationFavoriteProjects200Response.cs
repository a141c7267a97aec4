/*
 * Wraps the favorite projects returned for an organization in a single get-only Results list that
 * is set through the constructor. Its two helpers follow the same pattern as the other response
 * models.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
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

        [Preserve]
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<UnityProjectV1> Results { get; }

        internal string SerializeAsPathParam()
        {
            string result = "";
            // A null list leaves the path string empty.
            if (Results != null)
            {
                result += "results," + Results.ToString();
            }
            return result;
        }

        internal Dictionary<string, string> GetAsQueryParam()
        {
            // There are no scalar fields, so the returned dictionary is always empty.
            Dictionary<string, string> output = new Dictionary<string, string>();


            return output;
        }
    }
}
