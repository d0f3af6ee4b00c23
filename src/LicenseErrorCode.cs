/// <summary>
/// Result codes for license operations: zero is success, 1000 a bad request, 2001 to 2010 license
/// states and failures, and the 9000s server or database faults.
/// </summary>
public enum LicenseErrorCode
{
    SUCCESS = 0,
    INVALID_REQUEST = 1000,
    LICENSE_NOT_FOUND_OR_EMAIL_MISMATCH = 2001,
    LICENSE_NOT_ACTIVE = 2002,
    LICENSE_EXPIRED = 2003,
    LICENSE_NOT_ACTIVATED = 2004,
    LICENSE_REVOKED = 2005,
    ACTIVATION_FAILED = 2006,
    VERIFY_FAILED = 2007,
    LICENSE_ALREADY_ACTIVE = 2008,
    INVALID_LICENSE_TYPE = 2009,
    PRODUCT_NOT_FOUND = 2010,
    INTERNAL_SERVER = 9000,
    DATABASE = 9001,
}
