using Licensing;

namespace ProjectAnalysis.info
{
    /// <summary>
    /// Answers the program's feature checks from the licence state the licence check
    /// (Licensing.RuntimeLicenseProvider) holds: a feature is open only while a licence verified
    /// in this run with the program's public key and its session is still valid (not expired,
    /// not refused by the server). Nothing here sets or skips that state.
    /// </summary>
    public class CLisansInfo
    {
        /// <summary>
        /// The check that guards reading a project file: true only when the licence verified
        /// (its signature checks with the public key) and its session state is Valid.
        /// </summary>
        public bool lisans_D06()
        {
            return isLicenceValid();
        }

        /// <summary>
        /// True when the licence check passed in this run (CurrentInfo is set only after the
        /// signature verified), the licence data still verifies and the session is Valid.
        /// </summary>
        static bool isLicenceValid()
        {
            if (!RuntimeLicenseProvider.Initialized || RuntimeLicenseProvider.CurrentInfo == null)
                return false;
            RuntimeLicenseProvider.LicenseUtilities.LicenseSession session = RuntimeLicenseProvider.LicenseUtilities.LicenseSession.GetInstance();
            if (session.GetState() != RuntimeLicenseProvider.LicenseState.StateCode.Valid)
                return false;
            return RuntimeLicenseProvider.LicenseInfo.VerifySignature(session.GetLicenseData());
        }
    }
}
