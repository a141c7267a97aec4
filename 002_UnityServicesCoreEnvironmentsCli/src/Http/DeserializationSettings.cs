using System;
using Newtonsoft.Json.Linq;

namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// Converts JSON, as a UTF-8 body or as a value that Newtonsoft read without a target type, to
    /// an object of a given type.
    /// </summary>
    class DeserializationSettings
    {
        public static readonly DeserializationSettings Default = new DeserializationSettings();

        /// <summary>
        /// A byte[] is read as UTF-8 JSON text; an empty or missing body gives null. Any other
        /// value (string, long, double, bool, JObject, JArray) is converted as the JSON it stands for.
        /// </summary>
        public object ConvertJsonToObjectOfType(object value, Type type)
        {
            if (value is byte[] data)
            {
                return IsolatedJsonConvert.DeserializeObject(data.GetAsUTF8String(), type, null);
            }

            var token = value as JToken ?? new JValue(value);
            return token.ToObject(type);
        }
    }
}
