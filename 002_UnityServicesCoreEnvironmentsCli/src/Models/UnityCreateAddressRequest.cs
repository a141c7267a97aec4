using System.Text;
using System.Collections.Generic;
using UnityEngine.Scripting;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// Unity Create Address Request
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_createAddress_request")]
    internal class UnityCreateAddressRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnityCreateAddressRequest" /> class.
        /// </summary>
        [Preserve]
        public UnityCreateAddressRequest(string firstName, string lastName, string email, string street, string locality, string postalCode, string country, string phoneNumer = default(string), string region = default(string))
        {
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            PhoneNumer = phoneNumer;
            Street = street;
            Locality = locality;
            PostalCode = postalCode;
            Country = country;
            Region = region;
        }

        /// <summary>
        /// Gets or Sets FirstName
        /// </summary>
        /// <example>John</example>
        [Preserve]
        [DataMember(Name = "firstName", IsRequired = true, EmitDefaultValue = true)]
        public string FirstName
        {
            // IsRequired means the key is always written, as null when the value is unset, and
            // reading JSON that lacks it fails.
            get;
        }


        /// <summary>
        /// Gets or Sets LastName
        /// </summary>
        /// <example>Doe</example>
        [Preserve]
        [DataMember(Name = "lastName", IsRequired = true, EmitDefaultValue = true)]
        public string LastName
        {
            get;
        }


        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [Preserve]
        [DataMember(Name = "email", IsRequired = true, EmitDefaultValue = true)]
        public string Email
        {
            get;
        }


        /// <summary>
        /// Gets or Sets PhoneNumer
        /// </summary>
        /// <example>+14081234567</example>
        [Preserve]
        [DataMember(Name = "phoneNumer", EmitDefaultValue = false)]
        public string PhoneNumer
        {
            // This member is optional, so null is left out. Its key is spelled "phoneNumer", not
            // "phoneNumber" as in UnityAddressV1.
            get;
        }


        /// <summary>
        /// Street Address
        /// </summary>
        [Preserve]
        [DataMember(Name = "street", IsRequired = true, EmitDefaultValue = true)]
        public string Street
        {
            get;
        }


        /// <summary>
        /// City/Town
        /// </summary>
        [Preserve]
        [DataMember(Name = "locality", IsRequired = true, EmitDefaultValue = true)]
        public string Locality
        {
            get;
        }


        /// <summary>
        /// Gets or Sets PostalCode
        /// </summary>
        [Preserve]
        [DataMember(Name = "postalCode", IsRequired = true, EmitDefaultValue = true)]
        public string PostalCode
        {
            get;
        }


        /// <summary>
        /// ISO 3166-1 Alpha 2 (2 character code)
        /// </summary>
        /// <example>US</example>
        [Preserve]
        [DataMember(Name = "country", IsRequired = true, EmitDefaultValue = true)]
        public string Country
        {
            // This is a required two-letter ISO 3166-1 alpha-2 code, for example US.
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
            // Region and PhoneNumer are the only optional members here; every other member is
            // always sent.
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
