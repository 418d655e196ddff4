/// <summary>
/// Holds fixed registry names as constants: one key path and four value names kept under that key.
/// </summary>
public class RegistryKeyNames
{
    /// <summary>
    /// Verbatim string, so the backslashes stay literal key separators; the path names no hive of
    /// its own.
    /// </summary>
    private const string RegistryPath = @"Software\tallera.net\Tick Data Suite";
    private const string ForceMachineChangeValue = "ForceMachineChange";
    private const string LicenseKeyValue = "LicenseKey";
    private const string BetaChannelValue = "BetaChannel";
    private const string UseDriverValue = "UseDriver";
}
