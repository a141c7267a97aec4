namespace Unity.Services.Core.Environments.Client.Http
{
    /// <summary>
    /// A JSON value that can be read as text or as a given type.
    /// </summary>
    interface IDeserializable
    {
        string GetAsString();

        T GetAs<T>(DeserializationSettings deserializationSettings = null);
    }
}
