/*
 * Holds the registry subkey path and the value names for the license key, forced machine-change
 * and beta-channel settings.
 */
using System.ServiceProcess;
using Microsoft.Win32;

/// <summary>
/// Holds, as private constants, one registry subkey path and four value names for settings stored
/// beneath it.
/// </summary>
public class LicenseRegistryKeys {
  /// <summary>
  /// A relative path with no hive prefix.
  /// </summary>
  private const string RegistryPath = @"Software\tallera.net\Tick Data Suite";
  private const string ForceMachineChangeValue = "ForceMachineChange";
  private const string LicenseKeyValue = "LicenseKey";
  private const string BetaChannelValue = "BetaChannel";
  private const string UseDriverValue = "UseDriver";
}
