using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// unity_createProject_request
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_createProject_request")]
    internal class UnityCreateProjectRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityCreateProjectRequest" /> class.
        /// </summary>
        [Preserve]
        public UnityCreateProjectRequest(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Project name
        /// </summary>
        [Preserve]
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; }
    }
}
