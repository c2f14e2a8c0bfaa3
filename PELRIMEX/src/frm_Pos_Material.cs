/*
 * Edits the entries that attach a material to a POS group: display name, group, order number,
 * kitchen, menu status, price visibility and an optional image. The constructor receives the
 * navigation table (rows with "id" and "mat_name"), a GENERAL_DT that carries the current record,
 * and the group to preselect. A BindingSource over that table tracks the position.
 * fnDisplayPosition reloads the full row from pos_group_material into browse_dt, and Fill_fields
 * then pushes those values into the controls. browse_dt.FIELD_ID_VALUE == -1 marks new-record
 * mode; clear_field sets it, and btn_save_Click uses it to choose between insert and update. Most
 * edit handlers only re-enable the save button.
 */
using DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MODEL;

namespace PELRIMEX
{
    public partial class frm_Pos_Material : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Navigation list, replaced by the constructor argument and by a freshly sorted copy after
        /// each insert. The code reads its "id" and "mat_name" columns.
        /// </summary>
        DataTable dt_items = new DataTable();
        /// <summary>
        /// fnDisplayPosition indexes dt_items.Rows with bs.Position, so the view's order must match
        /// the table's row order. The insert path keeps that true by sorting into a new table
        /// instead of leaving a sort on the view.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Current record state. FIELD_ID_VALUE of -1 means nothing is loaded and the next save
        /// inserts.
        /// </summary>
        GENERAL_DT browse_dt = new GENERAL_DT();

        /// <summary>
        /// Assigning cbo_group's DataSource and SelectedValue raises
        /// cbo_group_SelectedIndexChanged, so num_number is already set to the next free number of
        /// grp_id when the form opens.
        /// </summary>
        public frm_Pos_Material(DataTable dt, GENERAL_DT gen, int grp_id)
        {
            InitializeComponent();
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            usc_Material1.Fill_DATASOURCE(null);

            dt_items = dt;
            // dt_items.Rows.Count becomes the "of N" figure in the status bar.
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            browse_dt = gen;
            cbo_group.DataSource = DAL_GENERAL.select("select * from pos_group ");
            cbo_group.ValueMember = "grp_id";
            cbo_group.DisplayMember = "grp_name";
            cbo_group.SelectedValue = grp_id;
            cbo_kitchen.DataSource = DAL_GENERAL.select("select * from POS_KITCHEN");
            cbo_kitchen.ValueMember = "kit_id";
            cbo_kitchen.DisplayMember = "kit_name";

        }

