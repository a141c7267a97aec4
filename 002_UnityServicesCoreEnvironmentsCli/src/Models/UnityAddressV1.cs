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
    /// Address
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity.Address.v1")]
    internal class UnityAddressV1
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityAddressV1" /> class.
        /// </summary>
        [Preserve]
        public UnityAddressV1(Guid id = default(Guid), string genesisId = default(string), Guid organizationId = default(Guid), string organizationGenesisId = default(string), string firstName = default(string), string lastName = default(string), string email = default(string), string phoneNumber = default(string), string street = default(string), string locality = default(string), string postalCode = default(string), string country = default(string), string region = default(string), DateTime createdAt = default(DateTime), DateTime updatedAt = default(DateTime))
        {
            Id = id;
            GenesisId = genesisId;
            OrganizationId = organizationId;
            OrganizationGenesisId = organizationGenesisId;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            PhoneNumber = phoneNumber;
            Street = street;
            Locality = locality;
            PostalCode = postalCode;
            Country = country;
            Region = region;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        /// <example>e189a193-7722-4e60-bac3-13c99cd30652</example>
        [Preserve]
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id
        {
            // Preserve keeps these members from Unity code stripping, because they are reached
            // only through reflection. Only the DataMember names become JSON keys. With
            // EmitDefaultValue false, Guid.Empty is left out of the output.
            get;
        }


        /// <summary>
        /// Public identifier.
        /// </summary>
        /// <example>adr-00xxxxx</example>
        [Preserve]
        [DataMember(Name = "genesisId", EmitDefaultValue = false)]
        public string GenesisId
        {
            // This is the string public identifier. It is serialized under its own key and is not
            // derived from Id.
            get;
        }


        /// <summary>
        /// Gets or Sets OrganizationId
        /// </summary>
        /// <example>ff9a0389-59a9-47d7-88aa-bdb36c89d269</example>
        [Preserve]
        [DataMember(Name = "organizationId", EmitDefaultValue = false)]
        public Guid OrganizationId
        {
            // Like Id, an empty OrganizationId is omitted when serialized.
            get;
        }


        /// <summary>
        /// Public identifier.
        /// </summary>
        /// <example>org-X0xxxxxxxxxx</example>
        [Preserve]
        [DataMember(Name = "organizationGenesisId", EmitDefaultValue = false)]
        public string OrganizationGenesisId
        {
            // This is the organization's string public identifier, kept beside the Guid
            // OrganizationId.
            get;
        }


        /// <summary>
        /// Gets or Sets FirstName
        /// </summary>
        /// <example>John</example>
        [Preserve]
        [DataMember(Name = "firstName", EmitDefaultValue = false)]
        public string FirstName
        {
            get;
        }


        /// <summary>
        /// Gets or Sets LastName
        /// </summary>
        /// <example>Doe</example>
        [Preserve]
        [DataMember(Name = "lastName", EmitDefaultValue = false)]
        public string LastName
        {
            get;
        }


        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [Preserve]
        [DataMember(Name = "email", EmitDefaultValue = false)]
        public string Email
        {
            get;
        }


        /// <summary>
        /// Gets or Sets PhoneNumber
        /// </summary>
        /// <example>+14081234567</example>
        [Preserve]
        [DataMember(Name = "phoneNumber", EmitDefaultValue = false)]
        public string PhoneNumber
        {
            // The key here is "phoneNumber", while UnityCreateAddressRequest uses "phoneNumer", so
            // the two payloads differ in this key.
            get;
        }


        /// <summary>
        /// Street Address
        /// </summary>
        [Preserve]
        [DataMember(Name = "street", EmitDefaultValue = false)]
        public string Street
        {
            get;
        }


        /// <summary>
        /// City/Town
        /// </summary>
        [Preserve]
        [DataMember(Name = "locality", EmitDefaultValue = false)]
        public string Locality
        {
            get;
        }


        /// <summary>
        /// Gets or Sets PostalCode
        /// </summary>
        [Preserve]
        [DataMember(Name = "postalCode", EmitDefaultValue = false)]
        public string PostalCode
        {
            get;
        }


        /// <summary>
        /// ISO 3166-1 Alpha 2 (2 character code)
        /// </summary>
        /// <example>US</example>
        [Preserve]
        [DataMember(Name = "country", EmitDefaultValue = false)]
        public string Country
        {
            // This is expected to be a two-letter ISO 3166-1 alpha-2 code such as US. Nothing here
            // checks its length or case.
            get;
        }


        /// <summary>
        /// State/Province/Region
        /// </summary>
        /// <example>CA</example>
        [Preserve]
        [DataMember(Name = "region", EmitDefaultValue = false)]
        public string Region
        {
            get;
        }


        /// <summary>
        /// Gets or Sets CreatedAt
        /// </summary>
        [Preserve]
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public DateTime CreatedAt
        {
            // A DateTime left at its default value is omitted from the output because
            // EmitDefaultValue is false. The same applies to UpdatedAt.
            get;
        }


        /// <summary>
        /// Gets or Sets UpdatedAt
        /// </summary>
        [Preserve]
        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public DateTime UpdatedAt
        {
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
