/*
 * Builds one reminder entry from a data row: the row's id goes into Tag, its date and description
 * fill two labels, and its degree picks a priority icon. Clicking either label reads Tag back and
 * branches on it. A value of -1 opens a folder picker and starts a backup form, -3 shows the
 * minimum-quantity store form, and -2 does nothing. Any other id opens the reminder dialog for
 * that id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public class usc_post : UserControl
    {
        public Label lbl_date;
        public Label lbl_description;
        private PictureBox pictureBox1;
        private IContainer components = null;

        public usc_post(DataRow dr)
        {
            InitializeComponent();
            // Tag keeps the id as a string, and the click handler parses it with int.Parse, so
            // rem_id must hold an integer or a click will throw.
            this.Tag = dr["rem_id"].ToString();
            lbl_date.Text = dr["rem_date"].ToString();
            lbl_description.Text = dr["rem_description"].ToString();
            string x = dr["rem_degree"].ToString();
            // Only the two exact degree strings get the LOW and MEDUIM images; any other value, an
            // empty one included, falls through to HIGH.
            if (x.Equals("عادي")) pictureBox1.Image = global::PELRIMEX.Properties.Resources.LOW;
            else if (x.Equals("هام")) pictureBox1.Image = global::PELRIMEX.Properties.Resources.MEDUIM;
            else pictureBox1.Image = global::PELRIMEX.Properties.Resources.HIGH;

        }

        /// <summary>
        /// Both labels are wired to this handler in InitializeComponent, and only left clicks do
        /// anything.
        /// </summary>
        private void lbl_description_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (int.Parse(Tag.ToString()) == -1)
                {
                    if (!Program.Has_Prmission("backup_open", true))
                        return;

                    DevExpress.XtraEditors.XtraFolderBrowserDialog FBD
                       = new DevExpress.XtraEditors.XtraFolderBrowserDialog();
                    // Every '#' in the saved backup path becomes a backslash before the dialog is
                    // seeded with it.
                    FBD.SelectedPath = DAL.DAL_GENERAL.current_settings.backup_path.Replace("#", "\\");
                    if (FBD.ShowDialog() == DialogResult.OK)
                    {
                        string outFolder = FBD.SelectedPath;
                        string dbName = DAL.DAL_GENERAL.current_settings.name;
                        // Strips each year string from 2000 to 2089 out of the database name, e.g.
                        // "Store2023" becomes "Store".
                        for (int i = 2000; i < 2090; i++)
                            dbName = dbName.Replace(i.ToString(), "");
                        
                        // Builds "<folder>\<name> Date yyyy_MM_dd Time hh_mm.TAD", where hh is a
                        // 12-hour clock with no AM/PM marker.
                        string output = FBD.SelectedPath + @"\" + dbName + " Date " + DateTime.Now.ToString("yyyy_MM_dd") + " Time " + DateTime.Now.ToString("hh_mm") + ".TAD";

                        frm_File_Backup frm = new frm_File_Backup(outFolder, output);
                        frm.Show();
                    }
                }
                else if (int.Parse(Tag.ToString()) != -2)
                {
                    if (int.Parse(Tag.ToString())==-3)
                    {
                        
                        //خاصية ظهور الاصناف الناقصة
                        foreach (Form frm in Application.OpenForms)
                        {
                            // On an exact type match, the open instance is focused and restored,
                            // and the return keeps a second copy from being created.
                            if (frm.GetType() == typeof(frm_Store_MinQuntity))
                            {
                                frm.Activate();
                                if (frm.WindowState == FormWindowState.Minimized)
                                    frm.WindowState = FormWindowState.Normal;
                                return;
                            }

                        }
                        
                        frm_Store_MinQuntity frm2 = new frm_Store_MinQuntity();
                        frm2.Show(this);
                    }
                    else
                    {
                        frm_Reminder frm = new frm_Reminder(int.Parse(Tag.ToString()));
                        // Needs three levels of parent controls; the modal dialog is placed 100
                        // pixels left of that ancestor's X, at a fixed Y of 150.
                        frm.Location = new Point(Parent.Parent.Parent.Location .X-100,150);
                        frm.ShowDialog(this);
                    }
                }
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

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.lbl_description = new Label();
            this.lbl_date = new Label();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(419, 9);
            this.pictureBox1.Margin = new Padding(4, 4, 4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 44);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_description
            // 
            this.lbl_description.Cursor = Cursors.Hand;
            this.lbl_description.Location = new Point(11, 39);
            this.lbl_description.Margin = new Padding(4, 0, 4, 0);
            this.lbl_description.Name = "lbl_description";
            this.lbl_description.RightToLeft = RightToLeft.Yes;
            this.lbl_description.Size = new Size(396, 32);
            this.lbl_description.TabIndex = 2;
            this.lbl_description.Text = "label1";
            this.lbl_description.MouseClick += new MouseEventHandler(this.lbl_description_MouseClick);
            // 
            // lbl_date
            // 
            this.lbl_date.BackColor = Color.Transparent;
            this.lbl_date.Cursor = Cursors.Hand;
            this.lbl_date.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_date.ForeColor = Color.Black;
            this.lbl_date.ImageAlign = ContentAlignment.MiddleRight;
            this.lbl_date.Location = new Point(92, 6);
            this.lbl_date.Margin = new Padding(4, 0, 4, 0);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.RightToLeft = RightToLeft.Yes;
            this.lbl_date.Size = new Size(319, 33);
            this.lbl_date.TabIndex = 1;
            this.lbl_date.Text = " هام وعاجل";
            this.lbl_date.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_date.MouseClick += new MouseEventHandler(this.lbl_description_MouseClick);
            // 
            // usc_post
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_description);
            this.Controls.Add(this.lbl_date);
            this.Margin = new Padding(0);
            this.Name = "usc_post";
            this.Size = new Size(489, 74);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
