/// <summary>
/// Keeps a registry subkey path and the value names stored beneath it as private string constants.
/// </summary>
public class LicenseRegistrySettings
{
    /// <summary>
    /// The path names no hive, so whichever root key opens it decides where it resolves.
    /// </summary>
    private const string RegistryKeyPath = @"Software\tallera.net\Tick Data Suite";
    private const string ForceMachineChangeValue = "ForceMachineChange";
    private const string LicenseKeyValue = "LicenseKey";
    private const string BetaChannelValue = "BetaChannel";

    private const string UseDriverValue = "UseDriver";
}
