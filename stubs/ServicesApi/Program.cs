// Stand-in for the remote services API (organizations, projects, environments, favourites, user
// views) that both client parts call. It keeps everything in memory and computes each reply from
// the requests it was sent. The Authorization header's bearer token is taken as the user's id.
Unity.Services.Core.Environments.Stubs.ServicesApiServer.Create(args).Run();