        /// <summary>
        /// The short_* items forward to the ribbon handlers with null arguments, which those
        /// handlers never read. Their keys come from Program.local_Shortcut_Get in the constructor.
        /// </summary>
        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click(null, null);
        }
        private void short_save_Click(object sender, EventArgs e)
        {
            btn_save_Click(null, null);
        }
        private void short_undo_Click(object sender, EventArgs e)
        {
            btn_undo_Click(null, null);
        }
        private void short_delete_Click(object sender, EventArgs e)
        {
            btn_delete_Click(null, null);
        }
        /// <summary>
        /// The men_* items give Alt+arrow alternatives to the ribbon's Ctrl+arrow navigation.
        /// </summary>
        private void men_first_Click(object sender, EventArgs e)
        {
            tsb_first_Click(null, null);
        }
        private void men_prev_Click(object sender, EventArgs e)
        {
            tsb_prev_Click(null, null);
        }
        private void men_next_Click(object sender, EventArgs e)
        {
            tsb_next_Click(null, null);
        }
        private void men_last_Click(object sender, EventArgs e)
        {
            tsb_last_Click(null, null);
        }

        /// <summary>
        /// The kitchen combo, its label and the Menu group box are only shown when
        /// DAL_GENERAL.version_type contains "resturant".
        /// </summary>
        private void frm_Pos_Material_Load(object sender, EventArgs e)
        {
            if(DAL_GENERAL.version_type.Contains("resturant"))
            {
                lbl_department.Visible = true;
                cbo_kitchen.Visible = true;
                groupBox1.Visible = true;
            }
            if (browse_dt.FIELD_ID_VALUE != -1)
            {
                // The filter is built from the record's id field, e.g. "id=42". The row's index in
                // dt_items becomes the binding position, which lines up because the view is
                // unsorted.
                DataRow[] result = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                int outindex = dt_items.Rows.IndexOf(result[0]);
                bs.Position = outindex;
                fnDisplayPosition();
            }
            else
            {
                // With no record id, the form opens ready for a new entry.
                btn_new_Click(null, null);
            }
        }

        /// <summary>
        /// Checks the group, then the name, then the material. The first failure puts an
        /// ErrorProvider mark on that control, focuses it and returns false. Marks from earlier
        /// attempts stay until clear_field calls ep.Clear().
        /// </summary>
        bool check_input()
        {

            if (cbo_group.SelectedIndex == -1)
            {
                ep.SetError(cbo_group, " حقل مطلوب");
                cbo_group.Focus();
                return false;
            }
            else if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;
            }
            else if (usc_Material1.GetValue()==-1)
            {
                ep.SetError(usc_Material1, " حقل مطلوب");
                usc_Material1.Focus();
                return false;
            }
            else if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;
            }
            else
                return true;
        }


        /// <summary>
        /// Switches to new-record mode: id -1, save enabled with the add caption, delete disabled,
        /// image and its Tag emptied. Group, kitchen, order number and the price toggle keep their
        /// previous values.
        /// </summary>
        void clear_field()
        {
            ep.Clear();
            usc_Material1.SetValue(-1);
            txt_name.Text = string.Empty;
            browse_dt.FIELD_ID_VALUE = -1;
            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_delete.Enabled = false;
            tsb_save.Caption = "اضافة";
            RibbonStatusBar1.Refresh();

            pic_image.Image = null;
            pic_image.Tag = null;
            // This also raises cbo_status_SelectedIndexChanged, which re-enables save.
            cbo_status.SelectedIndex = 0;
            pic_image.Image = null;
            pic_image.Tag = null;

        }

        /// <summary>
        /// Copies browse_dt into the controls. num_number is set after cbo_group because a group
        /// change regenerates the number. The save button is disabled only at the end, because each
        /// assignment above can fire a change handler that enables it again.
        /// </summary>
        void Fill_fields()
        {
            txt_name.Text = browse_dt.FIELD_NAME_VALUE;
            cbo_group.SelectedValue = browse_dt.grp_id;
            cbo_kitchen.SelectedValue = browse_dt.kit_id;
            // FIELD_NUMBER_VALUE is held as text and must parse as an int within num_number's 0 to
            // 1000 range.
            num_number.Value = int.Parse(browse_dt.FIELD_NUMBER_VALUE);
            usc_Material1.SetValue(browse_dt.mat_id);
            cbo_status.SelectedIndex = browse_dt.mat_status;
            chk_price_status.EditValue = browse_dt.mat_price_status;

            // pic_image.Tag stays null from clear_field. Only pictureBox1_Click sets it.
            if (browse_dt.mat_image!=null)
            {   
                using (var ms = new System.IO.MemoryStream(browse_dt.mat_image))
                {
                    pic_image.Image = Image.FromStream(ms);
                }
            }

          

          

            tsb_delete.Enabled = true;
            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Returns a new same-size bitmap in which the source image is clipped to a rectangle with
        /// arcs of the given radius at its four corners.
        /// </summary>
        public static Image RoundCorners(Image sourceImage, int cornerRadius)
        {
            Bitmap roundedImage = new Bitmap(sourceImage.Width, sourceImage.Height, sourceImage.PixelFormat);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(roundedImage))
            {
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Rectangle bounds = new Rectangle(0, 0, sourceImage.Width, sourceImage.Height);
                using (var gp = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    // For radius 10 on a 100x80 image the arc box is 20x20, placed at (0,0),
                    // (80,0), (80,60) and finally (0,60).
                    int diameter = cornerRadius * 2;
                    Rectangle arc = new Rectangle(bounds.Location, new Size(diameter, diameter));

                    // Add top-left arc
                    gp.AddArc(arc, 180, 90);

                    // Add top-right arc
                    arc.X = bounds.Right - diameter;
                    gp.AddArc(arc, 270, 90);

                    // Add bottom-right arc
                    arc.Y = bounds.Bottom - diameter;
                    gp.AddArc(arc, 0, 90);

                    // Add bottom-left arc
                    arc.X = bounds.Left;
                    gp.AddArc(arc, 90, 90);

                    // Close the path
                    gp.CloseFigure();

                    // Draw the image within the rounded rectangle
                    g.SetClip(gp);
                    g.DrawImage(sourceImage, Point.Empty);
                }
            }

            return roundedImage;
        }

        /// <summary>
        /// Checks the add or update permission by mode, validates, copies the controls into
        /// dt_save, then inserts or updates.
        /// </summary>
        private void btn_save_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                if (!Program.Has_Prmission("def_add", true))
                    return;
            }
            else
            {
                if (!Program.Has_Prmission("def_update", true))
                    return;
            }
            if (!check_input())
                return;
            GENERAL_DT dt_save = browse_dt;

            dt_save.FIELD_NAME_VALUE = txt_name.Text;
            dt_save.grp_id = (int)cbo_group.SelectedValue;
            // -1 is stored when no kitchen is selected.
            if (cbo_kitchen.SelectedIndex != -1)
                dt_save.kit_id = (int)cbo_kitchen.SelectedValue;
            else
            dt_save.kit_id = -1;
            dt_save.mat_id = usc_Material1.GetValue();
            dt_save.FIELD_NUMBER_VALUE = num_number.Value.ToString();
            dt_save.mat_status = cbo_status.SelectedIndex;
            dt_save.mat_price_status = (Boolean)chk_price_status.EditValue;
            // Convert selected image to byte[]
            if (pic_image.Tag != null)
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    pic_image.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] originalImageBytes = ms.ToArray();

                    dt_save.mat_image = CreateThumbnail(originalImageBytes, 150, 150);
                }
            }
            else
                dt_save.mat_image = null;

            // Material_Add returns the new id, or -1 when it fails, which is reported as a
            // duplicate name.
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                // Insert 
                int _id = DAL_DT.Material_Add(dt_save);
                if (_id != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة بند جديد");
                    browse_dt = dt_save;
                    // Only id and mat_name go into the navigation table. The table is then
                    // re-sorted by name into a new table, bs is rebound to it, and the form
                    // returns to new mode for the next entry.
                    DataRow dr = dt_items.NewRow();
                    dr["id"] = _id;
                    dr["mat_name"] = txt_name.Text;
                    dt_items.Rows.Add(dr);
                    dt_items.AcceptChanges();
                    DataView dv = dt_items.DefaultView;
                    dv.Sort = "mat_name ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    btn_new_Click(null, null);
                }
                else
                    Program.Message_Error(this, "اسم الاختصار مكرر");
            }
            else
            {
                // Update 
                bool retun = DAL_DT.Material_Update(dt_save);
                // After the update the binding position is moved back to the edited row by its id.
                // The name shown in dt_items is not rewritten.
                if (retun == true)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم التعديل");
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    DataRow[] result = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                    int outindex = dt_items.Rows.IndexOf(result[0]);
                    bs.Position = outindex;
                }
                else
                    Program.Message_Error(this, "اسم مكرر");
            }

        }

        /// <summary>
        /// Scales by the smaller of the two ratios so the result fits inside width x height and
        /// keeps its aspect ratio. Example: 600x300 into 150x150 gives ratios 0.25 and 0.5, so 0.25
        /// and a 150x75 result. A 100x50 source gives 1.5, so small images are enlarged. Null or
        /// empty input returns null.
        /// </summary>
        public byte[] CreateThumbnail(byte[] originalImageBytes, int width, int height)
        {
            if (originalImageBytes == null || originalImageBytes.Length == 0)
                return null;

            using (var ms = new System.IO.MemoryStream(originalImageBytes))
            using (System.Drawing.Image originalImage = System.Drawing.Image.FromStream(ms))
            {
                // Calculate aspect ratio
                double ratioX = (double)width / originalImage.Width;
                double ratioY = (double)height / originalImage.Height;
                double ratio = Math.Min(ratioX, ratioY);

                // The casts truncate toward zero, e.g. 0.25 * 333 = 83.25 becomes 83.
                int newWidth = (int)(originalImage.Width * ratio);
                int newHeight = (int)(originalImage.Height * ratio);

                using (var thumb = new System.Drawing.Bitmap(newWidth, newHeight))
                using (var g = System.Drawing.Graphics.FromImage(thumb))
                {
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.DrawImage(originalImage, 0, 0, newWidth, newHeight);

                    using (var outMs = new System.IO.MemoryStream())
                    {
                        thumb.Save(outMs, System.Drawing.Imaging.ImageFormat.Jpeg);
                        return outMs.ToArray();
                    }
                }
            }
        }
        /// <summary>
        /// Resets to new mode and shows the index as count + 1. Next and last are disabled; first
        /// and previous are enabled only when there are records to go back to.
        /// </summary>
        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clear_field();
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1; // Mark For New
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
        }
        /// <summary>
        /// Needs the def_delete permission and a confirmation. After DAL_DT.DELETE succeeds, the
        /// row is removed from dt_items, the status bar count is updated, and the same index is
        /// shown if it still exists; otherwise the form goes to new mode.
        /// </summary>
        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("def_delete", true))
                return;
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف البند المحددة؟"))
            {
            }
            else
            {
                if (DAL_DT.DELETE(browse_dt))
                {
                    Program.main_form_refernce.frm_message.show(this, "تم حذف الاختصار");
                    DataRow dr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                    dt_items.Rows.Remove(dr);
                    dt_items.AcceptChanges();
                    // The position is captured before DataSource is reassigned, because rebinding
                    // resets the list that the position refers to.
                    int curruntRectod = bs.Position;
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    if (bs.Position < bs.Count)
                    {
                        bs.Position = curruntRectod;
                        fnDisplayPosition();
                    }
                    else
                        btn_new_Click(null, null);
                }
            }
        }
        /// <summary>
        /// Restores the controls from browse_dt without querying the database again.
        /// </summary>
        private void btn_undo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Fill_fields();
        }

        private void tsb_close_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }




        /// <summary>
        /// Returns the highest numeric mat_number in the group plus one, or 1 when the group has
        /// none. The UNSIGNED cast makes numbers such as 3, 10 and 7 give 11 rather than comparing
        /// them as text. Exceptions are rethrown after the connection is closed in finally.
        /// </summary>
        public static int Generate_New_Number(int grp_id)
        {
            DataTable dt = new DataTable();
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            int count_new = 1;
            MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection();
            conn.ConnectionString = DAL_GENERAL.str_connection_string;
            cmd.Connection = conn;
            cmd.CommandType = CommandType.Text;
            string Q = "SELECT (case when MAX(mat_number) is null then 0 else MAX(cast(mat_number as UNSIGNED)) end ) + 1  as New_Number FROM pos_group_material " +
                 " where   grp_id=" + grp_id.ToString();
            cmd.CommandText = Q;
            try
            {
                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
            // An aggregate query without GROUP BY always returns exactly one row, so Rows[0]
            // exists.
            count_new = Convert.ToInt32(dt.Rows[0][0]);
            return count_new;
        }

        /// <summary>
        /// This and the other edit handlers only re-enable save. Refresh repaints the status bar so
        /// the new enabled state is visible.
        /// </summary>
        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();

        }

        /// <summary>
        /// MoveNext stays on the last row, so at the end the same record is simply redisplayed.
        /// </summary>
        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0)
                return;
            bs.MoveNext();
            fnDisplayPosition();
        }

        /// <summary>
        /// In new mode, "previous" jumps to the last record; otherwise it steps back unless already
        /// on the first.
        /// </summary>
        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0)
                return;
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                bs.Position = dt_items.Rows.Count - 1;
                fnDisplayPosition();
            }
            else
            {
                if (bs.Position > 0)
                {
                    bs.MovePrevious();
                    fnDisplayPosition();
                }
            }
        }

        /// <summary>
        /// There is no empty check here; fnDisplayPosition falls back to new mode when the table
        /// has no rows.
        /// </summary>
        private void tsb_last_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }




        /// <summary>
        /// The navigation table holds only id and name, so the full row is loaded from
        /// pos_group_material by id into browse_dt and then shown through Fill_fields. The
        /// navigation buttons are then set from the position: with 5 rows at position 4, next and
        /// last are disabled and previous and first are enabled.
        /// </summary>
        void fnDisplayPosition()
        {
            clear_field();
            txt_index.Caption = (bs.Position + 1).ToString();
            if (dt_items.Rows.Count == 0)
                {
                    btn_new_Click(null, null);
                }
                else
                {
                    int ID = int.Parse(dt_items.Rows[bs.Position]["id"].ToString());
                    DataTable dt = DAL_GENERAL.select("select  * from pos_group_material where id=" + ID.ToString() );
                    browse_dt.FIELD_ID_VALUE = ID;
                    browse_dt.mat_id = int.Parse(dt.Rows[0]["mat_id"].ToString());
                    browse_dt.grp_id=int.Parse(dt.Rows[0]["grp_id"].ToString());
                    browse_dt.kit_id = int.Parse(dt.Rows[0]["kit_id"].ToString());
                    browse_dt.FIELD_NAME_VALUE = dt.Rows[0]["mat_name"].ToString();
                    browse_dt.FIELD_NUMBER_VALUE = dt.Rows[0]["mat_number"].ToString();
                    // These direct casts need mat_status to arrive as int and mat_price_status as
                    // a boolean column value.
                    browse_dt.mat_status=(int)dt.Rows[0]["mat_status"];
                    browse_dt.mat_price_status     = (Boolean)dt.Rows[0]["mat_price_status"];
                    if (dt.Rows[0]["mat_image"] != DBNull.Value)
                    {
                        byte[] image_data = (byte[])dt.Rows[0]["mat_image"];
                        browse_dt.mat_image = image_data;
                    }
                    else
                        browse_dt.mat_image = null;
                Fill_fields();
                }


            if (bs.Position == (dt_items.Rows.Count - 1))
            {
                tsb_last.Enabled = false;
                tsb_next.Enabled = false;
            }
            else
            {
                tsb_last.Enabled = true;
                tsb_next.Enabled = true;
            }

            if (bs.Position == 0)
            {
                tsb_prev.Enabled = false;
                tsb_first.Enabled = false;
            }
            else
            {
                tsb_prev.Enabled = true;
                tsb_first.Enabled = true;
            }
        }

        /// <summary>
        /// Any exception leaves num_number unchanged. While the constructor binds the data source
        /// before ValueMember is set, SelectedValue is the row object rather than an int, so the
        /// cast fails into the empty catch. A number above num_number's maximum of 1000 also ends
        /// there.
        /// </summary>
        private void cbo_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbo_group.SelectedValue != null)
                    num_number.Value = Generate_New_Number((int)cbo_group.SelectedValue);
                else
                    num_number.Value = 0;
            }
            catch (Exception)
            {
                
            }


            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void cbo_kitchen_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();

        }

        /// <summary>
        /// Selecting a material copies its text into the name field, overwriting any typed name.
        /// </summary>
        private void usc_Material1_ValueChenged()
        {
            tsb_save.Enabled = true;
            this.txt_name.Text = this.usc_Material1.GetText();
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// A successfully loaded file replaces and disposes the previous image, and Tag marks it
        /// for saving. If loading fails the old image stays, but save is still enabled and the name
        /// is still refreshed.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            var of = new OpenFileDialog();
            of.Title = "صورة المستخدم";
            of.Filter = "صور (*.bmp;*.jpg;*.jpeg;*.png)|*.BMP;*.JPG;*.JPEG;*.PNG|كل الملفات (*.*)|*.*";
            if (of.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var newImage = Image.FromFile(of.FileName);
                    pic_image.Image?.Dispose();
                    pic_image.Image = newImage;
                    pic_image.Tag = "changes";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("لا يمكن تحميل الصورة: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // تعليم زر الحفظ كان هناك تغيير
                tsb_save.Enabled = true;
                // تعديل اسم المادة
                this.txt_name.Text = this.usc_Material1.GetText();
                RibbonStatusBar1.Refresh();

            }


        }

        private void txt_number_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// The material picker's grid settings are saved on every close.
        /// </summary>
        private void frm_Pos_Material_FormClosing(object sender, FormClosingEventArgs e)
        {
            usc_Material1.save_dgv_setting();
        }

        /// <summary>
        /// Any change of menu status re-enables save.
        /// </summary>
        private void cbo_status_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Also fires when cbo_group's handler or Fill_fields sets the value.
        /// </summary>
        private void num_number_ValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Also fires when Fill_fields assigns EditValue, before save is disabled at the end of
        /// Fill_fields.
        /// </summary>
        private void chk_price_status_Toggled(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }
    }
}
