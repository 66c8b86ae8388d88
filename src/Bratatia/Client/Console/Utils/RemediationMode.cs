namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// Outcome shown by the remediation balloon. The number comes from the command line
    /// (remediation MODE), so the values must not change.
    /// </summary>
    public enum RemediationMode
    {
        None = 0,
        QuarantineNotSupported = 1,
        QuarantineSucceeded = 2,
        QuarantineFailed = 3,
        RestoreSucceeded = 4,
        RestoreFailed = 5,
        NetworkTrafficDisabled = 6,
        NetworkTrafficEnabled = 7,
        NetworkTrafficBlocked = 8,
        DeleteFailed = 9,
        DeleteSucceeded = 10
    }
}
