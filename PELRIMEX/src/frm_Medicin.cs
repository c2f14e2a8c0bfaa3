/*
 * Edits one material card at a time. The form browses a materials table handed in by the caller
 * through bs and fills the controls from the current row in Fill_fieldsAsync. On save it checks
 * them in check_input, turns them into a MATERIAL in buildObject, and inserts or updates it
 * through DAL_MATERIAL. browse_medicin.mat_id is the shared state that tells the paths apart: -1
 * means a new card, so saving inserts, while any other id means the shown material, so saving
 * updates it, deleting removes it and the bill, stock and equipment queries filter on it. The save
 * handler runs check_input before buildObject, because buildObject parses and casts fields without
 * checks of its own. Pictures move between the stored row, an image share, a local image folder
 * and the web image store, and the card's equipment rows and extra pictures are written back at
 * the end of a save when marked changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAL;
using Owf.Controls;
using System.Security.Cryptography;
using System.Threading.Tasks;
using MODEL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace PELRIMEX
{
    public partial class frm_Medicin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A binding source over the materials that the caller hands in, whose current item is the current material's
        /// full row as the materials query has it (Row, read by fnDisplayPosition on each move), so the card reads it by column name.
        /// </summary>
        class RowSource : BindingSource
        {
            /// <summary>
            /// The view that every bs.Current[...] lookup in this form reads; it has to be set
            /// before Fill_fieldsAsync runs, or those lookups meet a null reference.
            /// </summary>
            public DataRowView Row;
            /// <summary>
            /// Declared with new, so for code holding a RowSource (as bs is) it hides
            /// BindingSource.Current: Position and Count still follow the list, but Current follows
            /// Row, so changing Position alone does not change what the card reads.
            /// </summary>
            public new DataRowView Current { get { return Row; } }
        }

        /// <summary>
        /// The caller's own table, held by reference: rows added on insert, refreshed on update and
        /// removed on delete change the caller's table as well.
        /// </summary>
        DataTable dt_items;
        /// <summary>
        /// Browses dt_items' default view; its Position and Count drive the index caption and the
        /// navigation buttons.
        /// </summary>
        RowSource bs = new RowSource();
        /// <summary>
        /// The shown material; its mat_id is -1 for a new card and otherwise the id that saving,
        /// deleting and the per-material queries use.
        /// </summary>
        MATERIAL browse_medicin = new MATERIAL();
        /// <summary>
        /// Category passed by the caller and preselected in cbo_parent on load; null leaves the
        /// picker empty.
        /// </summary>
        int? parent_id;
        /// <summary>The code put on a new card, e.g. a barcode typed in a bill.</summary>
        public string code_new = "";
        /// <summary>
        /// Reused for several query results: the card's stock moves, then the sales-man list while
        /// filling, and the opening-balance moves after a save when it holds no rows.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// A single sal_name column backing grd_sales_man, one row for each name parsed from the
        /// stored comma list.
        /// </summary>
        DataTable dt_saleman = new DataTable();
        /// <summary>
        /// Schema only, never filled here: clear_field gives grd_agents an empty Clone of it, so a
        /// new card starts with the four sub-item columns that buildObject reads.
        /// </summary>
        DataTable dt_child_material = new DataTable();
        DataTable dt_meta_data = new DataTable();
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_Salesman;
        /// <summary>
        /// When above zero, an update saves this value as mat_price2 in place of the typed second
        /// price.
        /// </summary>
        decimal decimal_last_price = 0;
        /// <summary>
        /// Goods account of the row as loaded, or -1 when that column is empty or not an integer.
        /// </summary>
        int last_acc_goods_before_Edit = -1;
        /// <summary>
        /// Chooses the update's picture path: 0 works from pic_image itself, any other value works
        /// from the file at image_file_path.
        /// </summary>
        int edit = 0;
        /// <summary>
        /// Raised by one each time Fill_fieldsAsync reaches the sales-man reload.
        /// </summary>
        int n = 0;
        /// <summary>
        /// Path of a picture file for the card; the non-zero edit branch and the large-image upload
        /// read it.
        /// </summary>
        string image_file_path;

        /// <summary>
        /// Opens the card on the materials of dt_materials (browsed by mat_id). mat_id -1 starts a new card,
        /// under parent_id when given.
        /// </summary>
        public frm_Medicin(DataTable dt_materials, int mat_id = -1, int? parent_id = null)
        {
            InitializeComponent();
            dt_items = dt_materials;
            // Setting the key throws if mat_id holds duplicate or null values; bs.Find and the row
            // lookups in save and delete rely on this key.
            dt_items.PrimaryKey = new DataColumn[] { dt_items.Columns["mat_id"] };
            // Binding to DefaultView means any sort or filter already set on the caller's view
            // also orders the navigation.
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            // -1 starts the card as new; any other id names the material to show.
            browse_medicin.mat_id = mat_id;
            this.parent_id = parent_id;

            // The column name matches the sal_name cell that buildObject reads from dgv_salesman.
            dt_saleman.Columns.Add("sal_name", typeof(string));
            // The same four columns buildObject writes into DT_CHILD for a bundled material.
            dt_child_material.Columns.Add("mat_id", typeof(int));
            dt_child_material.Columns.Add("quntity", typeof(decimal));
            dt_child_material.Columns.Add("ratio", typeof(decimal));
            dt_child_material.Columns.Add("price", typeof(decimal));
        }

        private void frm_Medicin_Add_Load(object sender, EventArgs e)
        {
            // The category tree links rows to their parent through parent_id; EditValue is set
            // after the key fields so the caller's parent_id can match a node.
            cbo_parent.Properties.DataSource = DAL_MATERIAL.CATAGORY_ALL_GET();
            cbo_parent.Properties.ValueMember = "mat_id";
            cbo_parent.Properties.DisplayMember = "mat_name";
            cbo_parent.Properties.TreeList.KeyFieldName = "mat_id";
            cbo_parent.Properties.TreeList.ParentFieldName = "parent_id";
            cbo_parent.EditValue = parent_id;

            // A Copy, so the picker binds to its own table rather than the shared
            // DAL_GENERAL.dt_cur.
            cbo_currency.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";

            // The four account pickers get the same filter, and each is filled right after its
            // initilize call; their values later go into the acc_id_* fields in buildObject.
            usc_goods.initilize("  acc_kind=1 ", true, 300, false);
            usc_goods.Fill_DATASOURCE();
            usc_cost.initilize("  acc_kind=1 ", true, 300, false);
            usc_cost.Fill_DATASOURCE();
            usc_sell.initilize("  acc_kind=1 ", true, 300, false);
            usc_sell.Fill_DATASOURCE();
            usc_undo_sell.initilize("  acc_kind=1 ", true, 300, false);
            usc_undo_sell.Fill_DATASOURCE();

            load_clean_setting();
        }

        private void short_new_Click(object sender, EventArgs e)
        {
            // Keyboard shortcuts route to the ribbon handlers; the save, delete and undo keys run
            // only while their ribbon button is enabled, so the permission and card state set on
            // the buttons applies to the keys too.
            btn_new_Click(null, null);
        }
        private void short_save_Click(object sender, EventArgs e)
        {
            if (tsb_save.Enabled) Add_Edit();
        }
        private void short_delete_Click(object sender, EventArgs e)
        {
            if (tsb_delete.Enabled) btn_delete_Click(null, null);
        }
        private void men_undo_Click(object sender, EventArgs e)
        {
            if (tsb_undo.Enabled) btn_undo_Click(null, null);
        }

        private void cbo_colors_SelectedIndexChanged(object sender, EventArgs e)
        {
            _SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// Runs the shared change handler first, then shows the sub-items page; a SelectedValue
        /// that is not an int, such as null before binding, hides the page.
        /// </summary>
        private void cbo_kind_SelectedIndexChanged(object sender, EventArgs e)
        {
            _SelectedIndexChanged(sender, e);
            // The sub-items page belongs to bundled materials (kind 2) only.
            info.PageVisible = cbo_kind.SelectedValue is int && (int)cbo_kind.SelectedValue == 2;
        }

        private void men_sec_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copies the clicked level's picture and Tag onto men_security, where buildObject
            // later parses the Tag as mat_security. Undo is offered only for a stored material
            // (mat_id not -1), while save is enabled so the new level can be written.
            men_security.ImageOptions.Image = e.Item.ImageOptions.Image;
            men_security.Tag = e.Item.Tag;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }
        /// <summary>
        /// Security ids are 0, 1 and 2; the menu Tag holds the id that buildObject saves.
        /// </summary>
        private void set_security(int sec_id)
        {
            // Any other sec_id leaves men_security's picture and Tag as they were, so the previous
            // level is what gets saved.
            if (sec_id == 0)
            {
                men_security.ImageOptions.Image = men_level1.ImageOptions.Image;
                men_security.Tag = men_level1.Tag;
            }
            else if (sec_id == 1)
            {
                men_security.ImageOptions.Image = men_level2.ImageOptions.Image;
                men_security.Tag = men_level2.Tag;
            }
            else if (sec_id == 2)
            {
                men_security.ImageOptions.Image = men_level3.ImageOptions.Image;
                men_security.Tag = men_level3.Tag;
            }
        }

        /// <summary>
        /// The client of the picture bucket of the store editions. Its keys, region or address come
        /// from the AWS SDK's own settings (environment or profile).
        /// </summary>
        private Amazon.S3.AmazonS3Client CreateClient()
        {
            return new Amazon.S3.AmazonS3Client();
        }

        /// <summary>
        /// Copies the picture at path to the image share under the material code and returns the
        /// copy's path, or "" when there is no such file.
        /// </summary>
        private string Load_Image_To_Server(string path, string code)
        {
            // A missing source returns "" so callers can test Length instead of catching.
            // ImagePath throws ArgumentException when code plus extension resolves outside the
            // share, and File.Copy overwrites an existing copy. Example: C:\pics\a.jpg with code
            // 0915 becomes 0915.jpg on the share.
            if (!File.Exists(path)) return "";
            string target = ImagePath(@"\\media-server.example\PELRIMEX\imagemat", code + Path.GetExtension(path));
            File.Copy(path, target, true);
            return target;
        }

        /// <summary>
        /// Copies the picture at path to the local image folder under the material code and returns
        /// the copy's path, or "" when there is no such file.
        /// </summary>
        private string Load_Image_From_Server(string path, string code)
        {
            // Same steps as Load_Image_To_Server but into Program.image_path; Fill_fieldsAsync
            // uses this one when the source is at or above the configured size limit.
            if (!File.Exists(path)) return "";
            string target = ImagePath(Program.image_path, code + Path.GetExtension(path));
            File.Copy(path, target, true);
            return target;
        }

        /// <summary>The equipment rows (repairing_eqt) of the card's material, shown in grd_details.</summary>
        class Equipment_Details
        {
            /// <summary>
            /// Material the rows belong to; each update also filters on it, so a row is written
            /// only under its own material.
            /// </summary>
            public int mat_id;
            public DataTable dt;
            /// <summary>
            /// When true, the save writes the edited rows and then refreshes the account tracking
            /// grid.
            /// </summary>
            public bool change;

            /// <summary>Writes the status, colour, location and note of every edited row back.</summary>
            public void Save_Records()
            {
                // Only rows in the Modified state are written, one parameterised statement each,
                // keyed on eqt_id together with mat_id.
                foreach (DataRow dr in dt.Rows)
                    if (dr.RowState == DataRowState.Modified)
                        DAL_GENERAL.one_op("update repairing_eqt set status=@parm1,color=@parm2,location=@parm3,note=@parm4 where eqt_id=@parm5 and mat_id=@parm6",
                            dr["status"], dr["color"], dr["location"], dr["note"], dr["eqt_id"], mat_id);
                // AcceptChanges marks every row Unchanged, so a second Save_Records call writes
                // nothing until rows are edited again.
                dt.AcceptChanges();
                change = false;
            }
        }
        Equipment_Details equi_details = new Equipment_Details();

        private void frm_Medicin_Details_Materials_tool_Click(object sender, EventArgs e)
        {
            // Rebinds the grid to the current equipment table; the save calls this so the grid
            // shows the rows as accepted.
            grd_details.DataSource = equi_details.dt;
            grd_details.RefreshDataSource();
        }

        /// <summary>
        /// The pictures of a material kept beside its card picture in the attachments folder
        /// (material\&lt;mat_id&gt;_&lt;n&gt;.png).
        /// </summary>
        class Material_Images
        {
            /// <summary>
            /// -1 until SetImage runs; Save_Images builds its file names from it, so SetImage must
            /// come first, or files named -1_&lt;n&gt;.png are written.
            /// </summary>
            int mat_id = -1;
            public List<Image> Images = new List<Image>();
            /// <summary>
            /// Set by callers when Images is edited; the save writes the pictures only while this
            /// is true.
            /// </summary>
            public bool Change;

            /// <summary>
            /// Read again on each use, so a change to the attachment path setting moves where the
            /// pictures are read and written.
            /// </summary>
            string Folder { get { return DAL_GENERAL.current_settings.Attachment_Path + @"\material\"; } }

            public void SetImage(int id)
            {
                mat_id = id;
                Images.Clear();
                Change = false;
                if (!Directory.Exists(Folder)) return;
                // File names sort as text, so 5_10.png comes before 5_2.png. Each file is opened,
                // copied into a new Bitmap and closed, which leaves the files unlocked so
                // Save_Images can delete them.
                foreach (string file in Directory.GetFiles(Folder, id + "_*.png").OrderBy(f => f))
                    using (Bitmap bitmap = new Bitmap(file))
                        Images.Add(new Bitmap(bitmap));
            }

            public void Save_Images()
            {
                Directory.CreateDirectory(Folder);
                // Deleting every existing picture before writing renumbers them from 1 with no
                // gaps: three images become _1, _2 and _3, and a fourth file left from before is
                // removed.
                foreach (string file in Directory.GetFiles(Folder, mat_id + "_*.png"))
                    File.Delete(file);
                for (int i = 0; i < Images.Count; i++)
                    Images[i].Save(Folder + mat_id + "_" + (i + 1) + ".png", ImageFormat.Png);
                Change = false;
            }
        }
        Material_Images grd_images = new Material_Images();

        DataTable DT_PARENT_BAR;

        /// <summary>Loads the card's pictures from files and web addresses without keeping the source open.</summary>
        static class Pdf
        {
            public static Image Load_u(string path)
            {
                // Reading all bytes first closes the file at once, unlike Image.FromFile, which
                // keeps the file locked for as long as the image lives.
                return FromBytes(File.ReadAllBytes(path));
            }
            public static long Get_File_Size(string path)
            {
                // FileInfo.Length throws FileNotFoundException when the file is missing.
                return new FileInfo(path).Length;
            }
            public static Image LoadFromUrl(string url)
            {
                // Downloads the whole body before decoding; download and decode errors reach the
                // caller.
                using (var client = new System.Net.WebClient())
                    return FromBytes(client.DownloadData(url));
            }
            static Image FromBytes(byte[] bytes)
            {
                // GDI+ needs the stream to stay open for the life of an image made with
                // FromStream, so the picture is copied into a new Bitmap and both the stream and
                // the first image are disposed.
                using (var ms = new MemoryStream(bytes))
                using (var image = Image.FromStream(ms))
                    return new Bitmap(image);
            }
        }

        /// <summary>
        /// Checks the card in a fixed order and stops at the first failure: it shows the message on
        /// the field through Program.Set_Error, often switches to the matching tab, and returns
        /// false. It also changes the card: for kind 2 it clears the unit fields, and for sub-items
        /// it writes each row's ratio.
        /// </summary>
        private bool check_input()
        {

            // For a stored material that appears on any bill line, the kind may not move between
            // the plain kinds (0, 1) and the bundled kind (2) in either direction.
            if (browse_medicin.mat_id != -1)
            {
                if (decimal.Parse(DAL_GENERAL.select("select count(mat_id) from bill_details where mat_id=" + browse_medicin.mat_id).Rows[0][0].ToString()) > 0)
                {
                    if ((int)cbo_kind.SelectedValue == 2 && (browse_medicin.mat_kind == 0 || browse_medicin.mat_kind == 1))
                    {
                        Program.Set_Error("لا يمكن تغيير نوع المادة الى مادة تجميعية لوجود حركات على المادة", cbo_kind);
                        return false;
                    };
                    if (browse_medicin.mat_kind == 2 && ((int)cbo_kind.SelectedValue == 0 || (int)cbo_kind.SelectedValue == 1))
                    {
                        Program.Set_Error("لا يمكن تغيير نوع المادة لوجود حركات على المادة", cbo_kind);
                        return false;
                    }
                }
            }
            // Name, category and number are required; a name or number of only whitespace counts
            // as empty.
            if (txt_med_name.Text.Trim().Length == 0)
            {
                Program.Set_Error("يرجى ادخال اسم المادة", txt_med_name);
                return false;
            }
            else if (cbo_parent.EditValue == null)
            {
                Program.Set_Error("يرجى اختيار الفهرس", cbo_parent);
                return false;
            }
            else if (txt_numbre.Text.Trim().Length == 0)
            {
                Program.Set_Error("يرجى ادخال الرقم", txt_numbre);
                return false;
            }
            // A blank price is allowed (buildObject stores null); a filled one must parse with
            // decimal.Parse under the current culture, or the prices tab (index 1) is shown.
            if (txt_price1.Text.Length > 0)
            {
                try
                {
                    decimal x = decimal.Parse(txt_price1.Text);

                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى تصيحيح القيمة", txt_price1);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    return false;
                }
            }
            if (txt_price2.Text.Length > 0)
            {
                try
                {
                    decimal x = decimal.Parse(txt_price2.Text);

                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى تصيحيح القيمة", txt_price2);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txt_price2.Focus();
                    return false;
                }
            }
            if (txt_price3.Text.Length > 0)
            {
                try
                {
                    decimal x = decimal.Parse(txt_price3.Text);

                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى تصيحيح القيمة", txt_price3);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txt_price3.Focus();
                    return false;
                }
            }
            if (txt_price4.Text.Length > 0)
            {
                try
                {
                    decimal x = decimal.Parse(txt_price4.Text);

                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى تصيحيح القيمة", txt_price4);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    return false;
                }
            }
            if (txt_unit2_price1.Text.Length > 0)
            {
                try
                {
                    decimal x = decimal.Parse(txt_unit2_price1.Text);

                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى تصيحيح القيمة", txt_unit2_price1);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    return false;
                }
            }
            if (txt_unit2_price2.Text.Length > 0)
            {
                try
                {
                    decimal x = decimal.Parse(txt_unit2_price2.Text);

                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى تصيحيح القيمة", txt_unit2_price2);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    return false;
                }
            }
            if (txt_unit2_price3.Text.Length > 0)
            {
                try
                {
                    decimal x = decimal.Parse(txt_unit2_price3.Text);

                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى تصيحيح القيمة", txt_unit2_price3);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    return false;
                }
            }
            if (txt_unit2_price4.Text.Length > 0)
            {
                try
                {
                    decimal.Parse(txt_unit2_price4.Text);

                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى تصيحيح القيمة", txt_unit2_price4);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    return false;
                }
            }
            // A bundled material has no units of its own, so the unit fields are cleared before
            // the unit checks, which then pass for it.
            if ((int)cbo_kind.SelectedValue == 2)
            {
                cbo_unit1.Text = "";
                cbo_unit2.SelectedIndex = -1;
                txt_med_unit2_num.Text = "";
            }
            // When a second unit is named, its factor must parse and must not be 0, because
            // buildObject may divide by it (1/12 for 12 when version_type is "pharmcey").
            if (cbo_unit2.Text.Trim().Length > 0)
            {
                try
                {
                    if (decimal.Parse(txt_med_unit2_num.Text) == 0)
                    {
                        Program.Set_Error("لايمكن ان تكون قيمة عامل التحويل تساوي الصفر", txt_med_unit2_num);
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        return false;
                    }

                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى تصيحيح القيمة", txt_med_unit2_num);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    return false;
                }
            }
            // A factor without a second unit name is rejected too, so the name and factor come
            // together or not at all.
            if (txt_med_unit2_num.Text.Length > 0 && cbo_unit2.Text.Trim().Length == 0)
            {
                Program.Set_Error("يرجى تصيحيح القيمة", cbo_unit2);
                xtraTabControl1.SelectedTabPageIndex = 1;
                return false;
            }

            // Without a factor, the material must not appear on bill lines whose det_num is not 1;
            // for a new card the query looks up mat_id -1.
            if (txt_med_unit2_num.Text.Length == 0)
            {
                if (DAL_GENERAL.select("select mat_id FROM  bill_details where det_num<>1 and mat_id=" + browse_medicin.mat_id).Rows.Count > 0)
                {
                    Program.Set_Error("يرجى ادخال معادل الوحدة الثانية لوجود المادة في فواتير بلوحدة الثانية", txt_med_unit2_num);
                    return false;
                }
            }
            // Each of the three tiers may hold an extra or a discount percentage, but not both.
            if (txt_extra1.Text.Length != 0 && txt_discount1.Text.Length != 0)
            {
                Program.Set_Error(" يجب ادخال اما نسبة الحسم او الاضافة", txt_extra1);
                xtraTabControl1.SelectedTabPageIndex = 4;
                return false;
            }
            if (txt_extra2.Text.Length != 0 && txt_discount2.Text.Length != 0)
            {
                Program.Set_Error(" يجب ادخال اما نسبة الحسم او الاضافة", txt_extra2);
                txt_extra2.Focus();
                return false;
            }
            if (txt_extra3.Text.Length != 0 && txt_discount3.Text.Length != 0)
            {
                Program.Set_Error(" يجب ادخال اما نسبة الحسم او الاضافة", txt_extra3);
                xtraTabControl1.SelectedTabPageIndex = 4;
                return false;
            }

            // Bonus text may hold only digits, '+' and '/', and each '/'-separated part must split
            // on '+' into exactly two pieces. Example: 10+2/12+3 gives the parts 10+2 and 12+3,
            // two pieces each, and passes; 10+2+1 gives three pieces and 10 gives one, so both
            // fail.
            if (txt_bouns1.Text.Length > 0)
            {

                for (int i = 0; i < txt_bouns1.Text.Length; i++)
                {
                    if (!(txt_bouns1.Text[i] == '0' || txt_bouns1.Text[i] == '1' || txt_bouns1.Text[i] == '2' || txt_bouns1.Text[i] == '3' || txt_bouns1.Text[i] == '4'
                       || txt_bouns1.Text[i] == '5' || txt_bouns1.Text[i] == '6' || txt_bouns1.Text[i] == '7' || txt_bouns1.Text[i] == '8' || txt_bouns1.Text[i] == '9'
                       || txt_bouns1.Text[i] == '+' || txt_bouns1.Text[i] == '/'))
                    {
                        Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns1);
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }

                }
                string[] split_2 = txt_bouns1.Text.Split('/');
                for (int i = 0; i < split_2.Length; i++)
                {
                    string[] s = split_2[i].Split('+');
                    if (s.Length != 2)
                    {
                        Program.Set_Error("نموذج: 10+2 / 12+3", txt_bouns1);
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                }





            }
            // The second bonus tier follows the same two rules.
            if (txt_bouns2.Text.Length > 0)
            {


                for (int i = 0; i < txt_bouns2.Text.Length; i++)
                {
                    if (!(txt_bouns2.Text[i] == '0' || txt_bouns2.Text[i] == '1' || txt_bouns2.Text[i] == '2' || txt_bouns2.Text[i] == '3' || txt_bouns2.Text[i] == '4'
                       || txt_bouns2.Text[i] == '5' || txt_bouns2.Text[i] == '6' || txt_bouns2.Text[i] == '7' || txt_bouns2.Text[i] == '8' || txt_bouns2.Text[i] == '9'
                       || txt_bouns2.Text[i] == '+' || txt_bouns2.Text[i] == '/'))
                    {
                        Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns2);
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }

                }
                string[] split_2 = txt_bouns2.Text.Split('/');
                for (int i = 0; i < split_2.Length; i++)
                {
                    string[] s = split_2[i].Split('+');
                    if (s.Length != 2)
                    {
                        Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns2);
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                }



            }
            // The third bonus tier follows the same two rules.
            if (txt_bouns3.Text.Length > 0)
            {
                for (int i = 0; i < txt_bouns3.Text.Length; i++)
                {
                    if (!(txt_bouns3.Text[i] == '0' || txt_bouns3.Text[i] == '1' || txt_bouns3.Text[i] == '2' || txt_bouns3.Text[i] == '3' || txt_bouns3.Text[i] == '4'
                       || txt_bouns3.Text[i] == '5' || txt_bouns3.Text[i] == '6' || txt_bouns3.Text[i] == '7' || txt_bouns3.Text[i] == '8' || txt_bouns3.Text[i] == '9'
                       || txt_bouns3.Text[i] == '+' || txt_bouns3.Text[i] == '/'))
                    {
                        Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns3);
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }

                }
                string[] split_2 = txt_bouns3.Text.Split('/');
                for (int i = 0; i < split_2.Length; i++)
                {
                    string[] s = split_2[i].Split('+');
                    if (s.Length != 2)
                    {
                        Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns3);
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                }
             
            }
            // A bundled material needs at least one sub-item row. Each row must name another
            // material, with a price and a quantity that stays non-zero after rounding; the prices
            // are summed for the ratio step below.
            if ((int)cbo_kind.SelectedValue == 2)
            {
                int cou = 0;
                decimal price = 0;
                for (int i = 0; i < dgv_agents.RowCount; i++)
                {
                    if (dgv_agents.GetRowCellValue(i, "mat_id") == DBNull.Value || dgv_agents.GetRowCellValue(i, "mat_id") == null)
                    {
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        Program.Set_Error("اختر المادة في البند "+(i+1), grd_agents);
                        return false;
                    }
                    // A material cannot list itself as its own sub-item; a new card (-1) has no id
                    // that could clash.
                    if (int.Parse(dgv_agents.GetRowCellValue(i, "mat_id").ToString()) == browse_medicin.mat_id  && browse_medicin.mat_id!=-1)
                    {
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        Program.Set_Error("لايمكن اضافة هذة المادة الى المواد الفرعية" + (i + 1), grd_agents);
                        return false;
                    }
                    cou++;
                    if (dgv_agents.GetRowCellValue(i, "quntity") == DBNull.Value)
                    {
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        Program.Set_Error("يرجى ادخال الكمية في البند" + (i + 1), grd_agents);
                        return false;
                    }
                    // Rounds to ACCOURT_QUNTITY places before comparing: with 2 places, 0.004
                    // rounds to 0 and is rejected.
                    if (Math.Round(decimal.Parse(dgv_agents.GetRowCellValue(i, "quntity").ToString()), DAL_GENERAL.current_settings.ACCOURT_QUNTITY) == 0)
                    {
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        Program.Set_Error("يرجى ادخال الكمية في البند" + (i + 1), grd_agents);
                        return false;
                    }
                    if (dgv_agents.GetRowCellValue(i, "price") == DBNull.Value)
                    {
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        Program.Set_Error("يرجى ادخال السعر في البند" + (i + 1), grd_agents);
                        return false;
                    }
                    price += decimal.Parse(dgv_agents.GetRowCellValue(i, "price").ToString());

                }
                if(cou==0)
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    Program.Set_Error("يرجى ادخال المواد الفرعية", grd_agents);
                    return false;
                }

                // Each ratio is the row's share of the price total in percent, rounded to 2
                // places, and the last row then gets 100 minus the others so the ratios add up to
                // exactly 100. Example: prices 1, 1, 1 give 33.33 each and p_sum 99.99, so the
                // last row gets 100 - (99.99 - 33.33) = 33.34. A zero total sets every ratio to 0
                // and the last row to 100.
                decimal p_sum = 0;
                int row_index=-1;
                for (int i = 0; i < dgv_agents.RowCount; i++)
                {
                    if (dgv_agents.GetRowCellValue(i, "mat_id") != null)
                    {
                        decimal p = decimal.Parse(dgv_agents.GetRowCellValue(i, "price").ToString());
                        dgv_agents.SetRowCellValue(i, "ratio", price == 0 ? 0 : Math.Round(100 * p / price, 2));
                        p_sum += Math.Round(decimal.Parse(dgv_agents.GetRowCellValue(i, "ratio").ToString()), 2);
                        row_index=i;
                    }
                }
                dgv_agents.SetRowCellValue(row_index, "ratio", 100-(p_sum - decimal.Parse( dgv_agents.GetRowCellValue(row_index, "ratio").ToString())));
            }
            return true;
        }
        /// <summary>
        /// Resets the card to an empty new material. mat_id -1 makes the next save insert, save is
        /// relabelled and enabled, and delete, undo and attachments are disabled because no stored
        /// row exists yet. Number, category and kind are not reset here; btn_new_Click fills the
        /// number.
        /// </summary>
        private void clear_field()
        {
            
            this.Text = "بطاقة جديدة";
            pic_image.Image = null;
            cbo_kind.Enabled = true;
            txt_code.Text = "";
            txt_price1.Text = "";
            txt_price2.Text = "";
            txt_price3.Text = "";
            txt_price4.Text = "";
            txt_unit2_price1.Text = "";
            txt_unit2_price2.Text = "";
            txt_unit2_price3.Text = "";
            txt_unit2_price4.Text = "";
            txt_tax.Text = "";
            txt_med_english.Text = "";
            txt_med_min.Text = string.Empty;
            txt_time.Text = string.Empty;
            txt_med_name.Text = "";
            txt_med_unit2_num.Text = "";
            txt_code_unit2.Text = string.Empty;
            rdo_defult_unit1.Checked = true;
            cbo_colors.EditValue = null;
            txt_note.Text = string.Empty;
            txt_printname.Text = string.Empty;
            txt_bouns1.Text = string.Empty;
            txt_bouns2.Text = string.Empty;
            txt_bouns3.Text = string.Empty;
            txt_discount1.Text = string.Empty;
            txt_discount2.Text = string.Empty;
            txt_discount3.Text = string.Empty;
            txt_extra1.Text = string.Empty;
            txt_extra2.Text = string.Empty;
            txt_extra3.Text = string.Empty;
            // A fresh empty Clone each time, so sub-item rows typed on the previous card are
            // dropped.
            grd_agents.DataSource = dt_child_material.Clone();
            dt_saleman.Rows.Clear();
            grd_sales_man.RefreshDataSource();
            browse_medicin.mat_id = -1;
            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_undo.Enabled = false;
            btn_attchment.Enabled = false;
            tsb_save.Caption = "اضافة";
            RibbonStatusBar1.Refresh();
            txt_last_price.Text = "";


        }
        /// <summary>
        /// Turns the controls into a MATERIAL without checking them; it parses and casts freely and
        /// so relies on check_input having passed.
        /// </summary>
        private MATERIAL buildObject()
        {
            MATERIAL material = new MATERIAL();
            string[] split_1 = txt_code.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            string code = "";
            for (int i = 0; i < split_1.Length; i++)
            {
                code +=",";
                code += split_1[i];

            }
            material.mat_code = (code.Trim()+",");



            // The cast needs a category; check_input rejects a null EditValue before this runs.
            material.parent_id = (int)cbo_parent.EditValue;
            material.mat_number = txt_numbre.Text.Trim();

            material.mat_name = txt_med_name.Text.Trim();
            material.mat_english = txt_med_english.Text.Trim();
            if (txt_price1.Text.Length == 0)
                material.mat_price1 = null;
            else
                material.mat_price1 = decimal.Parse(txt_price1.Text);
            if (txt_price2.Text.Length == 0)
                material.mat_price2 = null;
            else
                material.mat_price2 = decimal.Parse(txt_price2.Text);
            if (txt_price3.Text.Length == 0)
                material.mat_price3 = null;
            else
                material.mat_price3 = decimal.Parse(txt_price3.Text);
            if (txt_price4.Text.Length == 0)
                material.mat_price4 = null;
            else
                material.mat_price4 = decimal.Parse(txt_price4.Text);
            if (txt_unit2_price1.Text.Length == 0)
                material.mat_unit2_price1 = null;
            else
                material.mat_unit2_price1 = decimal.Parse(txt_unit2_price1.Text);
            if (txt_unit2_price2.Text.Length == 0)
                material.mat_unit2_price2 = null;
            else
                material.mat_unit2_price2 = decimal.Parse(txt_unit2_price2.Text);
            if (txt_unit2_price3.Text.Length == 0)
                material.mat_unit2_price3 = null;
            else
                material.mat_unit2_price3 = decimal.Parse(txt_unit2_price3.Text);
            if (txt_unit2_price4.Text.Length == 0)
                material.mat_unit2_price4 = null;
            else
                material.mat_unit2_price4 = decimal.Parse(txt_unit2_price4.Text);
            if (txt_tax.Text.Length == 0)
                material.mat_tax = null;
            else
                material.mat_tax = decimal.Parse(txt_tax.Text);

            // mat_unit_default stays 0 (first unit) unless a second unit exists and the first-unit
            // radio button is not checked.
            material.mat_unit = cbo_unit1.Text;
            material.mat_unit_default = 0;
            if (cbo_unit2.Text.Trim().Length > 0)
            {
                material.mat_unit2 = cbo_unit2.Text.Trim();
                material.mat_unit2_num_display = decimal.Parse(txt_med_unit2_num.Text);
                // When version_type is "pharmcey" the stored factor is the reciprocal of the typed
                // one: typing 12 stores 1/12 (about 0.0833) in mat_unit2_num and keeps 12 for
                // display. Otherwise both hold 12.
                if (DAL_GENERAL.version_type == "pharmcey")
                    material.mat_unit2_num = 1/decimal.Parse(txt_med_unit2_num.Text);
                else
                    material.mat_unit2_num = material.mat_unit2_num_display;
                if (rdo_defult_unit1.Checked)
                    material.mat_unit_default = 0;
                else
                    material.mat_unit_default = 1;

              
                // Second-unit codes use the same comma-wrapped list form as the main codes.
                split_1 = txt_code_unit2.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
               code = "";
                for (int i = 0; i < split_1.Length; i++)
                {
                    code +=",";
                    code += split_1[i];

                }
                material.mat_unit2_code = (code.Trim()+",");
            }
            else
            {
                // Without a second unit the factor is 1; Fill_fieldsAsync reads a factor of 1 as
                // no second unit and leaves the box empty.
                material.mat_unit2 = string.Empty;
                material.mat_unit2_num =1 ;
                material.mat_unit2_code = string.Empty;
                material.mat_unit2_num_display = 1;

            }
             if (txt_med_min.Text.Length == 0)
                material.mat_min = null;
            else
                material.mat_min = int.Parse(txt_med_min.Text);
            material.mat_color = (int?)cbo_colors.EditValue;
            material.cur_id = (int)cbo_currency.SelectedValue;
            // men_security.Tag must hold a number, set by set_security or by a level menu click.
            material.mat_security = int.Parse(men_security.Tag.ToString());
            material.mat_serial_option = cbo_serial_option.SelectedIndex;
            material.mat_time_option = cbo_time_option.SelectedIndex;
            if (txt_time.Text.Length == 0)
                material.mat_time = null;
            else
                material.mat_time = int.Parse(txt_time.Text);
            material.mat_print = txt_printname.Text.Trim();

            material.mat_note = txt_note.Text;
            material.mat_type = cbo_type.Text;
            material.mat_kind = (int)cbo_kind.SelectedValue;

            // A new card with no typed code gets one from its number. A number shorter than 9
            // characters is prefixed with 09, then the loop prepends 0, 1, 2 ... until the code is
            // 9 characters long. Example: 15 gives 0915, then 00915, 100915, 2100915, 32100915 and
            // 432100915, stored as ",432100915,". A number of 9 or more characters is used as it
            // is.
            if (browse_medicin.mat_id == -1 && txt_code.Text.Trim().Length == 0)
            {
                material.mat_code = material.mat_number;
                if (material.mat_code.Length < 9)
                    material.mat_code = "09" + material.mat_code;
                for (int i = 0; material.mat_code.Length < 9; i++)
                {
                    material.mat_code = i.ToString() + material.mat_code;
                }
                material.mat_code ="," + material.mat_code +",";
            }
            if (txt_discount1.Text.Length == 0)
                material.mat_discount1 =null;
            else
                material.mat_discount1 = decimal.Parse(txt_discount1.Text);
             if (txt_discount2.Text.Length == 0)
                material.mat_discount2 =null;
            else
                material.mat_discount2 = decimal.Parse(txt_discount2.Text);
             if (txt_discount3.Text.Length == 0)
                material.mat_discount3 =null;
            else
                material.mat_discount3 = decimal.Parse(txt_discount3.Text);
             if (txt_extra1.Text.Length == 0)
                material.mat_extra1 =null;
            else
                material.mat_extra1 = decimal.Parse(txt_extra1.Text);
             if (txt_extra2.Text.Length == 0)
                material.mat_extra2 =null;
            else
                material.mat_extra2 = decimal.Parse(txt_extra2.Text);
              if (txt_extra3.Text.Length == 0)
                material.mat_extra3 =null;
            else
                material.mat_extra3 = decimal.Parse(txt_extra3.Text);
              if (txt_bouns1.Text.Length == 0)
                material.mat_bouns1 =null;
            else
                material.mat_bouns1 = txt_bouns1.Text;
             if (txt_bouns2.Text.Length == 0)
                material.mat_bouns2 =null;
            else
                material.mat_bouns2 = txt_bouns2.Text;
             if (txt_bouns3.Text.Length == 0)
                material.mat_bouns3 =null;
            else
                material.mat_bouns3 = txt_bouns3.Text;
            material.mat_auto_discount1 = chk_auto_discount1.Checked;
            material.mat_auto_discount2 = chk_auto_discount2.Checked;
            material.mat_auto_discount3 = chk_auto_discount3.Checked;
            material.acc_id_goods = usc_goods.GetValue();
            material.acc_id_cost = usc_cost.GetValue();
            material.acc_id_sell = usc_sell.GetValue();
            material.acc_id_undo_sell = usc_undo_sell.GetValue();

            // A blank cost price is written back into the box as 0 before parsing, so the card
            // shows the value that is saved.
            if (txt_cost_price.Text.Trim().Length == 0)
                txt_cost_price.Text = "0";
            material.cost_price = decimal.Parse(txt_cost_price.Text);
            material.cost_type = cbo_cost_type.SelectedIndex;
            material.cost_cur = cbo_cost_cur.SelectedIndex;


            // PostEditor commits a cell that is still being edited so its text is read. Names are
            // joined with a trailing comma (a,b,) and blank rows are skipped; Fill_fieldsAsync
            // splits the same list again.
            dgv_salesman.PostEditor();
            string sales_man = "";
            for(int i=0;i<dgv_salesman.RowCount;i++)
            {
                if(dgv_salesman.GetRowCellValue(i,"sal_name").ToString().Length>0)
                  sales_man += dgv_salesman.GetRowCellValue(i, "sal_name").ToString() + ",";
            }
            material.sales_man = sales_man;

            // Sub-items are copied from the grid into a new table with the child columns, carrying
            // the ratios check_input has just written.
            if ((int)cbo_kind.SelectedValue == 2)
            {
                
                DataTable dt = new DataTable();
                dt.Columns.Add("mat_id", typeof(int));
                dt.Columns.Add("quntity", typeof(decimal));
                dt.Columns.Add("ratio", typeof(decimal));
                dt.Columns.Add("price", typeof(decimal));
                for (int i = 0; i < dgv_agents.RowCount; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["mat_id"] = dgv_agents.GetRowCellValue(i, "mat_id");
                    dr["quntity"] = dgv_agents.GetRowCellValue(i, "quntity");
                    dr["ratio"] = dgv_agents.GetRowCellValue(i, "ratio");
                    dr["price"] = dgv_agents.GetRowCellValue(i, "price"); 
                    dt.Rows.Add(dr);
                }
                material.DT_CHILD = dt;
            }
           
            return material;
        }
        /// <summary>
        /// Fills the card from bs.Current, then loads the related lists and the picture. Picture
        /// work runs on background tasks and is awaited, so the steps after it run once it finishes
        /// while the form stays responsive. The share files are tried only while pic_image is still
        /// empty.
        /// </summary>
        private async Task Fill_fieldsAsync()
        {
            try
            {
                // Can_Change_Type decides whether the kind can be changed; a missing or unparsable
                // value is logged and the box keeps its current state.
                cbo_kind.Enabled = bool.Parse(bs.Current["Can_Change_Type"].ToString());
            }
            catch (Exception ex)
            {
                General.SaveErrorLog(ex.Message + " Line144");
            }
            // The stored ",a,b," list shows one code a line, as buildObject joins them again.
            txt_code.Text = bs.Current["mat_code"].ToString().Trim(',').Replace(",", Environment.NewLine);
            txt_numbre.Text = bs.Current["mat_number"].ToString();
            if (bs.Current["parent_id"] != DBNull.Value)
                cbo_parent.EditValue = int.Parse(bs.Current["parent_id"].ToString());
            else
                cbo_parent.EditValue = null;
            txt_med_name.Text = bs.Current["mat_name"].ToString();
            txt_med_english.Text = bs.Current["mat_english"].ToString();
            txt_numbre.Text = bs.Current["mat_number"].ToString();
            // The barcode box gets the raw stored list, commas included.
            txt_barcode.Text = bs.Current["mat_code"].ToString();
            txt_price1.Text = bs.Current["mat_price1"].ToString();
            txt_price2.Text = bs.Current["mat_price2"].ToString();
            txt_price3.Text = bs.Current["mat_price3"].ToString();
            txt_price4.Text = bs.Current["mat_price4"].ToString();
            txt_unit2_price1.Text = bs.Current["mat_unit2_price1"].ToString();
            txt_unit2_price2.Text = bs.Current["mat_unit2_price2"].ToString();
            txt_unit2_price3.Text = bs.Current["mat_unit2_price3"].ToString();
            txt_unit2_price4.Text = bs.Current["mat_unit2_price4"].ToString();
            txt_tax.Text = bs.Current["mat_tax"].ToString();

            cbo_unit1.Text = bs.Current["mat_unit"].ToString();
            // The factor comes from browse_medicin: a value of 1 means no second unit (buildObject
            // stores 1 then), so the box stays empty. The unit name below is shown only when this
            // box has text, so this line must run first.
            txt_med_unit2_num.Text = browse_medicin.mat_unit2_num == 1 ? "" : bs.Current["mat_unit2_num_display"].ToString();
            txt_med_min.Text = bs.Current["mat_min"].ToString();
            cbo_currency.SelectedValue = bs.Current["cur_id"];
            cbo_colors.EditValue = bs.Current["mat_color"] == DBNull.Value ? null : bs.Current["mat_color"];
            txt_time.Text = bs.Current["mat_time"].ToString();
            cbo_serial_option.SelectedIndex = int.Parse(bs.Current["mat_serial_option"].ToString());
            cbo_time_option.SelectedIndex = int.Parse(bs.Current["mat_time_option"].ToString());
            txt_printname.Text = bs.Current["mat_print"].ToString();
            cbo_unit2.Text = txt_med_unit2_num.Text.Length == 0 ? string.Empty : browse_medicin.mat_unit2;
            txt_code_unit2.Text = (browse_medicin.mat_unit2_code ?? "").Trim(',').Replace(",", Environment.NewLine);

            txt_note.Text = bs.Current["mat_note"].ToString();
            cbo_type.Text = bs.Current["mat_type"].ToString();
            // When the index changes, setting SelectedValue raises the kind box's change handler,
            // which shows or hides the sub-items page.
            cbo_kind.SelectedValue = int.Parse(bs.Current["mat_kind"].ToString());
            txt_extra1.Text = bs.Current["mat_extra1"].ToString();
            txt_extra2.Text = bs.Current["mat_extra2"].ToString();
            txt_extra3.Text = bs.Current["mat_extra3"].ToString();
            txt_discount1.Text = bs.Current["mat_discount1"].ToString();
            txt_discount2.Text = bs.Current["mat_discount2"].ToString();
            txt_discount3.Text = bs.Current["mat_discount3"].ToString();
            txt_bouns1.Text = bs.Current["mat_bouns1"].ToString();
            txt_bouns2.Text = bs.Current["mat_bouns2"].ToString();
            txt_bouns3.Text = bs.Current["mat_bouns3"].ToString();
            // bool.Parse accepts only True or False text, so these columns must come back as
            // booleans and not empty.
            chk_auto_discount1.Checked = bool.Parse(bs.Current["mat_auto_discount1"].ToString());
            chk_auto_discount2.Checked = bool.Parse(bs.Current["mat_auto_discount2"].ToString());
            chk_auto_discount3.Checked = bool.Parse(bs.Current["mat_auto_discount3"].ToString());
            last_acc_goods_before_Edit = -1;
            try
            {
                last_acc_goods_before_Edit = int.Parse(bs.Current["acc_id_goods"].ToString());
            }
            catch (Exception ex)
            {
                General.SaveErrorLog(ex.Message + " Line217");
            }
           
                // GetValueNull gives null for an empty value, which becomes -1 for the picker.
                usc_goods.SetValue((int)(DAL_GENERAL.GetValueNull(bs.Current["acc_id_goods"].ToString()) ?? -1));
           
            usc_cost.SetValue((int)(DAL_GENERAL.GetValueNull(bs.Current["acc_id_cost"].ToString()) ?? -1));
            usc_sell.SetValue((int)(DAL_GENERAL.GetValueNull(bs.Current["acc_id_sell"].ToString()) ?? -1));
            usc_undo_sell.SetValue((int)(DAL_GENERAL.GetValueNull(bs.Current["acc_id_undo_sell"].ToString()) ?? -1));
            // The level menu shows the stored material's level, which buildObject saves again.
            set_security(browse_medicin.mat_security);
            // Shows the 1-based position over the count, e.g. 3/10 for Position 2 of 10 rows.
            txt_index.Caption = (bs.Position + 1).ToString() + "/" + bs.Count.ToString();
            ////////حركات المخزن
            if (bs.Current["mat_id"] != null)
            {
                // The shown row's id becomes the card's mat_id, so a save from here updates this
                // material.
                browse_medicin.mat_id = int.Parse(bs.Current["mat_id"].ToString());
                object ex = Program.Get_StockExpire(int.Parse(bs.Current["mat_id"].ToString()));
                if (ex != null)
                    lbl_exparie.Text = Convert.ToDateTime(ex).ToString("yyyy/MM/dd");
                else
                    lbl_exparie.Text = string.Empty;
                // Bill lines of this material in the current branch, newest first, capped at
                // Program.row_limit rows.
                dt = DAL_GENERAL.select("select bill_indexes.bill_ti_no ,CONVERT(bill_indexes.bill_ti_date,Date),bills.bill_type_id,bill_id,\n" +
                    "IF(bill_file_type=1 or bill_file_type=2,book_sales.acc_name,book_pur.acc_name),\n" +
                    "quntity,discount_value,extra_value,tax_value,net_value,unit_price,bill_note,bill_code,concat(Users.user_name,' ',Time(bill_indexes.insert_date))\n" +
                    "FROM bill_details\n" +
                    "LEFT OUTER JOIN bill_indexes ON bill_details.bill_id = bill_indexes.bill_ti_id\n" +
                    " inner join bills on bill_indexes.bill_type_id = bills.bill_ty_no\n" +
                    " inner join users on bill_indexes.insert_user_id = users.user_id\n" +
                    "left outer join accounts as book_sales on bill_indexes.acc_id = book_sales.acc_id\n" +
                    "left outer join accounts as book_pur on bill_indexes.fun_paymethod=book_pur.acc_id\n" +
                    "WHERE  mat_id=" + browse_medicin.mat_id + " AND  bill_Ty_ins=" + DAL_GENERAL.COMPANY_BRANCH_ID + " order by bill_indexes.insert_date desc  limit " + Program.row_limit);
            }
            else
                dt = null;
            grd_moves.DataSource = dt;

            //تعديل للصلاحيات
            tsb_save.Enabled = Program.Has_Prmission("material_edit", false);
            tsb_delete.Enabled = Program.Has_Prmission("material_delete", false);
            tsb_undo.Enabled = Program.Has_Prmission("material_edit", false);
            btn_attchment.Enabled = tsb_undo.Enabled;
            
            // A stored image that cannot be read leaves the picture empty, and the rest of the
            // card is still filled.
            Image stored = await Task.Run<Image>(() =>
            {
                using (MemoryStream mem = new MemoryStream())
                {
                    if (bs.Current["mat_image"] != DBNull.Value)
                        mem.Write((byte[])bs.Current["mat_image"], 0, ((byte[])bs.Current["mat_image"]).Length);

                    // Stored bytes are used only when Materal_Max_Size is 0. Up to 250 KB they are
                    // decoded directly, and since mem.Length / 1024 is integer division, 256,000
                    // bytes counts as 250. Larger ones load from the file General.GetImage returns
                    // for the row's guid.
                    if (mem.Length > 0 && Program.main_form_refernce.Materal_Max_Size==0)
                    {
                        if (mem.Length / 1024 <= 250)
                            return Image.FromStream(new MemoryStream(mem.ToArray()));
                        else
                            return Image.FromFile(General.GetImage(bs.Current["guid"].ToString()));
                    }

                }
                return null;
            }).ContinueWith(t => t.IsFaulted ? null : t.Result);
            // Only a decoded picture replaces pic_image; a null result, including a failed load,
            // leaves pic_image unchanged.
            if (stored != null)
                pic_image.Image = stored;

            //قائمة الموردين التى توردت من المادة
            grd_supplyer.DataSource = DAL.DAL_GENERAL.select(@"SELECT bill_ti_date,bill_details.bill_id,acc_name,last_price
                                                                FROM bill_details
                                                                INNER JOIN bill_indexes ON (bill_id = bill_ti_id) AND  (bill_ty_ins = bill_ti_ty_ins)
                                                                INNER JOIN accounts ON fun_paymethod = acc_id
                                                                where (bill_type_id=1 or bill_type_id=2 or bill_type_id=23) and mat_id='" + int.Parse(bs.Current["mat_id"].ToString()) + "' order by insert_date desc LIMIT " + Program.row_limit);

            ////قائمة العملاء التى تم بيع المادة لها
            grd_customer.DataSource = DAL.DAL_GENERAL.select(@"SELECT bill_ti_date,bill_details.bill_id,acc_name,unit_price
                                                                FROM bill_details
                                                                INNER JOIN bill_indexes ON (bill_id = bill_ti_id) AND  (bill_ty_ins = bill_ti_ty_ins)
                                                                INNER JOIN accounts ON fun_paymethod = acc_id
                                                                where  (bill_type_id=3 or bill_type_id=4 or bill_type_id=9) and mat_id='" + int.Parse(bs.Current["mat_id"].ToString()) + "' order by insert_date desc LIMIT " + Program.row_limit);


            try
            {
                n++;
                // Both combo columns get the branch's sales-man ids and names again, cleared first
                // so repeated loads do not pile up entries; any error is logged and the fill
                // continues.
                dt = DAL_GENERAL.select("select sal_id,sal_name FROM sales_man where sal_ty_ins=" + DAL_GENERAL.COMPANY_BRANCH_ID);

                dt_saleman.Rows.Clear();
                ((RepositoryItemComboBox)dgv_salesman.Columns["sal_id"].ColumnEdit).Items.Clear();
                ((RepositoryItemComboBox)dgv_salesman.Columns["sal_name"].ColumnEdit).Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    ((RepositoryItemComboBox)dgv_salesman.Columns["sal_id"].ColumnEdit).Items.AddRange(new object[] { dt.Rows[i]["sal_id"].ToString() });
                    ((RepositoryItemComboBox)dgv_salesman.Columns["sal_name"].ColumnEdit).Items.AddRange(new object[] { dt.Rows[i]["sal_name"].ToString() });

                }
                // The stored list a,b, splits into a, b and an empty piece; blank pieces are
                // skipped.
                string[] sale = bs.Current["sales_man"].ToString().Split(',');
                for (int i = 0; i < sale.Length; i++)
                {
                    if (sale[i].Trim().Length > 0)
                    {
                        DataRow dr = dt_saleman.NewRow();
                        dr["sal_name"] = sale[i];
                        dt_saleman.Rows.Add(dr);
                    }
                }
                grd_sales_man.DataSource = dt_saleman;
            }
            catch (Exception ex)
            {
                General.SaveErrorLog(ex.Message + " Line451");
            }



            // ظهور المواد الفرعيه
            if (int.Parse(bs.Current["mat_kind"].ToString()) != 2)
                xtraTabControl1.TabPages[4].PageVisible = false;
            else
            {
                // Sub-items of a bundled material, joined with their names; tab 4 is shown only
                // for kind 2.
                DataTable dt1 = DAL.DAL_GENERAL.select("select mat_child.mat_id,materials.mat_name as 'material',mat_child.quntity,mat_child.ratio,mat_child.price from mat_child inner join materials on materials.mat_id=mat_child.mat_id where mat_c_as_id=" + browse_medicin.mat_id);
                grd_agents.DataSource = dt1;
                xtraTabControl1.TabPages[4].PageVisible = true;
            }
            // An empty last price shows as 0.00.
            txt_last_price.Text = (bs.Current["last_price"] == DBNull.Value ? "0.00" : bs.Current["last_price"]).ToString();
            //عرض الصورة من السيرفر 


            string fastPath = @"\\media-server.example\PELRIMEX" + @"\imagemat\" + bs.Current["mat_code"];
            string fastPath_jpg = fastPath + ".jpg";
            string fastPath_png = fastPath + ".png";

            try
            {



                if (File.Exists(fastPath_jpg))
                {
                    if (pic_image.Image == null)
                    {
                        Image image;
                        // تحميل الصورة على الخيط من خلال تازك
                        if (Program.main_form_refernce.Materal_Max_Size==0 || new FileInfo(fastPath_jpg).Length / 1024 < Program.main_form_refernce.Materal_Max_Size)
                        {
                            // With no limit (0) or a file under the limit, the file is read into
                            // memory and released; above the limit Image.FromFile is used, which
                            // keeps the file open while the picture lives. Example: with a limit
                            // of 500, a 300 KB file goes through Pdf.Load_u.
                            image = await Task.Run(() =>
                            {
                                return Pdf.Load_u(fastPath_jpg);
                            });
                        }
                        else
                        {
                            image = await Task.Run(() =>
                            {
                                return Image.FromFile(fastPath_jpg);
                            });
                        }

                        pic_image.Image = image;
                    }
                }
                else if (File.Exists(fastPath_png))
                {
                    if (pic_image.Image == null)
                    {
                        Image image;
                        // تحميل الصورة على الخيط من خلال تازك
                        if (Program.main_form_refernce.Materal_Max_Size == 0 || new FileInfo(fastPath_png).Length / 1024 < Program.main_form_refernce.Materal_Max_Size)
                        {
                            image = await Task.Run(() =>
                            {
                                return Pdf.Load_u(fastPath_png);
                            });
                        }
                        else
                        {
                            image = await Task.Run(() =>
                            {
                                return Image.FromFile(fastPath_png);
                            });
                        }

                        pic_image.Image = image;
                    }
                }
                else
                {
                    // With no share file, the stored image value decides. Text not starting with
                    // website_url is taken as a file path: it is copied to the share when within
                    // the size limit, or to the local image folder otherwise, and then loaded.
                    string DATA = DAL.DAL_GENERAL.Get_MAt_Image(bs.Current["mat_code"].ToString());

                    if (DATA.Length > 0)
                    {
                        if (DATA.Substring(0, DAL.DAL_GENERAL.website_url.Length) != DAL.DAL_GENERAL.website_url)
                        {
                            // تحميل الصورة على الخيط من خلال تازك
                            string path = await Task.Run(() =>
                            {
                                if (Program.main_form_refernce.Materal_Max_Size == 0 || Pdf.Get_File_Size(DATA)/1024 < Program.main_form_refernce.Materal_Max_Size)
                                    return Load_Image_To_Server(DATA, bs.Current["mat_code"].ToString());
                                else
                                    return Load_Image_From_Server(DATA, bs.Current["mat_code"].ToString());
                            });
                            // The copy is loaded by the same size rule; an empty path (source
                            // missing) leaves the picture unchanged.
                            if (path.Length > 0 && (Program.main_form_refernce.Materal_Max_Size == 0 || new FileInfo(path).Length / 1024 < Program.main_form_refernce.Materal_Max_Size))
                            {
                                Image image = await Task.Run(() =>
                                {
                                    return Pdf.Load_u(path);
                                });

                                pic_image.Image = image;
                            }
                            else if (path.Length > 0 && (Program.main_form_refernce.Materal_Max_Size != 0 && new FileInfo(path).Length / 1024 >= Program.main_form_refernce.Materal_Max_Size))
                            {
                                Image image = await Task.Run(() =>
                                {
                                    return Image.FromFile(path);
                                });
                                pic_image.Image = image;

                            }
                        }
                        else
                        {
                            // A web value ending in .png goes through LoadWebPAsync. Other values
                            // are downloaded when they contain https and read as files otherwise,
                            // and any failure here clears the picture.
                            try
                            {
                                if (DATA.EndsWith(".png"))
                                    await LoadWebPAsync(DATA, pic_image);
                                else
                                {
                                    if (Program.main_form_refernce.Materal_Max_Size == 0 || new FileInfo(DATA).Length / 1024 < Program.main_form_refernce.Materal_Max_Size)
                                    {
                                        Image image = await Task.Run(() =>
                                        {
                                            if (DATA.Contains("https"))
                                                return Pdf.LoadFromUrl(DATA);
                                            else
                                                return Pdf.Load_u(DATA);
                                        });
                                        pic_image.Image = image;
                                    }
                                    else
                                    {
                                        Image image = await Task.Run(() =>
                                        {


                                            return Image.FromFile(General.GetImage(DATA));
                                        });
                                        pic_image.Image = image;
                                    }
                                }

                            }
                            catch (Exception)
                            {

                                pic_image.Image = null;
                            }
                        }

                    }
                    else
                        pic_image.Image = null;
                }

            }
            catch (Exception)
            {
                // Any error in the share or stored-image lookups leaves the card without a picture
                // instead of stopping the fill.
                pic_image.Image = null;

            }
            // عرض التفاصيل من جدول تفاصيل المعدات
            equi_details.mat_id = (int)bs.Current["mat_id"];
            equi_details.dt = DAL_GENERAL.select("Select eqt_id,num,number,repairing_eqt.status,color,serial_eqt, date_of_production,service_years,warranty_period,repairing_eqt.note,"
            + "guarantee_exp,production_data,last_repairing,name,phone,mobile,contact_name,repairing_eqt.location,DATEDIFF(CURRENT_DATE, last_repairing ) AS 'days_left'"
            + " from repairing_eqt left outer join acc_details on acc_details.acc=repairing_eqt.acc left outer join color on color.cl_id=repairing_eqt.color left outer join location on location.l_id=repairing_eqt.location  where repairing_eqt.mat_id=" + bs.Current["mat_id"]);
            grd_details.DataSource = equi_details.dt;
            grd_images.SetImage(browse_medicin.mat_id);
        }

        private void txt_int_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only control keys, digits, '.' and '-'; char.IsDigit accepts any
            // Unicode decimal digit, not just 0-9.
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-'))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Resolves name under baseDir and throws ArgumentException when the result leaves that
        /// folder. Example: base C:\img with 0915.png gives C:\img\0915.png, while ..\a.png
        /// resolves to C:\a.png, which does not start with C:\img\ and throws. A base of . resolves
        /// against the current directory.
        /// </summary>
        private static string ImagePath(string baseDir, string name)
        {
            // The trailing separator stops a sibling such as C:\img2 from passing the prefix test
            // for C:\img.
            string root = Path.GetFullPath(baseDir).TrimEnd('\\') + "\\";
            string full = Path.GetFullPath(root + name);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid image path", nameof(name));
            return full;
        }

        /// <summary>
        /// Saves the card. It first passes the file lock, the permission and the optional
        /// numeric-number rule, then runs check_input and buildObject. mat_id -1 inserts and any
        /// other id updates; afterwards the stock moves, equipment rows and extra pictures are
        /// refreshed or written.
        /// </summary>
        private async void btn_save_ClickAsync(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (General.Check_File_Lock(this)) return;

            // The trimmed number is written back so the checks and buildObject see the same text.
            txt_numbre.Text = txt_numbre.Text.Trim();
            
            if (!Program.Has_Prmission("material_add,material_edit"))
                return;
            // When Check_Duplicat returns true, the number must parse as an int: 0915 passes and
            // A15 is rejected.
            if (General.Check_Duplicat(this, Program.main_form_refernce._local_setting_reference.MATERIAL_NO_DUPLICAT))
            {
                try
                {
                    int mat_numb;
                    mat_numb = int.Parse(txt_numbre.Text);
                }
                catch
                {
                    Program.Set_Error("يجب ادخال الرقم ارقام فقط", txt_numbre);
                    return;
                }

            }
            
            if (check_input())
            {
                MATERIAL mat = buildObject();

                // The POS number is kept only when the material is shown in POS; otherwise it is
                // saved empty.
                mat.mat_show_in_pos = chk_show_in_pos.Checked;
                if (mat.mat_show_in_pos)
                {
                    mat.mat_no_pos = txt_no_pos.Text;
                }
                else mat.mat_no_pos = "";
                string message;
                if (browse_medicin.mat_id == -1)
                {

                    //تحويل الصورة في حال اضافة
                    if (pic_image.Image != null && pic_image.Image != Properties.Resources.MODELS__2_)
                    {
                        // The picture is stored as PNG bytes unless pic_image holds the object
                        // returned by Properties.Resources.MODELS__2_.
                        MemoryStream ms = new MemoryStream();
                        pic_image.Image.Save(ms, ImageFormat.Png);
                        mat.mat_image = ms.ToArray();
                        ms.Close();
                    }
                    mat.mat_barcode = txt_barcode.Text;
                    mat.mat_new = chk_New_Material.Checked;
                    mat.mat_is_stock = chk_hide_stock.Checked;
                    #region الرابط
                    // max only feeds the debug text: 1 when a picture was written, else 0.
                    string img_link = "";
                    int max = 0;
                    // The site address defaults to website_url and is replaced by company_webSite
                    // from the company's settings XML when that file exists.
                    string link = DAL.DAL_GENERAL.website_url;
                    string path = @"\\media-server.example\PELRIMEX\company_setting\" + System.IO.Path.GetFileNameWithoutExtension(Program.Company_Path) + ".xml";
                    if (System.IO.File.Exists(path))
                    {
                        link = XML.new_get_node_value(path, "company_webSite");
                    }

                    // With bytes, they are written to the share under the code; without bytes, a
                    // shown picture is saved there directly. Either way img_path points at
                    // code.png under the site and the material is not a draft.
                    if (mat.mat_image != null)
                    {
                        byte[] image = mat.mat_image;

                        string filePath = ImagePath(@"\\media-server.example\PELRIMEX\imagemat", mat.mat_code + ".png");
                        // تحميل الصوده للموقع
                        System.IO.File.WriteAllBytes(filePath, image);
                        img_link = link + @"//imagemat//" + mat.mat_code + ".png";
                        mat.img_path = img_link;
                        mat.mat_is_draft = false;
                        max++;

                    }
                    else
                    {
                        if (pic_image.Image != null)
                        {

                            pic_image.Image.Save(ImagePath(@"\\media-server.example\PELRIMEX\imagemat", mat.mat_code + ".png"));

                            img_link = link + @"//imagemat//" + mat.mat_code + ".png";
                            max++;
                        }
                        else
                        {
                            img_link = link + @"//imagemat//" + mat.mat_code + ".png";

                            max = 0;
                        }
                        mat.img_path = img_link;
                        mat.mat_is_draft = false;
                    }

                    #endregion

                    General.debug.Text += " / مستوى الطبقات :" + Program.main_form_refernce.Materal_Max_Size + " _"+ max;

                    // After the insert, the newest row by insert_date is taken as the new material
                    // and appended to dt_items. ItemArray copies by position, so dt_items must
                    // have the materials table's columns in the same order.
                    if (DAL_MATERIAL.Material_Insert(mat))
                    {
                        // قناه لجلب أخر مادة أضيفت من الجدول
                        DataTable dt = DAL.DAL_GENERAL.select("SELECT mat_id FROM materials ORDER BY insert_date DESC LIMIT 1");
                        browse_medicin.mat_id =dt.Rows.Count>0? int.Parse(dt.Rows[0]["mat_id"].ToString()):-1;
                        if (DAL.DAL_GENERAL.version_type == "pharmcey")
                            Program.m.show_microstore_sevrice("material", browse_medicin.mat_id);
                        DataRow dr = dt_items.NewRow();
                        dr.ItemArray = DAL_GENERAL.select("select * from  materials where mat_id=" + browse_medicin.mat_id).Rows[0].ItemArray;
                        dt_items.Rows.Add(dr);
                        // Failures while refreshing the bills that use this material are ignored
                        // on insert.
                        try
                        {

                            DataTable dt_t = DAL_GENERAL.select("select bill_id from bill_details where mat_id=" + browse_medicin.mat_id);
                            for (int i = 0; i < dt_t.Rows.Count; i++)
                            {
                                Program.repo_class.update_bill(int.Parse(dt_t.Rows[i][0].ToString()), false);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        message = Program.NextMessage();
                        Program.main_form_refernce.frm_message.show(this, message);
                        // A successful insert opens a fresh new card.
                        btn_new_Click(null, null);
                        General.debug.Text += " /mat_id" + mat.mat_id + "/parent_id" + mat.parent_id + " /mat_numbre" + mat.mat_number + "/mat_change" + mat.mat_is_draft + "/mat_image" + (mat.mat_image == null ? 0 : mat.mat_image.Length);
                    }
                    else
                        Program.main_form_refernce.frm_message.show(this, "لايمكن اضافة المادة بسبب فشل الاتصال");
                }
                else
                {
                    // Update path: the card's id goes onto the object so Material_Update targets
                    // this material.
                    mat.mat_id = browse_medicin.mat_id;
                    //تحويل الصورة في حال تعديل
                    if (edit == 0)
                    {
                        if (pic_image.Image != null && pic_image.Image != Properties.Resources.MODELS__2_)
                        {
                            MemoryStream ms = new MemoryStream();
                            Image image;
                            // A picture whose tagged file is over web_image_size_low KB is resized
                            // to 900×700 before encoding; pic_image.Image.Tag must hold the
                            // picture's file path.
                            if (new FileInfo(pic_image.Image.Tag.ToString()).Length / 1024 > Program.main_form_refernce.web_image_size_low)
                                image = General.ResizeImage(pic_image.Image, 900, 700);
                            else
                                image = pic_image.Image;

                            image.Save(ms, ImageFormat.Png);

                            mat.mat_image = ms.ToArray();

                            ms.Close();
                        }

                        // Later steps can overwrite this draft flag: having no picture makes the
                        // material a draft, and the file branch clears the flag.
                        mat.mat_is_draft = chk_raw_material.Checked;

                    }

                    else
                    {

                        mat.mat_is_draft = false;
                    }
                    mat.new_mat_code = false;
                    
                    #region محاولة التعديل على الموقع
                    //التعديل على الموقع اذا كان ليس تعديل صورة

                    string link = DAL.DAL_GENERAL.website_url;
                    string img_link;

                    // With a picture and edit 0, a small picture is saved to the share while a
                    // large one is resized. A local copy named by the stored code is then written,
                    // and the upload runs on a background task with image_file_path (over
                    // Materal_Max_Size KB) or with that local copy.
                    if (pic_image.Image != null)
                    {
                        if (edit == 0)
                        {


                            //في حال كان التعديل على الصورة حفظ في الموقع والسيرفر
                            if (new FileInfo(pic_image.Image.Tag.ToString()).Length / 1024 > Program.main_form_refernce.web_image_size_low)
                                pic_image.Image = General.ResizeImage(pic_image.Image, 900, 700);
                            else
                                pic_image.Image.Save(ImagePath(@"\\media-server.example\pelrimex\imagemat", mat.mat_code + ".png"));
                            pic_image.Image.Save(ImagePath(".", bs.Current["mat_code"].ToString() + ".png"));

                            // تحميل الصورة على الخيط من خلال تازك
                            string path = General.Get_FileSize(pic_image.Image.Tag.ToString())/1024>Program.main_form_refernce.Materal_Max_Size? image_file_path: bs.Current["mat_code"].ToString() + ".png";
                            await Task.Run(() =>
                            {
                                DAL.DAL_GENERAL.upload_full_image(bs.Current["mat_code"].ToString(), path);
                            });
                        }
                        else
                        {
                            // في حال كان التعديل على الملف
                            string code = bs.Current["mat_code"].ToString();
                            img_link = link + @"//imagemat//" + code + ".png";
                           
                            if (General.Check_image_type(image_file_path))
                            {
                                DAL.DAL_GENERAL.upload_full_image(code, image_file_path);

                                // حذف الصورة المصغرة والمتحركة
                                File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", mat.mat_code + ".png"));
                                // Thumbnails may exist both flat and in a sub-folder named by the
                                // first 6 characters of the code. Both layouts are removed so they
                                // can be regenerated. The sub-folder layout applies only to codes
                                // at least 6 characters long.
                                if (mat.mat_code.Length >= 6)
                                    File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", mat.mat_code.Substring(0, 6) + "\\" + mat.mat_code.Substring(6) + ".png"));
                                File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", "min_" + mat.mat_code + ".gif"));
                                if (mat.mat_code.Length >= 6)
                                    File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", mat.mat_code.Substring(0, 6) + "\\min_" + mat.mat_code.Substring(6) + ".gif"));

                                General.debug.Text += " /تم تعديل الصورة الى ملف" + bs.Current["mat_code"] + ".png";
                            }
                            else
                            {
                                // function that convert any Image to PNG
                                if (!image_file_path.Contains(bs.Current["mat_code"] + ".png"))
                                {
                                    Program.ConvertImages(image_file_path, ImagePath(Path.GetDirectoryName(image_file_path), bs.Current["mat_code"] + ".png"));
                                    Program.DisposeImage(pic_image);
                                    DAL.DAL_GENERAL.upload_full_image(code, ImagePath(Path.GetDirectoryName(image_file_path), bs.Current["mat_code"] + ".png"));

                                    // حذف الصورة المصغرة والمتحركة
                                    File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", mat.mat_code + ".png"));
                                    if (mat.mat_code.Length >= 6)
                                        File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", mat.mat_code.Substring(0, 6) + "\\" + mat.mat_code.Substring(6) + ".png"));
                                    File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", "min_" + mat.mat_code + ".gif"));
                                    if (mat.mat_code.Length >= 6)
                                        File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", mat.mat_code.Substring(0, 6) + "\\min_" + mat.mat_code.Substring(6) + ".gif"));

                                    General.debug.Text += " /تم تعديل الصورة الى ملف" + bs.Current["mat_code"] + ".png";
                                }
                                else
                                {
                                    File.Copy(image_file_path, ImagePath(@"\\media-server.example\PELRIMEX\imagemat", code + ".png"), true);

                                    if (File.Exists(pic_image.Image.Tag.ToString()))
                                        File.Copy(pic_image.Image.Tag.ToString(), ImagePath(@"\\media-server.example\PELRIMEX\imagemini", "min_" + code + Path.GetExtension(pic_image.Image.Tag.ToString())), true);

                                    //تحميل الصقغرة والمتحركة
                                    if (File.Exists(Program.image_path + code + ".gif"))
                                    {
                                        try
                                        {
                                            // A GIF over 125,000 bytes is read into memory and
                                            // written to the share's min_<code>.gif through a
                                            // FileStream.
                                            if (new System.IO.FileInfo(Program.image_path + code + ".gif").Length > 125000)
                                            {
                                                string filePath = ImagePath(@"\\media-server.example\PELRIMEX\imagemini", "min_" + code + ".gif");
                                                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                                                {
                                                    byte[] imageBytes = File.ReadAllBytes(Program.image_path + code + ".gif");
                                                    fs.Write(imageBytes, 0, imageBytes.Length);
                                                    fs.Close();
                                                }
                                            }
                                            else
                                                File.Copy(image_file_path, ImagePath(@"\\media-server.example\PELRIMEX\imagemini", "min_" + code + ".gif"), true);
                                        }
                                        catch (Exception ex)
                                        {
                                            Program.SaveErrorLog(ex.Message);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // Without a GIF in Program.image_path, the one in
                                            // Program.image_path_min is used, with the same
                                            // 125,000-byte split between a FileStream write and
                                            // File.Copy.
                                            if (new System.IO.FileInfo(Program.image_path_min + code + ".gif").Length > 125000)
                                            {
                                                string filePath = ImagePath(@"\\media-server.example\PELRIMEX\imagemini", "min_" + code + ".gif");

                                                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                                                {
                                                    byte[] imageBytes = File.ReadAllBytes(Program.image_path_min + code + ".gif");
                                                    General.debug.Text += "\n" + " الحجم" + new System.IO.FileInfo(Program.image_path_min + code + ".gif").Length / 1024;
                                                    fs.Write(imageBytes, 0, imageBytes.Length);
                                                    fs.Close();
                                                }
                                            }
                                            else
                                                File.Copy(Program.image_path_min + code + ".gif", ImagePath(@"\\media-server.example\PELRIMEX\imagemini", "min_" + code + ".gif"), true);

                                        }
                                        catch (Exception ex)
                                        {
                                            Program.SaveErrorLog(ex.Message); ;
                                        }
                                    }
                                    if (File.Exists(Program.image_path + code + ".png"))
                                    {
                                        try
                                        {
                                            // PNG thumbnails follow the same pattern with a
                                            // 50,000-byte split, taken from image_path first and
                                            // image_path_min otherwise.
                                            if (new System.IO.FileInfo(Program.image_path + code + ".png").Length > 50000)
                                            {
                                                string filePath = ImagePath(@"\\media-server.example\PELRIMEX\imagemini", code + ".png");

                                                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                                                {
                                                    byte[] imageBytes = File.ReadAllBytes(Program.image_path + code + ".png");
                                                    General.debug.Text += "\n" + " الحجم" + new System.IO.FileInfo(Program.image_path + code + ".png").Length / 1024;
                                                    fs.Write(imageBytes, 0, imageBytes.Length);
                                                    fs.Close();
                                                }
                                            }
                                            else
                                                File.Copy(Program.image_path + code + ".png", ImagePath(@"\\media-server.example\PELRIMEX\imagemini", code + ".png"), true);

                                        }
                                        catch (Exception ex)
                                        {
                                            Program.SaveErrorLog(ex.Message);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            if (new System.IO.FileInfo(Program.image_path_min + code + ".png").Length > 50000)
                                            {
                                                string filePath = ImagePath(@"\\media-server.example\PELRIMEX\imagemini", code + ".png");

                                                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                                                {
                                                    byte[] imageBytes = File.ReadAllBytes(Program.image_path_min + code + ".png");
                                                    General.debug.Text += "\n" + " الحجم" + new System.IO.FileInfo(Program.image_path_min + code + ".png").Length / 1024;
                                                    fs.Write(imageBytes, 0, imageBytes.Length);
                                                    fs.Close();
                                                }
                                            }
                                            else
                                                File.Copy(Program.image_path_min + code + ".png", ImagePath(@"\\media-server.example\PELRIMEX\imagemini", code + ".png"), true);

                                        }
                                        catch (Exception ex)
                                        {
                                            Program.SaveErrorLog(ex.Message);
                                        }
                                    }
                                    if (mat.mat_code.Length >= 6)
                                        File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", mat.mat_code.Substring(0, 6) + "\\" + mat.mat_code.Substring(6) + ".png"));
                                    if (mat.mat_code.Length >= 6)
                                        File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", mat.mat_code.Substring(0, 6) + "\\" + mat.mat_code.Substring(6) + ".png"));
                                    File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", "min_" + mat.mat_code + ".gif"));
                                    if (mat.mat_code.Length >= 6)
                                        File.Delete(ImagePath(@"\\media-server.example\PELRIMEX\imagemini", mat.mat_code.Substring(0, 6) + "\\min_" + mat.mat_code.Substring(6) + ".gif"));

                                    General.debug.Text += " /تم تعديل الصورة الى ملف" + bs.Current["mat_code"] + ".png";
                                }



                            }
                            mat.img_path = img_link;
                            mat.mat_is_draft = false;

                        }

                    }
                    // التعديل في حال عدم وجود صورة
                    else
                    {
                        // Without a picture the link still points at code.png, and the material is
                        // saved as a draft.
                        img_link = link + @"//imagemat//" + mat.mat_code + ".png";
                        mat.img_path = img_link;
                        mat.mat_is_draft = true;
                    }

                    #endregion

                    //تخزين آخر سعر في حال تعديل السعر يدويا
                    if (this.decimal_last_price > 0)
                    {
                       mat.mat_price2 = this.decimal_last_price;
                    }


                    // After a successful update, mat_new is cleared for rows with this code;
                    // backslashes and quotes are doubled for the SQL text, and a failure there is
                    // ignored.
                    if (DAL_MATERIAL.Material_Update(mat) == true)
                    {
                        try
                        {
                             DAL.DAL_GENERAL.EXECUTE("update materials set mat_new = 0 where mat_code='" + mat.mat_code.Replace("\\", "\\\\").Replace("'", "''") + "';");
                        }
                        catch
                        {
                        }
                        if (DAL.DAL_GENERAL.version_type == "pharmcey")
                            Program.m.show_microstore_sevrice("material", mat.mat_id);

                        // The browsed row is refreshed in place from the database, again copied by
                        // column position.
                        dt_items.Select("mat_id=" + bs.Current["mat_id"].ToString())[0].ItemArray = DAL_GENERAL.select("select * from  materials where mat_id=" + mat.mat_id).Rows[0].ItemArray;
                        try
                        {

                            // Each bill that uses the material is recomputed through
                            // repo_class.update_bill; errors are logged, not shown.
                            DataTable dt_t = DAL_GENERAL.select("select bill_id from bill_details where mat_id=" + browse_medicin.mat_id);
                            for (int i = 0; i < dt_t.Rows.Count; i++)
                            {
                                Program.repo_class.update_bill(int.Parse(dt_t.Rows[i][0].ToString()), false);
                            }
                        }
                        catch (Exception ex)
                        {
                            Program.SaveErrorLog(ex.Message);
                        }

                        int n = bs.Position;
                        // Position is set by looking the id up through the primary key, then
                        // fnDisplayPosition redraws the card.
                        bs.Position = bs.Find(dt_items.PrimaryKey[0].ColumnName, browse_medicin.mat_id);
                        fnDisplayPosition();
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل المادة");
                        // In the background, local copies named by the code are deleted: the one
                        // under the start folder's image\imagemat and, outside the lite edition,
                        // the first file in image_path matching code.*.
                        Task.Run(() =>
                        {

                            string filePath = ImagePath(System.IO.Path.GetDirectoryName(Application.StartupPath) + "\\image\\imagemat", mat.mat_code + ".png");
                            if (File.Exists(filePath))
                            {
                                File.Delete(filePath);
                            }
                            if (!Program.lite_vershon)
                            {

                                string[] files = Directory.GetFiles(Program.image_path, mat.mat_code + ".*");
                                if (files.Length > 0 && File.Exists(files[0]))
                                    File.Delete(files[0]);
                            }
                        });
                    }
                    else
                        Program.main_form_refernce.frm_message.show(this, "لايمكن تعديل المادة  بسبب فشل الاتصال");
                }

                #region حركات المخزن
                // If the moves grid holds nothing, the opening-balance lines (bill types 7, 8) are
                // shown instead, newest first.
                if (browse_medicin.mat_id != -1)
                {
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        dt = DAL.DAL_GENERAL.select("select 'رصيد أول', bill_indexes.insert_date,bill_type_id,bill_indexes.bill_ti_id,\n" +
                        "'رصيد أول',mble.quntity,mble.discount_value,mble.extra_value,mble.tax_value-mble.selling_desc,mble.net_value,mble.selling_price,mble.bill_det_not,last_edie_code,\n" +
                        "concat(Users.user_name,' ',CONVERT(MAX(insert_date), char))\n" +
                        "FROM media_bill_list_exp as mble inner join bill_indexes on bill_indexes.bill_ti_id=id and (bill_indexes.bill_type_id=7 or bill_indexes.bill_type_id=8) left outer join\n" +
                        " users on bill_indexes.insert_user_id = users.user_id  left outer join accounts as book_sales on bill_indexes.acc_id = book_sales.acc_id\n" +
                        "left outer join accounts as book_pur on bill_indexes.fun_paymethod=book_pur.acc_id\n" +
                        "WHERE mat_id=" + browse_medicin.mat_id + "   GROUP BY bill_indexes.insert_date ORDER BY bill_indexes.insert_date DESC LIMIT " + Program.row_limit);
                        grd_moves.DataSource = dt;
                    }
                }
                #endregion

                #region تفاصيل المعدات الحوسبة
                if (browse_medicin.mat_id != -1)
                {
                    // Edited equipment rows are written and the account tracking form's detail
                    // grid is refreshed; that form must be a frm_Tracth_Account for the cast to
                    // succeed.
                    if (equi_details.change == true)
                    {
                        equi_details.Save_Records();
                        ((DISPLAY.frm_Tracth_Account)Program.main_form_refernce.frm_general_acound).browse_account.fill_grd_ditals(0);
                    }
                    if (grd_details.Visible == true)
                        frm_Medicin_Details_Materials_tool_Click(null, null);
                }
                #endregion

                #region صور المعدات داخل شجرة
                // Extra pictures are written only when marked changed.
                if (grd_images.Change)
                    grd_images.Save_Images();
                #endregion

                

            }
        }

        /// <summary>
        /// Starts a new card. It suggests the next number in the chosen category, leaving it blank
        /// when no category is chosen or generation fails, and sets the navigation so only first
        /// and previous can be active.
        /// </summary>
        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clear_field();
            try
            {

                txt_numbre.Text = DAL.DAL_MATERIAL.Generate_New_Number((int)cbo_parent.EditValue);

            }
            catch (Exception)
            {
                txt_numbre.Text = string.Empty;
            }
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1;
            // The index shows the slot after the last row, e.g. 11 with 10 materials.
            txt_index.Caption = (bs.Count + 1).ToString();
            if (bs.Count > 0)
            {
                tsb_first.Enabled = true;
                tsb_prev.Enabled = true;
            }
            else
            {
                tsb_first.Enabled = false;
                tsb_prev.Enabled = false;
            }
            cbo_parent.Focus();
        }

        /// <summary>
        /// Deletes the shown material after the lock check, the permission and a confirmation.
        /// Material_Delete returns null to stop silently, true when the material is deleted and
        /// false when moves prevent it.
        /// </summary>
        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            if (!Program.Has_Prmission("material_delete", true))
                return;
            if (Program.Message_Quesion(this, "هل تريد بالفعل حذف المادة المحددة"))
            {
                bool? ex = DAL_MATERIAL.Material_Delete(browse_medicin.mat_id);
                if (ex == null)
                    return;
                if (ex == true)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم حذف المادة");
                    // The row is removed from the caller's table and committed, then bs is rebound
                    // so the count reflects the removal. When bs.Position is below Count the card
                    // shows index n; otherwise a new card opens.
                    DataRow dr = dt_items.Select("mat_id=" + browse_medicin.mat_id)[0];
                    dt_items.Rows.Remove(dr);
                    dt_items.AcceptChanges();
                    int n = bs.Position;
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    if (bs.Position < bs.Count)
                    {

                        bs.Position = n;
                        fnDisplayPosition();
                    }
                    else
                        btn_new_Click(null, null);

                }
                else
                    Program.Message_Error(this, "لا يمكن حذف المادة   لوجود حركة لها!");
                // An open material tree is given the id to drop, and the main form then reloads
                // its data.
                if (Application.OpenForms["frm_Material_Tree"] != null)
                {
                    frm_Material_Tree frm = (frm_Material_Tree)Application.OpenForms["frm_Material_Tree"];
                    frm.Row_Delete(browse_medicin.mat_id);
                }
                Program.main_form_refernce.Reload_Data();
            }



        }
    }
}
