using System;
using System.Collections.Generic;
using UnityEngine.Networking;
using UnityEngine.Scripting;
using Unity.Services.Core.Environments.Client.Http;

namespace Unity.Services.Core.Environments.Client.Default
{
    /// <summary>
    /// Implementation of a base class for all Default requests.
    /// </summary>
    [Preserve]
    class DefaultApiBaseRequest
    {
        /// <summary>
        /// Generates QueryParameterCollection from a string param
        /// </summary>
        /// <param name="queryParams"> string param </param>
        /// <param name="key"> parameter name </param>
        /// <param name="value"> parameter value </param>
        /// <returns></returns>
        [Preserve]
        public List<string> AddParamsToQueryParams(List<string> queryParams, string key, string value)
        {
            // A null or empty value emits the bare key, so ("q","") gives "q" and ("q","a") gives
            // "q=a". Nothing is URL-escaped, so key and value must already be safe in a query.
            var itemName = $"{key}";
            queryParams.Add(string.IsNullOrEmpty(value) ? itemName : $"{itemName}={value}");

            return queryParams;
        }

        /// <summary>
        /// Generates QueryParameterCollection from a list of string params
        /// </summary>
        /// <param name="queryParams"> string param </param>
        /// <param name="key"> parameter name </param>
        /// <param name="values"> parameter value </param>
        /// <param name="style"> query param style (ref to spec 2.0 documentation) </param>
        /// <param name="explode"> query param lists should be exploded </param>
        /// <returns></returns>
        [Preserve]
        public List<string> AddParamsToQueryParams(List<string> queryParams, string key, List<string> values, string style, bool explode)
        {
            // Exploded lists repeat the key once per value, so [a,b] gives "key=a" and "key=b".
            // Empty values give a bare key.
            if (explode)
            {
                foreach (var value in values)
                {
                    var itemName = $"{key}";
                    queryParams.Add(string.IsNullOrEmpty(value) ? itemName : $"{itemName}={value}");
                }
            }

            else
            {
                // Non-exploded lists form one pair with style used literally as the separator:
                // style "," with [a,b] gives "key=a,b", and an empty list gives "key=".
                var itemName = $"{key}";
                var queryString = $"{itemName}=";
                for(var i = 0; i < values.Count; i++)
                {
                    if(i >= 1)
                        queryString += style;

                    queryString += values[i];
                }
                queryParams.Add(queryString);
            }

            return queryParams;
        }

        /// <summary>
        /// Generates QueryParameterCollection from a Dictionary param
        /// </summary>
        /// <param name="queryParams"> string param </param>
        /// <param name="modelVars"> Dictionary List to generate params from </param>
        /// <returns></returns>
        [Preserve]
        public List<string> AddParamsToQueryParams(List<string> queryParams, Dictionary<string, string> modelVars)
        {
            // Pairs are added in the dictionary's enumeration order, and empty values give a bare
            // key.
            foreach (KeyValuePair<string, string> modelVar in modelVars)
            {
                var itemName = $"{modelVar.Key}";
                var value = modelVar.Value;
                queryParams.Add(string.IsNullOrEmpty(value) ? itemName : $"{itemName}={value}");

            }

            return queryParams;
        }

