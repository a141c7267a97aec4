using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine.Scripting;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// Unity Create Environment Request
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_createEnvironment_request")]
    internal class UnityCreateEnvironmentRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityCreateEnvironmentRequest" /> class.
        /// </summary>
        [Preserve]
        public UnityCreateEnvironmentRequest(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        /// <example>My Environment</example>
        [Preserve]
        [DataMember(Name = "name", IsRequired = true, EmitDefaultValue = true)]
        public string Name
        {
            // Name is required: it is always serialized, even as null, and deserializing JSON
            // without a name key fails.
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
