/// <summary>
/// Holds one registry subkey path and four value names as private string constants, fixed when
/// compiled.
/// </summary>
public class RegistryKeys
{
  /// <summary>
  /// The path names no hive, so it resolves under whichever root key it is opened from.
  /// </summary>
  private const string RegistryPath = "Software\\tallera.net\\Tick Data Suite";
  private const string ForceMachineChangeName = "ForceMachineChange";
  private const string LicenseKeyName = "LicenseKey";
  private const string BetaChannelName = "BetaChannel";
  private const string UseDriverName = "UseDriver";
}
