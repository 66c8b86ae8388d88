namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// Why a file could not be quarantined. The number comes from the command line
    /// (remediation MODE REASON P1 P2), so the values must not change.
    /// </summary>
    public enum QuarantineNotSupportedStatus
    {
        BiggerThanQuota = 0,
        EfsEncryptedFile = 1,
        NetworkPath = 2,
        ReadOnlyLocation = 3
    }
}
