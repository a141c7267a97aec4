/*
 * Exposes retry policies per operation, adapting an operation that takes no attempt number into
 * the attempt-numbered form by wrapping it in a lambda that ignores the number.
 */
using System;
using System.Threading.Tasks;
using Unity.Services.Core.Environments.Client;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.ErrorMitigation
{
    class RetryPolicyProvider : IRetryPolicyProvider
    {
        public IRetryPolicy<T> ForOperation<T>(Func<int, Task<T>> operation)
        {
            return null;
        }

        public IRetryPolicy<T> ForOperation<T>(Func<Task<T>> operation)
        {
            return ForOperation<T>(attempt => operation());
        }
    }
}
