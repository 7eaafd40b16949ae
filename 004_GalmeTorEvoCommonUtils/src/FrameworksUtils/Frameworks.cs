namespace GalmeTor.Evo.Common.Utils.FrameworksUtils
{
    /// <summary>
    /// .NET Framework versions, oldest first: FrameworkChecker compares them by order.
    /// </summary>
    public enum Frameworks
    {
        none,
        v1,
        v11,
        v2,
        v3,
        v35,
        v4,
        v45,
        v451,
        v452,
        v46,
        v461,
        v462,
        v47,
        v471,
        v472
    }

    /// <summary>
    /// Installs one framework version; FrameworkInstallerStrategy picks the implementation.
    /// </summary>
    public interface FrameworkInstaller
    {
        InstallationResult Install();
    }
}
