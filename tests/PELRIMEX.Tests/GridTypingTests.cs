using DAL;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class GridTypingTests
    {
        // Lines typed from the keyboard on a payment order (frm_Debit_Command, pattern 16): Return
        // posts the amount and closes its editor, the arrow keys move the focus, and the next amount
        // typed opens the editor of the cell now focused, not the closed one.
        [Fact]
        public void An_amount_typed_after_an_editor_has_closed_goes_into_the_focused_cell()
        {
            Stock.Lists();
            using (var frm = new frm_Debit_Command(-1, DAL_SETTING.Setting_Form_Get(16)))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Field<GridControl>(frm, "grd_details").Focus();
                Type(frm, "500");
                Press(frm, Keys.Return);
                Assert.Equal("det_loaner", lines.FocusedColumn.FieldName);
                Press(frm, Keys.Down);
                Press(frm, Keys.Left);
                Type(frm, "300");
                Press(frm, Keys.Return);

                Assert.Equal(500m, Convert.ToDecimal(lines.GetRowCellValue(0, "det_maduin")));
                Assert.Equal(300m, Convert.ToDecimal(lines.GetRowCellValue(1, "det_maduin")));
                Assert.Equal(1, lines.FocusedRowHandle);
                Assert.False(lines.IsEditing);
            }
        }

        static void Type(Form frm, string text)
        {
            foreach (char ch in text) Press(frm, (Keys)ch, ch);
        }

        // A key as the keyboard sends it to the focused control: down through the form's key
        // filters, then, for a printable key, its character.
        static void Press(Form frm, Keys key, char ch = '\0')
        {
            Control c = Focused(frm);
            var m = Message.Create(c.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!c.PreProcessMessage(ref m)) c.WindowTarget.OnMessage(ref m);
            if (ch != '\0')
            {
                m = Message.Create(c.Handle, 0x102, (IntPtr)ch, IntPtr.Zero);
                c.WindowTarget.OnMessage(ref m);
            }
            Application.DoEvents();
        }

        static Control Focused(Control c)
        {
            if (c.Focused) return c;
            foreach (Control child in c.Controls)
            {
                Control f = Focused(child);
                if (f != null) return f;
            }
            return null;
        }
    }
}
