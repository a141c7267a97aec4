/*
 * Turns an HttpClientResponse into a typed result or an HttpException. The TryDeserializeResponse
 * methods convert the response bytes through DeserializationSettings.Default, and the generic one
 * returns default(T) when the value is not a T. The HandleAsyncResponse methods first look up the
 * status code in a map from status strings to expected types, and read the body only for a listed
 * code.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Scripting;
using Newtonsoft.Json;

namespace Unity.Services.Core.Environments.Client.Http
{
    static class ResponseHandler
    {
        public static T TryDeserializeResponse<T>(HttpClientResponse response)
        {
            var deserializationSettings = DeserializationSettings.Default;
            var deserialized = deserializationSettings.ConvertJsonToObjectOfType(response.Data, typeof(T));
            // `is T` is false for null, so a body that converts to null also gives default(T).
            if (deserialized is T)
            {
                return (T)deserialized;
            }

            return default(T);
        }

        public static object TryDeserializeResponse(HttpClientResponse response, Type type)
        {
            var deserializationSettings = DeserializationSettings.Default;
            // No type check here; whatever the conversion returns, null included, is passed back.
            return deserializationSettings.ConvertJsonToObjectOfType(response.Data, type);
        }

        /// <summary>
        /// Status codes are matched as decimal strings, so 200 looks up "200". A listed code that
        /// is not an error returns without reading the body; a listed error code and any unlisted
        /// code throw, even in the 2xx range.
        /// </summary>
        public static void HandleAsyncResponse(HttpClientResponse response, Dictionary<string, Type> statusCodeToTypeMap)
        {
            var status = $"{response.StatusCode}";

            if (statusCodeToTypeMap.ContainsKey(status))
            {
                if (response.IsHttpError || response.IsNetworkError)
                {
                    throw new HttpException(response);
                }

                return;
            }

            throw new HttpException(response);
        }

        public static T HandleAsyncResponse<T>(HttpClientResponse response, Dictionary<string, Type> statusCodeToTypeMap) where T : class
        {
            var status = $"{response.StatusCode}";

            // Unlike the non-generic overload, a listed code is deserialized even when the
            // response is flagged as an HTTP or network error.
            if (statusCodeToTypeMap.ContainsKey(status))
            {
                // The mapped type must equal T exactly; a subclass or base type counts as a
                // mismatch and throws.
                if (typeof(T) != statusCodeToTypeMap[status])
                {
                    throw new HttpException($"Undefined response type for status code {status}");
                }
                var deserializationSettings = DeserializationSettings.Default;
                T result;

                try
                {
                    result = (T)deserializationSettings.ConvertJsonToObjectOfType(response.Data, typeof(T));
                }
                catch (JsonException e)
                {
                    // Only JsonException is wrapped, with the body text and target type in the
                    // message. Other exceptions propagate unchanged.
                    throw new HttpException($"Local response data is incompatible with target type:\n{e.Message}\n\nRemote response content was: {response.Data.GetAsUTF8String()}\nTarget type: {typeof(T)}", e);
                }
                return result;
            }

            // Any status missing from the map throws with the response attached, 2xx included.
            throw new HttpException(response);
        }
    }
}
