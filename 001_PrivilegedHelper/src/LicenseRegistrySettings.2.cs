/// <summary>
/// Keeps one registry subkey path and four value names as private constants, usable only inside
/// this class.
/// </summary>
public class LicenseRegistrySettings {
    /// <summary>
    /// Escaped backslashes form a relative subkey path with no hive, so the root key opened
    /// alongside it decides the location.
    /// </summary>
    private const string RegistryKeyPath = "Software\\tallera.net\\Tick Data Suite";
    private const string ForceMachineChangeValueName = "ForceMachineChange";
    private const string LicenseKeyValueName = "LicenseKey";
    private const string BetaChannelValueName = "BetaChannel";
    private const string UseDriverValueName = "UseDriver";
}
