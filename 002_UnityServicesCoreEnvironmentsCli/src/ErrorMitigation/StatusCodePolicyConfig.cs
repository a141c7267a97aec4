/*
 * Keeps a mutable set of HTTP status codes marked as handled.
 */
using System.Collections.Generic;
using UnityEngine.Scripting;

namespace Unity.Services.Core.Environments.Client.ErrorMitigation
{
    class StatusCodePolicyConfig
    {
        /// <summary>
        /// A HashSet, so handling a code twice keeps one entry, and removing an absent code does
        /// nothing.
        /// </summary>
        readonly HashSet<long> m_HandledStatusCodes = new HashSet<long>();

        public void HandleStatusCode(long code)
        {
            m_HandledStatusCodes.Add(code);
        }

        public void DontHandleStatusCode(long code)
        {
            m_HandledStatusCodes.Remove(code);
        }

        public void Clear()
        {
            m_HandledStatusCodes.Clear();
        }

        public bool IsHandledStatusCode(long code)
        {
            // Membership only: 404 is handled only if it was added and not removed or cleared
            // since.
            return m_HandledStatusCodes.Contains(code);
        }
    }
}