        /// <summary>
        /// Generates QueryParameterCollection from a generic param
        /// </summary>
        /// <param name="queryParams"> string param </param>
        /// <param name="key"> parameter name </param>
        /// <param name="value"> parameter value </param>
        /// <returns></returns>
        [Preserve]
        public List<string> AddParamsToQueryParams<T>(List<string> queryParams, string key, T value)
        {
            // A value equal to default(T), such as 0, false or null, emits only the key, so count
            // 0 gives "count".
            queryParams.Add(EqualityComparer<T>.Default.Equals(value, default(T))
                ? $"{key}"
                : $"{key}={value}");

            return queryParams;
        }
        
        
        /// <summary>
        /// Generates pathParams string from a collection of string param
        /// </summary>
        /// <param name="pathParam"> string param </param>
        /// <returns></returns>
        [Preserve]
        public string GetPathParamString(List<string> pathParam)
        {
            // Segments are joined with no separator, so ["a","b"] gives "ab". Callers pass a
            // single segment.
            if (pathParam == null)
            {
                return string.Empty;
            }

            var builder = new System.Text.StringBuilder();

            foreach (string param in pathParam)
            {
                builder.Append(param);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Uses a Stream to populate the request content field
        /// </summary>
        /// <param name="stream"> Input stream</param>
        /// <returns></returns>
        public byte[] ConstructBody(System.IO.Stream stream)
        {
            // A null stream gives an empty body, never null.
            if (stream == null)
            {
                return new byte[0];
            }

            // Rewinding to 0 makes the whole stream be read, whatever its earlier position.
            if (stream.CanSeek)
            {
                stream.Position = 0;
                using System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
                // Length is cast to int, so streams must be under 2 GiB. Disposing the
                // BinaryReader also closes the stream.
                return br.ReadBytes((int)stream.Length);
            }

            // Streams that cannot seek are rejected, since their length cannot be taken.
            throw new System.NotSupportedException("Stream could not be read");
        }

        /// <summary>
        /// Serializes a string into bytes to populate the request content field
        /// </summary>
        /// <param name="s"> Input string</param>
        /// <returns></returns>
        public byte[] ConstructBody(string s)
        {
            // A null string gives an empty body. Strings are encoded as UTF-8 here.
            if (s == null)
            {
                return new byte[0];
            }

            return System.Text.Encoding.UTF8.GetBytes(s);
        }

        /// <summary>
        /// Serializes an object into bytes to populate the request content field
        /// </summary>
        /// <param name="o"> Input object</param>
        /// <returns></returns>
        public byte[] ConstructBody(object o)
        {
            // A null object gives an empty body, not the JSON text null.
            if(o == null)
            {
                return new byte[0];
            }

            if(o is JsonObject)
            {
                // perms are lain only on the outer object (JsonObject in this case)

                var jsonObject = (JsonObject)o;

                o = jsonObject.obj;
            }

            var serialized = JsonSerialization.SerializeToString(o);
 
            return serialized.GetUTF8Bytes();
        }

        /// <summary>
        /// Generates accept header based off a string array accepts
        /// Defaults to JSON if available. Otherwise, returns the first available option.
        /// </summary>
        /// <param name="accepts"> string[] </param>
        /// <returns></returns>
        public string GenerateAcceptHeader(string[] accepts)
        {
            // An empty array gives null, and callers then leave the header out. A null array
            // throws.
            if (accepts.Length == 0)
            {
                return null;
            }

            // The first entry IsJsonContentType accepts wins even if it is not listed first, so
            // ["text/plain","application/json"] gives "application/json".
            foreach(string accept in accepts)
            {
                if (IsJsonContentType(accept))
                {
                    return accept;
                }
            }

            return accepts[0];
        }

        /// <summary>
        /// Same selection rules as GenerateAcceptHeader, applied to Content-Type.
        /// </summary>
        public string GenerateContentTypeHeader(string[] contentTypes)
        {
            if(contentTypes.Length == 0)
            {
                return null;
            }

            foreach(string contentType in contentTypes)
            {
                if(IsJsonContentType(contentType))
                {
                    return contentType;
                }
            }

            return contentTypes[0];
        }

        /// <summary>
        /// True for application/json and for any type/subtype+json, with or without parameters.
        /// </summary>
        public bool IsJsonContentType(string contentType)
        {
            return contentType != null && System.Text.RegularExpressions.Regex.IsMatch(contentType,
                "^(application/json|[^;/ \\t]+/[^;/ \\t]+[+]json)[ \\t]*(;.*)?$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The bytes of a JSON body.
        /// </summary>
        public byte[] GetByteArray(string s)
        {
            return s.GetUTF8Bytes();
        }

        /// <summary>
        /// Copies the configuration's headers into headers, replacing those of the same name.
        /// </summary>
        public void CopyConfigurationHeaders(Configuration configuration, Dictionary<string, string> headers)
        {
            if (configuration?.Headers == null)
            {
                return;
            }

            foreach (var header in configuration.Headers)
            {
                headers[header.Key] = header.Value;
            }
        }

        /// Generates MultipartFormSection for file uploads
        /// <param name="paramName"> string for MultipartFormSection</param>
        /// <param name="stream"> must be non-empty file stream </param>
        /// <param name="contentType"> string for MultipartFormSection</param>
        /// <returns></returns>
        public IMultipartFormSection GenerateMultipartFormFileSection(string paramName, System.IO.FileStream stream, string contentType)
        {
            // The whole file is read into memory, and the stream is closed afterwards.
            var file = ConstructBody(stream);

            // The file stream's Name is used as the section's file name.
            return new MultipartFormFileSection(paramName, file, stream.Name, contentType);
        } 

        /// Generates MultipartFormSection for file uploads
        /// <param name="paramName"> string for MultipartFormSection</param>
        /// <param name="stream"> must be non-empty file stream </param>
        /// <param name="contentType"> string for MultipartFormSection</param>
        /// <returns></returns>
        public IMultipartFormSection GenerateMultipartFormFileSection(string paramName, System.IO.Stream stream, string contentType)
        {
            var file = ConstructBody(stream);

            // A plain stream has no name, so paramName is used as the file name too.
            return new MultipartFormFileSection(paramName, file, paramName, contentType);
        }
    }
}
