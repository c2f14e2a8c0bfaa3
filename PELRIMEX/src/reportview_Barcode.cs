/*
 * Displays a FastReport report in a maximized right-to-left form by binding the report's preview
 * to the form's embedded preview control.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class reportview_Barcode : DevExpress.XtraEditors.XtraForm
    {
        public reportview_Barcode(FastReport.Report report)
        {
            // Must run first: it creates PreviewControl1, which would otherwise still be null when
            // assigned below.
            InitializeComponent();
            report.Preview = null;//ضروري ضروري جداء
            report.Preview = this.PreviewControl1;//ضروري ضروري جداء
            report.Show();
        }
    }

}
