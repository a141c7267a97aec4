/*
 * Models an address record as an immutable object whose values are set once through the
 * constructor and then exposed through get-only properties for JSON serialization and for two flat
 * encodings. Every constructor parameter has a default, so an instance can be built from any
 * subset of fields. The parameter names match the data member names, which lets Newtonsoft.Json
 * build the object through this constructor when reading JSON. SerializeAsPathParam and
 * GetAsQueryParam walk the same fifteen fields in the same order: the first joins name,value pairs
 * into one string, and the second collects them into a dictionary.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using UnityEngine.Scripting;
 

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// unity.Address.v1
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity.Address.v1")]
    internal class UnityAddressV1
    {
        /// <summary>
        /// Preserve keeps this constructor from being removed by Unity's code stripping, since a
        /// serializer reaches it through reflection rather than through a direct call.
        /// </summary>
        [Preserve]
        public UnityAddressV1(Guid id = default, string genesisId = default, Guid organizationId = default, string organizationGenesisId = default, string firstName = default, string lastName = default, string email = default, string phoneNumber = default, string street = default, string locality = default, string postalCode = default, string country = default, string region = default, DateTime createdAt = default, DateTime updatedAt = default)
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
        /// EmitDefaultValue = false makes the serializer skip this member when it holds its type's
        /// default, so Guid.Empty here, or DateTime.MinValue on the date members, is left out of
        /// the JSON.
        /// </summary>
        [Preserve]
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id { get; }

        [Preserve]
        [DataMember(Name = "genesisId", EmitDefaultValue = false)]
        public string GenesisId { get; }
 
        [Preserve]
        [DataMember(Name = "organizationId", EmitDefaultValue = false)]
        public Guid OrganizationId { get; }

        [Preserve]
        [DataMember(Name = "organizationGenesisId", EmitDefaultValue = false)]
        public string OrganizationGenesisId { get; }
 
        [Preserve]
        [DataMember(Name = "firstName", EmitDefaultValue = false)]
        public string FirstName { get; }

        [Preserve]
        [DataMember(Name = "lastName", EmitDefaultValue = false)]
        public string LastName { get; }
 
        [Preserve]
        [DataMember(Name = "email", EmitDefaultValue = false)]
        public string Email { get; }

        [Preserve]
        [DataMember(Name = "phoneNumber", EmitDefaultValue = false)]
        public string PhoneNumber { get; }
 
        [Preserve]
        [DataMember(Name = "street", EmitDefaultValue = false)]
        public string Street { get; }

        [Preserve]
        [DataMember(Name = "locality", EmitDefaultValue = false)]
        public string Locality { get; }
 
        [Preserve]
        [DataMember(Name = "postalCode", EmitDefaultValue = false)]
        public string PostalCode { get; }

        [Preserve]
        [DataMember(Name = "country", EmitDefaultValue = false)]
        public string Country { get; }
 
        [Preserve]
        [DataMember(Name = "region", EmitDefaultValue = false)]
        public string Region { get; }

        [Preserve]
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public DateTime CreatedAt { get; }
 
        [Preserve]
        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public DateTime UpdatedAt { get; }
 
        /// <summary>
        /// Returns Property as Path Params
        /// </summary>
        /// <returns>String</returns>
        internal string SerializeAsPathParam()
        {
            // Pairs are appended as name,value with a comma after each, so an instance with only
            // GenesisId g1 set gives
            // id,00000000-0000-0000-0000-000000000000,genesisId,g1,organizationId,...,createdAt,...,updatedAt,...
            // because the value-typed members are always written.
            string returnParams = "";
            // Guid is a value type, so this comparison is always true and the id is written even
            // when it is Guid.Empty; the same holds for OrganizationId, CreatedAt and UpdatedAt
            // below.
            if (Id != null)
            {
                returnParams += "id," + Id + ",";
            }
            if (GenesisId != null)
            {
                returnParams += "genesisId," + GenesisId + ",";
            }
            if (OrganizationId != null)
            {
                returnParams += "organizationId," + OrganizationId + ",";
            }
            if (OrganizationGenesisId != null)
            {
                returnParams += "organizationGenesisId," + OrganizationGenesisId + ",";
            }
            if (FirstName != null)
            {
                returnParams += "firstName," + FirstName + ",";
            }
            if (LastName != null)
            {
                returnParams += "lastName," + LastName + ",";
            }
            if (Email != null)
            {
                returnParams += "email," + Email + ",";
            }
            if (PhoneNumber != null)
            {
                returnParams += "phoneNumber," + PhoneNumber + ",";
            }
            if (Street != null)
            {
                returnParams += "street," + Street + ",";
            }
            if (Locality != null)
            {
                returnParams += "locality," + Locality + ",";
            }
            if (PostalCode != null)
            {
                returnParams += "postalCode," + PostalCode + ",";
            }
            if (Country != null)
            {
                returnParams += "country," + Country + ",";
            }
            if (Region != null)
            {
                returnParams += "region," + Region + ",";
            }
            if (CreatedAt != null)
            {
                // DateTime is turned into text through its ToString, so the date text follows the
                // current culture's format.
                returnParams += "createdAt," + CreatedAt + ",";
            }
            if (UpdatedAt != null)
            {
                // Unlike the other pairs, no comma follows updatedAt, and since UpdatedAt always
                // passes its check, this is the last pair in every result and the string never
                // ends in a comma.
                returnParams += "updatedAt," + UpdatedAt;
            }
            return returnParams;
        }
 
        /// <summary>
        /// Returns Property as Query Params
        /// </summary>
        /// <returns>Dictionary<String, String></returns>
        internal Dictionary<String, String> GetAsQueryParam()
        {
            // Each present field becomes one entry keyed by its data member name; the keys are
            // distinct literals, so Add never meets a duplicate key and never throws for that
            // reason.
            Dictionary<string, string> returnParams = new Dictionary<string, string>();
            if (Id != null)
            {
                // Guid.ToString gives the hyphenated 32-digit form, for example
                // 00000000-0000-0000-0000-000000000000 for an unset id, and this entry is added
                // for every instance.
                var idForParams = Id.ToString();
                returnParams.Add("id", idForParams);
            }
            if (GenesisId != null)
            {
                // ToString on a string returns the same text, so string fields are stored
                // unchanged, and null ones get no entry.
                var genesisIdForParams = GenesisId.ToString();
                returnParams.Add("genesisId", genesisIdForParams);
            }
            if (OrganizationId != null)
            {
                var organizationIdForParams = OrganizationId.ToString();
                returnParams.Add("organizationId", organizationIdForParams);
            }
            if (OrganizationGenesisId != null)
            {
                var organizationGenesisIdForParams = OrganizationGenesisId.ToString();
                returnParams.Add("organizationGenesisId", organizationGenesisIdForParams);
            }
            if (FirstName != null)
            {
                var firstNameForParams = FirstName.ToString();
                returnParams.Add("firstName", firstNameForParams);
            }
            if (LastName != null)
            {
                var lastNameForParams = LastName.ToString();
                returnParams.Add("lastName", lastNameForParams);
            }
            if (Email != null)
            {
                var emailForParams = Email.ToString();
                returnParams.Add("email", emailForParams);
            }
            if (PhoneNumber != null)
            {
                var phoneNumberForParams = PhoneNumber.ToString();
                returnParams.Add("phoneNumber", phoneNumberForParams);
            }
            if (Street != null)
            {
                var streetForParams = Street.ToString();
                returnParams.Add("street", streetForParams);
            }
            if (Locality != null)
            {
                var localityForParams = Locality.ToString();
                returnParams.Add("locality", localityForParams);
            }
            if (PostalCode != null)
            {
                var postalCodeForParams = PostalCode.ToString();
                returnParams.Add("postalCode", postalCodeForParams);
            }
            if (Country != null)
            {
                var countryForParams = Country.ToString();
                returnParams.Add("country", countryForParams);
            }
            if (Region != null)
            {
                var regionForParams = Region.ToString();
                returnParams.Add("region", regionForParams);
            }
            if (CreatedAt != null)
            {
                // As in SerializeAsPathParam, the date text depends on the current culture, so the
                // same instance can give different values on machines with different culture
                // settings.
                var createdAtForParams = CreatedAt.ToString();
                returnParams.Add("createdAt", createdAtForParams);
            }
            if (UpdatedAt != null)
            {
                var updatedAtForParams = UpdatedAt.ToString();
                returnParams.Add("updatedAt", updatedAtForParams);
            }
            return returnParams;
        }
    }
}
