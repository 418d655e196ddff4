/// <summary>
/// Groups as private constants the registry subkey path and the names of four values stored beneath
/// it.
/// </summary>
public class RegistrySettings
{
    const string RegistryPath = @"Software\tallera.net\Tick Data Suite";
    const string ForceMachineChangeValue = "ForceMachineChange";
    const string LicenseKeyValue = "LicenseKey";
    const string BetaChannelValue = "BetaChannel";
    const string UseDriverValue = "UseDriver";
}
