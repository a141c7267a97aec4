/*
 * Wraps an arbitrary deserialized JSON value so it can be carried untyped and converted to a
 * concrete type later. JsonObjectConverter makes the wrapper invisible in JSON: writing emits the
 * wrapped value, and reading stores whatever Newtonsoft deserializes.
 * JsonObjectCollectionConverter does the same for a dictionary from string keys to lists of
 * wrappers. It unwraps JsonObject items on write and wraps every item on read. GetAs hands the
 * typed conversion to DeserializationSettings.
 */
using System;
using System.Collections.Generic;
using Unity.Services.Core.Environments.Client.Http;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Http
{
    [Preserve]
    [Newtonsoft.Json.JsonConverter(typeof(JsonObjectConverter))]
    class JsonObject : IDeserializable
    {
        [Preserve]
        internal object obj;

        public string GetAsString()
        {
            if (obj == null)
            {
                throw new InvalidCastException("Cannot convert a null JsonObject to a string.");
            }

            // Exact type check, so only a JSON string passes. A wrapped number such as 5 throws
            // instead of becoming "5".
            if (obj.GetType() != typeof(string))
            {
                throw new InvalidCastException("GetAsString can only be called on a JsonObject represented by a string");
            }

            return (string)obj;
        }

        public T GetAs<T>(DeserializationSettings deserializationSettings = null)
        {
            if (deserializationSettings == null)
            {
                // A missing settings argument falls back to the shared default settings.
                deserializationSettings = DeserializationSettings.Default;
            }

            return (T)deserializationSettings.ConvertJsonToObjectOfType(obj, typeof(T));
        }

        public T GetAs<T>()
        {
            return GetAs<T>(null);
        }
    }

    [Preserve]
    class JsonObjectConverter : Newtonsoft.Json.JsonConverter
    {
        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            var wrappedObject = (JsonObject)value;

            // Writes the wrapped value itself, so a wrapper around 42 serializes as 42, not as an
            // object with an obj field.
            serializer.Serialize(writer, wrappedObject.obj);
        }

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue,
            Newtonsoft.Json.JsonSerializer serializer)
        {
            // Untyped deserialize, so the wrapper keeps the raw form and conversion waits until
            // GetAs.
            object obj = serializer.Deserialize(reader);

            var wrapper = new JsonObject();

            wrapper.obj = obj;

            return wrapper;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(JsonObject);
        }
    }

    [Preserve]
    class JsonObjectCollectionConverter : Newtonsoft.Json.JsonConverter
    {
        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            var dictionary = (IDictionary<string, ICollection<IDeserializable>>)value;
            var unwrapped = new Dictionary<string, List<object>>();

            foreach (var kv in dictionary)
            {
                var list = new List<object>();

                foreach (var item in kv.Value)
                {
                    var jsonObject = item as JsonObject;
                    // Items that are not JsonObject are written unchanged.
                    list.Add(jsonObject != null ? jsonObject.obj : item);
                }

                unwrapped.Add(kv.Key, list);
            }

            serializer.Serialize(writer, unwrapped);
        }

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue,
            Newtonsoft.Json.JsonSerializer serializer)
        {
            var dictionary = serializer.Deserialize<Dictionary<string, List<object>>>(reader);

            if (dictionary == null)
            {
                // A JSON null for the whole dictionary reads back as null.
                return null;
            }

            var result = new Dictionary<string, ICollection<IDeserializable>>();

            foreach (var kv in dictionary)
            {
                var list = new List<IDeserializable>();

                // A key mapped to null gets an empty list rather than null.
                if (kv.Value != null)
                {
                    foreach (var item in kv.Value)
                    {
                        list.Add(new JsonObject { obj = item });
                    }
                }

                result.Add(kv.Key, list);
            }

            return result;
        }

        public override bool CanConvert(Type objectType)
        {
            // Matches only this exact interface type; a property declared as a concrete Dictionary
            // would not use this converter.
            return objectType == typeof(IDictionary<string, ICollection<IDeserializable>>);
        }
    }
}
