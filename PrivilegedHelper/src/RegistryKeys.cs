/// <summary>
/// Holds a relative registry subkey path, with no hive, and four value names; every member is a
/// private constant.
/// Holds one registry subkey path and four value names as private string constants, fixed when
/// compiled.
/// Holds a registry subkey path and four value names as private constants, reachable only from
/// inside this class.
/// </summary>
public class RegistryKeys
{
    /// <summary>
    /// The path names no hive, so it resolves under whichever root key it is opened from.
    /// </summary>
    private const string RegistryPath = @"Software\tallera.net\Tick Data Suite";
    private const string ForceMachineChangeValue = "ForceMachineChange";
    private const string LicenseKeyValue = "LicenseKey";
    private const string BetaChannelValue = "BetaChannel";
    private const string UseDriverValue = "UseDriver";
    private const string ForceMachineChangeName = "ForceMachineChange";
    private const string LicenseKeyName = "LicenseKey";
    private const string BetaChannelName = "BetaChannel";
    private const string UseDriverName = "UseDriver";
    /// <summary>
    /// The backslashes are escaped, so at runtime this path has three segments and names no hive.
    /// </summary>
    private const string REGISTRY_KEY_TDS = "Software\\tallera.net\\Tick Data Suite";
    private const string REGISTRY_KEY_TDS_FORCE_MACHINE_CHANGE = "ForceMachineChange";
    private const string REGISTRY_KEY_TDS_LICENSE_KEY = "LicenseKey";
    private const string REGISTRY_KEY_TDS_BETA_CHANNEL = "BetaChannel";
    private const string REGISTRY_KEY_TDS_USE_DRIVER = "UseDriver";
}
