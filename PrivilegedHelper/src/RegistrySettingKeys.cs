/// <summary>
/// Keeps the registry subkey path and the value names for the helper's stored settings as private
/// string constants.
/// </summary>
public class RegistrySettingKeys
{
    private const string RegistryPath = "Software\\tallera.net\\Tick Data Suite";
    private const string ForceMachineChange = "ForceMachineChange";
    private const string LicenseKey = "LicenseKey";
    private const string BetaChannel = "BetaChannel";
    private const string UseDriver = "UseDriver";
}
