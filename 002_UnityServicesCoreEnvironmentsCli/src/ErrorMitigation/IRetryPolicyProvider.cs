using System;
using System.Threading.Tasks;

namespace Unity.Services.Core.Environments.Client.ErrorMitigation
{
    /// <summary>
    /// Gives the retry policy for an operation.
    /// </summary>
    interface IRetryPolicyProvider
    {
        IRetryPolicy<T> ForOperation<T>(Func<int, Task<T>> operation);

        IRetryPolicy<T> ForOperation<T>(Func<Task<T>> operation);
    }

    /// <summary>
    /// How an operation is retried.
    /// </summary>
    interface IRetryPolicy<T>
    {
    }
}
