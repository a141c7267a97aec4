/*
 * Serializes any object to JSON text, or to its UTF-8 bytes, through IsolatedJsonConvert with one
 * fixed setting.
 */
using Unity.Services.Core.Environments.Client.Http;
using System.Text;

namespace Unity.Services.Core.Environments.Client.Default
{
    internal static class JsonSerialization
    {
        public static byte[] Serialize<T>(T obj)
        {
            return Encoding.UTF8.GetBytes(SerializeToString(obj));
        }

        public static string SerializeToString<T>(T obj)
        {
            // With ReferenceLoopHandling.Ignore, Newtonsoft skips a property that would point back
            // into an object already being written instead of throwing on the cycle.
            return IsolatedJsonConvert.SerializeObject(obj, new Newtonsoft.Json.JsonSerializerSettings
            {
                    ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore
            });
        }
    }
}
