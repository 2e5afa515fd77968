using System.ComponentModel;
using Xunit;

namespace FAB2015.Tests.Start
{
    public class StartTests
    {
        /// <summary>
        /// Program's static constructor and Main both call LicenseManager.Validate(typeof(Program)),
        /// which asks Licensing.RuntimeLicenseProvider; on a machine with no licence it refuses.
        /// </summary>
        [Fact]
        public void LicenceCheckRefusesWithoutLicence()
        {
            LicenseException refused = Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(Startup.Program)));
            Assert.Equal(typeof(Startup.Program), refused.LicensedType);
        }
    }
}
