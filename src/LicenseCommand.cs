/// <summary>
/// Command names placed in a license request's Command field to pick the service operation.
/// </summary>
public static class LicenseCommand
{
    public const string ActivateLicense = "ActivateLicense";
    public const string GetLicenseInfo = "GetLicenseInfo";
}
