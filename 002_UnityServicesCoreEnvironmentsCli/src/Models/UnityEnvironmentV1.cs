using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// An environment of a project.
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity.Environment.v1")]
    internal class UnityEnvironmentV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityEnvironmentV1" /> class.
        /// </summary>
        [Preserve]
        public UnityEnvironmentV1(System.Guid id = default(System.Guid), System.Guid projectId = default(System.Guid), string name = default(string), System.DateTime createdAt = default(System.DateTime), System.DateTime updatedAt = default(System.DateTime))
        {
            Id = id;
            ProjectId = projectId;
            Name = name;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        /// <summary>
        /// Environment ID
        /// </summary>
        [Preserve]
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public System.Guid Id { get; }

        /// <summary>
        /// ID of the project that holds the environment
        /// </summary>
        [Preserve]
        [DataMember(Name = "projectId", EmitDefaultValue = false)]
        public System.Guid ProjectId { get; }

        /// <summary>
        /// Environment name
        /// </summary>
        [Preserve]
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; }

        /// <summary>
        /// Creation time
        /// </summary>
        [Preserve]
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public System.DateTime CreatedAt { get; }

        /// <summary>
        /// Last update time
        /// </summary>
        [Preserve]
        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public System.DateTime UpdatedAt { get; }
    }
}
