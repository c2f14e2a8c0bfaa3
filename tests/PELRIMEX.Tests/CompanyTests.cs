using DAL;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class CompanyTests
    {
        // Opening a new company upgrades it to the program's version and logs user 1 in.
        [Fact]
        public void A_new_company_opens_at_the_program_version()
        {
            Assert.Equal(DAL_GENERAL.app_version, frm_Update_DataBase.get_ver());
            Assert.Equal("admin", DAL_GENERAL.Entered_user.usr_name);
        }
    }
}
