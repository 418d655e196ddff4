/// <summary>
/// Holds, as private constants, one registry subkey path and four value names for settings stored
/// beneath it.
/// </summary>
public class LicenseRegistryKeys {
  private const string RegistryPath = @"Software\tallera.net\Tick Data Suite";
  private const string ForceMachineChangeValue = "ForceMachineChange";
  private const string LicenseKeyValue = "LicenseKey";
  private const string BetaChannelValue = "BetaChannel";
  private const string UseDriverValue = "UseDriver";
}
