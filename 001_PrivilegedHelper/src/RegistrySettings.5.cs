/// <summary>
/// Private constants naming one registry key and its three values.
/// </summary>
public class RegistrySettings {
	/// <summary>
	/// Relative path; the hive is chosen where it is opened.
	/// </summary>
	private const string RegistryKeyPath = "Software\\tallera.net\\Tick Data Suite";
	private const string ForceMachineChangeValueName = "ForceMachineChange";
	private const string LicenseKeyValueName = "LicenseKey";
	private const string BetaChannelValueName = "BetaChannel";
}
