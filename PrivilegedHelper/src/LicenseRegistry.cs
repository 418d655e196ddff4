/// <summary>
/// Keeps one registry subkey path and four value names as private compile-time constants.
/// </summary>
public class LicenseRegistry
{
    /// <summary>
    /// Escaped backslashes make this a relative path of three nested keys.
    /// </summary>
    private const string RegistryKeyPath = "Software\\tallera.net\\Tick Data Suite";
    private const string ForceMachineChangeValueName = "ForceMachineChange";
    private const string LicenseKeyValueName = "LicenseKey";
    private const string BetaChannelValueName = "BetaChannel";
    private const string UseDriverValueName = "UseDriver";
}
