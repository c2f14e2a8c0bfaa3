/*
 * Runs a form for editing printable report templates with a tree of categories on one side and
 * tabs for preview and design on the other. Fill_Tree builds category nodes keyed by report name
 * and child design nodes keyed by their numeric DES_ID. Double-clicking a design node writes its
 * stored bytes to a temporary .frx file whose path is kept in report_path. The preview and design
 * tabs and the save button all work on that one file. Preview_Report fills the file with sample
 * data from recent database rows, and tsb_update_Click writes the file back to the database.
 */
using DAL;
using FastReport;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TreeEx;

namespace PELRIMEX
{
    public class frm_Report_Desginer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container for the non-control components created in InitializeComponent; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set when the designer had pending edits as the user left the design tab, so that later
        /// double-clicks still prompt to save.
        /// </summary>
        private bool changes_not_saved = false;
        /// <summary>
        /// The design record loaded by the last double-click; null until one is opened. Saving
        /// reuses it, with its bytes replaced.
        /// </summary>
        private REPORT_DESGIN BROWSED_DESGIN;
        /// <summary>
        /// Path of the temporary .frx file for the open design; empty until a design is opened, and
        /// handlers check that before loading.
        /// </summary>
        private string report_path = "";

        public frm_Report_Desginer()
        {
            InitializeComponent();
            Fill_Tree();
            trv_reports.ExpandAll();
        }

