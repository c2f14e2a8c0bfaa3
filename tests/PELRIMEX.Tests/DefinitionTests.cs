/*
 * Exercises basic-data screens, each opened on a table read through DAL_DT.GET_ALL together with
 * the GENERAL_DT that names its table and fields. Each test reaches the screen's save, delete or
 * next handler through Stock.Call, and then checks the database or the screen's controls. All of
 * them run in the shared company collection, whose database and static DAL_GENERAL state they
 * change.
 */
using DAL;
using MODEL;
using System;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class DefinitionTests
    {
        // A new currency (frm_DT_Currency) filled in but saved with no country picked is refused
        // with the error mark on the country box, and nothing is stored.
        [Fact]
        public void A_new_currency_without_a_country_is_refused()
        {
            Stock.Lists();
            var cur = new GENERAL_DT { TABLE_NAME = "DT_CURRENCY", FIELD_ID_NAME = "CUR_ID", FIELD_NAME_NAME = "CUR_NAME", FIELD_NUMBER_NAME = "CUR_NUMBER", FIELD_ID_VALUE = -1 };
            // The row count is taken before the form opens, so the check after closing can show
            // that nothing was added.
            int count = DAL_DT.GET_ALL(cur).Rows.Count;
            using (var frm = new frm_DT_Currency(DAL_DT.GET_ALL(cur), cur))
            {
                frm.Show();
                // Every field is filled except the country box, so its required check is the only
                // one that can fail.
                Stock.Field<Control>(frm, "txt_number").Text = "9";
                Stock.Field<Control>(frm, "txt_name").Text = "دينار";
                Stock.Field<Control>(frm, "txt_part").Text = "فلس";
                Stock.Field<Control>(frm, "txt_symbole").Text = "JD";
                Stock.Field<Control>(frm, "txt_cur_price").Text = "1400";
                Stock.Call(frm, "btn_save_Click", null, null);
                // The expected error text begins with a space.
                Assert.Equal(" حقل مطلوب", Stock.Field<ErrorProvider>(frm, "ep").GetError(Stock.Field<Control>(frm, "cbo_currency")));
            }
            Assert.Equal(count, DAL_DT.GET_ALL(cur).Rows.Count);
        }
        // A point-of-sale group (frm_Pos_Group, from the restaurant settings) is not deleted by a
        // user without the delete right, even when the user answers yes.
        [Fact]
        public void A_user_without_the_delete_right_keeps_the_group()
        {
            Stock.Lists();
            var g = new GENERAL_DT { TABLE_NAME = "POS_GROUP", FIELD_ID_NAME = "GRP_ID", FIELD_NAME_NAME = "GRP_NAME", FIELD_NUMBER_NAME = "GRP_NUMBER", FIELD_ID_VALUE = -1, FIELD_NUMBER_VALUE = "7", FIELD_NAME_VALUE = "مشروبات" };
            // The group is saved first, and the id that ADD returns is kept so that the row can be
            // checked afterwards.
            g.FIELD_ID_VALUE = DAL_DT.ADD(g);
            USER admin = DAL_GENERAL.Entered_user;
            // The clerk, with id -7, is given a Clone of the admin's dt_permissions; the finally
            // block puts the admin back even when the form throws.
            DAL_GENERAL.Entered_user = new USER { usr_id = -7, usr_name = "clerk", dt_permissions = admin.dt_permissions.Clone() };
            try
            {
                using (var frm = new frm_Pos_Group(DAL_DT.GET_ALL(g), g))
                {
                    frm.Show();
                    Stock.Answer<frm_Message_Delete>(f => Stock.Call(f, "btn_yes_Click", null, EventArgs.Empty));
                    Ledger.Answering(() => Stock.Call(frm, "btn_delete_Click", null, null));
                }
            }
            finally
            {
                DAL_GENERAL.Entered_user = admin;
            }
            // Exactly one row with the group's id must still exist.
            Assert.Equal(1, DAL_GENERAL.select("select grp_id from pos_group where grp_id=@parm1", g.FIELD_ID_VALUE).Rows.Count);
        }
        // A room (frm_DT_Room, from the basic data) reached with the next button shows its own number.
        [Fact]
        public void The_next_room_shows_its_own_number()
        {
            Stock.Lists();
            int dep = DAL_DT.ADD(new GENERAL_DT { TABLE_NAME = "dt_department", FIELD_ID_NAME = "dep_id", FIELD_NUMBER_NAME = "dep_number", FIELD_NAME_NAME = "dep_name", FIELD_ID_VALUE = -1, FIELD_NUMBER_VALUE = "1", FIELD_NAME_VALUE = "الجناح" });
            var room = new GENERAL_DT { TABLE_NAME = "DT_ROOM", FIELD_ID_NAME = "ROM_ID", FIELD_NAME_NAME = "ROM_NAME", FIELD_NUMBER_NAME = "ROM_NUMBER", FIELD_ID_VALUE = -1, DEP_ID = dep };
            // n is the next free room number in the new department.
            int n = DAL_DT.Generate_New_NO(room);
            // The room numbered n+1 is stored first; the room numbered n is stored after it and is
            // the one the form opens on.
            DAL_DT.ROOM_ADD(new GENERAL_DT { FIELD_ID_VALUE = -1, FIELD_NUMBER_VALUE = (n + 1).ToString(), FIELD_NAME_VALUE = "غرفة " + (n + 1), DEP_ID = dep });
            room.FIELD_NUMBER_VALUE = n.ToString(); room.FIELD_NAME_VALUE = "غرفة " + n;
            room.FIELD_ID_VALUE = DAL_DT.ROOM_ADD(room);
            using (var frm = new frm_DT_Room(DAL_DT.GET_ALL(room), room))
            {
                frm.Show();
                Stock.Call(frm, "tsb_next_Click", null, null);
                // After next, the number box must show n+1, the number of the room that follows.
                Assert.Equal((n + 1).ToString(), Stock.Field<Control>(frm, "txt_number").Text);
            }
        }
    }
}
