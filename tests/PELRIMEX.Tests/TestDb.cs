using DAL;
using MySql.Data.MySqlClient;
using System;
using System.IO;

namespace PELRIMEX.Tests
{
    /// <summary>
    /// A scratch company database made from 002_PELRIMEX/db/schema.sql on the local MariaDB, and set as
    /// the program's connection, as frm_Files sets it after the user picks a company.
    /// </summary>
    public sealed class TestDb : IDisposable
    {
        public const string Server = "SERVER=localhost;UID='root';PASSWORD=''; pooling = false; convert zero datetime=True;";
        public readonly string Name = "elderen_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public TestDb()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "PELRIMEX.sln"))) dir = Path.GetDirectoryName(dir);
            string schema = File.ReadAllText(Path.Combine(dir, "002_PELRIMEX", "db", "schema.sql"));
            using (var con = new MySqlConnection(Server))
            {
                con.Open();
                new MySqlCommand("create database `" + Name + "` character set utf8mb4", con).ExecuteNonQuery();
                con.ChangeDatabase(Name);
                new MySqlScript(con, schema).Execute();
            }
            DAL_GENERAL.db_name = Name;
            DAL_GENERAL.str_connection_string = "SERVER=localhost;DATABASE='" + Name + "';UID='root';PASSWORD='';CHARSET=utf8; pooling = false; convert zero datetime=True";
        }

        public void Dispose()
        {
            using (var con = new MySqlConnection(Server))
            {
                con.Open();
                new MySqlCommand("drop database if exists `" + Name + "`", con).ExecuteNonQuery();
            }
        }
    }
}
