/*
 * Registry key path and four value names kept as constants; no code here reads or writes them.
 */
using System.ServiceProcess;
using Microsoft.Win32;

public class RegistrySettings
{
    /// <summary>
    /// With no hive prefix, the root key this path is opened under decides the location.
    /// </summary>
    private const string RegistryKeyPath = "Software\\tallera.net\\Tick Data Suite";
    private const string ForceMachineChangeValueName = "ForceMachineChange";
    private const string LicenseKeyValueName = "LicenseKey";
    private const string BetaChannelValueName = "BetaChannel";
    private const string UseDriverValueName = "UseDriver";
}
