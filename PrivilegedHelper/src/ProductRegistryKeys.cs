/// <summary>
/// Keeps the registry subkey path and four value names for the product's settings as private
/// compile-time string constants.
/// </summary>
public class ProductRegistryKeys
{

    private const string RegistryPath = @"Software\tallera.net\Tick Data Suite";
    private const string ForceMachineChangeValue = "ForceMachineChange";
    private const string LicenseKeyValue = "LicenseKey";
    private const string BetaChannelValue = "BetaChannel";
    private const string UseDriverValue = "UseDriver";
}
