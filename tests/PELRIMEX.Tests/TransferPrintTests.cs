/*
 * Saves a two-line store transfer from store 1 to a newly made store. It then checks the data set
 * that DAL_REPORT.Print_Transport builds for the print: a single head row naming the source and
 * target stores, and one details row per line.
 */
using DAL;
using MODEL;
using System;
using System.Data;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class TransferPrintTests
    {
        // A store transfer's print (Program.Build_FReport, report type transport, design 9) reads its head
        // from DAL_REPORT.Print_Transport: the stores it names are those of the transfer's lines.
        [Fact]
        public void A_transfers_print_names_the_stores_of_its_lines()
        {
            var m = Stock.Material("مادة المناقلة", "40101", Stock.Category("40100"));
            int to = Stock.Store("40102", "مستودع المناقلة");
            // The details table gives TRANSPORT_ADD its lines: the ids as int, the quantities as
            // decimal, and a note.
            var lines = new DataTable();
            foreach (string c in new[] { "mat_id", "str_id_from", "str_id_to" }) lines.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "det_quntity", "det_num" }) lines.Columns.Add(c, typeof(decimal));
            lines.Columns.Add("det_note", typeof(string));
            // Both lines move the same material between the same pair of stores, with quantities 2
            // and 3, so the head still names one pair of stores while the details keep two rows.
            lines.Rows.Add(m.mat_id, 1, to, 2m, 1m, "");
            lines.Rows.Add(m.mat_id, 1, to, 3m, 1m, "");
            int id = DAL_TRANSPORT.TRANSPORT_ADD(new TRANSPORT { TRS_NUMBER = DAL_TRANSPORT.TRANSPORT_NEW_NO(), TRS_DATE = DateTime.Today, TRS_NOTE = "",
                form_id = DAL_SETTING.Setting_Form_Get("transport").form_id, DT_DETAILS = lines });

            DataSet ds = DAL_REPORT.Print_Transport(id);

            Assert.Single(ds.Tables["transport"].Rows);
            // The expected source name is read from dt_store for store 1, the str_id_from of both
            // lines.
            Assert.Equal(DAL_GENERAL.select("select str_name from dt_store where str_id=1").Rows[0][0], ds.Tables["transport"].Rows[0]["str_name_from"]);
            Assert.Equal("مستودع المناقلة", ds.Tables["transport"].Rows[0]["str_name_to"]);
            Assert.Equal(2, ds.Tables["details"].Rows.Count);
        }
    }
}
