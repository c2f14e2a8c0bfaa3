/*
 * A search-as-you-type picker for salesmen. Typing in the text box filters a flyout grid loaded
 * from the DT_SALEMAN table. The chosen row's id is kept in the control's Tag, with -1 meaning
 * nothing is chosen. Fill_DATASOURCE must run before SetValue or any search, because it loads
 * dt_accounts and sets up the grid columns. Choosing a row with Enter or a click, calling
 * SetValue, and each user edit of the text all raise ValueChanged, while IS_SET_TEXT silences the
 * filtering handlers when code writes the text itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using MODEL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
namespace PELRIMEX

{

    public partial class usc_saleman : System.Windows.Forms.UserControl

    {



        /// <summary>
        /// Backing delegate for ValueChanged; handlers in this class call it directly through
        /// fs.Invoke after a null check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]

        private MyDel fs;

        /// <summary>
        /// Each accessor reads fs, builds the combined or reduced delegate, and stores it only if
        /// fs still holds what was read; otherwise it retries, so two subscriptions made at the
        /// same time cannot overwrite each other.
        /// </summary>
        public event MyDel ValueChanged

        {

            add

            {

                MyDel myDel = fs;

                MyDel myDel2;

                do

                {

                    myDel2 = myDel;

                    MyDel value2 = (MyDel)Delegate.Combine(myDel2, value);

                    myDel = Interlocked.CompareExchange(ref fs, value2, myDel2);

                }

                while ((object)myDel != myDel2);

            }

            remove

            {

                MyDel myDel = fs;

                MyDel myDel2;

                do

                {

                    myDel2 = myDel;

                    MyDel value2 = (MyDel)Delegate.Remove(myDel2, value);

                    myDel = Interlocked.CompareExchange(ref fs, value2, myDel2);

                }

                while ((object)myDel != myDel2);

            }

        }





        public usc_saleman()

        {

            InitializeComponent();

        }



        /// <summary>
        /// Replaced on every Fill_DATASOURCE call; SetValue searches it by id, and the editing
        /// dialogs receive it.
        /// </summary>
        public DataTable dt_accounts = new DataTable();



        /// <summary>
        /// max_h is saved in max_hight so later resizes and menu-driven reloads reuse it; the
        /// column setup below assumes the returned table has these sal_ columns.
        /// </summary>
        public void Fill_DATASOURCE(int max_h)

        {

            max_hight = max_h;

            fly.Height = max_h;

            MODEL.GENERAL_DT cls = new MODEL.GENERAL_DT();

            cls.TABLE_NAME = "DT_SALEMAN";

            dt_accounts = DAL.DAL_DT.GET_ALL(cls);

            grd_details.DataSource = dt_accounts;

            dgv_details.Columns["sal_name"].Caption = "المندوب";

            dgv_details.Columns["sal_number"].Caption = "الرمز";

            dgv_details.Columns["sal_percent"].Caption = "نسبة العمولة";

            dgv_details.Columns["sal_comission_type_name"].Caption = "مــن";

            dgv_details.Columns["sal_name"].Width = 120;

            dgv_details.Columns["sal_id"].Visible = false;

            dgv_details.Columns["sal_phone"].Visible = false;

            dgv_details.Columns["sal_mobile"].Visible = false;

            dgv_details.Columns["sal_address"].Visible = false;

            dgv_details.Columns["sal_comission_type"].Visible = false;

            dgv_details.Columns["sal_percent"].AppearanceCell.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;

            // G29 drops trailing zeros from decimals, so a stored 5.50 is shown as 5.5.
            dgv_details.Columns["sal_percent"].DisplayFormat.FormatString = "G29";

            fly.Width = 500;

            // The find filter applied while typing matches only in these columns.
            dgv_details.OptionsFind.FindFilterColumns = "sal_name;pth_name";

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in dgv_details.Columns)

            {



                col.AppearanceCell.Font = Program.font_menu;




            }




        }




        /// <summary>
        /// Writes the text without running the TextChanged filter or raising ValueChanged; Tag
        /// becomes whatever get_num returns for the text, and row-selection callers overwrite it
        /// right after with the real id.
        /// </summary>
        public void SetText(System.String txt)

        {

            IS_SET_TEXT = true;

            txt_search.Text = txt;

            this.Tag = DAL.DAL_GENERAL.get_num(txt);

            IS_SET_TEXT = false;

        }



        public void SetValue(int fid)

        {

            IS_SET_TEXT = true;

            // 0 and -1 both clear the choice: Tag becomes -1 and the text empties.
            if ((fid == -1 || fid == 0))
            {

                this.Tag = -1;

                txt_search.Text = String.Empty;


            }

            else
            {

                DataRow[] dr = dt_accounts.Select("SAL_ID =" + fid.ToString());

                // Only an exact single match updates the control; if the id is not found, the
                // previous text and Tag stay, yet ValueChanged still fires below.
                if ((dr.Length == 1))
                {

                    txt_search.Text = dr[0]["SAL_name"].ToString();

                    this.Tag = dr[0]["SAL_id"];

                }

            }

            IS_SET_TEXT = false;

            if (((object)fs != null))
            {

                fs.Invoke();

            }

        }



        /// <summary>
        /// Parses Tag through its string form, so it works whether Tag holds an int or a boxed
        /// value from a DataRow.
        /// </summary>
        public System.Int32 GetValue()

        {

            return (System.Int32.Parse((this.Tag.ToString())));

        }

        public System.String GetText()

        {

            return (txt_search.Text);

        }



        /// <summary>
        /// True only while code writes txt_search, so the key and text handlers skip programmatic
        /// changes.
        /// </summary>
        bool IS_SET_TEXT = false;

        /// <summary>
        /// Flyout height used when ten or more rows match; overwritten by Fill_DATASOURCE.
        /// </summary>
        int max_hight = 240;

        /// <summary>
        /// When false, filtering leaves the flyout height unchanged.
        /// </summary>
        public bool can_grow = true;

        private void txt_client_account_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            if ((IS_SET_TEXT == true))
            {

                return;

            }

            System.Char KeyChar = e.KeyChar;

            // Any key except Enter opens the list, so typing always shows matches.
            if ((KeyChar != '\r'))
            {

                fly.ShowBeakForm();


            }

        }

        private void usc_account_Leave(System.Object sender, System.EventArgs e)

        {

            fly.Visible = false;

        }

        private void dgv_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)

        {

            // Backspace in the grid sends focus back to the text box and re-sends the key, so the
            // user keeps deleting typed text.
            if ((e.KeyCode == System.Windows.Forms.Keys.Back))
            {

                txt_search.Focus();

                if ((e.KeyCode == System.Windows.Forms.Keys.Back))
                {

                    txt_search.Focus();

                    SendKeys.Send("{BACKSPACE}");

                }

                else
                {

                }

                return;

            }

            if ((e.KeyCode == System.Windows.Forms.Keys.Escape))
            {

                fly.Visible = false;
                return;

            }

            // A negative handle means no data row is focused, so Enter has nothing to pick.
            if ((dgv_details.FocusedRowHandle < 0))
            {

                return;

            }



            if ((e.KeyCode == System.Windows.Forms.Keys.Return))
            {

                int fat_id = (int)dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "sal_id");

                // SetText sets Tag from the name text, so the real id is stored over it on the
                // next line.
                this.SetText(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "sal_name").ToString());

                this.Tag = fat_id;

                fly.Hide();

                fly.HideBeakForm();

                if (((object)fs != null))
                {

                    fs.Invoke();

                }


            }




        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {

                fly.Visible = false;
            }
        }



        /// <summary>
        /// Toggles the flyout; if a salesman is chosen and the list is visible, it also re-filters
        /// by the current text and resizes.
        /// </summary>
        private void label1_Click(System.Object sender, System.EventArgs e)

        {

            if ((fly.IsPopupOpen == true))
            {

                fly.HideBeakForm();


            }
            else
            {

                fly.ShowBeakForm();


            }

            int txt_val = System.Int32.Parse((this.Tag.ToString()));

            if (((txt_val != -1) && (fly.Visible == true)))
            {

                dgv_details.ApplyFindFilter("\"" + txt_search.Text + "\"");

                if ((can_grow == true))
                {
                    if (dgv_details.RowCount == 0)
                    {
                        fly.Height = 100;
                    }
                    else if (dgv_details.RowCount < 10)
                    {

                        // Example: 4 matches give 25 + 4 * 23 = 117 pixels; no matches give 100;
                        // ten or more use max_hight.
                        fly.Height = 25 + dgv_details.RowCount * 23;


                    }
                    else
                    {
                        fly.Height = max_hight;

                    }


                }

            }

        }



        /// <summary>
        /// A user edit clears the choice (Tag -1), since the text may no longer name the chosen
        /// salesman.
        /// </summary>
        private void txt_client_account_TextChanged(System.Object sender, System.EventArgs e)

        {


            
            if ((IS_SET_TEXT == true))
            {

                return;

            }

            try
            {



                this.Tag = -1;



                // The text is wrapped in double quotes so the find filter treats it, spaces
                // included, as one phrase.
                dgv_details.ApplyFindFilter(("\"" + (txt_search.Text.Trim() + "\"")));

                dgv_details.ClearSelection();

                // Focusing the first match lets Enter in the grid pick the top result right away.
                dgv_details.FocusedRowHandle = 0;
                dgv_details.SelectRow(0);
                if (can_grow == true)
                {
                    if (dgv_details.RowCount == 0)
                    {
                        fly.Height = 100;
                    }
                    else if (dgv_details.RowCount < 10)
                    {

                        fly.Height = 25 + dgv_details.RowCount * 23;

                        

                    }
                    else
                    {
                        fly.Height = max_hight;

                    }


                }



            }

            catch (Exception)
            {

            }

            // Raised even when filtering threw, since the exception above is swallowed.
            if (((object)fs != null))
            {

                fs.Invoke();

            }
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)

        {

            // Down arrow moves focus into the grid to choose with the keyboard; Enter on an empty
            // box tabs to the next control instead.
            if ((e.KeyCode == System.Windows.Forms.Keys.Down))
            {

                dgv_details.Focus();



            }

            else if ((e.KeyCode == System.Windows.Forms.Keys.Return))
            {

                if ((txt_search.Text.Length == 0))
                {

                    SendKeys.Send("{TAB}");

                }


            }

        }

        private void men_account_card_Click(System.Object sender, System.EventArgs e)

        {

            // Without manage_def permission the menu does nothing; the check's second argument is
            // passed as true.
            if (!Program.Has_Prmission("manage_def", true))
            {
                return;
            }

           

           

            MODEL.GENERAL_DT cls = new MODEL.GENERAL_DT();

            cls.TABLE_NAME = "DT_SALEMAN";

            // Opens the dialog on the currently chosen salesman, then reloads the table so any
            // edits show in the grid.
            cls.FIELD_ID_VALUE = GetValue();



            PELRIMEX.frm_DT_Saleman gradesFrm = new PELRIMEX.frm_DT_Saleman(dt_accounts, cls, "مندوب");

            gradesFrm.ShowDialog(this);


            Fill_DATASOURCE(max_hight);


        }

        private void contextMenuStrip1_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)

        {

            // The card item is enabled only when a salesman is chosen.
            if ((System.Int32.Parse(this.Tag.ToString()) == -1))
            {

                men_account_card.Enabled = false;


            }
            else
            {

                men_account_card.Enabled = true;

            }

        }

        public void men_referesh_Click(object sender, System.EventArgs e)

        {

            Fill_DATASOURCE(max_hight);

        }

        private void men_new_Click(object sender, EventArgs e)
        {


            if (!Program.Has_Prmission("manage_def", true))
            {
                return;
            }
          

            


            MODEL.GENERAL_DT cls = new MODEL.GENERAL_DT();

            cls.TABLE_NAME = "DT_SALEMAN";

            // Passes -1 as the id instead of the current choice; the table is reloaded after the
            // dialog closes.
            cls.FIELD_ID_VALUE = -1;



            PELRIMEX.frm_DT_Saleman gradesFrm = new PELRIMEX.frm_DT_Saleman(dt_accounts, cls, "مندوب");

            gradesFrm.ShowDialog(this);


            Fill_DATASOURCE(max_hight);
        }

        private void dgv_details_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {

            // Only handles below -1 are skipped; the id is read from the clicked row, e.RowHandle,
            // and parsed through its string form.
            if (dgv_details.FocusedRowHandle < -1)
            {

                return;

            }


            int fat_id = Int32.Parse(dgv_details.GetRowCellValue(e.RowHandle, "sal_id").ToString());

            this.SetText(dgv_details.GetRowCellValue(e.RowHandle, "sal_name").ToString());

            this.Tag = fat_id;

            fly.Hide();

            fly.HideBeakForm();

            if (((object)fs != null))
            {

                fs.Invoke();

            }
        }

        private void txt_search_Leave(object sender, EventArgs e)
        {
            // Leaving the text box closes both the flyout and its beak form.
            fly.Hide();
            fly.HideBeakForm();
        }
    }

}
