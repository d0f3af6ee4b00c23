/*
 * Plain data classes with public get/set properties that are serialized to JSON for the service.
 * Each class carries only the fields its command needs, and nothing here checks for null or empty
 * values before sending.
 */
namespace rdpMFACommon
{
    /// <summary>
    /// Requests sent to the service as JSON; Command holds a TotpCommand or LicenseCommand name.
    /// </summary>
    public class TotpRegisterRequest
    {
        public string Command { get; set; }
        public string UserId { get; set; }
        public string Issuer { get; set; }
    }

    public class TotpVerifyRequest
    {
        public string Command { get; set; }
        public string UserId { get; set; }
        public string Code { get; set; }
    }

    public class TotpDeleteRequest
    {
        public string Command { get; set; }
        public string UserId { get; set; }
    }

    public class LicenseActivateRequest
    {
        public string Command { get; set; }
        public string Email { get; set; }
        public string LicenseKey { get; set; }
    }

    public class LicenseInfoRequest
    {
        public string Command { get; set; }
    }
}
