using DAL;
using MODEL;
using System;
using Xunit;

namespace PELRIMEX.Tests
{
    /// <summary>
    /// A scratch company made by the program's own "new company" code (frm_File_New.Create, from
    /// db/schema.sql) on the local MariaDB, then opened as frm_Files opens one: the connection, the
    /// upgrade to the program's version (frm_Update_DataBase), the general settings and the login of
    /// user 1 (admin, empty password).
    /// </summary>
    public sealed class Company : IDisposable
    {
        public readonly string Name = "elderen_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public Company()
        {
            frm_File_New.Create(Name, "شركة الاختبار", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            DAL_GENERAL.str_connection_string = "SERVER=localhost;DATABASE='" + Name + "';UID='root';PASSWORD='';CHARSET=utf8; pooling = false; convert zero datetime=True";
            DAL_GENERAL.db_name = Name;
            using (var upgrade = new frm_Update_DataBase())
                upgrade.ShowDialog();
            DAL_SETTING.Setting_General_Get();
            var login = DAL_USER.CheckUser(new USER { usr_name = "admin", usr_password = "" });
            DAL_GENERAL.Entered_user = DAL_USER.Get(Convert.ToInt32(login.Rows[0]["usr_id"]));
        }

        public void Dispose()
        {
            frm_File_New.Server_Execute("DROP DATABASE IF EXISTS `" + Name + "`");
        }
    }

    [CollectionDefinition("company")]
    public class CompanyCollection : ICollectionFixture<Company> { }
}
