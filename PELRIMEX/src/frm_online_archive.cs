/*
 * Refreshes a local copy of support prices from an online MySQL source and hands the result to a
 * price form. Two background workers run in a chain: the first pages rows newer than
 * `last_update_no` into the shared `dt_online` table, and its completion handler starts the
 * second. The second worker matches those rows by barcode against local materials and rewrites the
 * `support_price_medicin` table in the Access file `config.mdb`. The second worker's completion
 * handler then either records the newest update number or opens `frm_material_price` with the
 * staged rows. The archive list lets the user pick an older update number and rerun the same
 * chain.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWaitForm;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Online_Archive : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stored from the constructor argument; only the value 0 starts a download as soon as the
        /// form is built.
        /// </summary>
        int fromarchive;
        /// <summary>
        /// The lower bound for the download: only online rows whose `last_update_no` is greater
        /// than this value are fetched. `simpleButton1_Click` lowers it to re-fetch from an older
        /// archive entry.
        /// </summary>
        int last_update_no = DAL.DAL_GENERAL.current_settings.last_update_no;
        /// <summary>
        /// Written by `bw_online_get_medicins` on its worker thread and then read by `bw_online`.
        /// The second worker only starts after the first completes, so the two never fill and read
        /// the table at the same time.
        /// </summary>
        DataTable dt_online = new DataTable();
        /// <summary>
        /// When `fromarchive` is 0, the fetch starts here, before `Load` runs. The archive list is
        /// still filled in `Load` while the worker runs.
        /// </summary>
        public frm_Online_Archive(int fromarchive)
        {
            InitializeComponent();
            this.fromarchive = fromarchive;
            if (fromarchive == 0)
            {
                last_update_no = DAL.DAL_GENERAL.current_settings.last_update_no;
                PanelControl1.Visible = true;
                bw_online_get_medicins.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Fills the single-choice archive list from the online `support_price_archive` table,
        /// newest `sup_no` first. Each entry shows its date and note, and its value is `sup_no`.
        /// </summary>
        private void frm_Online_Archive_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = MySqlSync.select_Query_phr("select sup_no,concat( cast(sup_date as char(50)),'  ',CONVERT(sup_note USING utf8mb4))  as sup_note from support_price_archive order by sup_no desc;");
                checkedListBoxControl1.DataSource = dt;
                checkedListBoxControl1.DisplayMember = "sup_note";
                checkedListBoxControl1.ValueMember = "sup_no";
                // Checks the newest entry by default. On an empty archive there is no row 0 to
                // check.
                checkedListBoxControl1.SetItemChecked(0, true);
            }
            catch (MySqlException)
            {
                // Only `MySqlException` is caught here. The same error panel is used by both
                // worker completion handlers.
                lbl_percent.Text = "خطأ في الاتصال ـاكد من جود شبكة انترنت";
                lbl_percent.ForeColor = Color.Red;
                PanelControl1.Visible = true;
                simpleButton1.Visible = true;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Pages through `support_price_medicin` online using keyset paging on `id_pk`. Each page
        /// holds up to 1500 rows, and every page is merged into `dt_online`.
        /// </summary>
        private void bw_online_get_medicins_DoWork(object sender, DoWorkEventArgs e)
        {
            dt_online = new DataTable();
            int last_code = 0;
            // At most 19 pages are read, so at most 28,500 rows are fetched. Any rows beyond that
            // are left for a later run.
            for (int Top = 0; Top < 19; Top++)
            {
                // Maps the page index to a progress step of ceil((Top+1)/2). For example, Top 0
                // and 1 both give 1, Top 2 gives 2, and Top 18 gives 10. The label multiplies this
                // by 10, so it climbs from 10% to 100%.
                int a = Top + 1;
                if (a % 2 == 0)
                    a = (Top + 1) / 2;
                else
                    a = (Top + 2) / 2;
                bw_online_get_medicins.ReportProgress(a);

                DataTable dt = new DataTable();

                // `last_code` is the highest `id_pk` from the previous page, so each query starts
                // just after the last row already merged.
                string sql = "select * from support_price_medicin where id_pk>" + last_code + " and last_update_no>" + last_update_no.ToString() + " order by id_pk limit 1500";
                try
                {
                    dt = MySqlSync.select_Query_phr(sql);
                    // An empty page ends the loop with `e.Result` left null, which the completion
                    // handler treats as success.
                    if (dt.Rows.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        // Takes the key from the last row, which is the largest because the query
                        // orders by `id_pk`.
                        last_code = int.Parse(dt.Rows[dt.Rows.Count - 1]["id_pk"].ToString());
                        dt_online.Merge(dt);
                    }
                }
                catch (MySqlException)
                {
                    // Any non-null `Result` signals failure to the completion handler. Exceptions
                    // other than `MySqlException` reach the handler through `e.Error` instead.
                    e.Result = "error";
                    return;
                }
            }
        }

        /// <summary>
        /// On success, chains into `bw_online`. On failure, shows the error panel and leaves
        /// `simpleButton2` as the way to retry.
        /// </summary>
        private void bw_online_get_medicins_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || e.Result != null)
            {
                lbl_percent.Text = "خطأ في الاتصال ـاكد من جود شبكة انترنت";
                lbl_percent.ForeColor = Color.Red;
                PanelControl1.Visible = true;
                simpleButton1.Visible = true;
                return;
            }
            else
            {
                bw_online.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The worker reports a step from 1 to 10, which is shown here as a percentage.
        /// </summary>
        private void bw_online_get_medicins_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lbl_percent.Text = (e.ProgressPercentage * 10).ToString() + "%";

        }

        /// <summary>
        /// Rebuilds the Access table `support_price_medicin` from `dt_online`. The delete and all
        /// inserts share one transaction, so the old rows are replaced only if `Commit` is reached.
        /// Any exception becomes a string in `e.Result`.
        /// </summary>
        private void bw_online_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Defaults to the first currency row. The first row whose `cur_image` is 0
                // overrides that default, and the chosen name is written into every inserted row.
                string currency_name = DAL.DAL_GENERAL.dt_cur.Rows[0]["cur_name"].ToString();
                DataRow[] drcur_dollar = DAL.DAL_GENERAL.dt_cur.Select("cur_image=0");
                if (drcur_dollar.Length > 0)
                {
                    currency_name = drcur_dollar[0]["cur_name"].ToString();
                }
                string exeDir = Application.StartupPath;
                string dbFilePath = System.IO.Path.Combine(exeDir, "config.mdb");
                string connectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbFilePath + ";Jet OLEDB:DATABASE Password=YOUR_DB_PASSWORD";
                DataTable dt_barcode_material = DAL.DAL_GENERAL.select("select mat_id,parent_name,mat_name,mat_price2,mat_unit2_num, mat_Code from vw_material");

                // Maps each trimmed barcode to the local material rows that carry it. One barcode
                // can map to several materials, and a material whose `mat_Code` lists several
                // comma-separated barcodes appears under each of them.
                var barcodeDict = new Dictionary<string, List<DataRow>>();

                foreach (DataRow row in dt_barcode_material.Rows)
                {
                    string barcodes = row["mat_Code"].ToString();
                    // For example, "111, 222,,333" yields "111", " 222" and "333". The entries are
                    // trimmed below, and empty pieces are dropped.
                    string[] barcodeArray = barcodes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var barcodeItem in barcodeArray)
                    {
                        string trimmed = barcodeItem.Trim();
                        if (string.IsNullOrEmpty(trimmed)) continue;

                        if (!barcodeDict.ContainsKey(trimmed))
                            barcodeDict[trimmed] = new List<DataRow>();

                        barcodeDict[trimmed].Add(row);
                    }
                }

                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    conn.Open();
                    using (OleDbTransaction transaction = conn.BeginTransaction())
                    {
                        // The table is cleared first, so after a commit it holds only the rows
                        // from this run.
                        using (OleDbCommand deleteCmd = new OleDbCommand("DELETE FROM support_price_medicin", conn, transaction))
                        {
                            deleteCmd.ExecuteNonQuery();
                        }
                        string sql = @"INSERT INTO support_price_medicin 
                    (med_id, med_code, med_name, med_english, com_name, med_sell_price, buy_price, sell_price, med_unit2_num, med_element, notes, cur_name) 
                    VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                        // OLE DB binds the `?` placeholders by position, so the order of
                        // `Parameters.Add` defines the argument order that `SetParamValues` must
                        // follow.
                        using (OleDbCommand insertItemCmd = new OleDbCommand(sql, conn, transaction))
                        {
                            // أضف المعاملات مرة واحدة خارج الحلقة
                            insertItemCmd.Parameters.Add("@med_id", OleDbType.Integer);
                            insertItemCmd.Parameters.Add("@med_code", OleDbType.VarChar);
                            insertItemCmd.Parameters.Add("@med_name", OleDbType.VarChar);
                            insertItemCmd.Parameters.Add("@med_english", OleDbType.VarChar);
                            insertItemCmd.Parameters.Add("@com_name", OleDbType.VarChar);
                            insertItemCmd.Parameters.Add("@med_sell_price", OleDbType.Double);
                            insertItemCmd.Parameters.Add("@buy_price", OleDbType.Double);
                            insertItemCmd.Parameters.Add("@sell_price", OleDbType.Double);
                            insertItemCmd.Parameters.Add("@med_unit2_num", OleDbType.Double);
                            insertItemCmd.Parameters.Add("@med_element", OleDbType.VarChar);
                            insertItemCmd.Parameters.Add("@notes", OleDbType.VarChar);
                            insertItemCmd.Parameters.Add("@cur_name", OleDbType.VarChar);

                            // Counts online rows, not inserted rows. It is used only for progress.
                            int ii = 0;
                            foreach (DataRow rowItem in dt_online.Rows)
                            {
                                // Commas are removed rather than split, so an online value of
                                // "12,34" is looked up as "1234".
                                string onlineBarcode = rowItem["barcode"].ToString().Replace(",", "").Trim();

                                // An unmatched barcode produces one row with `med_id` -1 and the
                                // online names. Its `med_sell_price` and unit count are left null.
                                if (!barcodeDict.ContainsKey(onlineBarcode))
                                {
                                    SetParamValues(insertItemCmd,
                                        -1,
                                        onlineBarcode,
                                        rowItem["med_name"],
                                        rowItem["med_english"],
                                        rowItem["com_name"],
                                        DBNull.Value,
                                        rowItem["med_buy_price"],
                                        rowItem["med_sell_price"],
                                        DBNull.Value,
                                        rowItem["med_element"],
                                        rowItem["notes"],
                                        currency_name);

                                    insertItemCmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // A matched barcode produces one row per local material. Each
                                    // row uses the local id, name, parent name and price, takes
                                    // the online prices, and leaves `med_code` empty.
                                    foreach (DataRow dr in barcodeDict[onlineBarcode])
                                    {
                                        SetParamValues(insertItemCmd,
                                            dr["mat_id"],
                                            "",
                                            dr["mat_name"],
                                            rowItem["med_english"],
                                            dr["parent_name"],
                                            dr["mat_price2"],
                                            rowItem["med_buy_price"],
                                            rowItem["med_sell_price"],
                                            dr["mat_unit2_num"],
                                            rowItem["med_element"],
                                            rowItem["notes"],
                                            currency_name);

                                        insertItemCmd.ExecuteNonQuery();
                                    }
                                }
                                // Reports progress on rows 0, 50, 100 and so on. The value passed
                                // is the row index, not a percentage.
                                if (ii % 50 == 0)
                                    bw_online.ReportProgress(ii);
                                ii++;
                            }
                        }
                        // Reached only when every insert succeeded. On an exception the
                        // transaction is disposed without being committed.
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                e.Result = "error: " + ex.Message;
            }
        }
        /// <summary>
        /// Assigns the values by index to the parameters, in the order they were added. A null
        /// value becomes `DBNull.Value`.
        /// </summary>
        private void SetParamValues(OleDbCommand cmd, params object[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters[i].Value = values[i] ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Shows the processed row index against the total, for example "150\2000".
        /// </summary>
        private void bw_online_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lbl_percent.Text = e.ProgressPercentage.ToString() + @"\" + dt_online.Rows.Count.ToString();
        }

        /// <summary>
        /// On success, an empty Access table means nothing new was found. Otherwise the staged rows
        /// are enriched and opened for review.
        /// </summary>
        private void bw_online_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || e.Result != null)
            {
                lbl_percent.Text = "خطأ في الاتصال تاكد من جود شبكة انترنت";
                lbl_percent.ForeColor = Color.Red;
                PanelControl1.Visible = true;
                simpleButton1.Visible = true;
                return;
            }
            int currency_id = 0;
            // If no currency name matches this pattern, `currency_id` stays 0. It becomes the
            // default `cur_id` of every row selected below.
            DataRow[] drcur_dollar = DAL.DAL_GENERAL.dt_cur.Select("cur_name like '%سو%'");
            if (drcur_dollar.Length > 0)
                currency_id = (int)drcur_dollar[0]["cur_id"];
            if (DAL.DAL_GENERAL.Access_Select("select  * from support_price_medicin  ").Rows.Count == 0)
            {
                MessageBox.Show("لا توجد اي اسعار جديدة", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reads the update number from the Access table `SUPPORT_PRICE_post` and stores it
                // in settings. `Setting_General_Get` then reloads settings, so the next run starts
                // from that number.
                int lup = int.Parse(DAL.DAL_GENERAL.Access_Select("select last_update_no from SUPPORT_PRICE_post").Rows[0]["last_update_no"].ToString());
                DAL.DAL_GENERAL.one_op("UPDATE settings SET last_update_no=" + lup.ToString());

                DAL.DAL_SETTING.Setting_General_Get();
            }
            else
            {
                // The currency id is embedded as a constant column, and `mat_kind` is set to 0.
                // Both are overwritten below for rows whose `med_id` matches a local material.
                DataTable dtselect = DAL.DAL_GENERAL.Access_Select("select med_id,med_code,com_name,med_name,med_english,med_sell_price,sell_price,buy_price,med_balance,med_unit2_num,med_element,notes," + currency_id.ToString() + "  as cur_id,0 as mat_kind from support_price_medicin order by com_name");
                // The `chk` column is moved to ordinal 0 and set true on every row. This means
                // every row starts selected when the price form opens.
                dtselect.Columns.Add("chk", typeof(bool));
                dtselect.Columns["chk"].SetOrdinal(0);
                dtselect.Columns.Add("img", typeof(Image));
                foreach (DataRow dr in dtselect.Rows)
                {
                    dr["chk"] = true;
                }
                DataTable dtfetch_qty = DAL.DAL_GENERAL.select_without_ex(@"select vw_material_balance.mat_id,mat_balance,cur_id,mat_kind from vw_material_balance left join material on material.mat_id=vw_material_balance.mat_id");
                foreach (DataRow dr in dtselect.Rows)
                {
                    // Looks up the local balance by `med_id`. Rows inserted with -1 normally find
                    // no match and keep their defaults.
                    DataRow[] drrows = dtfetch_qty.Select("mat_id=" + dr["med_id"]?.ToString());
                    if (drrows.Length > 0)
                    {
                        dr["med_balance"] = drrows[0]["mat_balance"];
                        dr["cur_id"] = drrows[0]["cur_id"];
                        dr["mat_kind"] = drrows[0]["mat_kind"];
                    }
                }
                // The new form is shown with this form's owner, so it stays attached to the caller
                // after this form closes.
                frm_material_price frm_m = new frm_material_price(dtselect);
                frm_m.Show(this.Owner);
                this.Close();
            }
        }

        /// <summary>
        /// Reruns the download starting from the archive entry that is checked. An item must be
        /// checked, because `CheckedItems[0]` is read directly.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // For example, a checked value of 40 sets `last_update_no` to 39. The query
            // `last_update_no>39` then includes entry 40 and everything newer.
            last_update_no = int.Parse(checkedListBoxControl1.CheckedItems[0].ToString()) - 1;
            PanelControl1.Visible = true;
            // Stores one less than the in-memory value, so 38 in the example above, and then
            // reloads the settings.
            DAL.DAL_GENERAL.one_op("UPDATE settings SET last_update_no=" + (last_update_no - 1).ToString());

            DAL.DAL_SETTING.Setting_General_Get();
            bw_online_get_medicins.RunWorkerAsync();
        }

        /// <summary>
        /// Closes the form whenever the timer fires.
        /// </summary>
        private void timer_close_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Retry is ignored while the fetch worker is still running. Otherwise it restarts the
        /// fetch and clears the error state.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (bw_online_get_medicins.IsBusy)
            {

            }
            else
            {
                bw_online_get_medicins.RunWorkerAsync();
                simpleButton1.Visible = false;
                lbl_percent.ForeColor = Color.Black;
                simpleButton2.Visible = false;
            }
        }

        /// <summary>
        /// Closes the form without starting any download.
        /// </summary>
        private void lnk_online_support_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
