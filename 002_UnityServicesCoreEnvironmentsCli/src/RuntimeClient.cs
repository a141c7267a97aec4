using System;

namespace Unity.Services.Core.Environments.Client
{
    static class RuntimeClient
    {
        /// <summary>
        /// Escapes a model's text so that it can stand as one segment of a URL path.
        /// </summary>
        public static string SerializeAsPathParam(string value)
        {
            return Uri.EscapeDataString(value);
        }
    }
}
