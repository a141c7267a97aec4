// Stand-in for the remote services API: the routes, the in-memory store and the rules that both
// client parts rely on. Every path works under /api/unity/v1 and /api/environments/v1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;

namespace Unity.Services.Core.Environments.Stubs
{
    public static class ServicesApiServer
    {
        const string Prefix = "/api/unity/v1";

        /// <summary>Builds the server; start it with Run or StartAsync (a port of 0 picks a free one).</summary>
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull);
            var app = builder.Build();
            var store = new Store();

            app.Use(async (ctx, next) =>
            {
                var path = Regex.Replace(ctx.Request.Path.Value ?? "/", "/{2,}", "/");
                if (path.StartsWith("/api/environments/v1/", StringComparison.Ordinal))
                {
                    path = Prefix + path.Substring("/api/environments/v1".Length);
                }

                ctx.Request.Path = path;
                ctx.Request.Method = ctx.Request.Method.ToUpperInvariant();
                if (path.StartsWith(Prefix + "/", StringComparison.Ordinal))
                {
                    var auth = ctx.Request.Headers.Authorization.ToString();
                    // Any bearer value that parses as a GUID is accepted and used as the caller's
                    // id, and an unseen GUID becomes a new user. Nothing checks a signature or an
                    // expiry, unlike a real bearer-token service, which accepts only access tokens
                    // it issued and has not expired.
                    if (!auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) || !Guid.TryParse(auth.Substring(7).Trim(), out var userId))
                    {
                        await Error(401, "Unauthorized", "A bearer token naming the user is required").ExecuteAsync(ctx);
                        return;
                    }

                    ctx.Items["user"] = store.UserFor(userId);
                }

                await next();
            });
            app.UseRouting();

            var api = app.MapGroup(Prefix);
            MapOrganizations(api, store);
            MapProjects(api, store);
            MapEnvironments(api, store);
            MapUsers(api, store);
            app.MapGet("/icons/{id:guid}", (Guid id) =>
            {
                lock (store)
                {
                    return store.Icons.TryGetValue(id, out var icon) ? Results.File(icon.Data, icon.ContentType) : Error(404, "Not Found", $"Icon {id} not found");
                }
            });
            return app;
        }

        static void MapOrganizations(RouteGroupBuilder api, Store store)
        {
            api.MapPost("/organizations", async (HttpContext ctx) =>
            {
                var body = await ReadJson(ctx.Request);
                var name = Text(body, "name");
                if (string.IsNullOrWhiteSpace(name))
                {
                    return Error(400, "Bad Request", "name is required");
                }

                lock (store)
                {
                    var org = new Organization { Id = Guid.NewGuid(), GenesisId = (++store.OrganizationCount).ToString(), Name = name, IndustryType = Text(body, "industryType"), CreatedAt = DateTime.UtcNow };
                    org.UpdatedAt = org.CreatedAt;
                    org.Members[Caller(ctx).Id] = "owner";
                    store.Organizations[org.Id] = org;
                    return Results.Json(org.ToJson(false), statusCode: 201);
                }
            });
            api.MapGet("/organizations/{orgId}", (string orgId) => WithOrganization(store, orgId, org => Results.Json(org.ToJson(true))));
            api.MapMethods("/organizations/{orgId}", new[] { "PUT", "PATCH" }, async (HttpContext ctx, string orgId) =>
            {
                var body = await ReadJson(ctx.Request);
                return WithOrganization(store, orgId, org =>
                {
                    org.Name = Text(body, "name") ?? org.Name;
                    org.IndustryType = Text(body, "industryType") ?? org.IndustryType;
                    org.UpdatedAt = DateTime.UtcNow;
                    return Results.Json(org.ToJson(true));
                });
            });
            api.MapPost("/organizations/{orgId}/addresses", async (HttpContext ctx, string orgId) =>
            {
                var body = await ReadJson(ctx.Request);
                return WithOrganization(store, orgId, org =>
                {
                    var now = DateTime.UtcNow;
                    org.Address = new JsonObject
                    {
                        ["id"] = Guid.NewGuid(), ["organizationId"] = org.Id, ["organizationGenesisId"] = org.GenesisId,
                        ["firstName"] = Text(body, "firstName"), ["lastName"] = Text(body, "lastName"), ["email"] = Text(body, "email"),
                        ["phoneNumber"] = Text(body, "phoneNumer") ?? Text(body, "phoneNumber"), ["street"] = Text(body, "street"),
                        ["locality"] = Text(body, "locality"), ["postalCode"] = Text(body, "postalCode"), ["country"] = Text(body, "country"),
                        ["region"] = Text(body, "region"), ["createdAt"] = now, ["updatedAt"] = now
                    };
                    org.UpdatedAt = now;
                    return Results.Json(org.Address, statusCode: 201);
                });
            });
            foreach (var route in new[] { "/organizations/{orgId}/members", "/organizations/{orgId}/organization-members" })
            {
                api.MapGet(route, (HttpContext ctx, string orgId) => WithOrganization(store, orgId, org =>
                {
                    var roles = ctx.Request.Query["roles"].Concat(ctx.Request.Query["roles[]"].SelectMany(v => v.Split('|')))
                        .Where(r => !string.IsNullOrEmpty(r)).ToList();
                    var search = Query(ctx, "search");
                    var members = org.Members.Select(m => new { role = m.Value, userId = m.Key, userGenesisId = store.Users[m.Key].GenesisId.ToString() })
                        .Where(m => roles.Count == 0 || roles.Contains(m.role))
                        .Where(m => search == null || m.userId.ToString().Contains(search, StringComparison.OrdinalIgnoreCase) || m.userGenesisId == search);
                    members = Query(ctx, "sort") == "role" ? members.OrderBy(m => m.role) : members.OrderBy(m => int.Parse(m.userGenesisId));
                    return Page(ctx, members.ToList(), (offset, limit, total, results) => new { offset, limit, total, results });
                }));
            }
        }

        static void MapProjects(RouteGroupBuilder api, Store store)
        {
            api.MapPost("/organizations/{orgId}/projects", async (HttpContext ctx, string orgId) =>
            {
                var body = await ReadJson(ctx.Request);
                var name = Text(body, "name");
                return WithOrganization(store, orgId, org =>
                {
                    if (string.IsNullOrWhiteSpace(name))
                    {
                        return Error(400, "Bad Request", "name is required");
                    }

                    var project = new Project { Id = Guid.NewGuid(), OrganizationId = org.Id, Name = name, CreatedAt = DateTime.UtcNow };
                    project.UpdatedAt = project.CreatedAt;
                    project.Members[Caller(ctx).Id] = "owner";
                    store.Projects[project.Id] = project;
                    return Results.Json(project.ToJson(), statusCode: 201);
                });
            });
            api.MapGet("/organizations/{orgId}/projects", (HttpContext ctx, string orgId) => WithOrganization(store, orgId, org =>
            {
                var projects = store.Projects.Values.Where(p => p.OrganizationId == org.Id);
                var archived = Query(ctx, "archived");
                if (archived != null)
                {
                    projects = projects.Where(p => p.Archived == bool.Parse(archived));
                }

                return Page(ctx, Sort(ctx, projects).Select(p => p.ToJson()).ToList(), (offset, limit, total, results) => new { total, offset, limit, results });
            }));
            api.MapGet("/projects/{projectId}", (string projectId) => WithProject(store, null, projectId, p => Results.Json(p.ToJson())));
            api.MapGet("/organizations/{orgId}/projects/{projectId}", (string orgId, string projectId) => WithProject(store, orgId, projectId, p => Results.Json(p.ToJson())));
            Delegate patch = async (HttpContext ctx, string projectId) =>
            {
                var body = await ReadJson(ctx.Request);
                return WithProject(store, ctx.Request.RouteValues["orgId"] as string, projectId, p =>
                {
                    p.Name = Text(body, "name") ?? p.Name;
                    p.IconUrl = Text(body, "iconUrl") ?? p.IconUrl;
                    p.UpdatedAt = DateTime.UtcNow;
                    return Results.Json(p.ToJson());
                });
            };
            api.MapPatch("/projects/{projectId}", patch);
            api.MapPatch("/organizations/{orgId}/projects/{projectId}", patch);
            Delegate transfer = async (HttpContext ctx, string orgId, string projectId) =>
            {
                var body = await ReadJson(ctx.Request);
                return WithProject(store, orgId, projectId, p =>
                {
                    if (!Guid.TryParse(Text(body, "destinationOrganizationId"), out var destination) || !store.Organizations.ContainsKey(destination))
                    {
                        return Error(404, "Not Found", $"Organization {Text(body, "destinationOrganizationId")} not found");
                    }

                    p.OrganizationId = destination;
                    p.UpdatedAt = DateTime.UtcNow;
                    return Results.Json(p.ToJson());
                });
            };
            api.MapPost("/organizations/{orgId}/projects/{projectId}/transfer", transfer);
            api.MapPost("/organizations/{orgId}/projects/{projectId}", transfer);
            api.MapMethods("/organizations/{orgId}/projects/{projectId}/archive", new[] { "PUT", "DELETE" }, (HttpContext ctx, string orgId, string projectId) =>
                WithProject(store, orgId, projectId, p =>
                {
                    p.Archived = ctx.Request.Method == "PUT";
                    p.UpdatedAt = DateTime.UtcNow;
                    return Results.Json(p.ToJson());
                }));
            Delegate upload = async (HttpContext ctx, string projectId) =>
            {
                using var buffer = new MemoryStream();
                await ctx.Request.Body.CopyToAsync(buffer);
                var file = ReadFilePart(buffer.ToArray(), ctx.Request.ContentType);
                return WithProject(store, null, projectId, p =>
                {
                    if (file == null)
                    {
                        return Error(400, "Bad Request", "A multipart part named file is required");
                    }

                    var id = Guid.NewGuid();
                    store.Icons[id] = file;
                    p.IconUrl = $"{ctx.Request.Scheme}://{ctx.Request.Host}/icons/{id}";
                    p.UpdatedAt = DateTime.UtcNow;
                    return Results.Json(new { filename = file.FileName, iconUrl = p.IconUrl }, statusCode: 201);
                });
            };
            api.MapPost("/projects/{projectId}/icon", upload);
            api.MapPost("/projects/{projectId}/icon-upload", upload);
        }

        static void MapEnvironments(RouteGroupBuilder api, Store store)
        {
            api.MapPost("/projects/{projectId}/environments", async (HttpContext ctx, string projectId) =>
            {
                var body = await ReadJson(ctx.Request);
                var name = Text(body, "name");
                return WithProject(store, null, projectId, p =>
                {
                    if (string.IsNullOrWhiteSpace(name))
                    {
                        return Error(400, "Bad Request", "name is required");
                    }

                    if (store.Environments.Values.Any(e => e.ProjectId == p.Id && e.Name == name))
                    {
                        return Error(409, "Conflict", $"Environment {name} already exists in project {p.Id}");
                    }

                    var now = DateTime.UtcNow;
                    var environment = new EnvironmentRecord { Id = Guid.NewGuid(), ProjectId = p.Id, Name = name, CreatedAt = now, UpdatedAt = now };
                    store.Environments[environment.Id] = environment;
                    return Results.Json(environment, statusCode: 201);
                });
            });
            api.MapGet("/projects/{projectId}/environments", (HttpContext ctx, string projectId) => WithProject(store, null, projectId, p =>
            {
                // Environments are never archived here, so asking for archived ones gives none.
                var archived = Query(ctx, "archived");
                var results = archived != null && bool.Parse(archived)
                    ? new List<EnvironmentRecord>()
                    : store.Environments.Values.Where(e => e.ProjectId == p.Id).OrderBy(e => e.CreatedAt).ToList();
                return Results.Json(new { results });
            }));
            api.MapMethods("/projects/{projectId}/environments/{environmentId}", new[] { "GET", "DELETE" }, (HttpContext ctx, string projectId, string environmentId) =>
                WithProject(store, null, projectId, p =>
                {
                    if (!Guid.TryParse(environmentId, out var id) || !store.Environments.TryGetValue(id, out var environment) || environment.ProjectId != p.Id)
                    {
                        return Error(404, "Not Found", $"Environment {environmentId} not found");
                    }

                    if (ctx.Request.Method == "GET")
                    {
                        return Results.Json(environment);
                    }

                    store.Environments.Remove(id);
                    return Results.NoContent();
                }));
        }

        static void MapUsers(RouteGroupBuilder api, Store store)
        {
            api.MapGet("/users/{userId}/organizations", (string userId) => WithUser(store, userId, user => Results.Json(new
            {
                id = user.Id,
                genesisId = user.GenesisId.ToString(),
                organizations = store.Organizations.Values.Where(o => o.Members.ContainsKey(user.Id))
                    .Select(o => new { id = o.Id, genesisId = o.GenesisId, name = o.Name, role = o.Members[user.Id], address = o.Address })
            })));
            api.MapGet("/users/{userId}/guest-projects", (HttpContext ctx, string userId) => WithUser(store, userId, user =>
            {
                var projects = store.Projects.Values.Where(p => p.Members.ContainsKey(user.Id) && !store.Organizations[p.OrganizationId].Members.ContainsKey(user.Id));
                return Page(ctx, Sort(ctx, projects).Select(p => p.ToJson()).ToList(), (offset, limit, total, results) => new { total, results });
            }));
            foreach (var route in new[] { "/users/{userId}/permissions", "/users/{userId}/user-permissions" })
            {
                api.MapGet(route, (HttpContext ctx, string userId) => WithUser(store, userId, user =>
                {
                    var resourceType = Query(ctx, "resourceType");
                    var resourceId = Query(ctx, "resourceId");
                    var roles = new List<string>();
                    Guid.TryParse(resourceId, out var id);
                    if (resourceType == "organization" && store.Organizations.TryGetValue(id, out var org))
                    {
                        roles.Add(org.Members.GetValueOrDefault(user.Id));
                    }
                    else if (resourceType == "project" && store.Projects.TryGetValue(id, out var project))
                    {
                        roles.Add(project.Members.GetValueOrDefault(user.Id));
                        roles.Add(store.Organizations[project.OrganizationId].Members.GetValueOrDefault(user.Id));
                    }
                    else
                    {
                        return Error(404, "Not Found", $"{resourceType} {resourceId} not found");
                    }

                    var permissions = roles.Where(r => r != null).SelectMany(r => RolePermissions.GetValueOrDefault(r, Array.Empty<string>()))
                        .Distinct().Select(p => $"{resourceType}.{p}").ToList();
                    return Results.Json(new { userId = user.Id, resourceType, resourceId, permissions });
                }));
            }

            api.MapPost("/users/{userId}/favorite-projects/{projectId}", (string userId, string projectId) => AddFavorite(store, userId, projectId));
            api.MapPost("/users/{userId}/favorites/projects", async (HttpContext ctx, string userId) =>
                AddFavorite(store, userId, (await ReadJson(ctx.Request)) is JsonValue v ? v.ToString() : null));
            api.MapDelete("/users/{userId}/favorite-projects/{projectId}", (string userId, string projectId) => RemoveFavorite(store, userId, projectId));
            api.MapDelete("/users/{userId}/project-favorites", (HttpContext ctx, string userId) => RemoveFavorite(store, userId, Query(ctx, "projectId")));
            foreach (var route in new[] { "/users/{userId}/favorite-projects", "/users/{userId}/project-favorites" })
            {
                api.MapGet(route, (HttpContext ctx, string userId) => ListFavorites(store, userId, Query(ctx, "organizationId")));
            }

            api.MapGet("/users/{userId}/organizations/{orgId}/favorite-projects", (string userId, string orgId) =>
                WithOrganization(store, orgId, org => ListFavorites(store, userId, org.Id.ToString())));
        }

        static readonly Dictionary<string, string[]> RolePermissions = new Dictionary<string, string[]>
        {
            { "owner", new[] { "read", "write", "delete", "manage" } },
            { "manager", new[] { "read", "write" } },
            { "user", new[] { "read" } }
        };

        static IResult AddFavorite(Store store, string userId, string projectId) => WithUser(store, userId, user =>
            WithProject(store, null, projectId, p =>
            {
                if (!store.Favorites.TryGetValue(user.Id, out var favorites))
                {
                    store.Favorites[user.Id] = favorites = new List<Guid>();
                }

                if (!favorites.Contains(p.Id))
                {
                    favorites.Add(p.Id);
                }

                return Results.Json(p.ToJson(), statusCode: 201);
            }));

        static IResult RemoveFavorite(Store store, string userId, string projectId) => WithUser(store, userId, user =>
        {
            if (!Guid.TryParse(projectId, out var id) || !store.Favorites.TryGetValue(user.Id, out var favorites) || !favorites.Remove(id))
            {
                return Error(404, "Not Found", $"Project {projectId} is not a favourite");
            }

            return Results.NoContent();
        });

        static IResult ListFavorites(Store store, string userId, string organizationId) => WithUser(store, userId, user =>
        {
            var results = store.Favorites.GetValueOrDefault(user.Id, new List<Guid>()).Select(id => store.Projects[id])
                .Where(p => organizationId == null || p.OrganizationId.ToString() == organizationId)
                .Select(p => p.ToJson()).ToList();
            return Results.Json(new { results });
        });

        static IResult WithOrganization(Store store, string orgId, Func<Organization, IResult> action)
        {
            lock (store)
            {
                return Guid.TryParse(orgId, out var id) && store.Organizations.TryGetValue(id, out var org)
                    ? action(org)
                    : Error(404, "Not Found", $"Organization {orgId} not found");
            }
        }

        static IResult WithProject(Store store, string orgId, string projectId, Func<Project, IResult> action)
        {
            lock (store)
            {
                if (orgId != null && !(Guid.TryParse(orgId, out var org) && store.Organizations.ContainsKey(org)))
                {
                    return Error(404, "Not Found", $"Organization {orgId} not found");
                }

                return Guid.TryParse(projectId, out var id) && store.Projects.TryGetValue(id, out var project) && (orgId == null || project.OrganizationId == Guid.Parse(orgId))
                    ? action(project)
                    : Error(404, "Not Found", $"Project {projectId} not found");
            }
        }

        /// <summary>A user segment is the user's GUID or the numeric genesis id given when first seen.</summary>
        static IResult WithUser(Store store, string userId, Func<User, IResult> action)
        {
            lock (store)
            {
                User user = null;
                if (Guid.TryParse(userId, out var id))
                {
                    user = store.UserFor(id);
                }
                else if (int.TryParse(userId, out var genesisId))
                {
                    user = store.Users.Values.FirstOrDefault(u => u.GenesisId == genesisId);
                }

                return user != null ? action(user) : Error(404, "Not Found", $"User {userId} not found");
            }
        }

        static IEnumerable<Project> Sort(HttpContext ctx, IEnumerable<Project> projects)
        {
            var search = Query(ctx, "search");
            if (search != null)
            {
                projects = projects.Where(p => p.Name.Contains(search, StringComparison.OrdinalIgnoreCase));
            }

            var descending = string.Equals(Query(ctx, "order"), "desc", StringComparison.OrdinalIgnoreCase);
            Func<Project, object> key = Query(ctx, "sort") == "name" ? p => p.Name : p => p.CreatedAt;
            return descending ? projects.OrderByDescending(key) : projects.OrderBy(key);
        }

        static IResult Page<T>(HttpContext ctx, List<T> items, Func<int, int, int, List<T>, object> shape)
        {
            var offset = int.TryParse(Query(ctx, "offset"), out var o) ? o : 0;
            var limit = int.TryParse(Query(ctx, "limit"), out var l) ? l : 100;
            return Results.Json(shape(offset, limit, items.Count, items.Skip(offset).Take(limit).ToList()));
        }

        /// <summary>A missing key, or a bare one with no value, counts as not given.</summary>
        static string Query(HttpContext ctx, string name)
        {
            var value = ctx.Request.Query[name].ToString();
            return string.IsNullOrEmpty(value) ? null : value;
        }

        static User Caller(HttpContext ctx) => (User)ctx.Items["user"];

        static IResult Error(int status, string title, string detail) => Results.Json(new { status, title, detail }, statusCode: status);

        static async Task<JsonNode> ReadJson(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body, Encoding.UTF8);
            var text = await reader.ReadToEndAsync();
            try
            {
                return string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text);
            }
            catch (System.Text.Json.JsonException)
            {
                return null;
            }
        }

        static string Text(JsonNode body, string name) => body is JsonObject o && o[name] is JsonValue v ? v.ToString() : null;

        /// <summary>
        /// Reads the multipart part named file. The boundary is the one the Content-Type names, or
        /// else the one the body's first line opens with.
        /// </summary>
        static Icon ReadFilePart(byte[] body, string contentType)
        {
            var boundary = Regex.Match(contentType ?? "", "boundary=\"?([^\";]+)\"?").Groups[1].Value;
            if (boundary.Length == 0)
            {
                var lineEnd = body.AsSpan().IndexOf("\r\n"u8);
                if (lineEnd < 3 || body[0] != '-' || body[1] != '-')
                {
                    return null;
                }

                boundary = Encoding.ASCII.GetString(body, 2, lineEnd - 2);
            }

            var delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            var position = body.AsSpan().IndexOf(delimiter);
            while (position >= 0)
            {
                var start = position + delimiter.Length + 2;
                var next = start > body.Length ? -1 : body.AsSpan(start).IndexOf(delimiter);
                if (next < 0)
                {
                    return null;
                }

                next += start;
                var headerEnd = body.AsSpan(start, next - start).IndexOf("\r\n\r\n"u8);
                if (headerEnd >= 0)
                {
                    var headers = Encoding.UTF8.GetString(body, start, headerEnd);
                    if (Regex.IsMatch(headers, "name=\"?file\"?(;|\\s|$)"))
                    {
                        var dataStart = start + headerEnd + 4;
                        return new Icon
                        {
                            FileName = Regex.Match(headers, "filename=\"([^\"]*)\"").Groups[1].Value,
                            ContentType = Regex.Match(headers, "Content-Type: *([^\r\n]+)", RegexOptions.IgnoreCase) is { Success: true } m ? m.Groups[1].Value : "application/octet-stream",
                            Data = body[dataStart..Math.Max(dataStart, next - 2)]
                        };
                    }
                }

                position = next;
            }

            return null;
        }

        class Store
        {
            public readonly Dictionary<Guid, User> Users = new Dictionary<Guid, User>();
            public readonly Dictionary<Guid, Organization> Organizations = new Dictionary<Guid, Organization>();
            public readonly Dictionary<Guid, Project> Projects = new Dictionary<Guid, Project>();
            public readonly Dictionary<Guid, EnvironmentRecord> Environments = new Dictionary<Guid, EnvironmentRecord>();
            public readonly Dictionary<Guid, List<Guid>> Favorites = new Dictionary<Guid, List<Guid>>();
            public readonly Dictionary<Guid, Icon> Icons = new Dictionary<Guid, Icon>();
            public int OrganizationCount;

            /// <summary>Each user gets the next genesis id when first seen.</summary>
            public User UserFor(Guid id)
            {
                lock (this)
                {
                    if (!Users.TryGetValue(id, out var user))
                    {
                        Users[id] = user = new User { Id = id, GenesisId = Users.Count + 1 };
                    }

                    return user;
                }
            }
        }

        class User
        {
            public Guid Id;
            public int GenesisId;
        }

        class Organization
        {
            public Guid Id;
            public string GenesisId, Name, IndustryType;
            public DateTime CreatedAt, UpdatedAt;
            public JsonObject Address;
            public readonly Dictionary<Guid, string> Members = new Dictionary<Guid, string>();

            public object ToJson(bool withAddress) => new
            {
                id = Id, genesisId = GenesisId, name = Name, industryType = IndustryType,
                address = withAddress ? Address : null, createdAt = CreatedAt, updatedAt = UpdatedAt
            };
        }

        class Project
        {
            public Guid Id, OrganizationId;
            public string Name, IconUrl;
            public bool Archived;
            public DateTime CreatedAt, UpdatedAt;
            public readonly Dictionary<Guid, string> Members = new Dictionary<Guid, string>();

            public object ToJson() => new
            {
                id = Id, organizationId = OrganizationId, name = Name, iconUrl = IconUrl, archived = Archived,
                createdAt = CreatedAt, updatedAt = UpdatedAt
            };
        }

        class EnvironmentRecord
        {
            public Guid Id { get; set; }
            public Guid ProjectId { get; set; }
            public string Name { get; set; }
            public DateTime CreatedAt { get; set; }
            public DateTime UpdatedAt { get; set; }
        }

        class Icon
        {
            public string FileName, ContentType;
            public byte[] Data;
        }
    }
}
