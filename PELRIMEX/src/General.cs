/*
 * Shared static helpers for a DevExpress WinForms program, working mostly from caches in
 * DAL_GENERAL (dt_cur, dt_accounts, dt_setting_condition, current_settings) that must be loaded
 * before any helper runs. Grid columns get numeric edit masks and display formats sized by a
 * configured count of decimal places. Account, material and bill windows are opened only after
 * permission and security checks, seeded from saved '#'-separated report conditions. DataTable
 * arrays go to and from a JSON list of schema-bearing XML strings. Google Drive helpers find,
 * create and prune backup folders and files through a DriveService the caller supplies.
 */
using DAL;
using MODEL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using System.Threading.Tasks;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Text;
using System.Net.Http;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using System.IO;
using System.Diagnostics;
using Google.Apis.Drive.v3.Data;
using DevExpress.XtraSplashScreen;
using System.Linq;
using System.Threading;
using System.Xml;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;

namespace PELRIMEX
{
    /// <summary>
    /// All members are static, so the fields below are shared by every form in the process.
    /// </summary>
    public static class General
    {
        public static DevExpress.Utils.ImageCollection imageCollection1_small;
        /// <summary>
        /// Drops the entries after current_index from a form's parallel undo lists, so an edit
        /// made after an undo starts a new redo history.
        /// </summary>
        public static void trim_redo_entries(int current_index, params System.Collections.ArrayList[] lists)
        {
            // Each list is cut on its own to current_index + 1 entries. For example, with
            // current_index 2 and a list of 5, RemoveRange(3, 2) drops entries 3 and 4; a list of
            // 3 or fewer is left as it is.
            foreach (System.Collections.ArrayList list in lists)
                if (current_index + 1 < list.Count)
                    list.RemoveRange(current_index + 1, list.Count - current_index - 1);
        }
        /// report formate part
        public static void Set_Currency_Accourt(ref GridColumn col, int cur_id)
        {
            // Builds a right-aligned numeric editor for a currency column, with decimal places
            // taken from that currency's cur_accourt in dt_cur; if no row has that cur_id, the [0]
            // index throws.
            RepositoryItemTextEdit repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The mask accepts digits with an optional fraction of up to cur_accourt digits; for
            // cur_accourt 3 it becomes \d+(\.\d{0,3})?.
            repositoryItemTextEdit2.Mask.EditMask = @"\d+(\.\d{0," + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_accourt"] + @"})?";
            repositoryItemTextEdit2.DisplayFormat.FormatType = FormatType.Custom;
            string formate = "";
            // The (int) cast unboxes the cell, so the cur_accourt column must hold Int32 values or
            // an InvalidCastException is thrown.
            for (int i = 0; i < (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_accourt"]; i++)
            {
                formate += "#";
            }
            // One '#' per decimal place: 3 places give "###,###,##0.###", and 0 places give
            // "###,###,##0" with no decimal point.
            if (formate.Length == 0)
                repositoryItemTextEdit2.DisplayFormat.FormatString = "###,###,##0";
            else
                repositoryItemTextEdit2.DisplayFormat.FormatString = "###,###,##0." + formate;
            // The format shown in the end is the currency row's own cur_formate text, assigned
            // after the built pattern.
            repositoryItemTextEdit2.DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_formate"].ToString();
            // With this false, the mask applies only while a cell is edited, and the DisplayFormat
            // above is shown at other times.
            repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = false;
            repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            col.ColumnEdit = repositoryItemTextEdit2;
        }
        public static void Set_Equal_Currency_Accourt(ref GridColumn col)
        {
            // Same editor as the currency one, but sized by the program-wide ACCOURT_EQUAL
            // setting, and the final display format is ACCOURT_EQUAL_FORMATE.
            RepositoryItemTextEdit repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit2.Mask.EditMask = @"\d+(\.\d{0," + DAL.DAL_GENERAL.current_settings.ACCOURT_EQUAL.ToString() + @"})?";
            repositoryItemTextEdit2.DisplayFormat.FormatType = FormatType.Custom;
            string formate = "";
            for (int i = 0; i < DAL.DAL_GENERAL.current_settings.ACCOURT_EQUAL; i++)
            {
                formate += "#";
            }
            if (formate.Length == 0)
                repositoryItemTextEdit2.DisplayFormat.FormatString = "###,###,##0";
            else
                repositoryItemTextEdit2.DisplayFormat.FormatString = "###,###,##0." + formate;
            repositoryItemTextEdit2.DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_EQUAL_FORMATE;
            repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = false;
            repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            col.ColumnEdit = repositoryItemTextEdit2;
        }
        public static void Set_Public_Currency_Accourt(ref GridColumn col)
        {
            // Sized by ACCOURT_CURRENCY2, and unlike the two methods above, the pattern built from
            // '#' marks is the display format that stays.
            RepositoryItemTextEdit repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit2.Mask.EditMask = @"\d+(\.\d{0," + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + @"})?";
            repositoryItemTextEdit2.DisplayFormat.FormatType = FormatType.Custom;
            string formate = "";
            for (int i = 0; i < DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2; i++)
            {
                formate += "#";
            }
            if (formate.Length == 0)
                repositoryItemTextEdit2.DisplayFormat.FormatString = "###,###,##0";
            else
                repositoryItemTextEdit2.DisplayFormat.FormatString = "###,###,##0." + formate;
            repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = false;
            repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            col.ColumnEdit = repositoryItemTextEdit2;
        }
        public static void Set_discount_Accourt(ref GridColumn col)
        {
            // Discount columns use a fixed two decimal places, not a setting.
            RepositoryItemTextEdit repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit2.Mask.EditMask = @"\d+(\.\d{0,2})?";
            repositoryItemTextEdit2.DisplayFormat.FormatType = FormatType.Custom;
            repositoryItemTextEdit2.DisplayFormat.FormatString = "###,###,##0.##";
            repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = false;
            repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            col.ColumnEdit = repositoryItemTextEdit2;
        }
        public static void Set_Quntity_Accourt(ref GridColumn col)
        {
            // Quantity columns are sized by ACCOURT_QUNTITY; for 2 the display format becomes
            // "###,###,##0.##".
            RepositoryItemTextEdit repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit1.Mask.EditMask = @"\d+(\.\d{0," + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + @"})?";
            repositoryItemTextEdit1.DisplayFormat.FormatType = FormatType.Custom;
            string formate = "";
            for (int i = 0; i < DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY; i++)
            {
                formate += "#";
            }
            if (formate.Length == 0)
                repositoryItemTextEdit1.DisplayFormat.FormatString = "###,###,##0";
            else
                repositoryItemTextEdit1.DisplayFormat.FormatString = "###,###,##0." + formate;
            repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = false;
            repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            col.ColumnEdit = repositoryItemTextEdit1;
        }
        public static void Open_Account_Techer(Form frm, int acc_id)
        {
            // The operation permission is checked first. Then the account's ACC_SECURITY level
            // must not exceed the user's "security_account" value, or a message is shown and no
            // window opens.
            if (!Program.Has_Prmission("report_account_teacher", true))
            {
                return;
            }
            else if (DAL.DAL_ACCOUNT.GET(acc_id).ACC_SECURITY > Program.Security_Prmission_Value("security_account"))
            {
                frm_Message frm_ = new frm_Message("لا تملك صلاحية الوصول الى الحساب: ", 3);
                frm_.ShowDialog();
                return;
            }

            Parm parm1 = new Parm();
            try
            {
                parm1.ACC_ID = acc_id;

                // The saved conditions for frm_Cond_Teacher are one string read by position: 1
                // currency ids, 2 currency id, 3 to 5 flags, 6 report type, 7 and 8 detail
                // filters, 9 type, 10 start date, 11 whether to show the conditions window.
                string[] cond = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Teacher'")[0]["cond"].ToString().Split('#');
                parm1.color = -1;
                parm1.end_date = DateTime.Now;
                // The start date read here is replaced by field 10 below, so field 10 is the one
                // used.
                parm1.start_date = DateTime.Parse(cond[0]);
                parm1.cur_ids = cond[1];
                parm1.cur_id = int.Parse(cond[2]);
                parm1.cnt_id = -1;
                parm1.material_movment_prev = bool.Parse(cond[3]);
                parm1.cur_debit_show = bool.Parse(cond[4]);
                parm1.show_cach_bill = bool.Parse(cond[5]);
                parm1.report_type = int.Parse(cond[6]);
                parm1.det_maduin = cond[7];
                parm1.det_loaner = cond[8];
                parm1.type = int.Parse(cond[9]);
                parm1.start_date = DateTime.Parse(cond[10]);
                parm1.show_cond = bool.Parse(cond[11]);
                // A currency id of 0 means a price of 1. Only that assignment belongs to the else;
                // the note-filter reset that follows it on the same line runs in both cases.
                if (parm1.cur_id != 0)
                    parm1.cur_price = decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + parm1.cur_id.ToString())[0]["cur_price"].ToString());
                else parm1.cur_price = 1; parm1.deb_note_contain = "";
                parm1.deb_note_not_contain = "";


            }
            catch (Exception e)
            {
                // Any missing row, short field list or parse failure lands here. Fields already
                // set are kept, the start date falls back to the settings start, and the
                // conditions window is requested.
                parm1.start_date = DAL_GENERAL.current_settings.start_date;
                parm1.show_cond = true;
            }
            frm_Account_Teacher frm1 = new frm_Account_Teacher(parm1);
            if (frm != null)
                frm1.Owner = frm;
            frm1.Show();
            if (parm1.show_cond)
            {
                // Focuses the first form the report owns after Show; if it owns none, indexing
                // throws.
                frm1.OwnedForms[0].Focus();
            }
        }
        public static void Open_Material_Movment(Form parent, int mat_id)
        {
            if (!Program.Has_Prmission("report_material_movment", true)) return;
            if (!Program.Has_Prmission("report_material_movment", true))
            {
                return;
            }
            // The material is loaded before the check, because its mat_security level is compared
            // with the user's "security_material" value, and its name goes into the denial
            // message.
            MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out _);
            if (mat.mat_security > Program.Security_Prmission_Value("security_material"))
            {
                frm_Message frm_ = new frm_Message("لا تملك صلاحية الوصول الى المادة: " + mat.mat_full_name, 3);
                frm_.ShowDialog();
                return;
            }
            Parm parm = new Parm();
            try
            {
                // show_cond is cleared first, so a failure before field 8 is read leaves the
                // conditions window off.
                parm.show_cond = false;
                parm.IDS = "";
                parm.id = mat_id;
                parm.mat_name = mat.mat_name;
                parm.end_date = DateTime.Now;
                // Material conditions are read by position: 0 start date, 2 previous movement, 3
                // sum, 5 bill kinds, 6 bill kind names, 8 show conditions. Fields 1, 4 and 7 are
                // not read here.
                string[] cond = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Material_Movment'")[0]["cond"].ToString().Split('#');
                parm.material_movment_prev = bool.Parse(cond[2]);
                parm.material_movment_sum = bool.Parse(cond[3]);
                parm.cur_id = mat.cur_id;
                // The price comes from the material's own currency row; if that row is missing,
                // the exception skips the remaining fields.
                parm.cur_price = decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_price"].ToString());
                parm.bill_kind = cond[5];
                parm.bill_kind_name = cond[6];
                parm.mat_serial = "";
                parm.poi_id = -1;
                parm.show_cond = bool.Parse(cond[8]);
                parm.start_date = DateTime.Parse(cond[0]);
            }
            catch (Exception e)
            {
                parm.start_date = DAL_GENERAL.current_settings.start_date;
            }
            frm_Material_Movment frm = new frm_Material_Movment(parm);
            frm.Owner = parent;
            frm.Show(parent);
        }
        public static void Open_Bill(int bil_id, Form frm, int? mat_id = null)
        {
            // The bill and its form setting are loaded before the permission check, because the
            // permission name is the bill kind plus "_open", for example "sell_open".
            BILL bill = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
            SETTING_FORM Sett_Form = DAL_SETTING.Setting_Form_Get(bill.setting_form.form_id);
            if (!Program.Has_Prmission(bill.BIL_KIND + "_open", true))
            {
                return;
            }

            // Form kind "bill0" always opens frm_Bill0. Otherwise, sell and undo_sell bills open
            // in the POS form in the "pharmcey" version, and everything else opens in frm_Bill.
            if (Sett_Form.form_kind == "bill0")
            {
                frm_Bill0 frm_ = new frm_Bill0(Sett_Form, bil_id);
                frm_.Show(frm);
                // When a material id is given, the bill is shown first and then moved to that
                // material.
                if (mat_id != null)
                    frm_.Find_Material(mat_id.Value);
            }
            else
            {
                if (DAL.DAL_GENERAL.version_type == "pharmcey" && (bill.BIL_KIND == "sell" || bill.BIL_KIND == "undo_sell"))
                {
                    frm_POS_Bill frm_ = new frm_POS_Bill(Sett_Form, bil_id);
                    frm_.Show(frm);
                    if (mat_id != null)
                        frm_.Find_Material(mat_id.Value);
                }
                else
                {
                    frm_Bill frm_ = new frm_Bill(Sett_Form, bil_id);
                    frm_.Show(frm);
                    if (mat_id != null)
                        frm_.Find_Material(mat_id.Value);
                }
            }
        }
        public static bool Check_File_Lock(Form frm)
        {
            // Returns true (and shows an error) when the file is locked, so callers should stop
            // the operation on true.
            if (DAL_GENERAL.current_settings.File_Lock)
            {
                Program.Message_Error(frm, "لا يمكن اتمام العملية الملف مقفل");
                return true;
            }
            return false;
        }
        #region material card pictures (frm_Medicin)
        /// <summary>The running notes the material card writes about what its save did.</summary>
        public static Label debug = new Label();

        /// <summary>Adds one line with the time to error_log.txt.</summary>
        public static void SaveErrorLog(string message)
        {
            // The file name is relative, so it is resolved against the current working directory.
            // In this format '/' and ':' are replaced by the culture's date and time separators.
            System.IO.File.AppendAllText("error_log.txt", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + message + Environment.NewLine);
        }

        /// <summary>
        /// The file of a material picture: the location itself when it is a file, else the picture
        /// kept under that name (the material's guid) in the image folder.
        /// </summary>
        public static string GetImage(string name)
        {
            if (System.IO.File.Exists(name))
                return name;
            // Program.image_path is joined directly to the name, so it must end with a path
            // separator. The .png path is returned whether or not that file exists.
            return Program.image_path + name + ".png";
        }

        /// <summary>The picture drawn at width x height; the copy keeps the source's Tag (its file).</summary>
        public static Image ResizeImage(Image image, int width, int height)
        {
            // The aspect ratio is not kept; the source is stretched to exactly width x height. The
            // caller owns both the source and the new bitmap.
            Bitmap b = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            b.Tag = image.Tag;
            return b;
        }

        public static long Get_FileSize(string path)
        {
            // Throws FileNotFoundException when the path does not exist.
            return new FileInfo(path).Length;
        }

        /// <summary>True for a .png picture, which is uploaded as it is; other types are converted first.</summary>
        public static bool Check_image_type(string path)
        {
            // Only the extension is checked, ignoring case, and not the file's content.
            return Path.GetExtension(path).ToLower() == ".png";
        }

        /// <summary>True when material numbers may not repeat (the local setting given), so they must be whole numbers.</summary>
        public static bool Check_Duplicat(Form frm, bool no_duplicat)
        {
            return no_duplicat;
        }
        #endregion
        #region loading saving data in computer files by stram
        /// <summary>
        /// Returns false instead of throwing on any failure. A null array is written as JSON null,
        /// and a null entry is kept as null so positions survive the round trip.
        /// </summary>
        public static bool SaveToFile(DataTable[] NW, string path)
        {
            try
            {
                List<string> tables = null;
                if (NW != null)
                {
                    tables = new List<string>();
                    foreach (DataTable table in NW)
                    {
                        if (table == null)
                        {
                            tables.Add(null);
                            continue;
                        }
                        // A copy is written so that naming it does not change the caller's table.
                        // WriteXml refuses a table without a name, so an unnamed table at index 2
                        // is saved as "Table2".
                        DataTable copy = table.Copy();
                        if (string.IsNullOrEmpty(copy.TableName))
                            copy.TableName = "Table" + tables.Count.ToString();
                        using (StringWriter writer = new StringWriter())
                        {
                            // WriteSchema stores column types with the data, which lets
                            // LoadFromFile rebuild the table without a prior definition.
                            copy.WriteXml(writer, XmlWriteMode.WriteSchema);
                            tables.Add(writer.ToString());
                        }
                    }
                }
                // Save
                System.IO.File.WriteAllText(path, JsonConvert.SerializeObject(tables));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void initlize_cbo(ref DevExpress.XtraEditors.GridLookUpEdit cbo, string condtions)
        {
            DataTable dt;
            // condtions is a DataTable.Select filter expression over the cached accounts table,
            // and an empty string binds every account.
            if (condtions.Length > 0)
            {
                // CopyToDataTable throws on an empty row set. When the filter matches nothing, an
                // empty table with the same columns is shown.
                System.Data.DataRow[] dr = DAL.DAL_GENERAL.dt_accounts.Copy().Select(condtions);
                if (dr.Length==0)
                    dt = DAL_GENERAL.dt_accounts.Clone();
                else
                    dt = dr.CopyToDataTable();


            }
            else
                dt = DAL_GENERAL.dt_accounts.Copy();
            // Accounts are shown by acc_name and stored by acc_id. PopulateViewColumns creates
            // popup columns from the bound table, and the styling below needs those columns.
            cbo.Properties.DataSource = dt;
            cbo.Properties.DataSource = dt;
            cbo.Properties.DisplayMember = "acc_name";
            cbo.Properties.ValueMember = "acc_id";
            cbo.Properties.PopulateViewColumns();
            GridView viewD = (GridView)cbo.Properties.PopupView;

            // Styling runs only when the data has balance columns. It then also expects
            // acc_number, acc_name and balance_maduin to exist, and a missing one gives a null
            // reference.
            if (viewD.Columns["balance_loaner"] != null)
            {
                viewD.RowHeight = 35;
                viewD.Columns["acc_number"].AppearanceCell.Font = Program.font_menu;
                viewD.Columns["acc_name"].AppearanceCell.Font = Program.font_menu;
                viewD.Columns["balance_loaner"].AppearanceCell.Font = Program.font_number;
                viewD.Columns["balance_maduin"].AppearanceCell.Font = Program.font_number;
                viewD.Columns["balance_loaner"].AppearanceCell.ForeColor = Program.COLOR_LOANER;
                viewD.Columns["balance_maduin"].AppearanceCell.ForeColor = Program.COLOR_MADUIN;
                viewD.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
                viewD.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
                viewD.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;
                viewD.Columns["balance_maduin"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;
                viewD.Columns["balance_maduin"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;

                viewD.Columns["balance_loaner"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;
                viewD.Columns["balance_loaner"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;

                // The popup's search box matches only account number and name.
                viewD.OptionsFind.FindFilterColumns = "acc_number;acc_name";
                cbo.Properties.PopupFormMinSize = new Size(600, 300);
                cbo.Properties.PopupFormSize = new Size(600, 300);
                cbo.Properties.ValidateOnEnterKey = true;
                cbo.Properties.ImmediatePopup = true;
            }
        }
        public static DataTable[] LoadFromFile( string path)
        {
            try
            {
                // Paramter "path" is the path of the saved data.
                // Load
                List<string> tables = JsonConvert.DeserializeObject<List<string>>(System.IO.File.ReadAllText(path));
                // A file holding JSON null gives null, which is the same result as a read failure.
                if (tables == null)
                    return null;
                DataTable[] returnedTable = new DataTable[tables.Count];
                // DTDs are refused and no external resources are resolved while each table's XML
                // is read.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                for (int i = 0; i < tables.Count; i++)
                {
                    // Null entries stay null at the same index in the returned array.
                    if (tables[i] == null)
                        continue;
                    DataTable table = new DataTable();
                    using (XmlReader reader = XmlReader.Create(new StringReader(tables[i]), settings))
                    {
                        // ReadXml takes the columns and the table name from the schema written by
                        // SaveToFile.
                        table.ReadXml(reader);
                    }
                    returnedTable[i] = table;
                }
                return returnedTable;
            }
            catch (Exception)
            {

                return null;
            }
        }
        #endregion


        public static System.Drawing.Image CropImageToCircle(Bitmap sourceFile, int circleUpperLeftX, int circleUpperLeftY, int circleDiameter)
        {
            Bitmap sourceBitmap = sourceFile;
            // The square runs from the given corner over diameter pixels on each side. For (10,
            // 20, 100) that is x 10 to 109 and y 20 to 119. A square reaching outside the source
            // makes Clone throw.
            Rectangle cropRectangle = new Rectangle(circleUpperLeftX, circleUpperLeftY, circleDiameter, circleDiameter);
            System.Drawing.Image cropBitmap = sourceBitmap.Clone(cropRectangle, sourceBitmap.PixelFormat);
            TextureBrush fillbrush = new TextureBrush(cropBitmap);
            Bitmap tmpBitmap = new Bitmap(circleDiameter, circleDiameter);
            Graphics graphics = Graphics.FromImage(tmpBitmap);
            // The new bitmap starts fully transparent, so only the circle is painted and the
            // corners stay clear.
            graphics.FillEllipse(fillbrush, 0, 0, circleDiameter, circleDiameter);
            return tmpBitmap;
        }


        public static async Task<UserCredential> AuthenticateAsync()
        {
            string strJson = @"{""installed"":{""client_id"":""YOUR_CLIENT_ID.apps.googleusercontent.com"",""project_id"":""YOUR_PROJECT_ID"",""auth_uri"":""https://accounts.google.com/o/oauth2/auth"",""token_uri"":""https://oauth2.googleapis.com/token"",""auth_provider_x509_cert_url"":""https://www.googleapis.com/oauth2/v1/certs"",""client_secret"":""YOUR_CLIENT_SECRET"",""redirect_uris"":[""http://localhost""]}}";
            byte[] byteArray = Encoding.UTF8.GetBytes(strJson);
            var stream = new MemoryStream(byteArray); 
            // This uses the installed-app OAuth flow with full Drive scope under the user key
            // "user". With the library defaults, the first run opens a browser for consent and the
            // token is then kept in a local file store for later calls.
            return await GoogleWebAuthorizationBroker.AuthorizeAsync(
                    GoogleClientSecrets.FromStream(stream).Secrets,
                    new[] { DriveService.Scope.Drive },
                    "user",
                    CancellationToken.None
                );
        }

        private static string EscapeQueryValue(string value)
        {
            // Backslashes are escaped before quotes. Done the other way round, the backslash added
            // for a quote would itself be doubled. For example, it's becomes it\'s. A null value
            // stays null.
            return value?.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public static async Task<string> FindFolderIdByNameAsync(DriveService service, string folderName)
        {
            // The folder name is matched anywhere in the user's Drive, in any parent. With
            // duplicate names, the id returned is whichever folder Drive lists first, and null
            // means none was found.
            var request = service.Files.List();

            // Use exact name matching instead of fuzzy contains matching
            request.Q = $"name = '{EscapeQueryValue(folderName)}' and mimeType = 'application/vnd.google-apps.folder' and trashed = false";           
            request.Spaces = "drive";
            request.Fields = "files(id)";
            request.PageSize = 1; // Only need the first result 

            var result = await request.ExecuteAsync();

            if (result.Files != null && result.Files.Count > 0)
            {
                return result.Files[0].Id;
            }

            return null;
        }

        /// <summary>
        /// The folder is created without a parent, so it lands at the Drive root. Drive allows
        /// duplicate names, so calling this twice makes two folders. The new id is returned.
        /// </summary>
        public static async Task<string> CreateFolderAsync(DriveService service, string folderName)
        {
            var fileMetadata = new Google.Apis.Drive.v3.Data.File()
            {
                Name = folderName,
                MimeType = "application/vnd.google-apps.folder"
            };

            var request = service.Files.Create(fileMetadata);
            request.Fields = "id";
            // Because Fields is "id", the response carries only the new id.
            return (await request.ExecuteAsync()).Id;
        }

        public static async Task<string> FindFileIdByNameAsync(DriveService service, string fileName)
        {
            // The name filter does not exclude folders or restrict the parent, so any item with
            // that exact name anywhere can match.
            var request = service.Files.List();

            // Use exact name matching
            request.Q = $"name = '{EscapeQueryValue(fileName)}' and trashed = false";
            request.Spaces = "drive";
            request.Fields = "files(id, name)";
            request.PageSize = 1; // Only need the first result

            var result = await request.ExecuteAsync();

            if (result.Files != null && result.Files.Count > 0)
            {
                return result.Files[0].Id;
            }

            return null;
        }

        /// <summary>
        /// Delete old backup files from the cloud, keeping only the specified number of most recent files
        /// </summary>
        /// <param name="service">Google Drive service instance</param>
        /// <param name="folderId">Cloud folder ID</param>
        /// <param name="filesToKeep">Number of files to keep</param>
        public static async Task CleanupFolderAsync(DriveService service, string folderId, int filesToKeep)
        {
            // 1. Find all files in the folder (excluding folders)
            var request = service.Files.List();
            request.Q = $"'{EscapeQueryValue(folderId)}' in parents and mimeType != 'application/vnd.google-apps.folder' and trashed = false";
            request.Fields = "nextPageToken, files(id, name, createdTime)";
            request.PageSize = 100;

            // Use paging to handle possibly large numbers of files
            List<Google.Apis.Drive.v3.Data.File> allFiles = new List<Google.Apis.Drive.v3.Data.File>();
            string pageToken = null;

            do
            {
                // Each page is fetched with the previous page's token, and a fresh request with
                // the same query is prepared for the next round. The loop ends when Drive returns
                // no next-page token.
                request.PageToken = pageToken;
                var result = await request.ExecuteAsync();
                allFiles.AddRange(result.Files);
                pageToken = result.NextPageToken;
                request = service.Files.List();
                request.Q = $"'{EscapeQueryValue(folderId)}' in parents and mimeType != 'application/vnd.google-apps.folder' and trashed = false";
                request.Fields = "nextPageToken, files(id, name, createdTime)";
                request.PageSize = 100;
                request.PageToken = pageToken;
            } while (pageToken != null);

            // 2. Sort files by creation time (descending)
            var sortedFiles = allFiles.OrderByDescending(f => f.CreatedTimeDateTimeOffset).ToList();

            // 3. Check if the number of files exceeds the limit
            if (sortedFiles.Count > filesToKeep)
            {
                // 4. Get files that need to be deleted (files starting after the first few)
                IEnumerable<Google.Apis.Drive.v3.Data.File> filesToDelete = sortedFiles.Skip(filesToKeep);
                
                // 5. Delete old files
                foreach (var file in filesToDelete)
                {
                    try
                    {
                        Debug.WriteLine($"Deleting old file: {file.Name} (ID: {file.Id})");
                        // Files.Delete removes the file permanently, bypassing the trash. A
                        // failure is only written to the debug output, and the loop continues with
                        // the next file.
                        await service.Files.Delete(file.Id).ExecuteAsync();
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine($"Failed to delete file {file.Name}: {ex.Message}");
                    }
                }
            }
        }

        /// <summary>
        /// Check whether the file already exists in the specific cloud folder, if it exists, return the ID
        /// </summary>
        /// <param name="service">Google Drive service instance</param>
        /// <param name="fileName">File name</param>
        /// <param name="folderId">Cloud folder ID</param>
        /// <returns>If the file exists return the file ID, otherwise return null</returns>
        public static async Task<string> FindFileIdInFolderAsync(DriveService service, string fileName, string folderId)
        {
            var request = service.Files.List();
            // Build a query string that searches for a file with the specified name in the folder and is not in the recycle bin
            request.Q = $"name = '{EscapeQueryValue(fileName)}' and '{EscapeQueryValue(folderId)}' in parents and trashed = false";
            request.Spaces = "drive";
            request.Fields = "files(id)";          // Only need the ID of the file
            request.PageSize = 1;                  // Only need one matching file

            var result = await request.ExecuteAsync();

            // If any files are found, return the ID of the first file
            return (result.Files != null && result.Files.Count > 0) ? result.Files[0].Id : null;
        }
    }
}
