/*
 * Tests framework detection against the local machine registry, plus the installer strategy and
 * the reading of installer exit codes. The first test writes keys under HKLM before asking
 * FrameworkChecker, so it needs the right to write there. Its finally block deletes the NDP tree
 * only when the test created it.
 */
using GalmeTor.Evo.Common.Utils.FrameworksUtils;
using Microsoft.Win32;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class FrameworkCheckerTests
    {
        private const string Ndp = @"SOFTWARE\Microsoft\NET Framework Setup\NDP";

        [Fact]
        public void LatestAndInstalledFrameworks_FollowTheRegistryKeys()
        {
            // Recorded before anything is written so cleanup leaves an existing tree alone; in
            // that case the subkeys added here remain.
            bool esisteva = Registry.LocalMachine.OpenSubKey(Ndp) != null;
            // With this Release value under v4\Full, GetLatestFramework is expected to return
            // v462. v452 and v462 then count as installed, while v471 does not.
            using (var k = Registry.LocalMachine.CreateSubKey(Ndp + @"\v4\Full")) k.SetValue("Release", 394802);
            // These keys carry no values: their presence alone makes v35 and v2 count as
            // installed, while v11, which has no key, does not.
            Registry.LocalMachine.CreateSubKey(Ndp + @"\v3.5").Close();
            Registry.LocalMachine.CreateSubKey(Ndp + @"\v2.0.50727").Close();
            try
            {
                Assert.Equal(Frameworks.v462, FrameworkChecker.GetLatestFramework());

                Assert.True(FrameworkChecker.FrameworkInstalled(Frameworks.v452));
                Assert.True(FrameworkChecker.FrameworkInstalled(Frameworks.v462));
                Assert.False(FrameworkChecker.FrameworkInstalled(Frameworks.v471));
                Assert.True(FrameworkChecker.FrameworkInstalled(Frameworks.v35));
                Assert.True(FrameworkChecker.FrameworkInstalled(Frameworks.v2));
                Assert.False(FrameworkChecker.FrameworkInstalled(Frameworks.v11));
            }
            finally
            {
                if (!esisteva) Registry.LocalMachine.DeleteSubKeyTree(Ndp, false);
            }
        }

        [Fact]
        public void InstallerStrategy_RefusesAFrameworkItHasNoInstallerFor()
        {
            // A version with no installer, here v472, throws NotSupportedException.
            Assert.Throws<System.NotSupportedException>(() => FrameworkInstallerStrategy.Install(Frameworks.v472));
        }

        [Theory]
        [InlineData("0", true, false, InstallationResult.FaultReasons.None)]
        [InlineData("3010", true, true, InstallationResult.FaultReasons.None)]
        [InlineData("1602", false, false, InstallationResult.FaultReasons.UserAborted)]
        [InlineData("404", false, false, InstallationResult.FaultReasons.CouldntDownloadFile)]
        public void InstallationResult_ReadsTheInstallerExitCode(string exitCode, bool success, bool reboot, InstallationResult.FaultReasons reason)
        {
            // Each row pairs an exit-code string with the expected outcome. 0 succeeds, 3010
            // succeeds but needs a reboot, and 1602 and 404 fail with UserAborted and
            // CouldntDownloadFile.
            var result = new InstallationResult(exitCode);

            Assert.Equal(success, result.Success);
            Assert.Equal(reboot, result.RebootNeeded);
            Assert.Equal(reason, result.FaultReason);
        }
    }
}
