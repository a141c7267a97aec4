/*
 * Holds one page of organization members from a list call: the offset and limit used for the page,
 * the total count, and the member records. Every property is get-only, so the constructor is the
 * only place values are set, and the DataMember names map each property to and from its JSON
 * field. The two helpers flatten the scalar fields, either into a comma-joined string or into a
 * name-to-text dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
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
            // Every argument has a default, so callers may pass any subset; omitted ints become 0
            // and an omitted list stays null.
            Offset = offset;
            Limit = limit;
            Total = total;
            Results = results;
        }

        /// <summary>
        /// With EmitDefaultValue false, serializers that honor DataMember leave this field out when
        /// it is 0.
        /// </summary>
        [Preserve]
        [DataMember(Name = "offset", EmitDefaultValue = false)]
        public int Offset { get; }

        [Preserve]
        [DataMember(Name = "limit", EmitDefaultValue = false)]
        public int Limit { get; }

        [Preserve]
        [DataMember(Name = "total", EmitDefaultValue = false)]
        public int Total { get; }

        [Preserve]
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<UnityOrganizationMemberV1> Results { get; }

        internal string SerializeAsPathParam()
        {
            // Each field adds "name,value,"; Offset 0, Limit 10, Total 25 with a null list gives
            // "offset,0,limit,10,total,25," with a trailing comma.
            string result = "";
            result += "offset," + Offset.ToString() + ",";
            result += "limit," + Limit.ToString() + ",";
            result += "total," + Total.ToString() + ",";
            if (Results != null)
            {
                result += "results," + Results.ToString();
            }
            return result;
        }

        internal Dictionary<string, string> GetAsQueryParam()
        {
            // Only the three ints are added, each even when it is 0; Results is never added.
            Dictionary<string, string> output = new Dictionary<string, string>();

            string? offsetv = Offset.ToString();
            output.Add("offset", offsetv);

            string? limitv = Limit.ToString();
            output.Add("limit", limitv);

            string? totalv = Total.ToString();
            output.Add("total", totalv);

            return output;
        }
    }
}
