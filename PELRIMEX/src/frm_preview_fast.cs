/*
 * Shows a FastReport preview of a print job and lets the user pick a report template and, for
 * bills, a sort order. The constructor fills the template list from setting_reports and restores
 * the saved template and order. Load renders the first preview and only then hooks the template
 * change handler, so setting the initial selection does not render it twice. Changing the template
 * or the order writes the chosen template id into the shared options and rebuilds the report into
 * the same preview control.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_preview : DevExpress.XtraEditors.XtraForm
    {

        MODEL.PrintOptions options;
        
        public frm_preview(MODEL.PrintOptions op)
        {
            InitializeComponent();
            FastReport.Utils.Config.ReportSettings.ShowProgress = true;
            options = op;
            string type = op.report_type;
            // Offers use the bill templates, but options.report_type keeps "offer", so the order
            // menu below is shown only for real bills.
            if (type == "offer") type = "bill";

            // Backslashes and single quotes in the report type are doubled before it is placed in
            // the SQL text.
            cbo_template.DataSource = DAL.DAL_GENERAL.select("select des_id,des_name from setting_reports where report_name='" + type?.Replace("\\", "\\\\").Replace("'", "''") + "' ");
            cbo_template.DisplayMember = "des_name";
            cbo_template.ValueMember = "des_id";

            if (cbo_template.Items.Count > 0)
            {
                cbo_template.SelectedIndex = 0;
                // Index 0 is the fallback so an unmatched saved id still leaves a selected template.
                cbo_template.SelectedValue = options.setting_form.print_desgin;
                if (cbo_template.SelectedIndex == -1)
                    cbo_template.SelectedIndex = 0;
            }

            if (options.report_type == "bill")
            {
                this.menuStrip1.Visible = true;

                // The stored value is a menu item Name; if it matches no item, every item is left
                // unchecked.
                string vl = Program.local_Setting_get("bill_order");

                for (int i = 0; i < men_order.DropDownItems.Count; i++)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)men_order.DropDownItems[i];
                    if (men_order.DropDownItems[i].Name == vl)
                        item.Checked = true;
                    else
                        item.Checked = false;
                }
            }

        }

        private void cbo_template_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast expects des_id to come back as an int.
            options.setting_form.print_desgin = (int)cbo_template.SelectedValue;
            FastReport.Report repo = Program.Build_FReport(options);
            repo.Preview = null;
            repo.Preview = PreviewControl1;
            repo.Show();
        }

        private void frm_preview_Load(object sender, EventArgs e)
        {
            if (cbo_template.SelectedValue != null)
            {
                options.setting_form.print_desgin = (int)cbo_template.SelectedValue;
                FastReport.Report repo = Program.Build_FReport(options);
                repo.Preview = null;
                repo.Preview = PreviewControl1;
                repo.Show();
            }
            cbo_template.SelectedIndexChanged += cbo_template_SelectedIndexChanged;
        }

        private void frm_preview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is disposed right after closing and a collection is forced.
            this.Dispose();
            GC.Collect();
        }

        private void الفهرسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // All five order items share this handler, so the clicked item's Name becomes the
            // stored bill_order and is read straight back.
            Program.local_setting_Save("bill_order", item.Name);

            string vl = Program.local_Setting_get("bill_order");

            for (int i = 0; i < men_order.DropDownItems.Count; i++)
            {
                ToolStripMenuItem ite = (ToolStripMenuItem)men_order.DropDownItems[i];
                if (men_order.DropDownItems[i].Name == vl)
                    ite.Checked = true;
                else
                    ite.Checked = false;
            }

            // Rebuilds with the current template when one is selected.
            if (cbo_template.SelectedValue != null)
                cbo_template_SelectedIndexChanged(null,null);

        }

    }

}
