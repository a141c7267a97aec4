using System;
using System.Globalization;

namespace Unity.Services.Core.Environments.Client
{
    /// <summary>
    /// Turns request parameters into the text of a URL.
    /// </summary>
    static class ClientUtils
    {
        public enum QueryParameterCollectionFormat
        {
            Csv,
            Pipe
        }

        public static string ParameterToString(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An escaped "&amp;name=value" pair that UriBuilder.Query can be appended with; empty for null.
        /// </summary>
        public static string QueryParameterToString(string name, object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return $"&{Uri.EscapeDataString(name)}={Uri.EscapeDataString(ParameterToString(value))}";
        }

        public static string QueryParameterCollectionDelimiter(QueryParameterCollectionFormat format)
        {
            return format == QueryParameterCollectionFormat.Pipe ? "|" : ",";
        }
    }

    static class UnityCatalogExtensions
    {
        public static class ModelSerializer
        {
            /// <summary>
            /// A model value, such as a role, as its text.
            /// </summary>
            public static string Serialize(object value)
            {
                return ClientUtils.ParameterToString(value);
            }
        }
    }
}