        /// <summary>
        /// Switching to the design tab loads the current file into the designer. Switching to the
        /// preview tab saves the designer and shows the preview.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                // Nothing has been opened yet, so there is no file for the designer to load.
                if (report_path == "") return;
                Report rep = new Report();
                rep.Load(report_path);
                designerControl1.Report = rep;
            }
            else
                if (tabControl1.SelectedIndex == 0)
            {
                // Read before the save is invoked and kept in the field, so a later double-click
                // still knows the edits were never stored in the database.
                changes_not_saved = designerControl1.cmdSave.Enabled;
                // The invoke saves the designer's edits to the file at report_path before
                // Preview_Report loads that file again.
                designerControl1.cmdSave.Invoke();
                Preview_Report();

            }

        }

        /// <summary>
        /// Finds the category of the selected node, builds sample data for it, then loads
        /// report_path and renders it into PreviewControl1 with that data.
        /// </summary>
        private void Preview_Report()
        {
            // Nodes named "1", "2" or "3" get no preview. Selecting the design tab instead raises
            // tabControl1_SelectedIndexChanged whenever the index actually changes.
            if (trv_reports.SelectedNode.Name.Equals("1")
                || trv_reports.SelectedNode.Name.Equals("2")
                || trv_reports.SelectedNode.Name.Equals("3"))
            {
                tabControl1.SelectedIndex = 1;
                return;
            }
            // Stays an empty DataSet for categories that match no branch below, such as "dgv", and
            // for patient when that table has no rows.
            DataSet ds = new DataSet();

            // The category name comes from the node itself for a category node (image 0), or from
            // its parent for a design node.
            string report_name = "";
            if (trv_reports.SelectedNode.ImageIndex == 0)
                report_name = trv_reports.SelectedNode.Name;
            else
                report_name = trv_reports.SelectedNode.Parent.Name;


            // Shared parameters. Only the teacher branch uses them, passing them to Print_Teacher.
            Parm par = new Parm();
            par.start_date = DAL_GENERAL.current_settings.start_date;
            par.end_date = DAL_GENERAL.current_settings.end_date;
            par.ACC_ID = 1;
            par.cur_id = 0;
            par.cur_price = 1;

            if (report_name.Equals("bill"))
            {
                // Uses the highest bill id; the CASE gives -1 when the table is empty, so
                // int.Parse always gets a number.
                int bill_id = int.Parse(DAL_GENERAL.select("select case when max(bil_id) is null then -1 else max(bil_id) end from bill ").Rows[0][0].ToString());
                SETTING_FORM STF = DAL_SETTING.Setting_Form_Get("sell");
                ds = DAL_REPORT.Print_Bill(bill_id, STF, "unorder");
            }
            else
                    if (report_name.Equals("man_bill"))
            {
                // Same pattern as the bill branch: the largest bil_id in man_bill, or -1 when
                // there are none.
                int ORDER_ID = int.Parse(DAL_GENERAL.select("select case when max(bil_id) is null then -1 else max(bil_id) end from man_bill ").Rows[0][0].ToString());
                ds = DAL_REPORT.Print_Man_Bill(ORDER_ID);
            }
            else
                  if (report_name.Equals("man_patern"))
            {
                int ordr_id = int.Parse(DAL_GENERAL.select("select case when max(bil_id) is null then -1 else max(bil_id) end from man_patern ").Rows[0][0].ToString());
                ds = DAL_REPORT.Print_Man_Patern(ordr_id);
            }
            else
                  if (report_name.Equals("bill_resturant"))
            {
                int bill_res_id = int.Parse(DAL_GENERAL.select("select case when max(bil_id) is null then -1 else max(bil_id) end from pos_bill ").Rows[0][0].ToString());
                ds = DAL_REPORT.Print_POS_Bill(bill_res_id);
            }
            else
                if (report_name.ToLower().Equals("account_teacher"))
            {
                // The statement details are fetched with their own parameter set. The first table
                // is then copied and passed to Print_Teacher together with par.
                Parm PAR5 = new Parm();
                PAR5.ACC_ID = par.ACC_ID;
                PAR5.start_date = DateTime.Now.AddDays(60);
                PAR5.end_date = DateTime.Now;
                PAR5.cur_id = 0;
                PAR5.cur_ids = "0";
                PAR5.cur_price = 1;
                PAR5.det_maduin = "det_maduin";
                PAR5.det_loaner = "det_loaner";
                PAR5.deb_note_contain = "";
                PAR5.deb_note_not_contain = "";
                DataSet txr = DAL_REPORT.Account_Teacher_Details(PAR5);
                ds = DAL_REPORT.Print_Teacher(txr.Tables[0].Copy(), par);
            }
            else
                if (report_name.ToLower().Equals("debit"))
            {
                ds = DAL_REPORT.Print_debits("1");
            }
            else
                if (report_name.ToLower().Equals("command"))
            {
                // The newest debit of type 5 or 6, falling back to 1 when none exist.
                int deb_id = int.Parse(DAL_GENERAL.select("select case when max(deb_id) is null then 1 else max(deb_id) end from debit where ty in(5,6) ").Rows[0][0].ToString());
                ds = DAL_REPORT.Print_Command(deb_id);
            }
            else
                if (report_name.ToLower().Equals("voucher"))
            {
                int deb_id = -1;
                // Takes the first debit of type 2 or 3 that the query returns, or id 1 when there
                // is none. The record is loaded so its own deb_id is passed on.
                DataTable dt_deb = DAL_GENERAL.select("select deb_id from debit where ty in(2,3) limit 1");
                if (dt_deb.Rows.Count > 0)
                    deb_id = int.Parse(dt_deb.Rows[0][0].ToString());
                else
                {
                    deb_id = 1;
                }

                Debit DEB = DAL_Debit.Debit_Get(deb_id);

                ds = DAL_REPORT.Print_Voucher(DEB.deb_id);
            }
            else if (report_name.ToLower().Equals("transport"))
            {
                // Stays -1 when the transport table is empty. The lookup then runs with -1 and
                // Print_Transport reads TRS.TRS_ID from whatever it returns.
                int TRS_ID = -1;
                DataTable trs = DAL_GENERAL.select("select trs_id from transport   limit 1");
                if (trs.Rows.Count > 0)
                    TRS_ID = int.Parse(trs.Rows[0][0].ToString());

                MODEL.TRANSPORT TRS = DAL_TRANSPORT.TRANSPORT_GET_BY_ID(TRS_ID);

                ds = DAL_REPORT.Print_Transport(TRS.TRS_ID);
            }
            else
                if (report_name.ToLower().Equals("material_tree"))
            {


                DataTable dx = DAL_GENERAL.select("select * from vw_material");
                ds = DAL_REPORT.Print_Material(dx, "دليل المواد");
            }
            else
                if (report_name.ToLower().Equals("patient"))
            {
                // The cast to int assumes the first pat_id arrives boxed as an int. With no rows,
                // ds stays empty.
                DataTable dxx = DAL_GENERAL.select("select pat_id from patient");
                if (dxx.Rows.Count > 0)
                    ds = DAL_REPORT.Print_Patient((int)dxx.Rows[0][0]);
            }
            else
                if (report_name.ToLower().Equals("visit"))
            {
                int vst_id2 = -1;
                // Takes the first visit the query returns; with no rows, -1 is passed to
                // Print_Visit.
                DataTable dtvistt = DAL_GENERAL.select("select vst_id from patient_visit");
                if (dtvistt.Rows.Count > 0)
                    vst_id2 = int.Parse(dtvistt.Rows[0][0].ToString());
                ds = DAL_REPORT.Print_Visit(vst_id2);
            }
            else if (report_name.ToLower().Contains("contract"))
            {
                // The fallback when no contract exists is -11.
                int cor_id = int.Parse(DAL_GENERAL.select("select case when max(cor_id) is null then -11 else max(cor_id) end from contract   ").Rows[0][0].ToString());
                ds = DAL_REPORT.Print_Contract(cor_id);
            }
            // Only loading and showing are guarded. Database errors in the branches above are not
            // caught here.
            try
            {
                Report rep2 = new Report();
                rep2.Load(report_path);
                rep2.Preview = null;
                rep2.Preview = PreviewControl1;
                // Every template previewed here must bind to a data source registered under the
                // name "DS".
                rep2.RegisterData(ds, "DS");
                rep2.Show();
            }
            catch (Exception ex)
            {
                Program.Message_Error(this, ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from SETTING_REPORTS. Each category is a root with image 0, and
        /// each row under it becomes a child with image 1, keyed by DES_ID and labelled DES_NAME.
        /// Root keys must match the names that Preview_Report and men_export_Click test.
        /// </summary>
        private void Fill_Tree()
        {
            trv_reports.Nodes.Clear();
            // One query feeds every category, and each category filters the result in memory with
            // DataTable.Select.
            DataTable dt = DAL_GENERAL.select("SELECT * FROM SETTING_REPORTS");
            var bill = trv_reports.Nodes.Add("bill", "فاتورة", 0, 0);
            var rows = dt.Select("REPORT_NAME='bill'");
            for (int i = 0; i < rows.Length; i++)
            {
                bill.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
            }
            // Optional categories depend on DAL_GENERAL.version_type. Restaurant, manufacturing
            // and contract use a substring test, while clinic below needs an exact match.
            if (DAL_GENERAL.version_type.Contains("resturant"))
            {
                var bill_resturant = trv_reports.Nodes.Add("bill_resturant", "المطعم", 0, 0);
                rows = dt.Select("REPORT_NAME='bill_resturant'");
                for (int i = 0; i < rows.Length; i++)
                {
                    bill_resturant.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
                }
            }
            if (DAL_GENERAL.version_type.Contains("manfact"))
            {
                // The bill variable is reused for the manufacturing roots; the sales bill root it
                // held before is already in the tree.
                bill = trv_reports.Nodes.Add("man_bill", "فاتورة تصنيع", 0, 0);
                rows = dt.Select("REPORT_NAME='man_bill'");
                for (int i = 0; i < rows.Length; i++)
                {
                    bill.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
                }

                bill = trv_reports.Nodes.Add("man_patern", "نموذج تصنيع", 0, 0);
                rows = dt.Select("REPORT_NAME='man_patern'");
                for (int i = 0; i < rows.Length; i++)
                {
                    bill.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
                }
            }

            var transport = trv_reports.Nodes.Add("transport", "مناقلة", 0, 0);
            rows = dt.Select("REPORT_NAME='transport'");
            for (int i = 0; i < rows.Length; i++)
            {
                transport.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
            }

            var debit = trv_reports.Nodes.Add("debit", "سند القيد", 0, 0);
            rows = dt.Select("REPORT_NAME='debit'");
            for (int i = 0; i < rows.Length; i++)
            {
                debit.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
            }

            var voucher = trv_reports.Nodes.Add("voucher", "سندات قبض/صرف", 0, 0);
            rows = dt.Select("REPORT_NAME='voucher'");
            for (int i = 0; i < rows.Length; i++)
            {
                voucher.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
            }

            var command = trv_reports.Nodes.Add("command", "أوامر دفع/صرف", 0, 0);
            rows = dt.Select("REPORT_NAME='command'");
            for (int i = 0; i < rows.Length; i++)
            {
                command.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
            }

            var account_teacher = trv_reports.Nodes.Add("account_teacher", "كشف حساب", 0, 0);
            rows = dt.Select("REPORT_NAME='account_teacher'");
            for (int i = 0; i < rows.Length; i++)
            {
                account_teacher.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
            }

            if (DAL_GENERAL.version_type == "clinic")
            {
                var patient = trv_reports.Nodes.Add("patient", "ذاتية مريض", 0, 0);
                rows = dt.Select("REPORT_NAME='patient'");
                for (int i = 0; i < rows.Length; i++)
                    patient.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
                var visit = trv_reports.Nodes.Add("visit", "زيارة مريض", 0, 0);
                rows = dt.Select("REPORT_NAME='visit'");
                for (int i = 0; i < rows.Length; i++)
                {
                    visit.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
                }
            }

            if (DAL_GENERAL.version_type.Contains("contract"))
            {
                var contract1 = trv_reports.Nodes.Add("contract", "عقود البيع والشراء", 0, 0);
                rows = dt.Select("REPORT_NAME='contract'");
                for (int i = 0; i < rows.Length; i++)
                {
                    contract1.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
                }

                var contract2 = trv_reports.Nodes.Add("contract_rent", "عقود الاجار", 0, 0);
                rows = dt.Select("REPORT_NAME='contract_rent'");
                for (int i = 0; i < rows.Length; i++)
                {
                    contract2.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
                }
                var contract3 = trv_reports.Nodes.Add("contract_out", "عقود خارجية", 0, 0);
                rows = dt.Select("REPORT_NAME='contract_out'");
                for (int i = 0; i < rows.Length; i++)
                {
                    contract3.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
                }
            }

            var material_tree = trv_reports.Nodes.Add("material_tree", "دليل المواد", 0, 0);
            rows = dt.Select("REPORT_NAME='material_tree'");
            for (int i = 0; i < rows.Length; i++)
            {
                material_tree.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
            }


            // The "dgv" category is listed like the others, but men_export_Click refuses to export
            // it.
            var dgv = trv_reports.Nodes.Add("dgv", "التقارير", 0, 0);
            rows = dt.Select("REPORT_NAME='dgv'");
            for (int i = 0; i < rows.Length; i++)
            {
                dgv.Nodes.Add(rows[i]["DES_ID"].ToString(), rows[i]["DES_NAME"].ToString(), 1, 1);
            }
        }

        /// <summary>
        /// Opens the export/import dialog for the selected category, or for one design, then
        /// reloads that category's children from the database so imported designs appear.
        /// </summary>
        private void men_export_Click(object sender, EventArgs e)
        {
            string bill_name = "";
            // Stays -1 when a category node is selected, meaning no particular design; only design
            // nodes supply a parsed DES_ID.
            int DES_ID = -1;
            if (trv_reports.SelectedNode.ImageIndex == 0)
                bill_name = trv_reports.SelectedNode.Name;
            else
            {
                bill_name = trv_reports.SelectedNode.Parent.Name;
                DES_ID = int.Parse(trv_reports.SelectedNode.Name);
            }
            if (bill_name.Equals("dgv"))
            {
                Program.Message_Error(this, "لايمكن استيراد هذا النوع من القوالب");
                return;
            }
            else
            {
                frm_Export frm = new frm_Export(DES_ID, bill_name);
                frm.ShowDialog(this);

                // Whether a category or a design was clicked, its children are cleared and
                // refilled from SETTING_REPORTS filtered by the escaped category name.
                TreeNode bil = trv_reports.SelectedNode;
                if (trv_reports.SelectedNode.ImageIndex == 1)
                    bil = trv_reports.SelectedNode.Parent;
                bil.Nodes.Clear();
                DataTable dt = DAL_GENERAL.select("select des_id,des_name,report_name from SETTING_REPORTS where report_name='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(bill_name) + "'");
                foreach (DataRow row in dt.Rows)
                {
                    bil.Nodes.Add(row["des_id"].ToString(), row["des_name"].ToString(), 1, 1);
                }
            }
        }

        /// <summary>
        /// Opens a design node. Edits pending on the current design can first be saved, and
        /// cancelling the prompt keeps the current design open. The stored bytes are then written
        /// to a fresh temp file and previewed.
        /// </summary>
        private void trv_reports_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null)
            { }
            else
            {
                // Category nodes (image 0) hold no design, so double-clicking them does nothing.
                if (e.Node.ImageIndex == 0) return;
                if (designerControl1.cmdSave.Enabled || changes_not_saved)
                {
                    if (Program.Message_Quesion(this, "أجريت تغييرات على التصميم:  " + BROWSED_DESGIN.DES_NAME + " هل تريد حفظ التغييرات"))
                    {
                        // On yes, the designer is saved to the file and tsb_update_Click stores it
                        // in the database before the new design replaces report_path.
                        designerControl1.cmdSave.Invoke();
                        tsb_update_Click(null, null);
                    }
                    else
                    {
                        return;
                    }
                }
                BROWSED_DESGIN = DAL_REPORT.DESGIN_GET_BY_ID(int.Parse(e.Node.Name));

                // GetTempFileName creates an empty .tmp file. It is renamed to .frx, and any
                // existing .frx of the same base name is deleted first, because File.Move will not
                // overwrite.
                string path = System.IO.Path.GetTempFileName();
                string path2 = path.Replace(".tmp", ".frx");

                if (System.IO.File.Exists(path2))
                    System.IO.File.Delete(path2);
                System.IO.File.Move(path, System.IO.Path.ChangeExtension(path, "frx"));
                path = System.IO.Path.ChangeExtension(path, "frx");

                // The design's stored content becomes the file that the preview, the designer and
                // the save all read from.
                System.IO.File.WriteAllBytes(path, BROWSED_DESGIN.DES_CONTENT);
                report_path = path;
                changes_not_saved = false;
                this.Text = trv_reports.SelectedNode.Text;
                Preview_Report();
                // Already on the design tab, no tab change event fires, so the new file is loaded
                // into the designer here.
                if (tabControl1.SelectedIndex == 1)
                {
                    Report rep = new Report();
                    rep.Load(report_path);
                    designerControl1.Report = rep;
                }
            }
        }

        /// <summary>
        /// Saves the designer to report_path, reads the whole file into bytes, stores them on
        /// BROWSED_DESGIN and writes that record to the database. On success it shows a message and
        /// previews again.
        /// </summary>
        private void tsb_update_Click(object sender, EventArgs e)
        {
            // Does nothing until a design has been opened by double-click.
            if (report_path == "" || BROWSED_DESGIN == null) return;
            designerControl1.cmdSave.Invoke();

            System.IO.FileInfo fi = new System.IO.FileInfo(report_path);
            long numBytes = fi.Length;
            System.IO.FileStream fs = new System.IO.FileStream(report_path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
            // numBytes is cast to int, so the file is read in one call sized to its length at the
            // moment it was checked.
            byte[] data = br.ReadBytes((int)numBytes);
            br.Close();
            fs.Close();

            BROWSED_DESGIN.DES_CONTENT = data;

            if (DAL_REPORT.DESGIN_UPDATE(BROWSED_DESGIN))
            {
                Program.main_form_refernce.frm_message.show(this, "تم حفظ التغيرات");
                Preview_Report();
            }
        }

        private void tsb_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts in-place editing of the selected label; trv_reports_AfterLabelEdit stores the
        /// result.
        /// </summary>
        private void men_rename_Click(object sender, EventArgs e)
        {
            trv_reports.BeginEdit();
        }

        /// <summary>
        /// Saves a new label to the database using the node's DES_ID. e.Label is null when editing
        /// ends without a change, and a failed rename cancels the edit so the old text stays.
        /// </summary>
        private void trv_reports_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            TreeNode me = trv_reports.SelectedNode;
            if (e.Label == null) return;

            if (DAL_REPORT.DESGIN_RENAME(int.Parse(me.Name), e.Label))
                me.Text = e.Label;
            else
                e.CancelEdit = true;
        }

        private void trv_reports_ValidateLabelEdit(object sender, ValidateLabelEditEventArgs e)
        {
        }

        /// <summary>
        /// Duplicates the selected design under the same category and starts a rename on the copy.
        /// Ids 1 and 2 are refused before anything is copied.
        /// </summary>
        private void men_copy_Click(object sender, EventArgs e)
        {
            int cur_id = int.Parse(trv_reports.SelectedNode.Name);
            if (cur_id == 1 || cur_id == 2)
            {
                Program.Message_Error(this, "لايمكن نسخ هذا القالب");
                return;
            }
            TreeNode me = trv_reports.SelectedNode;

            REPORT_DESGIN DES = DAL_REPORT.DESGIN_GET_BY_ID(int.Parse(me.Name));

            // DESGIN_ADD returns the new id, or -1 on failure, in which case no node is added.
            int last_id = DAL_REPORT.DESGIN_ADD(DES);

            if (last_id != -1)
            {
                TreeNode inn = trv_reports.SelectedNode.Parent.Nodes.Add(last_id.ToString(), DES.DES_NAME, 1, 1);
                trv_reports.SelectedNode = inn;
                // The copy keeps the original name until this edit is confirmed. AfterLabelEdit
                // then renames the new id, because the copy is now the selected node.
                trv_reports.BeginEdit();
            }
        }

        /// <summary>
        /// Deletes the selected design after confirmation, refusing ids 1 and 2. The node is
        /// removed only if the database delete reports success.
        /// </summary>
        private void men_delete_Click(object sender, EventArgs e)
        {
            int id = int.Parse(trv_reports.SelectedNode.Name);

            if (id == 1 || id == 2)
            {
                Program.Message_Error(this, "لايمكن حذف هذا القالب");
                return;
            }

            if (Program.Message_Quesion(this, "هل تريد بالفعل حذف القالب المحدد") == false) return;
            if (DAL_REPORT.DESGIN_DELETE(int.Parse(trv_reports.SelectedNode.Name)) == true)
                trv_reports.SelectedNode.Remove();
        }

        /// <summary>
        /// Cancels the menu when nothing is selected. Copy, rename and delete are disabled on
        /// category nodes, whose names are not numeric ids.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (trv_reports.SelectedNode == null)
            {
                e.Cancel = true;
                return;
            }

            if (trv_reports.SelectedNode.ImageIndex == 0)
            {
                men_copy.Enabled = false;
                men_delete.Enabled = false;
                men_rename.Enabled = false;
            }
            else
            {
                men_copy.Enabled = true;
                men_delete.Enabled = true;
                men_rename.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets up the form's layout and events. The tree and its context menu sit on the left; tab
        /// index 0 holds PreviewControl1 and index 1 holds designerControl1. ImageList1 supplies
        /// images 0 and 1, which the handlers use to tell category nodes from design nodes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Report_Desginer));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PreviewControl1 = new FastReport.Preview.PreviewControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.designerControl1 = new FastReport.Design.StandardDesigner.DesignerControl();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.tsb_update = new System.Windows.Forms.ToolStripButton();
            this.tsb_close = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trv_reports = new TreeEx.TreeLE();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_rename = new System.Windows.Forms.ToolStripMenuItem();
            this.men_export = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).BeginInit();
            this.designerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(705, 548);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PreviewControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(697, 522);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "معاينة";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PreviewControl1
            // 
            this.PreviewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.PreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PreviewControl1.Location = new System.Drawing.Point(3, 3);
            this.PreviewControl1.Name = "PreviewControl1";
            this.PreviewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.PreviewControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PreviewControl1.Size = new System.Drawing.Size(691, 516);
            this.PreviewControl1.TabIndex = 18;
            this.PreviewControl1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2010;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.designerControl1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(697, 522);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "تصميم";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // designerControl1
            // 
            this.designerControl1.AskSave = true;
            this.designerControl1.Controls.Add(this.bindingNavigator1);
            this.designerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designerControl1.LayoutState = resources.GetString("designerControl1.LayoutState");
            this.designerControl1.Location = new System.Drawing.Point(3, 3);
            this.designerControl1.Name = "designerControl1";
            this.designerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.designerControl1.Size = new System.Drawing.Size(691, 516);
            this.designerControl1.TabIndex = 0;
            this.designerControl1.UIStyle = FastReport.Utils.UIStyle.Office2007Blue;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_update,
            this.tsb_close});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bindingNavigator1.Size = new System.Drawing.Size(691, 25);
            this.bindingNavigator1.TabIndex = 12;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // tsb_update
            // 
            this.tsb_update.Image = ((System.Drawing.Image)(resources.GetObject("tsb_update.Image")));
            this.tsb_update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_update.Name = "tsb_update";
            this.tsb_update.Size = new System.Drawing.Size(50, 22);
            this.tsb_update.Text = "حفظ";
            this.tsb_update.Click += new System.EventHandler(this.tsb_update_Click);
            // 
            // tsb_close
            // 
            this.tsb_close.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close.Image")));
            this.tsb_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.Size = new System.Drawing.Size(53, 22);
            this.tsb_close.Text = "اغلاق";
            this.tsb_close.Click += new System.EventHandler(this.tsb_close_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trv_reports);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(889, 548);
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.TabIndex = 1;
            // 
            // trv_reports
            // 
            this.trv_reports.AllowDrop = true;
            this.trv_reports.BackColor = System.Drawing.Color.White;
            this.trv_reports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trv_reports.ContextMenuStrip = this.contextMenuStrip1;
            this.trv_reports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trv_reports.FullRowSelect = true;
            this.trv_reports.HideSelection = false;
            this.trv_reports.ImageIndex = 0;
            this.trv_reports.ImageList = this.ImageList1;
            this.trv_reports.Location = new System.Drawing.Point(0, 0);
            this.trv_reports.Name = "trv_reports";
            this.trv_reports.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trv_reports.RightToLeftLayout = true;
            this.trv_reports.SelectedImageIndex = 0;
            this.trv_reports.Size = new System.Drawing.Size(180, 548);
            this.trv_reports.TabIndex = 1;
            this.trv_reports.ValidateLabelEdit += new TreeEx.TreeLE.ValidateLabelEditEventHandler(this.trv_reports_ValidateLabelEdit);
            this.trv_reports.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trv_reports_AfterLabelEdit);
            this.trv_reports.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trv_reports_NodeMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_copy,
            this.men_rename,
            this.men_delete,
            this.men_export});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(160, 132);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_copy
            // 
            this.men_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_copy.Image")));
            this.men_copy.Name = "men_copy";
            this.men_copy.Size = new System.Drawing.Size(159, 32);
            this.men_copy.Text = "حفظ باسم";
            this.men_copy.Click += new System.EventHandler(this.men_copy_Click);
            // 
            // men_delete
            // 
            this.men_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_delete.Image")));
            this.men_delete.Name = "men_delete";
            this.men_delete.Size = new System.Drawing.Size(159, 32);
            this.men_delete.Text = "حذف القالب";
            this.men_delete.Click += new System.EventHandler(this.men_delete_Click);
            // 
            // men_rename
            // 
            this.men_rename.Image = ((System.Drawing.Image)(resources.GetObject("men_rename.Image")));
            this.men_rename.Name = "men_rename";
            this.men_rename.Size = new System.Drawing.Size(159, 32);
            this.men_rename.Text = "اعادة تسمية";
            this.men_rename.Click += new System.EventHandler(this.men_rename_Click);
            // 
            // men_export
            // 
            this.men_export.Image = ((System.Drawing.Image)(resources.GetObject("men_export.Image")));
            this.men_export.Name = "men_export";
            this.men_export.Size = new System.Drawing.Size(159, 32);
            this.men_export.Text = "تصدير / استيراد";
            this.men_export.Click += new System.EventHandler(this.men_export_Click);
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "tsb_save_as.Glyph.png");
            this.ImageList1.Images.SetKeyName(1, "tsb_contract.ImageOptions.Image.ico");
            // 
            // frm_Report_Desginer
            // 
            this.ClientSize = new System.Drawing.Size(889, 548);
            this.Controls.Add(this.splitContainer1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Report_Desginer.IconOptions.Icon")));
            this.Name = "frm_Report_Desginer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "قوالب الطباعة";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).EndInit();
            this.designerControl1.ResumeLayout(false);
            this.designerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Preview target for Preview_Report; each Report is attached to it before Show.
        /// </summary>
        internal FastReport.Preview.PreviewControl PreviewControl1;

        /// <summary>
        /// Hosts the design tab; its cmdSave command is invoked to write edits back to the file at
        /// report_path.
        /// </summary>
        private FastReport.Design.StandardDesigner.DesignerControl designerControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_copy;
        private System.Windows.Forms.ToolStripMenuItem men_delete;
        private System.Windows.Forms.ToolStripMenuItem men_export;
        internal System.Windows.Forms.ImageList ImageList1;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton tsb_update;
        /// <summary>
        /// Tree of categories and designs, where node Name holds either a category key or a DES_ID
        /// as text.
        /// </summary>
        private TreeLE trv_reports;
        private System.Windows.Forms.ToolStripButton tsb_close;
        private System.Windows.Forms.ToolStripMenuItem men_rename;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
