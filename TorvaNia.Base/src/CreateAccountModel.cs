namespace TorvaNia.Base.Models;

/// <summary>
/// Holds the create-account and upgrade-account wizard state; the Is flags mark which steps are
/// done, and the Reg_ flags keep the server's registration answers (the Original ones as first
/// received).
/// </summary>
public class CreateAccountModel
{
    public string Email { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public string Pin { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }

    /// <summary>
    /// The chosen questions and their answers as "qid:answer,qid:answer".
    /// </summary>
    public string SecurityQuestions { get; set; }

    public bool IsAcceptedTOS { get; set; }
    public bool IsAnsweredQuestions { get; set; }
    public bool IsChangedEmailAddress { get; set; }
    public bool IsEnteredAccountHolderInfo { get; set; }
    public bool IsEnteredEmail { get; set; }
    public bool IsEnteredPIN { get; set; }

    public bool IsUpgradeAnsweredQuestions { get; set; }
    public bool IsUpgradeEnteredEmail { get; set; }
    public bool IsUpgradeEnteredPIN { get; set; }
    public bool IsUpgradeNotified { get; set; }
    public bool IsUpgradeResetPassword { get; set; }

    public bool Reg_IsEmailRegistered { get; set; }
    public bool Reg_IsOriginalEmailRegistered { get; set; }
    public bool Reg_IsRxAccountCreated { get; set; }
    public bool Reg_IsOriginalRxAccountCreated { get; set; }
}
