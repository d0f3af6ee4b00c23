/// <summary>
/// Command names set in a TOTP request's Command field, one for each pipe operation.
/// </summary>
public static class TotpCommand
{
    public const string RegisterTotp = "RegisterTotp";
    public const string VerifyTotp = "VerifyTotp";
    public const string DeleteTotp = "DeleteTotp";
}
