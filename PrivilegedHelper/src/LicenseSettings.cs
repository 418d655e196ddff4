/*
 * Private constants name one registry subkey path and four value names, usable only inside this
 * class.
 */
using Microsoft.Win32;

/// <summary>
/// Holds, as private constants, one relative registry subkey path and four value names within it.
/// </summary>
public class LicenseSettings
{
    /// <summary>
    /// The verbatim string keeps the backslashes as literal key separators.
    /// </summary>
    const string RegistryPath = @"Software\vendor.example\Tick Data Suite";
    const string ForceMachineChangeValue = "ForceMachineChange";
    const string LicenseKeyValue = "LicenseKey";
    const string BetaChannelValue = "BetaChannel";
    const string UseDriverValue = "UseDriver";
    const string RegistryKeyPath = @"Software\tallera.net\Tick Data Suite";
}
