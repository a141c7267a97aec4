/*
 * Wraps the single required name for an environment-creation request. The name is emitted in JSON
 * even when null. The helper methods encode it either as a name,value string or as a one-entry
 * dictionary.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using UnityEngine.Scripting;
 

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// unity_createEnvironment_request
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_createEnvironment_request")]
    internal class UnityCreateEnvironmentRequest
    {
        [Preserve]
        public UnityCreateEnvironmentRequest(string name)
        {
            Name = name;
        }

        [Preserve]
        [DataMember(Name = "name", IsRequired = true, EmitDefaultValue = true)]
        public string Name { get; }
 
        /// <summary>
        /// Returns Property as Path Params
        /// </summary>
        /// <returns>String</returns>
        internal string SerializeAsPathParam()
        {
            string returnParams = "";
            if (Name != null)
            {
                // No trailing comma follows the value, so a Name of dev gives name,dev, while a
                // null Name leaves the string empty.
                returnParams += "name," + Name;
            }
            return returnParams;
        }
 
        /// <summary>
        /// Returns Property as Query Params
        /// </summary>
        /// <returns>Dictionary<String, String></returns>
        internal Dictionary<String, String> GetAsQueryParam()
        {
            // A null Name yields an empty dictionary rather than an entry with a null value.
            Dictionary<string, string> returnParams = new Dictionary<string, string>();
            if (Name != null)
            {
                var nameForParams = Name.ToString();
                returnParams.Add("name", nameForParams);
            }
            return returnParams;
        }
    }
}
