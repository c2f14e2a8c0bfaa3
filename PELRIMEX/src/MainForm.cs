/*
 * Holds a copied salon layout, a dialog for one restaurant table, and a flicker-free drawing
 * panel. SalonSnapshot builds new Wall and RestaurantTable objects from the lists it is given, so
 * later property changes on the originals do not reach the snapshot. TableDetailForm shows one
 * table's details and lets the user pick a new status from a drop-down. On save it writes that
 * status into the caller's table object and, when the table has a positive Id, to the database
 * through DbService, then closes with DialogResult.OK. CustomCanvas is a Panel set up so that
 * custom painting is drawn through a buffer.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Guna.UI2.WinForms;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Media;
using System.Net.Http;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text.Json;
using System.Windows.Forms;

using IOPath = System.IO.Path;

namespace PELRIMEX
{
    // =================================================================
    // SNAPSHOT OF A SALON LAYOUT (WALLS AND TABLES)
    // =================================================================
    public class SalonSnapshot
    {
        /// <summary>
        /// Both lists must be non-null, since LINQ Select throws on a null source; empty lists give
        /// empty snapshot lists.
        /// </summary>
        public SalonSnapshot(List<Wall> walls, List<RestaurantTable> tables)
        {
            // Wall's constructor takes only the geometry, so Id and SalonId are copied in the
            // initializer or the copy would keep their defaults.
            Walls = walls.Select(w => new Wall(w.Start, w.End, w.Thickness) { Id = w.Id, SalonId = w.SalonId }).ToList();
            // Only the properties listed here are copied; any other RestaurantTable property keeps
            // its default in the copy, so a new property needs a line here to survive a snapshot.
            Tables = tables.Select(t => new RestaurantTable
            {
                Id = t.Id,
                SalonId = t.SalonId,
                TableNumber = t.TableNumber,
                Shape = t.Shape,
                X = t.X,
                Y = t.Y,
                Width = t.Width,
                Height = t.Height,
                Rotation = t.Rotation,
                Capacity = t.Capacity,
                Status = t.Status,
                BaseColor = t.BaseColor
            }).ToList();
        }
        public List<Wall> Walls { get; set; }
        public List<RestaurantTable> Tables { get; set; }
    }

    // =================================================================
    // TABLE DETAIL FORM
    // =================================================================
    public class TableDetailForm : Form
    {
        /// <summary>
        /// This is the caller's own object, not a copy, so saving changes the table the caller
        /// holds.
        /// </summary>
        private RestaurantTable _table;
        private ComboBox _cbStatus;
        /// <summary>
        /// Id and number are read once in the constructor, so the caller can still read them after
        /// the dialog closes.
        /// </summary>
        public int TableId { get; private set; }
        public string TableNumber { get; private set; }

        public TableDetailForm(RestaurantTable table)
        {
            _table = table;
            TableId = table.Id;
            TableNumber = table.TableNumber;

            InitializeUI(table);
        }

        private void InitializeUI(RestaurantTable table)
        {
            this.Text = "بطاقة تفاصيل الطاولة - " + table.TableNumber;
            Size = new Size(430, 370);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            BackColor = Color.FromArgb(22, 24, 34);
            ForeColor = Color.White;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;

            Panel pnlInfo = new Panel
            {
                Location = new Point(25, 20),
                Size = new Size(365, 230),
                BackColor = Color.FromArgb(28, 31, 44),
                BorderStyle = BorderStyle.FixedSingle
            };

            Label lblTitle = new Label
            {
                Text = "🍽️ طاولة: " + table.TableNumber,
                Font = new Font("Segoe UI", 14, FontStyle.Bold),
                ForeColor = Color.FromArgb(229, 169, 90),
                Dock = DockStyle.Top,
                Height = 45,
                TextAlign = ContentAlignment.MiddleCenter
            };

            Label lblId = new Label
            {
                Text = $"معرف الطاولة في النظام (ID):  #{table.Id}",
                Font = new Font("Segoe UI", 10.5f, FontStyle.Bold),
                ForeColor = Color.FromArgb(229, 169, 90),
                Location = new Point(15, 55),
                AutoSize = true
            };

            Label lblNumber = new Label
            {
                Text = "رقم / رمز الطاولة:  " + table.TableNumber,
                Font = new Font("Segoe UI", 10.5f, FontStyle.Regular),
                ForeColor = Color.FromArgb(235, 238, 245),
                Location = new Point(15, 88),
                AutoSize = true
            };

            Label lblCap = new Label
            {
                Text = $"السعة الاستيعابية:  {table.Capacity} مقاعد",
                Font = new Font("Segoe UI", 10, FontStyle.Regular),
                ForeColor = Color.FromArgb(160, 165, 185),
                Location = new Point(15, 122),
                AutoSize = true
            };

            Label lblStat = new Label
            {
                Text = "تغيير حالة الطاولة:",
                Font = new Font("Segoe UI", 10, FontStyle.Bold),
                ForeColor = Color.FromArgb(220, 225, 240),
                Location = new Point(15, 160),
                AutoSize = true
            };

            _cbStatus = new ComboBox
            {
                Location = new Point(15, 186),
                Width = 330,
                DropDownStyle = ComboBoxStyle.DropDownList,
                BackColor = Color.FromArgb(18, 20, 28),
                ForeColor = Color.White,
                Font = new Font("Segoe UI", 10, FontStyle.Bold),
                FlatStyle = FlatStyle.Flat
            };
            // The item order is part of the contract: the index is cast to and from TableStatus,
            // so item 0, 1 and 2 must match the enum values 0, 1 and 2.
            _cbStatus.Items.Add("🟢 متاح / فارغ (Boş)");
            _cbStatus.Items.Add("🔴 مشغول (Meşgul)");
            _cbStatus.Items.Add("🟡 محجوز (Rezerve)");
            // A status whose numeric value is not 0, 1 or 2 makes the ComboBox throw
            // ArgumentOutOfRangeException here, before the form is shown.
            _cbStatus.SelectedIndex = (int)table.Status;

            pnlInfo.Controls.Add(_cbStatus);
            pnlInfo.Controls.Add(lblStat);
            pnlInfo.Controls.Add(lblCap);
            pnlInfo.Controls.Add(lblNumber);
            pnlInfo.Controls.Add(lblId);
            pnlInfo.Controls.Add(lblTitle);

            Button btnSave = new Button
            {
                Text = "✔ تطبيق وتحديث الحالة",
                Location = new Point(25, 265),
                Size = new Size(365, 42),
                BackColor = Color.FromArgb(46, 139, 87),
                ForeColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Font = new Font("Segoe UI", 10, FontStyle.Bold),
                Cursor = Cursors.Hand
            };
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.Click += (s, e) =>
            {
                // For example, choosing the third item gives index 2, which becomes
                // (TableStatus)2.
                _table.Status = (TableStatus)_cbStatus.SelectedIndex;
                // A table with Id 0 or less has no database row to update, so its new status lives
                // only in the in-memory object.
                if (_table.Id > 0)
                {
                    DbService.UpdateSingleTableStatus(_table.Id, _table.Status);
                }
                // OK tells the caller to pick up the new status; closing the dialog any other way
                // leaves the table untouched.
                DialogResult = DialogResult.OK;
                Close();
            };

            Controls.Add(btnSave);
            Controls.Add(pnlInfo);
        }
    }

    // =================================================================
    // CUSTOM CANVAS (DOUBLE BUFFERED TO AVOID FLICKERING)
    // =================================================================
    public class CustomCanvas : System.Windows.Forms.Panel
    {
        public CustomCanvas()
        {
            // DoubleBuffered alone is not enough for a Panel that is painted by hand, so the paint
            // styles below are set as well.
            this.DoubleBuffered = true;
            // UserPaint with AllPaintingInWmPaint makes all drawing happen in the paint message
            // with no separate background erase. OptimizedDoubleBuffer draws into a buffer before
            // it reaches the screen, and ResizeRedraw repaints the whole panel on every resize.
            this.SetStyle(
                System.Windows.Forms.ControlStyles.UserPaint |
                System.Windows.Forms.ControlStyles.ResizeRedraw |
                System.Windows.Forms.ControlStyles.StandardClick |
                System.Windows.Forms.ControlStyles.StandardDoubleClick |
                System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
                System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the new style bits to the window the control already has, so they take
            // effect at once.
            this.UpdateStyles();
        }
    }
}
