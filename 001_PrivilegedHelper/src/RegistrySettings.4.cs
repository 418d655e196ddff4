/// <summary>
/// Holds private string constants: one relative registry key path and the value names for settings
/// kept under that key.
/// </summary>
public class RegistrySettings
{
    private const string RegistryKeyPath = "Software\\tallera.net\\Tick Data Suite";

    private const string ForceMachineChangeValueName = "ForceMachineChange";

    private const string LicenseKeyValueName = "LicenseKey";

    private const string BetaChannelValueName = "BetaChannel";

    private const string UseDriverValueName = "UseDriver";
}
