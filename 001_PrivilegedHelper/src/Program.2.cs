/// <summary>
/// Private constants naming license registry settings, usable only inside this class, which never
/// reads them.
/// </summary>
public class LicenseRegistrySettings
{
    /// <summary>
    /// Relative subkey path without a hive; the caller opening it chooses the root.
    /// </summary>
    private const string RegistryKeyPath = "Software\\tallera.net\\Tick Data Suite";
    private const string ForceMachineChangeValueName = "ForceMachineChange";
    private const string LicenseKeyValueName = "LicenseKey";
    private const string BetaChannelValueName = "BetaChannel";
}
