/*
 * Forwards serialization and deserialization calls directly to Newtonsoft.Json's JsonConvert and
 * adds no behaviour of its own. Each method takes and returns exactly what the JsonConvert
 * overload it calls does. The rest of the client, such as JsonSerialization, goes through this
 * single entry point.
 */
using System;
using System.Diagnostics;

namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// Slim wrapper for JsonConvert to purely keep it going through Preserved methods
    /// </summary>
    static class IsolatedJsonConvert
    {
        /// <summary>
        /// DebuggerStepThrough makes the debugger step over these one-line wrappers rather than
        /// into them.
        /// </summary>
        [DebuggerStepThrough]
        public static string SerializeObject(object value)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(value);
        }

        [DebuggerStepThrough]
        public static string SerializeObject(object value, Newtonsoft.Json.JsonSerializerSettings settings)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(value, settings);
        }

        [DebuggerStepThrough]
        public static string SerializeObject(object value, Type type, Newtonsoft.Json.JsonSerializerSettings settings)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(value, type, settings);
        }

        [DebuggerStepThrough]
        public static object DeserializeObject(string value, Type type)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject(value, type);
        }

        /// <summary>
        /// JsonHelpers calls this with null settings while exercising types at startup.
        /// </summary>
        [DebuggerStepThrough]
        public static T DeserializeObject<T>(string value, Newtonsoft.Json.JsonSerializerSettings settings)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(value, settings);
        }

        /// <summary>
        /// Same as the overload above but with explicit settings and a runtime Type instead of a
        /// generic parameter.
        /// </summary>
        public static object DeserializeObject(string value, Type type, Newtonsoft.Json.JsonSerializerSettings settings)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject(value, type, settings);
        }
    }
}
