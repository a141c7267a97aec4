using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Default
{
    static class JsonSerialization
    {
        /// <summary>
        /// Serializes an object to a JSON byte buffer. The output bytes can be
        /// deserialized back into an object using the generic function Deserialize.
        /// </summary>
        public static byte[] Serialize<T>(T obj)
        {
            // Uses JsonConvert's default settings.
            string serialized = Http.IsolatedJsonConvert.SerializeObject(obj);
            // This produces the same text as SerializeToString; only the returned form differs.
            return serialized.GetUTF8Bytes();
        }

        public static string SerializeToString<T>(T obj)
        {
            return Http.IsolatedJsonConvert.SerializeObject(obj);
        }
    }
}
