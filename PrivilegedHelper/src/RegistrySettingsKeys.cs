/*
 * Holds private string constants: one settings key path and four value names stored beneath that
 * key.
 */
using System.Resources;
using System.ServiceProcess;
using Microsoft.Win32;

public class RegistrySettingsKeys
{
	/// <summary>
	/// Doubled backslashes are C# escapes, so the path has single backslash separators.
	/// </summary>
	private const string SettingsKeyPath = "Software\\tallera.net\\Tick Data Suite";

	private const string ForceMachineChangeValue = "ForceMachineChange";

	private const string LicenseKeyValue = "LicenseKey";

	private const string BetaChannelValue = "BetaChannel";

	private const string UseDriverValue = "UseDriver";
}
