/*
 * Xunit facts that each open a fresh CliHal: the first-argument flag must enlarge the generated
 * size, info must match the generated result, and calls made before Open must throw.
 */
using System;
using Xunit;

namespace Intel.SSR.Services.Cli.Tests
{
    public class CliHalTests
    {
        [Fact]
        public void GeneratePlatformConfigWithSuppressedKnobsIsLarger()
        {
            var cliHal = new CliHal();
            cliHal.Open();
            var plain = cliHal.GeneratePlatformConfig(false, 1000);
            var suppressed = cliHal.GeneratePlatformConfig(true, 1000);
            cliHal.Close();

            // Only the plain result's address is checked for nonzero, and the strictly larger size
            // is the flag's only observable effect here.
            Assert.NotEqual(0UL, plain.Address);
            Assert.True(suppressed.Size > plain.Size);
        }

        [Fact]
        public void PlatformConfigInfoPointsAtGeneratedConfig()
        {
            var cliHal = new CliHal();
            cliHal.Open();
            var generated = cliHal.GeneratePlatformConfig(true, 1000);
            var info = cliHal.PlatformConfigInfo(1000);
            cliHal.Close();

            Assert.Equal(generated.Address, info.Address);
            Assert.Equal(generated.Size, info.Size);
        }

        [Fact]
        public void QueriesBeforeOpenThrowAndCloseDoesNothing()
        {
            var cliHal = new CliHal();
            // Closing a never-opened instance must not throw, or the test fails at this line.
            cliHal.Close();

            // Assert.Throws matches the exact type Exception and not its subclasses, and the
            // message must contain the method's name.
            Assert.Contains("GeneratePlatformConfig", Assert.Throws<Exception>(() => cliHal.GeneratePlatformConfig(false, 1000)).Message);
            Assert.Contains("PlatformConfigInfo", Assert.Throws<Exception>(() => cliHal.PlatformConfigInfo(1000)).Message);
        }
    }
}
