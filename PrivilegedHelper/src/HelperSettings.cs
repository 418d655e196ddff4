/*
 * Keeps the registry subkey path and the names of four settings values as private string
 * constants, so their spelling is defined in one place.
 */
using System.ServiceProcess;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security.AccessControl;
using System.IO.Compression;

public class HelperSettings {
	// TDS registry constants
	private const string RegistryKeyPath = @"Software\tallera.net\Tick Data Suite";
	private const string ForceMachineChangeValue = "ForceMachineChange";
	private const string LicenseKeyValue = "LicenseKey";
	private const string BetaChannelValue = "BetaChannel";
	private const string UseDriverValue = "UseDriver";
}
