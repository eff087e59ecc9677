namespace TorvaNia.Base.Models;

using TorvaNia.Base.Models.AccountModels;

/// <summary>
/// Holds the password reset flow state; IsPRILALIO selects the PRILALIOResetPasswordInfo path.
/// </summary>
public class ResetPasswordModel
{
    public bool IsEnteredEmailOrUsername { get; set; }

    /// <summary>
    /// Holds a masked form of the email address, for display.
    /// </summary>
    public string MaskedEmail { get; set; }

    public string Username { get; set; }

    public bool IsEnteredPRILALIOInfo { get; set; }
    public bool IsPRILALIO { get; set; }
    public PRILALIOResetPasswordInfo PrilalioPasswordInfo { get; set; }
}
