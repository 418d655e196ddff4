/// <summary>
/// Holds a relative registry subkey path, with no hive, and four value names; every member is a
/// private constant.
/// </summary>
public class RegistryKeys
{
    private const string RegistryPath = @"Software\tallera.net\Tick Data Suite";
    private const string ForceMachineChangeValue = "ForceMachineChange";
    private const string LicenseKeyValue = "LicenseKey";
    private const string BetaChannelValue = "BetaChannel";
    private const string UseDriverValue = "UseDriver";
}
