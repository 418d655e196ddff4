/*
 * Static holder for the registry key paths and value names of the add-on's settings, plus two key
 * handles that are read back through private properties.
 */
using Microsoft.Win32;

public static class LicenseRegistry
{
	/// <summary>
	/// Differs from KeyPath only by the " v2" suffix. Both are relative subkey paths with no hive
	/// prefix.
	/// </summary>
	private const string LegacyKeyPath = "Software\\vendor.example\\Tick Data Suite";

	private const string KeyPath = "Software\\vendor.example\\Tick Data Suite v2";

	private const string UserEmailValue = "UserEmail";

	private const string StoragePathValue = "StoragePath";

	private const string LocaleValue = "Locale";

	private const string Mt4UpdateNotificationValue = "Mt4UpdateNotification";

	private const string InstallPathValue = "InstallPath";

	/// <summary>
	/// Version and build are kept as two separate named values.
	/// </summary>
	private const string MaxVersionValue = "MaxVersion";

	private const string MaxBuildValue = "MaxBuild";

	private const string LicenseKeyValue = "LicenseKey";

	private const string UseDriverValue = "UseDriver";

	private const string ForceMachineChangeValue = "ForceMachineChange";

	private const string LicenseErrorValue = "LicenseError";

	private const string BetaChannelValue = "BetaChannel";

	private const string TrialExpirationValue = "TrialExpiration";

	private const string LicenseExpirationValue = "LicenseExpiration";

	private const string TokenIssueTimeValue = "TokenIssueTime";

	private const string LastServerErrorValue = "LastServerError";

	private const string LoggingValue = "Logging";

	/// <summary>
	/// The properties below return these handles exactly as stored, without opening a key or
	/// checking for null.
	/// </summary>
	private static RegistryKey secondaryKey;

	private static RegistryKey primaryKey;

	private static RegistryKey PrimaryKey
	{
		get
		{
			return primaryKey;
		}
	}

	private static RegistryKey SecondaryKey
	{
		get
		{
			return secondaryKey;
		}
	}
}
