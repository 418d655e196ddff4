/*
 * Private compile-time constants give a relative registry subkey path and four value names under
 * it; because they are private, only code inside this class can use them.
 */
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;


public class SettingsKeys
{
    // Registry key for storing settings
    private const string RegistryKeyPath = @"Software\tallera.net\Tick Data Suite";
	/// <summary>
	/// These are value names, not data, looked up under the subkey path above.
	/// </summary>
	private const string ForceMachineChangeValue = "ForceMachineChange";
	private const string LicenseKeyValue = "LicenseKey";
	private const string BetaChannelValue = "BetaChannel";
	private const string UseDriverValue = "UseDriver";
}
