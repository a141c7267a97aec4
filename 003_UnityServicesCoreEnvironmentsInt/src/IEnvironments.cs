namespace Unity.Services.Core.Environments.Internal
{
    /// <summary>
    /// Tells the name of the environment that the services use.
    /// </summary>
    internal interface IEnvironments
    {
        string Current { get; }
    }
}
