/// <summary>
/// Keeps a registry subkey path and the value names stored beneath it as private string constants.
/// Keeps one registry subkey path and four value names as private constants, usable only inside
/// this class.
/// Private constants naming license registry settings, usable only inside this class, which never
/// reads them.
/// </summary>
public class LicenseRegistrySettings
{
    /// <summary>
    /// The path names no hive, so whichever root key opens it decides where it resolves.
    /// Escaped backslashes form a relative subkey path with no hive, so the root key opened
    /// alongside it decides the location.
    /// Relative subkey path without a hive; the caller opening it chooses the root.
    /// </summary>
    private const string RegistryKeyPath = @"Software\tallera.net\Tick Data Suite";
    private const string ForceMachineChangeValue = "ForceMachineChange";
    private const string LicenseKeyValue = "LicenseKey";
    private const string BetaChannelValue = "BetaChannel";

    private const string UseDriverValue = "UseDriver";
    private const string ForceMachineChangeValueName = "ForceMachineChange";
    private const string LicenseKeyValueName = "LicenseKey";
    private const string BetaChannelValueName = "BetaChannel";
    private const string UseDriverValueName = "UseDriver";
}
