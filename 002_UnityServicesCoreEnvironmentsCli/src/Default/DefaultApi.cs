/*
 * Builds the URL, body and headers for calls to the environments v1 API, with one request class
 * per operation: organizations, projects, environments, favorite projects, organization members,
 * guest projects, user permissions and project icons. Each class takes its IDs and options in the
 * constructor and keeps them in read-only properties. Its three Construct methods read only that
 * stored state, and none of them depends on another having run first. ConstructUrl fills path
 * placeholders with escaped IDs and then appends any query options. ConstructBody returns null
 * when there is no payload, JSON bytes when there is a model, or multipart sections for the icon
 * upload, and ConstructHeaders copies in the headers of the per-call or default configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using Newtonsoft.Json;
using Unity.Services.Core.Environments.Client.Models;


namespace Unity.Services.Core.Environments.Client.Default
{
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityCreateOrganizationRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Request parameters
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public Unity.Services.Core.Environments.Client.Models.UnityCreateOrganizationRequest UnityCreateOrganizationRequestParameter { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="unityCreateOrganizationRequestParameter">Request parameters</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityCreateOrganizationRequest(Unity.Services.Core.Environments.Client.Models.UnityCreateOrganizationRequest unityCreateOrganizationRequestParameter = default(Unity.Services.Core.Environments.Client.Models.UnityCreateOrganizationRequest))
        {
            // The body model is optional only in the signature. Leaving it out stores null, and
            // the missing payload is reported later, when ConstructBody runs, not when the request
            // is built.
            UnityCreateOrganizationRequestParameter = unityCreateOrganizationRequestParameter;
        }

        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/organizations";
            // UriBuilder parses the base string, so a base path that is not a valid URI throws
            // here rather than producing a broken string further on.
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        /// <summary>
        /// Produces the JSON payload: the model is serialized with JsonConvert, and the resulting
        /// text is turned into bytes by the GetByteArray helper of the DefaultApiBaseRequest base.
        /// </summary>
        public byte[] ConstructBody()
        {
            byte[] requestBody = null;

            // A null model throws ArgumentNullException. A request built without a body fails on
            // every call to this method, not only the first.
            if (UnityCreateOrganizationRequestParameter == null)
                throw new ArgumentNullException("Missing required body parameter UnityCreateOrganizationRequestParameter when calling UnityCreateOrganizationAsync (DefaultApi)");

            var jsonBody = JsonConvert.SerializeObject(UnityCreateOrganizationRequestParameter);
            requestBody = GetByteArray(jsonBody);

            return requestBody;
        }

        /// <summary>
        /// Content-Type is seeded first, so the JSON type is present even when the configuration
        /// supplies no headers. CopyConfigurationHeaders then writes the configuration's headers
        /// into the same dictionary, and that helper decides what happens if the configuration also
        /// names a Content-Type.
        /// </summary>
        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string> { { "Content-Type", "application/json" }, };

            // A configuration passed for this call replaces the default one as a whole. The two
            // are not combined in this method, and only one of them reaches
            // CopyConfigurationHeaders.
            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityCreateProjectRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Organization ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid OrganizationId { get; }
        /// <summary>
        /// Request parameters
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public Unity.Services.Core.Environments.Client.Models.UnityCreateProjectRequest UnityCreateProjectRequestParameter { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="organizationId">Organization ID</param>
        /// <param name="unityCreateProjectRequestParameter">Request parameters</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityCreateProjectRequest(System.Guid organizationId, Unity.Services.Core.Environments.Client.Models.UnityCreateProjectRequest unityCreateProjectRequestParameter = default(Unity.Services.Core.Environments.Client.Models.UnityCreateProjectRequest))
        {
            // OrganizationId is a Guid, so unlike the string IDs of the environment requests it
            // can never be null. As with the other JSON requests, the body model may be left null
            // until ConstructBody checks it.
            OrganizationId = organizationId;
            UnityCreateProjectRequestParameter = unityCreateProjectRequestParameter;
        }

        /// <summary>
        /// Uses the same path template as UnityListProjectsRequest. That request sends no body and
        /// adds query filters, while this one sends a JSON body and no query.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/organizations/{organizationId}/projects";
            // The ID is turned into text by ClientUtils.ParameterToString and then percent-encoded
            // by Uri.EscapeDataString before it replaces the placeholder. Reserved characters
            // therefore cannot split or extend the path: a value containing a/b would go in as
            // a%2Fb.
            path = path.Replace("{organizationId}", Uri.EscapeDataString(ClientUtils.ParameterToString(OrganizationId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        /// <summary>
        /// Same null check and JSON serialization as the organization creation body, applied to the
        /// project model. A null model throws before any serialization is attempted.
        /// </summary>
        public byte[] ConstructBody()
        {
            byte[] requestBody = null;

            if (UnityCreateProjectRequestParameter == null)
                throw new ArgumentNullException("Missing required body parameter UnityCreateProjectRequestParameter when calling UnityCreateProjectAsync (DefaultApi)");

            var jsonBody = JsonConvert.SerializeObject(UnityCreateProjectRequestParameter);
            requestBody = GetByteArray(jsonBody);

            return requestBody;
        }

        /// <summary>
        /// The JSON Content-Type is set because ConstructBody returns serialized JSON. The
        /// configuration headers are added after it, in the same way as the other requests.
        /// </summary>
        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string> { { "Content-Type", "application/json" }, };

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityDeleteEnvironmentRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Project ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string ProjectId { get; }
        /// <summary>
        /// Environment ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string EnvironmentId { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="projectId">Project ID</param>
        /// <param name="environmentId">Environment ID</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityDeleteEnvironmentRequest(string projectId, string environmentId)
        {
            // Both IDs are plain strings and are not checked here. A null or empty value passes
            // straight through to ConstructUrl, where ParameterToString and Uri.EscapeDataString
            // decide how it is handled.
            ProjectId = projectId;
            EnvironmentId = environmentId;
        }

        /// <summary>
        /// Placeholders are replaced one after another, each with its own escaped value. Because
        /// EscapeDataString turns braces into %7B and %7D, a project ID containing the text
        /// {environmentId} cannot be matched by the second Replace; only the template's own
        /// placeholder can.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/projects/{projectId}/environments/{environmentId}";
            path = path.Replace("{projectId}", Uri.EscapeDataString(ClientUtils.ParameterToString(ProjectId)));
            path = path.Replace("{environmentId}", Uri.EscapeDataString(ClientUtils.ParameterToString(EnvironmentId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        /// <summary>
        /// Returns null, not an empty array, to mark that this operation carries no payload.
        /// </summary>
        public byte[] ConstructBody()
        {
            return null;
        }

        /// <summary>
        /// No Content-Type is added because there is no body. The dictionary starts empty and ends
        /// up holding only what the chosen configuration supplies.
        /// </summary>
        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityDeleteFavoriteProjectRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// User ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid UserId { get; }
        /// <summary>
        /// Project ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid ProjectId { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="projectId">Project ID</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityDeleteFavoriteProjectRequest(System.Guid userId, System.Guid projectId)
        {
            // Both values are Guids. The user goes into the path and the project into the query
            // string, so the favorite being targeted is chosen by a query value rather than a path
            // segment.
            UserId = userId;
            ProjectId = projectId;
        }

        /// <summary>
        /// Shares /users/{userId}/project-favorites with the two favorite-listing requests. This
        /// one is told apart by its projectId query parameter.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/users/{userId}/project-favorites";
            path = path.Replace("{userId}", Uri.EscapeDataString(ClientUtils.ParameterToString(UserId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            // The query text is built by ClientUtils.QueryParameterToString from the name and the
            // Guid. It is appended to the builder only after the path has been set, and
            // Uri.ToString then reads both.
            uri.Query += ClientUtils.QueryParameterToString("projectId", ProjectId);
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityGetEnvironmentRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Project ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string ProjectId { get; }
        /// <summary>
        /// Environment ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string EnvironmentId { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="projectId">Project ID</param>
        /// <param name="environmentId">Environment ID</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityGetEnvironmentRequest(string projectId, string environmentId)
        {
            // Holds the same two string IDs as UnityDeleteEnvironmentRequest, with the same lack
            // of checks on null or empty values.
            ProjectId = projectId;
            EnvironmentId = environmentId;
        }

        /// <summary>
        /// Identical path template to the environment deletion request. The two classes produce the
        /// same URL for the same IDs; they differ only in the operation they back.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/projects/{projectId}/environments/{environmentId}";
            path = path.Replace("{projectId}", Uri.EscapeDataString(ClientUtils.ParameterToString(ProjectId)));
            path = path.Replace("{environmentId}", Uri.EscapeDataString(ClientUtils.ParameterToString(EnvironmentId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityGetEnvironmentsRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Project ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string ProjectId { get; }
        /// <summary>
        /// Filter on archived environments flag
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Nullable<bool> Archived { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="projectId">Project ID</param>
        /// <param name="archived">Filter on archived environments flag (optional)</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityGetEnvironmentsRequest(string projectId, System.Nullable<bool> archived = default(System.Nullable<bool>))
        {
            // Archived is a nullable bool, so it has three states: true, false, or null when no
            // filter was given. What null turns into in the query depends on
            // ClientUtils.QueryParameterToString.
            ProjectId = projectId;
            Archived = archived;
        }

        /// <summary>
        /// Builds the environment collection URL for one project, with the optional archived filter
        /// as the only query option.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/projects/{projectId}/environments";
            path = path.Replace("{projectId}", Uri.EscapeDataString(ClientUtils.ParameterToString(ProjectId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            // The archived value is passed on even when it is null. The builder's query is
            // extended only by whatever text the helper returns.
            uri.Query += ClientUtils.QueryParameterToString("archived", Archived);
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityGetOrganizationRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Organization ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid OrganizationId { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="organizationId">Organization ID</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityGetOrganizationRequest(System.Guid organizationId)
        {
            // Only the organization Guid is stored. Reading an organization needs no options and
            // no body.
            OrganizationId = organizationId;
        }

        /// <summary>
        /// Same path template as UnityUpdateOrganizationRequest. This request sends no body, while
        /// the update request sends a JSON model.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/organizations/{organizationId}";
            path = path.Replace("{organizationId}", Uri.EscapeDataString(ClientUtils.ParameterToString(OrganizationId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityGetOrganizationMembersRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Organization ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid OrganizationId { get; }
        /// <summary>
        /// Limit
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Nullable<int> Limit { get; }
        /// <summary>
        /// Offset
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Nullable<int> Offset { get; }
        /// <summary>
        /// Sorted key
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string Sort { get; }
        /// <summary>
        /// Sort order
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string Order { get; }
        /// <summary>
        /// Project name or key substring (case insensitive)
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string Search { get; }
        /// <summary>
        /// Project role
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public List<string> Roles { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="organizationId">Organization ID</param>
        /// <param name="limit">Limit (optional)</param>
        /// <param name="offset">Offset (optional)</param>
        /// <param name="sort">Sorted key (optional)</param>
        /// <param name="order">Sort order (optional)</param>
        /// <param name="search">Project name or key substring (case insensitive) (optional)</param>
        /// <param name="roles">Project role (optional)</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityGetOrganizationMembersRequest(System.Guid organizationId, System.Nullable<int> limit = default(System.Nullable<int>), System.Nullable<int> offset = default(System.Nullable<int>), string sort = default(string), string order = default(string), string search = default(string), List<string> roles = default(List<string>))
        {
            // Every option except the organization is optional and defaults to null. Nothing here
            // checks ranges, so a negative Limit or Offset is passed on unchanged.
            OrganizationId = organizationId;
            Limit = limit;
            Offset = offset;
            Sort = sort;
            Order = order;
            Search = search;
            Roles = roles;
        }

        /// <summary>
        /// The organization goes into the path, and the five scalar options are appended in a fixed
        /// order (limit, offset, sort, order, search), with roles last when given. Each scalar
        /// option is handed to QueryParameterToString even when it is null.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/organizations/{organizationId}/organization-members";
            path = path.Replace("{organizationId}", Uri.EscapeDataString(ClientUtils.ParameterToString(OrganizationId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            uri.Query += ClientUtils.QueryParameterToString("limit", Limit);
            uri.Query += ClientUtils.QueryParameterToString("offset", Offset);
            uri.Query += ClientUtils.QueryParameterToString("sort", Sort);
            uri.Query += ClientUtils.QueryParameterToString("order", Order);
            uri.Query += ClientUtils.QueryParameterToString("search", Search);
            // Roles is the only option with an explicit null guard. A null list adds nothing,
            // while an empty list still adds a roles[] entry whose value is the empty string,
            // because string.Join over no items yields "".
            if (Roles != null)
            {
                // Each role is first passed through
                // UnityCatalogExtensions.ModelSerializer.Serialize, and the results are joined
                // into one value with the delimiter ClientUtils returns for the Pipe collection
                // format. Several roles therefore travel as a single roles[] parameter: for roles
                // r1 and r2 the value is Serialize(r1), then the delimiter, then Serialize(r2).
                uri.Query += ClientUtils.QueryParameterToString("roles[]", string.Join(ClientUtils.QueryParameterCollectionDelimiter(ClientUtils.QueryParameterCollectionFormat.Pipe), Roles.Select(v => UnityCatalogExtensions.ModelSerializer.Serialize(v))));
            }
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityGetProjectV1Request : DefaultApiBaseRequest
    {
        /// <summary>
        /// Project ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid ProjectId { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="projectId">Project ID</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityGetProjectV1Request(System.Guid projectId)
        {
            // The project is identified by a Guid here, unlike UnityUploadIconV1Request, which
            // takes the project ID as a string.
            ProjectId = projectId;
        }

        /// <summary>
        /// Same path template as UnityPatchProjectV1Request. This request reads the project and
        /// carries no body.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/projects/{projectId}";
            path = path.Replace("{projectId}", Uri.EscapeDataString(ClientUtils.ParameterToString(ProjectId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityGetUserGuestProjectsRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// User ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid UserId { get; }
        /// <summary>
        /// Project name or key substring (case insensitive)
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string Search { get; }
        /// <summary>
        /// Sorted key
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string Sort { get; }
        /// <summary>
        /// Sort order
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string Order { get; }
        /// <summary>
        /// Returned members limit
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Nullable<int> Limit { get; }
        /// <summary>
        /// Offset for members
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Nullable<int> Offset { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="search">Project name or key substring (case insensitive) (optional)</param>
        /// <param name="sort">Sorted key (optional)</param>
        /// <param name="order">Sort order (optional)</param>
        /// <param name="limit">Returned members limit (optional)</param>
        /// <param name="offset">Offset for members (optional)</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityGetUserGuestProjectsRequest(System.Guid userId, string search = default(string), string sort = default(string), string order = default(string), System.Nullable<int> limit = default(System.Nullable<int>), System.Nullable<int> offset = default(System.Nullable<int>))
        {
            // All five options are optional, default to null, and are stored without checks. An
            // unset option is still passed to the query helper later.
            UserId = userId;
            Search = search;
            Sort = sort;
            Order = order;
            Limit = limit;
            Offset = offset;
        }

        /// <summary>
        /// Options are appended in the order search, sort, order, limit, offset, which differs from
        /// the member listing. The order changes only the text of the URL, not which values are
        /// sent.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/users/{userId}/guest-projects";
            path = path.Replace("{userId}", Uri.EscapeDataString(ClientUtils.ParameterToString(UserId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            uri.Query += ClientUtils.QueryParameterToString("search", Search);
            uri.Query += ClientUtils.QueryParameterToString("sort", Sort);
            uri.Query += ClientUtils.QueryParameterToString("order", Order);
            uri.Query += ClientUtils.QueryParameterToString("limit", Limit);
            uri.Query += ClientUtils.QueryParameterToString("offset", Offset);
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityGetUserOrganizationsRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// User ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid UserId { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="userId">User ID</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityGetUserOrganizationsRequest(System.Guid userId)
        {
            // Only the user Guid is stored, and it fills the single placeholder of the
            // organizations path.
            UserId = userId;
        }

        /// <summary>
        /// Lists the organizations of a user with no query options and no body.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/users/{userId}/organizations";
            path = path.Replace("{userId}", Uri.EscapeDataString(ClientUtils.ParameterToString(UserId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityGetUserPermissionsRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// User ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid UserId { get; }
        /// <summary>
        /// Resource type
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string ResourceType { get; }
        /// <summary>
        /// Resource type ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid ResourceId { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="resourceType">Resource type</param>
        /// <param name="resourceId">Resource type ID</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityGetUserPermissionsRequest(System.Guid userId, string resourceType, System.Guid resourceId)
        {
            // ResourceType is a free string and ResourceId is a Guid. Both go into the query
            // rather than the path, so the path names only the user whose permissions are
            // requested.
            UserId = userId;
            ResourceType = resourceType;
            ResourceId = resourceId;
        }

        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/users/{userId}/user-permissions";
            path = path.Replace("{userId}", Uri.EscapeDataString(ClientUtils.ParameterToString(UserId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            // The resource type is appended before the resource ID. Neither is null-checked here,
            // so a null ResourceType is handed to QueryParameterToString as it is.
            uri.Query += ClientUtils.QueryParameterToString("resourceType", ResourceType);
            uri.Query += ClientUtils.QueryParameterToString("resourceId", ResourceId);
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityListFavoriteProjectsRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// User ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public int UserId { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="userId">User ID</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityListFavoriteProjectsRequest(int userId)
        {
            // UserId here is an int, while every other user-scoped request in this file takes a
            // Guid. It still goes through the same ParameterToString and escaping steps when it
            // fills the path.
            UserId = userId;
        }

        /// <summary>
        /// Same path as the favorite deletion and the organization-filtered favorite listing, but
        /// with no query parameters at all.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/users/{userId}/project-favorites";
            path = path.Replace("{userId}", Uri.EscapeDataString(ClientUtils.ParameterToString(UserId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityListOrganizationFavoriteProjectsRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// User ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid UserId { get; }
        /// <summary>
        /// Organization ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid OrganizationId { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="organizationId">Organization ID</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityListOrganizationFavoriteProjectsRequest(System.Guid userId, System.Guid organizationId)
        {
            // Stores two Guids: the user for the path and the organization as a query filter.
            UserId = userId;
            OrganizationId = organizationId;
        }

        /// <summary>
        /// Reuses the user's project-favorites path and narrows it with an organizationId query
        /// value, which is what separates it from the unfiltered favorite listing.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/users/{userId}/project-favorites";
            path = path.Replace("{userId}", Uri.EscapeDataString(ClientUtils.ParameterToString(UserId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            uri.Query += ClientUtils.QueryParameterToString("organizationId", OrganizationId);
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityListProjectsRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Organization ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid OrganizationId { get; }
        /// <summary>
        /// Filter on archived projects flag
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Nullable<bool> Archived { get; }
        /// <summary>
        /// Project name or key search (case insensitive)
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string Search { get; }
        /// <summary>
        /// Sorted key
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string Sort { get; }
        /// <summary>
        /// Sort order
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string Order { get; }
        /// <summary>
        /// Returned projects limit
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Nullable<int> Limit { get; }
        /// <summary>
        /// Offset for projects
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Nullable<int> Offset { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="organizationId">Organization ID</param>
        /// <param name="archived">Filter on archived projects flag (optional)</param>
        /// <param name="search">Project name or key search (case insensitive) (optional)</param>
        /// <param name="sort">Sorted key (optional)</param>
        /// <param name="order">Sort order (optional)</param>
        /// <param name="limit">Returned projects limit (optional)</param>
        /// <param name="offset">Offset for projects (optional)</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityListProjectsRequest(System.Guid organizationId, System.Nullable<bool> archived = default(System.Nullable<bool>), string search = default(string), string sort = default(string), string order = default(string), System.Nullable<int> limit = default(System.Nullable<int>), System.Nullable<int> offset = default(System.Nullable<int>))
        {
            // All six filters are optional and default to null. As elsewhere, nothing checks their
            // ranges or combinations.
            OrganizationId = organizationId;
            Archived = archived;
            Search = search;
            Sort = sort;
            Order = order;
            Limit = limit;
            Offset = offset;
        }

        /// <summary>
        /// Shares its path with project creation. Here the filters are appended in the order
        /// archived, search, sort, order, limit, offset, and no body is sent.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/organizations/{organizationId}/projects";
            path = path.Replace("{organizationId}", Uri.EscapeDataString(ClientUtils.ParameterToString(OrganizationId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            uri.Query += ClientUtils.QueryParameterToString("archived", Archived);
            uri.Query += ClientUtils.QueryParameterToString("search", Search);
            uri.Query += ClientUtils.QueryParameterToString("sort", Sort);
            uri.Query += ClientUtils.QueryParameterToString("order", Order);
            uri.Query += ClientUtils.QueryParameterToString("limit", Limit);
            uri.Query += ClientUtils.QueryParameterToString("offset", Offset);
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            return null;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string>();

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityPatchProjectV1Request : DefaultApiBaseRequest
    {
        /// <summary>
        /// Project ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid ProjectId { get; }
        /// <summary>
        /// Request parameters
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public Unity.Services.Core.Environments.Client.Models.UnityPatchProjectV1Request UnityPatchProjectV1RequestParameter { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="projectId">Project ID</param>
        /// <param name="unityPatchProjectV1RequestParameter">Request parameters</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityPatchProjectV1Request(System.Guid projectId, Unity.Services.Core.Environments.Client.Models.UnityPatchProjectV1Request unityPatchProjectV1RequestParameter = default(Unity.Services.Core.Environments.Client.Models.UnityPatchProjectV1Request))
        {
            // The body model may be null at construction. ConstructBody is the place where its
            // absence becomes an error.
            ProjectId = projectId;
            UnityPatchProjectV1RequestParameter = unityPatchProjectV1RequestParameter;
        }

        /// <summary>
        /// Same template as UnityGetProjectV1Request. The update content travels in the JSON body,
        /// not in the URL.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/projects/{projectId}";
            path = path.Replace("{projectId}", Uri.EscapeDataString(ClientUtils.ParameterToString(ProjectId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        /// <summary>
        /// Serializes the patch model to JSON bytes after the null check. Whether unset model
        /// fields are left out of the JSON depends on the model's own serialization attributes.
        /// </summary>
        public byte[] ConstructBody()
        {
            byte[] requestBody = null;

            // A missing patch model throws ArgumentNullException, in the same way as the other
            // requests that carry a body.
            if (UnityPatchProjectV1RequestParameter == null)
                throw new ArgumentNullException("Missing required body parameter UnityPatchProjectV1RequestParameter when calling UnityPatchProjectV1Async (DefaultApi)");

            var jsonBody = JsonConvert.SerializeObject(UnityPatchProjectV1RequestParameter);
            requestBody = GetByteArray(jsonBody);

            return requestBody;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string> { { "Content-Type", "application/json" }, };

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityTransferProjectRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Organization ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid OrganizationId { get; }
        /// <summary>
        /// Project ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid ProjectId { get; }
        /// <summary>
        /// Request parameters
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public Unity.Services.Core.Environments.Client.Models.UnityTransferProjectRequest UnityTransferProjectRequestParameter { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="organizationId">Organization ID</param>
        /// <param name="projectId">Project ID</param>
        /// <param name="unityTransferProjectRequestParameter">Request parameters</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityTransferProjectRequest(System.Guid organizationId, System.Guid projectId, Unity.Services.Core.Environments.Client.Models.UnityTransferProjectRequest unityTransferProjectRequestParameter = default(Unity.Services.Core.Environments.Client.Models.UnityTransferProjectRequest))
        {
            // Two Guids fill the path and an optional model fills the body. ConstructBody requires
            // that model even though the constructor accepts null.
            OrganizationId = organizationId;
            ProjectId = projectId;
            UnityTransferProjectRequestParameter = unityTransferProjectRequestParameter;
        }

        public string ConstructUrl(string requestBasePath)
        {
            // The only path here that holds both an organization and a project. It is the
            // organization's project collection path with one project appended.
            var path = "/api/environments/v1/organizations/{organizationId}/projects/{projectId}";
            path = path.Replace("{organizationId}", Uri.EscapeDataString(ClientUtils.ParameterToString(OrganizationId)));
            // The project placeholder is replaced after the organization one. Both values are
            // escaped, so neither replacement can create a match for the other.
            path = path.Replace("{projectId}", Uri.EscapeDataString(ClientUtils.ParameterToString(ProjectId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            byte[] requestBody = null;

            // A null transfer model throws here, before JsonConvert is reached.
            if (UnityTransferProjectRequestParameter == null)
                throw new ArgumentNullException("Missing required body parameter UnityTransferProjectRequestParameter when calling UnityTransferProjectAsync (DefaultApi)");

            var jsonBody = JsonConvert.SerializeObject(UnityTransferProjectRequestParameter);
            requestBody = GetByteArray(jsonBody);

            return requestBody;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string> { { "Content-Type", "application/json" }, };

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Internal Unity Services environment and project access checks
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityUpdateOrganizationRequest : DefaultApiBaseRequest
    {
        /// <summary>
        /// Organization ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.Guid OrganizationId { get; }
        /// <summary>
        /// Request parameters
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public Unity.Services.Core.Environments.Client.Models.UnityUpdateOrganizationRequest UnityUpdateOrganizationRequestParameter { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="organizationId">Organization ID</param>
        /// <param name="unityUpdateOrganizationRequestParameter">Request parameters</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityUpdateOrganizationRequest(System.Guid organizationId, Unity.Services.Core.Environments.Client.Models.UnityUpdateOrganizationRequest unityUpdateOrganizationRequestParameter = default(Unity.Services.Core.Environments.Client.Models.UnityUpdateOrganizationRequest))
        {
            // Organization Guid for the path, plus an optional update model that ConstructBody
            // later requires.
            OrganizationId = organizationId;
            UnityUpdateOrganizationRequestParameter = unityUpdateOrganizationRequestParameter;
        }

        /// <summary>
        /// Same URL as UnityGetOrganizationRequest for the same organization; this request adds a
        /// JSON body.
        /// </summary>
        public string ConstructUrl(string requestBasePath)
        {
            var path = "/api/environments/v1/organizations/{organizationId}";
            path = path.Replace("{organizationId}", Uri.EscapeDataString(ClientUtils.ParameterToString(OrganizationId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        public byte[] ConstructBody()
        {
            byte[] requestBody = null;

            // Throws ArgumentNullException when no update model was supplied, on every call.
            if (UnityUpdateOrganizationRequestParameter == null)
                throw new ArgumentNullException("Missing required body parameter UnityUpdateOrganizationRequestParameter when calling UnityUpdateOrganizationAsync (DefaultApi)");

            var jsonBody = JsonConvert.SerializeObject(UnityUpdateOrganizationRequestParameter);
            requestBody = GetByteArray(jsonBody);

            return requestBody;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            var headers = new Dictionary<string, string> { { "Content-Type", "application/json" }, };

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
    /// <summary>
    /// Uploads a project icon as multipart form data. Unlike every other request here, its
    /// ConstructBody returns a list of form sections rather than bytes, so callers must handle that
    /// type. Preserve keeps the type and its marked members when Unity strips unused code.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    internal class UnityUploadIconV1Request : DefaultApiBaseRequest
    {
        /// <summary>
        /// Project ID
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public string ProjectId { get; }
        /// <summary>
        /// Image file
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public System.IO.Stream File { get; }

        /// <summary>
        ///
        /// </summary>
        /// <param name="projectId">Project ID</param>
        /// <param name="file">Image file (optional)</param>
        [UnityEngine.Scripting.PreserveAttribute]
        public UnityUploadIconV1Request(string projectId, System.IO.Stream file = default(System.IO.Stream))
        {
            // The stream is stored as given and not read here. It is read only when ConstructBody
            // runs, so it must still be readable at that point, and nothing in this class closes
            // or disposes it.
            ProjectId = projectId;
            File = file;
        }

        public string ConstructUrl(string requestBasePath)
        {
            // ProjectId is a string here, while the other project requests use a Guid. It is
            // escaped in the same way before it fills the placeholder.
            var path = "/api/environments/v1/projects/{projectId}/icon";
            path = path.Replace("{projectId}", Uri.EscapeDataString(ClientUtils.ParameterToString(ProjectId)));
            var uri = new UriBuilder(requestBasePath);
            uri.Path += path;
            return uri.Uri.ToString();
        }

        /// <summary>
        /// Returns an empty list when no file was given, so an upload without a file yields a form
        /// with no sections rather than an exception.
        /// </summary>
        public List<IMultipartFormSection> ConstructBody()
        {
            var requestBody = new List<IMultipartFormSection>();

            if (File != null)
            {
                // The as-cast gives null for any stream that is not a FileStream. It is only
                // dereferenced in the branch where the type test has shown that File is a
                // FileStream, so that branch never sees null.
                var paramFileStream = File as System.IO.FileStream;
                // A FileStream adds its Name as the section's file name and is labeled
                // application/octet-stream. FileStream.Name holds the absolute path of the opened
                // file, so that path is what becomes the file name. Any other stream is sent as
                // bytes alone under the same "file" field, leaving the file name and content type
                // to the MultipartFormFileSection defaults.
                requestBody.Add(
                    File is not System.IO.FileStream
                        ? new MultipartFormFileSection("file", File.ReadAllBytes())
                        : new MultipartFormFileSection("file", paramFileStream.ReadAllBytes(), paramFileStream.Name, "application/octet-stream"));
            }

            return requestBody;
        }

        public Dictionary<string, string> ConstructHeaders(Configuration operationConfiguration = null)
        {
            // Declares multipart/form-data before the configuration headers are copied, matching
            // the section list that ConstructBody returns for this request.
            var headers = new Dictionary<string, string> { { "Content-Type", "multipart/form-data" }, };

            var configuration = operationConfiguration ?? Configuration.defaultConfiguration;
            CopyConfigurationHeaders(configuration, headers);

            return headers;
        }
    }
}
