/*
 * Stores the current environment name, readable through Current but settable only from within this
 * assembly.
 */
using Unity.Services.Core.Internal;

namespace Unity.Services.Core.Environments.Internal
{
    internal class Environments : IEnvironments, IServiceComponent
    {
        /// <summary>
        /// Backing field for Current; it stays null until something assigns it.
        /// </summary>
        internal string current;

        public string Current
        {
            get
            {
                return current;
            }
            internal set
            {
                current = value;
            }
        }
    }
}
