/// <summary>
/// Holds a registry subkey path and four value names as private constants, reachable only from
/// inside this class.
/// </summary>
public class RegistryKeys
{
    /// <summary>
    /// The backslashes are escaped, so at runtime this path has three segments and names no hive.
    /// </summary>
    private const string REGISTRY_KEY_TDS = "Software\\tallera.net\\Tick Data Suite";
    private const string REGISTRY_KEY_TDS_FORCE_MACHINE_CHANGE = "ForceMachineChange";
    private const string REGISTRY_KEY_TDS_LICENSE_KEY = "LicenseKey";
    private const string REGISTRY_KEY_TDS_BETA_CHANNEL = "BetaChannel";
    private const string REGISTRY_KEY_TDS_USE_DRIVER = "UseDriver";
}
