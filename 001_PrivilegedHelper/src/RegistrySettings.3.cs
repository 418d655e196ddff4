/*
 * Private constants name one registry subkey and four values within it.
 */
using System.ServiceProcess;
using Microsoft.Win32;

public class RegistrySettings {
    /// <summary>
    /// Hive-relative path with no root, so the root hive is chosen wherever it is opened.
    /// </summary>
    const string RegistryKeyPath = @"Software\tallera.net\Tick Data Suite";
    const string ForceMachineChangeValue = @"ForceMachineChange";
    const string LicenseKeyValue = @"LicenseKey";
    const string BetaChannelValue = @"BetaChannel";
    const string UseDriverValue = @"UseDriver";
}
