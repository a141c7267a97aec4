using System.Collections.Generic;

namespace Unity.Services.Core.Environments.Client
{
    internal class Response
    {
        public long Status { get; set; }
        public Dictionary<string, string> Headers { get; }
    }

    /// <summary>
    /// Adds a typed Result to the status and headers of the base response.
    /// </summary>
    internal class Response<T> : Response
    {
        public T Result { get; }
    }
}
