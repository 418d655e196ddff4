/// <summary>
/// Holds, as private constants, one relative registry subkey path and four value names within it.
/// </summary>
public class LicenseSettings
{
    const string RegistryKeyPath = @"Software\tallera.net\Tick Data Suite";
    const string ForceMachineChangeValue = "ForceMachineChange";
    const string LicenseKeyValue = "LicenseKey";
    const string BetaChannelValue = "BetaChannel";
    const string UseDriverValue = "UseDriver";
}
