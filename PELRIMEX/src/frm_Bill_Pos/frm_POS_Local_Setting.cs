/*
 * Loads and saves print settings for one form. The constructor fills three printer boxes with a
 * blank entry plus every installed printer, restores this machine's saved names, lists the bill
 * designs and shows the form's stored design and copy count. OK writes the printers back locally
 * and the design and count to the database. Cancel saves nothing.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX.frm_Bill_Pos
{
    /// <summary>
    /// The print settings of a point-of-sale form: the bill design and the number of copies,
    /// kept with the form, and this machine's up to three printers, kept in the local setting
    /// printre_point as three names joined by '#' (an empty name prints nothing).
    /// </summary>
    public partial class frm_POS_Local_Setting : DevExpress.XtraEditors.XtraForm
    {
        int form_id;
        public frm_POS_Local_Setting(int form_id)
        {
            InitializeComponent();
            this.form_id = form_id;
            // The leading blank item lets a slot be left without a printer.
            foreach (ComboBox cbo in new ComboBox[] { cbo_printer1, cbo_printer2, cbo_printer3 })
            {
                cbo.Items.Add("");
                foreach (string p in PrinterSettings.InstalledPrinters)
                    cbo.Items.Add(p);
            }
            // A missing setting becomes one empty name. A shorter saved value leaves later slots
            // empty, so "A#B" fills two boxes and the third gets "".
            string[] printers = (Program.local_Setting_get("printre_point") ?? "").Split('#');
            cbo_printer1.Text = printers.Length > 0 ? printers[0] : "";
            cbo_printer2.Text = printers.Length > 1 ? printers[1] : "";
            cbo_printer3.Text = printers.Length > 2 ? printers[2] : "";

            cbo_desgin.DataSource = DAL_GENERAL.select("select des_id,des_name from setting_reports where report_name like 'bill%' order by des_name");
            cbo_desgin.DisplayMember = "des_name";
            cbo_desgin.ValueMember = "des_id";
            DataTable f = DAL_GENERAL.select("select print_desgin,print_copy_count from setting_forms where form_id=@parm1", form_id);
            if (f.Rows.Count > 0)
            {
                cbo_desgin.SelectedValue = Convert.ToInt32(f.Rows[0]["print_desgin"]);
                // Setting Value outside Minimum..Maximum throws, so the stored count is first
                // clamped into the spin box's range.
                num_copies.Value = Math.Max(num_copies.Minimum, Math.Min(num_copies.Maximum, Convert.ToDecimal(f.Rows[0]["print_copy_count"])));
            }
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Stripping '#' from each name keeps the saved string splitting back into exactly
            // three slots; blank slots hold their place, as in "A##C".
            Program.local_setting_Save("printre_point", cbo_printer1.Text.Replace("#", "") + "#" + cbo_printer2.Text.Replace("#", "") + "#" + cbo_printer3.Text.Replace("#", ""));
            // With no design selected, 0 is stored.
            object des = cbo_desgin.SelectedValue ?? 0;
            // This only updates, so a form with no setting_forms row keeps no design or count.
            DAL_GENERAL.one_op("update setting_forms set print_desgin=@parm1,print_copy_count=@parm2 where form_id=@parm3", des, (int)num_copies.Value, form_id);
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
