/*
 * Models the JSON bodies of error replies. UnityErrorBody holds the status, title and detail, and
 * each subclass adds only a DataContract name for one kind of error, passing its arguments
 * straight to the base constructor. BaseApiClient.ThrowIfNotSuccess reads a failing reply as
 * whichever of these types an operation's table maps the status code to, and wraps the result in
 * HttpException<E>.
 */
using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.Models
{
    /// <summary>
    /// The body of an error reply: its status, a short title and the detail.
    /// </summary>
    [Preserve]
    [DataContract]
    internal class UnityErrorBody
    {
        /// <summary>
        /// This is the only constructor, so every subclass must pass all three values, and the
        /// get-only properties stay fixed once the body is built.
        /// </summary>
        [Preserve]
        public UnityErrorBody(int status, string title, string detail)
        {
            Status = status;
            Title = title;
            Detail = detail;
        }

        /// <summary>
        /// EmitDefaultValue false leaves a zero status out when the body is written.
        /// </summary>
        [Preserve]
        [DataMember(Name = "status", EmitDefaultValue = false)]
        public int Status { get; }

        /// <summary>
        /// A null title is likewise left out of written JSON.
        /// </summary>
        [Preserve]
        [DataMember(Name = "title", EmitDefaultValue = false)]
        public string Title { get; }

        [Preserve]
        [DataMember(Name = "detail", EmitDefaultValue = false)]
        public string Detail { get; }
    }

    [Preserve]
    [DataContract(Name = "unity.Unknown")]
    internal class UnityUnknown : UnityErrorBody
    {
        /// <summary>
        /// Every parameter has a default, so the type can be built with no arguments, giving status
        /// 0 and null title and detail.
        /// </summary>
        [Preserve]
        public UnityUnknown(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }

    [Preserve]
    [DataContract(Name = "unity.Forbidden")]
    internal class UnityForbidden : UnityErrorBody
    {
        [Preserve]
        public UnityForbidden(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }

    [Preserve]
    [DataContract(Name = "unity.NotFound.v1")]
    internal class UnityNotFoundV1 : UnityErrorBody
    {
        [Preserve]
        public UnityNotFoundV1(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }

    [Preserve]
    [DataContract(Name = "unity.BadRequest")]
    internal class UnityBadRequest : UnityErrorBody
    {
        [Preserve]
        public UnityBadRequest(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }

    /// <summary>
    /// Same fields as UnityBadRequest; only the v1 contract name tells the two apart.
    /// </summary>
    [Preserve]
    [DataContract(Name = "unity.BadRequest.v1")]
    internal class UnityBadRequestV1 : UnityErrorBody
    {
        [Preserve]
        public UnityBadRequestV1(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }

    [Preserve]
    [DataContract(Name = "unity.EnvironmentAlreadyExists")]
    internal class UnityEnvironmentAlreadyExists : UnityErrorBody
    {
        [Preserve]
        public UnityEnvironmentAlreadyExists(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }

    [Preserve]
    [DataContract(Name = "unity.ApiGone")]
    internal class UnityApiGone : UnityErrorBody
    {
        [Preserve]
        public UnityApiGone(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }

    [Preserve]
    [DataContract(Name = "unity.MethodNotAllowed")]
    internal class UnityMethodNotAllowed : UnityErrorBody
    {
        [Preserve]
        public UnityMethodNotAllowed(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }

    [Preserve]
    [DataContract(Name = "unity.EnvironmentVariableConflict")]
    internal class UnityEnvironmentVariableConflict : UnityErrorBody
    {
        [Preserve]
        public UnityEnvironmentVariableConflict(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }

    [Preserve]
    [DataContract(Name = "unity.InternalServerError")]
    internal class UnityInternalServerError : UnityErrorBody
    {
        /// <summary>
        /// Like the other subclasses, it adds nothing beyond its contract name; which status maps
        /// to it is set by each operation's table.
        /// </summary>
        [Preserve]
        public UnityInternalServerError(int status = default(int), string title = default(string), string detail = default(string)) : base(status, title, detail) { }
    }
}
