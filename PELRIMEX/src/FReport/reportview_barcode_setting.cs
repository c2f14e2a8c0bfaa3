/*
 * Builds one row per option in a two-column table, with the caption in column 0 and the editor in
 * column 1. The constructor splits the stored barcode_option on commas and picks the editor by
 * index: a drop-down for 0 and 10, a check box for 7, 8, 9 and 15, a text box for 11 and 13, and a
 * number box for the rest. btn_ok reads the editors back in the same order and saves the
 * comma-joined text.
 */
using System;
using System.Windows.Forms;

namespace PELRIMEX.FReport
{
    /// <summary>
    /// Edits the label printing options, the local setting barcode_option: [0] printer (0 = A4
    /// sheet), [1] width and [2] height in mm, [3] top and [4] side margin, [5] labels per row,
    /// [6] rows per page, [7] code, [8] name and [9] price lines, [10] the price printed, [11] an
    /// extra line, [12] the barcode's share of the label height in percent, [13] font, [14] font
    /// size, [15] bold.
    /// </summary>
    public class reportview_barcode_setting : DevExpress.XtraEditors.XtraForm
    {
        static readonly string[] captions = { "الطابعة", "عرض الملصق (مم)", "ارتفاع الملصق (مم)", "الهامش العلوي", "الهامش الجانبي",
            "عدد الملصقات في السطر", "عدد الاسطر في الصفحة", "طباعة الرمز", "طباعة الاسم", "طباعة السعر", "السعر المطبوع",
            "سطر اضافي", "نسبة الباركود من الارتفاع %", "الخط", "حجم الخط", "خط عريض" };
        /// <summary>
        /// fields[i], captions[i] and the i-th stored value always refer to the same option.
        /// </summary>
        Control[] fields = new Control[captions.Length];
        private TableLayoutPanel tbl;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;

        public reportview_barcode_setting()
        {
            InitializeComponent();
            // The stored text must hold at least 16 comma-separated values, each in the format its
            // editor parses. Otherwise the constructor throws an index or parse exception.
            string[] v = Program.local_Setting_get("barcode_option").Split(',');
            for (int i = 0; i < captions.Length; i++)
            {
                Control c;
                if (i == 0 || i == 10)
                {
                    ComboBox cbo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    cbo.Items.AddRange(i == 0 ? new object[] { "A4", "طابعة باركود" } : new object[] { "السعر 1", "السعر 2", "السعر 3", "السعر 4" });
                    // Math.Min caps a stored index that lies past the list: 7 at index 10 selects
                    // the fourth price.
                    cbo.SelectedIndex = Math.Min(int.Parse(v[i]), cbo.Items.Count - 1);
                    c = cbo;
                }
                else if (i == 7 || i == 8 || i == 9 || i == 15)
                    c = new CheckBox { Checked = bool.Parse(v[i]) };
                else if (i == 11 || i == 13)
                    c = new TextBox { Text = v[i] };
                else
                    c = new NumericUpDown { Maximum = 1000, Value = decimal.Parse(v[i]) };
                c.Dock = DockStyle.Fill;
                fields[i] = c;
                tbl.Controls.Add(new Label { Text = captions[i], Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, i);
                tbl.Controls.Add(c, 1, i);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string[] v = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i] is ComboBox)
                    v[i] = ((ComboBox)fields[i]).SelectedIndex.ToString();
                else if (fields[i] is CheckBox)
                    v[i] = ((CheckBox)fields[i]).Checked.ToString();
                else if (fields[i] is NumericUpDown)
                    v[i] = ((int)((NumericUpDown)fields[i]).Value).ToString();
                else
                    v[i] = fields[i].Text.Replace(",", " ");
            }
            Program.local_setting_Save("barcode_option", string.Join(",", v));
            DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.tbl = new TableLayoutPanel();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            this.tbl.RowCount = captions.Length;
            this.tbl.Location = new System.Drawing.Point(12, 12);
            this.tbl.Size = new System.Drawing.Size(400, 480);
            this.btn_ok.Location = new System.Drawing.Point(182, 504);
            this.btn_ok.Size = new System.Drawing.Size(110, 32);
            this.btn_ok.Text = "حفظ";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_cancel.Location = new System.Drawing.Point(302, 504);
            this.btn_cancel.Size = new System.Drawing.Size(110, 32);
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.ClientSize = new System.Drawing.Size(424, 548);
            this.Controls.Add(this.tbl);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "reportview_barcode_setting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اعدادات طباعة الباركود";
            this.ResumeLayout(false);
        }
    }
}
