/*
 * Holds a user's identity fields together with a list of
 * UnityUserOrganizationsV1OrganizationsInner entries. Flattening recurses: both helpers call each
 * entry's SerializeAsPathParam and join the results with commas. SerializeAsPathParam turns the
 * whole user, organizations included, into one comma-separated string. GetAsQueryParam stores the
 * joined organizations as a single dictionary value.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
    [Preserve()]
    [DataContract(Name = "unity.UserOrganizations.v1")]
    class UnityUserOrganizationsV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityUserOrganizationsV1" /> class.
        /// </summary>
        [Preserve()]
        public UnityUserOrganizationsV1(System.Guid id = default(System.Guid), string genesisId = default(string), string name = default(string), string email = default(string), List<UnityUserOrganizationsV1OrganizationsInner> organizations = default(List<UnityUserOrganizationsV1OrganizationsInner>))
        {
            Id = id;
            GenesisId = genesisId;
            Name = name;
            Email = email;
            // The list reference is stored as given, so items added to that same list later also
            // show up in the helpers' output.
            Organizations = organizations;
        }

        [Preserve()]
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public System.Guid Id { get; }

        [Preserve()]
        [DataMember(Name = "genesisId", EmitDefaultValue = false)]
        public string GenesisId { get; }

        [Preserve()]
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; }

        [Preserve()]
        [DataMember(Name = "email", EmitDefaultValue = false)]
        public string Email { get; }

        /// <summary>
        /// Null and empty are distinct. A null list is skipped by both helpers, while an empty list
        /// still yields an empty organizations value in the dictionary.
        /// </summary>
        [Preserve()]
        [DataMember(Name = "organizations", EmitDefaultValue = false)]
        public List<UnityUserOrganizationsV1OrganizationsInner> Organizations { get; }

        internal string SerializeAsPathParam()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("id");
            builder.Append(",");
            builder.Append(Id.ToString());

            builder.Append(",");
            builder.Append("genesisId");
            builder.Append(",");
            builder.Append(GenesisId);

            builder.Append(",");
            builder.Append("name");
            builder.Append(",");
            builder.Append(Name);

            builder.Append(",");
            builder.Append("email");
            builder.Append(",");
            builder.Append(Email);

            builder.Append(",");
            // The label is written unconditionally. When the list is null or empty nothing follows
            // it, so the string ends in "organizations" with no trailing comma.
            builder.Append("organizations");

            if (Organizations != null)
            {
                // This amounts to prefixing each element with a comma: the first MoveNext handles
                // the first entry and the loop handles the rest. Two entries give
                // "...,organizations,<first>,<second>". The using block disposes the enumerator.
                // Every element must be non-null, because SerializeAsPathParam is called on it.
                using (var enumerator = Organizations.GetEnumerator())
                {
                    if (enumerator.MoveNext())
                    {
                        builder.Append(",");
                        builder.Append(enumerator.Current.SerializeAsPathParam());
                        while (enumerator.MoveNext())
                        {
                            builder.Append(",");
                            builder.Append(enumerator.Current.SerializeAsPathParam());
                        }
                    }
                }
            }

            return builder.ToString();
        }

        internal System.Collections.Generic.Dictionary<string, string> GetAsQueryParam()
        {
            // The value-type id is always added, and each reference-typed member adds its key only
            // when it is non-null.
            Dictionary<string, string> paramDict = new Dictionary<string, string>();
            paramDict.Add("id", Id.ToString());
            if (GenesisId != null)
            {
                paramDict.Add("genesisId", GenesisId.ToString());
            }

            if (Name != null)
            {
                paramDict.Add("name", Name.ToString());
            }

            if (Email != null)
            {
                paramDict.Add("email", Email.ToString());
            }

            if (Organizations != null)
            {
                // ConvertAll builds a new list of each entry's flattened text, and string.Join
                // places a comma between the items. An empty list yields the empty string, so the
                // key is present with an empty value.
                paramDict.Add("organizations", string.Join(",", Organizations.ConvertAll(organization => organization.SerializeAsPathParam())));
            }

            return paramDict;
        }
    }
}
