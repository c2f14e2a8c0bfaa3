/*
 * Shows one restaurant hall at a time from an in-memory Salon that the rest of the form edits.
 * Fill_Salons fills the hall list and picks an entry, and that selection fires the handler that
 * calls Fill_Tables, which reloads the hall from DbService and takes a SalonSnapshot. The canvas
 * handlers read and change salon.Walls and salon.Tables in place and only repaint, so nothing
 * reaches the database until btn_save_Click or a hall deletion calls SaveSalonAtomic. The fields
 * dragged, drag_offset and wall_start carry one mouse gesture from MouseDown through MouseMove to
 * MouseUp, and every handler that touches the hall returns early when salon is null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// The restaurant's halls as a map: each hall's walls and tables drawn on a CustomCanvas,
    /// every table coloured by its status. A click on a table with an open order opens its
    /// payment (frm_Rest_Payment); otherwise, and on a right click, the table's card
    /// (TableDetailForm) sets its status. In edit mode tables are added and dragged and walls
    /// drawn; the layout is saved as a whole (DbService.SaveSalonAtomic) and an undo goes back to
    /// the last snapshot (SalonSnapshot).
    /// </summary>
    public partial class frm_Rest_Tables : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The hall on screen, or null when the list is empty or nothing is selected; every drawing
        /// and editing path checks for null before using it.
        /// </summary>
        Salon salon;
        /// <summary>
        /// Undo target. It is replaced on each load and each time edit mode is switched on, so undo
        /// goes back to the layout as it stood at that moment, which is not always the last save.
        /// </summary>
        SalonSnapshot snapshot;
        /// <summary>
        /// Table being moved between MouseDown and MouseUp; null when no drag is in progress.
        /// </summary>
        RestaurantTable dragged;
        /// <summary>
        /// Cursor position relative to the dragged table's corner, kept so the table does not jump
        /// under the pointer. Example: a press at (130, 90) on a table at (100, 60) gives (30, 30);
        /// moving to (200, 150) then puts the table at (170, 120).
        /// </summary>
        PointF drag_offset;
        /// <summary>
        /// Set only while a wall is being drawn. Its HasValue is what makes Paint draw the dashed
        /// preview and MouseUp add a wall.
        /// </summary>
        PointF? wall_start;
        PointF wall_end;
        /// <summary>
        /// Ring colours indexed by the table's Status cast to int, for statuses 0, 1 and 2 in that
        /// order. A status outside 0..2 gets a white ring in canvas_Paint instead of an index
        /// error.
        /// </summary>
        static readonly Color[] STATUS_COLORS = { Color.FromArgb(46, 139, 87), Color.FromArgb(200, 60, 60), Color.FromArgb(220, 170, 40) };

        public frm_Rest_Tables()
        {
            InitializeComponent();
            Program.form_Location_set(this);
            // The canvas handlers are attached here, so they are live before the first hall is
            // loaded.
            canvas.Paint += canvas_Paint;
            canvas.MouseDown += canvas_MouseDown;
            canvas.MouseMove += canvas_MouseMove;
            canvas.MouseUp += canvas_MouseUp;
            // -1 matches no hall id, so the first hall in the list is selected.
            Fill_Salons(-1);
        }
        void Fill_Salons(int select_id)
        {
            List<Salon> salons = DbService.GetAllSalons();
            cbo_salon.Items.Clear();
            foreach (Salon s in salons) cbo_salon.Items.Add(s);
            // FindIndex gives -1 when select_id is not in the list, and the selection falls back
            // to the first hall. Setting SelectedIndex is what loads the hall, through
            // cbo_salon_SelectedIndexChanged and Fill_Tables.
            int i = salons.FindIndex(s => s.Id == select_id);
            if (salons.Count > 0) cbo_salon.SelectedIndex = i >= 0 ? i : 0;
            else { salon = null; canvas.Invalidate(); }
        }
        /// <summary>Reads the chosen hall's walls and tables again and redraws them.</summary>
        public void Fill_Tables()
        {
            Salon s = cbo_salon.SelectedItem as Salon;
            // LoadSalonDetails reads the hall again from the database, so unsaved edits held in
            // the previous salon object are dropped here.
            salon = s == null ? null : DbService.LoadSalonDetails(s.Id);
            if (salon != null)
            {
                // The map is at least as large as its panel, so a hall stored small still takes tables anywhere in view.
                canvas.Size = new Size(Math.Max(salon.CanvasWidth, pnl_map.ClientSize.Width), Math.Max(salon.CanvasHeight, pnl_map.ClientSize.Height));
                // A reload also moves the undo point to what was just read.
                snapshot = new SalonSnapshot(salon.Walls, salon.Tables);
            }
            // Repaints even when no hall was loaded, so a previous map is cleared from the canvas.
            canvas.Invalidate();
        }
        private void cbo_salon_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fill_Tables();
        }
        bool Editing { get { return chk_edit.Checked; } }

        #region drawing
        private void canvas_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Drawing order is background, walls, wall preview, then tables, so tables sit above
            // walls. Table_At searches the tables in the reverse of this order.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Color.FromArgb(22, 24, 34));
            if (salon == null) return;
            foreach (Wall w in salon.Walls)
                using (Pen p = new Pen(Color.FromArgb(160, 165, 185), w.Thickness))
                    g.DrawLine(p, w.Start, w.End);
            if (wall_start.HasValue)
                using (Pen p = new Pen(Color.Gray, 10f) { DashStyle = DashStyle.Dash })
                    g.DrawLine(p, wall_start.Value, wall_end);
            foreach (RestaurantTable t in salon.Tables)
            {
                GraphicsState state = g.Save();
                // Moves the origin to the table's centre and rotates around it; the rectangle is
                // then built around (0, 0). Example: X 100, Y 50, 80 by 60 puts the origin at
                // (140, 80) and the rectangle from (-40, -30). Restore undoes both before the next
                // table.
                g.TranslateTransform(t.X + t.Width / 2, t.Y + t.Height / 2);
                g.RotateTransform(t.Rotation);
                RectangleF r = new RectangleF(-t.Width / 2, -t.Height / 2, t.Width, t.Height);
                int st = (int)t.Status;
                using (Brush b = new SolidBrush(t.BaseColor))
                    g.FillEllipse(b, r);
                using (Pen p = new Pen(st >= 0 && st < STATUS_COLORS.Length ? STATUS_COLORS[st] : Color.White, 5f))
                    g.DrawEllipse(p, r);
                // Table number on the first line and capacity on the second, centred in the same
                // rotated rectangle.
                using (Font f = new Font("Tahoma", 11, FontStyle.Bold))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(t.TableNumber + "\n" + t.Capacity, f, Brushes.White, r, sf);
                g.Restore(state);
            }
        }
        RestaurantTable Table_At(PointF pt)
        {
            // Hit test in canvas coordinates; RestaurantTable.Contains decides what counts as
            // inside.
            if (salon == null) return null;
            // The topmost (last drawn) table wins.
            for (int i = salon.Tables.Count - 1; i >= 0; i--)
                if (salon.Tables[i].Contains(pt)) return salon.Tables[i];
            return null;
        }
        #endregion

        #region mouse
        private void canvas_MouseDown(object sender, MouseEventArgs e)
        {
            if (salon == null) return;
            RestaurantTable t = Table_At(e.Location);
            // Outside edit mode the map only opens dialogs: a right click opens the card, any
            // other button opens the table's open bill or, failing that, its card. Clicks on empty
            // floor do nothing.
            if (!Editing)
            {
                if (t == null) return;
                if (e.Button == MouseButtons.Right)
                    Open_Card(t);
                else
                    Open_Table(t);
                return;
            }
            // In edit mode a table under the cursor takes priority over the wall and table tools.
            if (t != null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Right click removes the table from the in-memory list only; the database
                    // keeps it until the layout is saved.
                    salon.Tables.Remove(t);
                    canvas.Invalidate();
                    return;
                }
                dragged = t;
                drag_offset = new PointF(e.X - t.X, e.Y - t.Y);
            }
            else if (rdo_wall.Checked && e.Button == MouseButtons.Left)
            {
                // Start and end both begin at the press point; MouseMove then stretches wall_end.
                wall_start = e.Location;
                wall_end = e.Location;
            }
            else if (rdo_table.Checked && e.Button == MouseButtons.Left)
            {
                RestaurantTable n = new RestaurantTable();
                n.SalonId = salon.Id;
                // Numbered from the current count plus one, so with four tables the new one gets
                // the suffix 5.
                n.TableNumber = "ط-" + (salon.Tables.Count + 1);
                // Centred on the click, using the default Width and Height a new RestaurantTable
                // comes with.
                n.X = e.X - n.Width / 2;
                n.Y = e.Y - n.Height / 2;
                salon.Tables.Add(n);
                canvas.Invalidate();
            }
        }
        private void canvas_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag takes precedence over wall drawing; one MouseDown sets at most one of the
            // two, and MouseUp clears both.
            if (dragged != null)
            {
                dragged.X = e.X - drag_offset.X;
                dragged.Y = e.Y - drag_offset.Y;
                canvas.Invalidate();
            }
            else if (wall_start.HasValue)
            {
                wall_end = e.Location;
                canvas.Invalidate();
            }
        }
        private void canvas_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any drag on every button release; the moved position stays in memory until
            // saved.
            dragged = null;
            if (wall_start.HasValue)
            {
                // The wall's length test uses |dx| + |dy|: from (10, 10) to (16, 15) it is 11,
                // enough for a wall; to (14, 14) it is 8 and nothing is added.
                PointF s = wall_start.Value;
                wall_start = null;
                // A click without a drag draws no wall.
                if (Math.Abs(s.X - e.X) + Math.Abs(s.Y - e.Y) > 10)
                    salon.Walls.Add(new Wall(s, e.Location) { SalonId = salon.Id });
                canvas.Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// A table with an open order goes to its payment; a free table to its card.
        /// </summary>
        void Open_Table(RestaurantTable t)
        {
            // Latest bill on this table whose status is not 'finish'; ifnull makes a null status
            // count as open.
            DataTable dt = DAL_GENERAL.select("select bil_id from pos_bill where tbl_id=@parm1 and ifnull(bil_status,'')<>'finish' order by bil_id desc limit 1", t.Id);
            if (dt.Rows.Count == 0)
            {
                Open_Card(t);
                return;
            }
            // The bill id from that single row opens the payment dialog.
            frm_Rest_Payment frm = new frm_Rest_Payment(Convert.ToInt32(dt.Rows[0][0]));
            frm.ShowDialog(this);
            // Reloads after payment, because the payment may have changed the table's data in the
            // database.
            Fill_Tables();
        }
        void Open_Card(RestaurantTable t)
        {
            TableDetailForm frm = new TableDetailForm(t);
            // Only an OK result repaints. The card receives the same RestaurantTable object that
            // the map draws.
            if (frm.ShowDialog(this) == DialogResult.OK)
                canvas.Invalidate();
        }

        #region toolbar
        private void chk_edit_CheckedChanged(object sender, EventArgs e)
        {
            pnl_edit.Visible = Editing;
            // Entering edit mode takes a fresh undo point.
            if (Editing && salon != null) snapshot = new SalonSnapshot(salon.Walls, salon.Tables);
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (salon == null) return;
            // Writes the whole in-memory hall, then reloads it, which also moves the undo point to
            // the saved state.
            DbService.SaveSalonAtomic(salon);
            Program.main_form_refernce.frm_message.show(this, "تم حفظ مخطط الصالة " + salon.Name);
            Fill_Tables();
        }
        private void btn_undo_Click(object sender, EventArgs e)
        {
            if (salon == null || snapshot == null) return;
            // Restores through a new SalonSnapshot built from the stored one, then hands its lists
            // to the hall; the stored snapshot stays the undo point for later presses.
            SalonSnapshot back = new SalonSnapshot(snapshot.Walls, snapshot.Tables);
            salon.Walls = back.Walls;
            salon.Tables = back.Tables;
            canvas.Invalidate();
        }
        private void btn_new_salon_Click(object sender, EventArgs e)
        {
            string name = txt_salon_name.Text.Trim();
            if (name.Length == 0)
            {
                Program.Set_Error("ادخل اسم الصالة", txt_salon_name);
                return;
            }
            // CreateSalon returns the new hall's id, used both for the size update and to select
            // the new hall.
            int id = DbService.CreateSalon(name);
            // A new hall takes the map size of a new Salon, over the columns' default.
            Salon blank = new Salon();
            DAL_GENERAL.one_op("update pos_hall set canvas_width=@parm1,canvas_height=@parm2 where hal_id=@parm3", blank.CanvasWidth, blank.CanvasHeight, id);
            txt_salon_name.Text = "";
            Fill_Salons(id);
        }
        private void btn_delete_salon_Click(object sender, EventArgs e)
        {
            if (salon == null) return;
            string note;
            if (!frm_Message_Question.show("هل تريد حذف الصالة " + salon.Name + "؟", out note)) return;
            // The hall goes with its walls and tables.
            salon.Walls.Clear();
            salon.Tables.Clear();
            // Emptying the lists and saving removes the hall's walls and tables through the same
            // path as a normal save, before the hall row itself is deleted.
            DbService.SaveSalonAtomic(salon);
            DbService.DeleteSalon(salon.Id);
            // -1 selects the first remaining hall, or clears the map when none is left.
            Fill_Salons(-1);
        }
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            Fill_Tables();
        }
        #endregion
    }
}
