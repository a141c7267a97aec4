/*
 * Checks that a Current value set through the concrete Environments initializer is returned
 * unchanged when read through the IEnvironments interface.
 */
using Xunit;

namespace Unity.Services.Core.Environments.Internal.Tests
{
    public class EnvironmentsTests
    {
        [Fact]
        public void CurrentSetByCreatorIsReadThroughIEnvironments()
        {
            IEnvironments environments = new Environments { Current = "staging" };

            Assert.Equal("staging", environments.Current);
        }
    }
}
