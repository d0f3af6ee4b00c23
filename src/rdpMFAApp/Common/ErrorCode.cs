/*
 * Result codes for TOTP, database and license work, grouped by thousand: 1xxx for TOTP, 2xxx for
 * database and 3xxx for license.
 */
namespace rdpMFAApp.Common
{
    public enum ErrorCode
    {
        ERROR_SUCCESS = 0,  // 成功
        TOTP_INVALID_USER_ID = 1001,  // 用户ID无效
        TOTP_GENERATE_SECRET_FAILED = 1002,
        TOTP_BUILD_URI_FAILED = 1003,
        TOTP_INVALID_COMMNAD = 1004,  // 无效命令
        TOTP_INVALID_CODE = 1005,  // 验证码无效
        TOTP_SECRET_NOT_FOUND = 1006,  // TOTP没有设置密钥
        TOTP_VERIFY_FAILED = 1007,  // TOTP验证失败
        TOTP_INTERNAL_ERROR = 1008,
        TOTP_ENABLE_FAILED = 1009,  // 开启totp失败
        TOTP_SAVE_SECRET_FAILED = 1010,  // 保存Secret失败
        TOTP_USER_NOT_FOUND = 1011,  // 用户不存在
        /// <summary>
        /// The value 2001 also appears in LicenseErrorCode as LICENSE_NOT_FOUND_OR_EMAIL_MISMATCH,
        /// so a raw number has to be read against the enum it came from.
        /// </summary>
        DB_OPEN_FAILED = 2001, // 数据库打开失败
        LICENSE_INVALID_KEY = 3001,  // LicenseKey 格式错误
        LICENSE_NOT_FOUND = 3002,
        LICENSE_SAVE_FAILED = 3003,  // 保存License失败
        LICENSE_LOAD_FAILED = 3004,  // 加载License失败
        LICENSE_EXPIRED = 3005,  // License过期
        LICENSE_INTERNAL_ERROR = 3006,
        LICENSE_INVALID_EMAIL = 3007,  // Email无效
        LICENSE_NOT_ALLOWED = 3008,  // 没有权限
    }
}
