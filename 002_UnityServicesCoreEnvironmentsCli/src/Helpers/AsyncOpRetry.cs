/*
 * Runs an operation inside an IEnumerator coroutine until a retry condition says to stop, then
 * passes the last result to a callback. FromCreateAsync stores the operation. WithRetryCondition
 * and WhenComplete set the condition and callback and return the same instance for chaining. Run
 * drives the loop.
 */
using System;
using System.Collections;

namespace Unity.Services.Core.Environments.Client.Helpers
{
    static class AsyncOpRetry
    {
        public static AsyncOpRetry<T> FromCreateAsync<T>(Func<int, T> op)
        {
            return AsyncOpRetry<T>.FromCreateAsync(op);
        }
    }

    class AsyncOpRetry<T>
    {
        public static AsyncOpRetry<T> FromCreateAsync(Func<int, T> op)
        {
            var helper = new AsyncOpRetry<T>();
            helper.m_CreateAsync = op;
            return helper;
        }

        public AsyncOpRetry<T> WithRetryCondition(Func<T, bool> shouldRetry)
        {
            m_ShouldRetry = shouldRetry;
            return this;
        }

        public AsyncOpRetry<T> WhenComplete(Action<T> onComplete)
        {
            m_OnComplete = onComplete;
            return this;
        }

        public IEnumerator Run()
        {
            var attempt = 0;
            var result = default(T);

            // Do-while, so the operation runs at least once. Without a retry condition it runs
            // exactly once. Attempts count from 1, so the third try receives 3.
            do
            {
                attempt += 1;
                result = m_CreateAsync(attempt);

                // Each result is yielded to the enumerator's consumer before the condition
                // inspects it.
                yield return result;
            }
            while (m_ShouldRetry != null && m_ShouldRetry(result));

            // Reached only once the condition returns false or is absent; a null callback is
            // skipped.
            m_OnComplete?.Invoke(result);
        }

        Func<int, T> m_CreateAsync;
        Func<T, bool> m_ShouldRetry;
        Action<T> m_OnComplete;
    }
}
