/*
 * Registry key path and four value names kept as constants; no code here reads or writes them.
 */
/*
 * Private constants name one registry subkey and four values within it.
 */
using System.ServiceProcess;
using Microsoft.Win32;

/// <summary>
/// Groups as private constants the registry subkey path and the names of four values stored beneath
/// it.
/// Holds private string constants: one relative registry key path and the value names for settings
/// kept under that key.
/// Private constants naming one registry key and its three values.
/// </summary>
public class RegistrySettings
{
    const string RegistryPath = @"Software\tallera.net\Tick Data Suite";
    const string ForceMachineChangeValue = "ForceMachineChange";
    const string LicenseKeyValue = "LicenseKey";
    const string BetaChannelValue = "BetaChannel";
    const string UseDriverValue = "UseDriver";

    /// <summary>
    /// With no hive prefix, the root key this path is opened under decides the location.
    /// Hive-relative path with no root, so the root hive is chosen wherever it is opened.
    /// Relative path; the hive is chosen where it is opened.
    /// </summary>
    private const string RegistryKeyPath = "Software\\tallera.net\\Tick Data Suite";
    private const string ForceMachineChangeValueName = "ForceMachineChange";
    private const string LicenseKeyValueName = "LicenseKey";
    private const string BetaChannelValueName = "BetaChannel";
    private const string UseDriverValueName = "UseDriver";
}
