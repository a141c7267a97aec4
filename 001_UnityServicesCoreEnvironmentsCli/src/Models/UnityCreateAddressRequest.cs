/*
 * Carries the fields for creating an address, set once in the constructor and read back through
 * get-only properties. The first seven parameters are required, and the phone number and region
 * are optional. In the data contract the seven required members are marked IsRequired and always
 * emitted, even when null, while the two optional ones are dropped from the JSON when null. The
 * two helper methods encode the same nine fields in the same order, either as one comma-joined
 * string or as a dictionary.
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
    /// unity_createAddress_request
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity_createAddress_request")]
    internal class UnityCreateAddressRequest
    {
        /// <summary>
        /// Parameter names match the data member names, phoneNumer included, which is what lets a
        /// JSON reader bind properties to this constructor; renaming one side without the other
        /// breaks that match.
        /// </summary>
        [Preserve]
        public UnityCreateAddressRequest(string firstName, string lastName, string email, string street, string locality, string postalCode, string country, string phoneNumer = default, string region = default)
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

        [Preserve]
        [DataMember(Name = "firstName", IsRequired = true, EmitDefaultValue = true)]
        public string FirstName { get; }

        [Preserve]
        [DataMember(Name = "lastName", IsRequired = true, EmitDefaultValue = true)]
        public string LastName { get; }
 
        [Preserve]
        [DataMember(Name = "email", IsRequired = true, EmitDefaultValue = true)]
        public string Email { get; }

        /// <summary>
        /// The property, the JSON key and the constructor parameter are all spelled phoneNumer, so
        /// change them together.
        /// </summary>
        [Preserve]
        [DataMember(Name = "phoneNumer", EmitDefaultValue = false)]
        public string PhoneNumer { get; }
 
        [Preserve]
        [DataMember(Name = "street", IsRequired = true, EmitDefaultValue = true)]
        public string Street { get; }

        [Preserve]
        [DataMember(Name = "locality", IsRequired = true, EmitDefaultValue = true)]
        public string Locality { get; }
 
        [Preserve]
        [DataMember(Name = "postalCode", IsRequired = true, EmitDefaultValue = true)]
        public string PostalCode { get; }

        [Preserve]
        [DataMember(Name = "country", IsRequired = true, EmitDefaultValue = true)]
        public string Country { get; }
 
        [Preserve]
        [DataMember(Name = "region", EmitDefaultValue = false)]
        public string Region { get; }
 
        /// <summary>
        /// Returns Property as Path Params
        /// </summary>
        /// <returns>String</returns>
        internal string SerializeAsPathParam()
        {
            // Pairs are appended as name,value with a comma after each except region, so with no
            // phone or region the result ends in a comma, for example
            // firstName,A,lastName,B,...,country,US, .
            string returnParams = "";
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
            // PhoneNumer sits between email and street here and in GetAsQueryParam, following the
            // property order rather than the constructor's parameter order.
            if (PhoneNumer != null)
            {
                returnParams += "phoneNumer," + PhoneNumer + ",";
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
                // Only this last pair omits the trailing comma.
                returnParams += "region," + Region;
            }
            return returnParams;
        }
 
        /// <summary>
        /// Returns Property as Query Params
        /// </summary>
        /// <returns>Dictionary<String, String></returns>
        internal Dictionary<String, String> GetAsQueryParam()
        {
            // Null fields get no entry, so a required member that was passed null is absent here
            // even though the JSON form still carries it as null.
            Dictionary<string, string> returnParams = new Dictionary<string, string>();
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
            if (PhoneNumer != null)
            {
                var phoneNumerForParams = PhoneNumer.ToString();
                returnParams.Add("phoneNumer", phoneNumerForParams);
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
            return returnParams;
        }
    }
}
