/*
 * Holds the list of environments from an environments response, filled through the constructor
 * when the JSON is read. A missing results key leaves Results at its null default, and a null list
 * is also left out when the object is written back.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using UnityEngine.Scripting;
 

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// unity_getEnvironments_200_response
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_getEnvironments_200_response")]
    internal class UnityGetEnvironments200Response
    {
        [Preserve]
        public UnityGetEnvironments200Response(List<UnityEnvironmentV1> results = default)
        {
            Results = results;
        }

        [Preserve]
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<UnityEnvironmentV1> Results { get; }
 
        /// <summary>
        /// Returns Property as Path Params
        /// </summary>
        /// <returns>String</returns>
        internal string SerializeAsPathParam()
        {
            string returnParams = "";
            if (Results != null)
            {
                // The concatenation calls List.ToString, which gives the list's type name rather
                // than its elements.
                returnParams += "results," + Results;
            }
            return returnParams;
        }
 
        /// <summary>
        /// Returns Property as Query Params
        /// </summary>
        /// <returns>Dictionary<String, String></returns>
        internal Dictionary<String, String> GetAsQueryParam()
        {
            // Results is never added, so the dictionary is empty for every instance.
            Dictionary<string, string> returnParams = new Dictionary<string, string>();
            return returnParams;
        }
    }
}
