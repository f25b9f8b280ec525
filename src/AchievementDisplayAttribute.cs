/// <summary>
/// Holds two unrelated sets of fixed values. The first is an enum of three display attributes,
/// whose members take the implicit values 0, 1 and 2 in declaration order, so reordering them
/// changes any stored or cast number. The second is a static class of public string constants for
/// dialogs, titles, buttons and moderation prompts. Several strings carry brace-wrapped tokens such
/// as {NAME}, {ERROR} and {DATE}, which stay literal text because nothing in this file substitutes
/// them.
/// </summary>
internal enum AchievementDisplayAttribute {
    k_EAchievementDisplayAttributeName,
    k_EAchievementDisplayAttributeDesc,
    k_EAchievementDisplayAttributeHidden,
}

/// <summary>
/// These are public const fields, so the C# compiler copies each value into every assembly that
/// references it. An edited string only shows up in those assemblies after they are rebuilt.
/// </summary>
public static class UiStrings {
    public const string AccountRequired = "Account Required.";
    public const string AccountCreationFailed = "Account creation failed.";
    public const string AccountVerificationFailed = "Account verification failed.";
    /// <summary>
    /// The {NAME} token is plain text inside the constant. A caller showing this prompt has to
    /// replace it, for example with a user's display name, or the braces appear on screen.
    /// </summary>
    public const string ConfirmBan = "Are you sure you want to ban user: {NAME}?";
    public const string ConfirmVoteKick = "Are you sure you want to initiate a vote to kick {NAME}?";
    public const string ConfirmKick = "Are you sure you want to kick user: {NAME}?";
    /// <summary>
    /// This constant and the next one differ only in the scope of the one-hour block: any instance
    /// of the world versus this single instance. Wording changes need to be made to both to keep
    /// them parallel.
    /// </summary>
    public const string ConfirmKickFromWorld = "Are you sure you want to kick user: {NAME}? They will not be able to join any instance of your world for one hour.";
    public const string ConfirmKickFromInstance = "Are you sure you want to kick user: {NAME}? They will not be able to join this instance for one hour.";
    public const string ConfirmLogout = "Are you sure you want to logout user: {NAME}?";
    public const string ConfirmForceMicOff = "Are you sure you want to turn off mic for user: {NAME}?";
    public const string ConfirmWarn = "Are you sure you want to warn user: {NAME}?";
    /// <summary>
    /// The uppercase title constants are separate strings from their mixed-case "{NAME}"
    /// counterparts, so editing one leaves the other unchanged.
    /// </summary>
    public const string CreatingAccountTitle = "CREATING ACCOUNT";
    public const string CannotLogin = "Cannot Login";
    public const string CannotRegisterAccount = "Cannot Register Account";
    public const string CannotVerifyAccount = "Cannot Verify Account";
    public const string CheckEmailToVerify = "Check the email address you used when creating your account. Click the link in we sent to verify your account and sign in here.";
    public const string Continue = "Continue";
    /// <summary>
    /// Each "Could not ... - {ERROR}" constant expects error text in place of {ERROR}.
    /// CouldNotUpdateAccountTryLater has no token and can be shown as is.
    /// </summary>
    public const string CouldNotCreateAccount = "Could not create account - {ERROR}";
    public const string CouldNotLogIn = "Could not log in - {ERROR}";
    public const string CouldNotUpdateAccount = "Could not update account - {ERROR}";
    public const string CouldNotUpdateAccountTryLater = "Could not update account. Please try again later.";
    public const string CouldNotVerifyAccount = "Could not verify account - {ERROR}";
    public const string CouldNotLoadTermsOfService = "Couldn't load Terms of Service.  Please try again later.";
    public const string CouldNotLoadAnnouncement = "Couldn't load announcement.  Please try again later.";
    public const string CreatingAccountName = "Creating account {NAME}";
    public const string GoBackToHomeWorld = "Do you want to go back to your home world?";
    public const string ErrorTitle = "ERROR";
    public const string EmailSent = "Email Sent!";
    public const string EmailVerification = "Email Verification";
    public const string Error = "Error";
    public const string ForceMicOff = "Force Mic Off";
    public const string Full = "Full";
    public const string FullBan = "Full Ban";
    public const string InvitationRequired = "Invitation Required";
    public const string LoginTitle = "LOGIN";
    public const string LogIn = "Log-in";
    public const string LoggingInAs = "Logging in as {NAME}";
    public const string Moderation = "Moderation";
    public const string ModeratorBan = "Moderator Ban";
    public const string ModeratorForceLogout = "Moderator Force Logout";
    public const string ModeratorKick = "Moderator Kick";
    public const string ModeratorWarn = "Moderator Warn";
    public const string No = "No";
    public const string Ok = "OK";
    public const string TermsOfServiceChanged = "Our Terms of Service have changed. Please continue to review the updated Terms of Use and End User License Agreement.";
    public const string FillOutValidData = "Please fill out valid data for each input.";
    public const string VerifyDateOfBirth = "Please verify your date of birth to proceed into WeldaRia.";
    public const string VerifyEmailAndDateOfBirth = "Please verify your email address and date of birth to proceed into WeldaRia.";
    public const string PublicOnly = "Public Only";
    public const string PublicOnlyBan = "Public-Only Ban";
    public const string Resend = "Re-send";
    public const string RequestMod = "Request Mod";
    public const string TermsOfService = "Terms Of Service";
    public const string Thanks = "Thanks";
    public const string UpdatingAccountTitle = "UPDATING ACCOUNT";
    public const string UpdatingAccountName = "Updating account {NAME}";
    public const string VerifyingAccountTitle = "VERIFYING ACCOUNT";
    public const string VerifyingAccountName = "Verifying account {NAME}";
    public const string ChooseBanType = "What type of ban do you want to apply to user: {NAME}?";
    public const string Yes = "Yes";
    /// <summary>
    /// {DATE} gets no format here, so whatever string replaces it is displayed verbatim.
    /// </summary>
    public const string BannedUntil = "You have been banned until {DATE}";
    public const string AccountRequiredForFeature = "You must be logged in with an account (not anonymous login) to access this feature.";
    public const string MustVerifyEmail = "You must verify your email address before you can proceed into WeldaRia. Log in to another account or re-send your verification email.";
    public const string RequestInvitation = "{NAME} is in a private world. Would you like to request an invitation?";
}
