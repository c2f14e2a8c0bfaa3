/*
 * Borderless wait form showing a bar animation and a waiting label.
 */
using DevExpress.Utils.Animation;

namespace PELRIMEX
{
    using System.Windows.Forms;

    public partial class frm_wait : Form
    {
        public frm_wait() {
            this.InitializeComponent();
        }
    }
}
