/*
 * Carries one page of a project listing: the total count, offset, limit and the project records.
 * The properties are get-only and filled through the constructor, and DataMember names tie them to
 * JSON fields. Serializers that honor EmitDefaultValue false drop zero ints and a null list. The
 * helpers turn the scalar fields into a comma-joined string or a query dictionary, in the order
 * total, offset, limit.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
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
            // Each argument may be omitted; ints default to 0 and Results defaults to null.
            Total = total;
            Offset = offset;
            Limit = limit;
            Results = results;
        }

        [Preserve]
        [DataMember(Name = "total", EmitDefaultValue = false)]
        public int Total { get; }

        [Preserve]
        [DataMember(Name = "offset", EmitDefaultValue = false)]
        public int Offset { get; }

        [Preserve]
        [DataMember(Name = "limit", EmitDefaultValue = false)]
        public int Limit { get; }

        [Preserve]
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<UnityProjectV1> Results { get; }

        internal string SerializeAsPathParam()
        {
            string result = "";
            // Example: Total 42, Offset 20, Limit 20 and a null list give
            // "total,42,offset,20,limit,20,".
            result += "total," + Total.ToString() + ",";
            result += "offset," + Offset.ToString() + ",";
            result += "limit," + Limit.ToString() + ",";
            if (Results != null)
            {
                result += "results," + Results.ToString();
            }
            return result;
        }

        internal Dictionary<string, string> GetAsQueryParam()
        {
            Dictionary<string, string> output = new Dictionary<string, string>();

            // All three ints are added unconditionally, and the list is never sent as a query
            // value.
            string? totalv = Total.ToString();
            output.Add("total", totalv);

            string? offsetv = Offset.ToString();
            output.Add("offset", offsetv);

            string? limitv = Limit.ToString();
            output.Add("limit", limitv);

            return output;
        }
    }
}
