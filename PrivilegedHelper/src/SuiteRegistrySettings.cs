/*
 * Private constants keep the registry subkey path and its four value names spelled in one place.
 */
using Microsoft.Win32;

public class SuiteRegistrySettings
{
	/// <summary>
	/// Relative path without a hive, so it must be opened beneath a root key.
	/// </summary>
	private const string RegistryKeyPath = @"Software\suitevendor.example\Tick Data Suite";
	private const string ForceMachineChangeValueName = "ForceMachineChange";
	private const string LicenseKeyValueName = "LicenseKey";
	private const string BetaChannelValueName = "BetaChannel";
	private const string UseDriverValueName = "UseDriver";
}
