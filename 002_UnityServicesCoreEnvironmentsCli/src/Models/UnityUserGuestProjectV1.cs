using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// A project that a user belongs to in an organization the user is not a member of. It has the
    /// fields of any project.
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity.UserGuestProject.v1")]
    internal class UnityUserGuestProjectV1 : UnityProjectV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityUserGuestProjectV1" /> class.
        /// </summary>
        [Preserve]
        public UnityUserGuestProjectV1(System.Guid id = default(System.Guid), System.Guid organizationId = default(System.Guid), string name = default(string), string iconUrl = default(string), bool archived = default(bool), System.DateTime createdAt = default(System.DateTime), System.DateTime updatedAt = default(System.DateTime))
            : base(id, organizationId, name, iconUrl, archived, createdAt, updatedAt)
        {
        }
    }
}
