using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// A project of an organization.
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity.Project.v1")]
    internal class UnityProjectV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityProjectV1" /> class.
        /// </summary>
        [Preserve]
        public UnityProjectV1(System.Guid id = default(System.Guid), System.Guid organizationId = default(System.Guid), string name = default(string), string iconUrl = default(string), bool archived = default(bool), System.DateTime createdAt = default(System.DateTime), System.DateTime updatedAt = default(System.DateTime))
        {
            Id = id;
            OrganizationId = organizationId;
            Name = name;
            IconUrl = iconUrl;
            Archived = archived;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        /// <summary>
        /// Project ID
        /// </summary>
        [Preserve]
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public System.Guid Id { get; }

        /// <summary>
        /// ID of the organization that holds the project
        /// </summary>
        [Preserve]
        [DataMember(Name = "organizationId", EmitDefaultValue = false)]
        public System.Guid OrganizationId { get; }

        /// <summary>
        /// Project name
        /// </summary>
        [Preserve]
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; }

        /// <summary>
        /// URL of the project icon
        /// </summary>
        [Preserve]
        [DataMember(Name = "iconUrl", EmitDefaultValue = false)]
        public string IconUrl { get; }

        /// <summary>
        /// Whether the project is archived
        /// </summary>
        [Preserve]
        [DataMember(Name = "archived", EmitDefaultValue = false)]
        public bool Archived { get; }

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
