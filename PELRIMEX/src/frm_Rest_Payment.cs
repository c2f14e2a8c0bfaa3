/*
 * Lets a user settle a restaurant table's bill: shows its total, tax, discount and extra, converts
 * the net into a chosen currency, saves and prints the bill, then marks it paid. The constructor
 * loads the bill by id, sums its detail rows into the total and builds the tax from the restaurant
 * tax settings. Every text-change handler and the currency lookup call calcualtSum, which reads
 * the boxes back and writes net and remaining. fix re-reads the bill, checks the inputs, copies
 * the box values into it, saves it with status "print" and sends it to each configured sell
 * printer. The pay button then marks that bill finished and frees its table in one statement.
 */
using DevExpress.XtraTreeList;
using System;
using System.Windows.Forms;
using MODEL;
using System.Data;
using System.IO;
using System.Drawing;
using FastReport;
using DAL;
using DevExpress.XtraEditors;

namespace PELRIMEX
{
    public class frm_Rest_Payment : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.Label lbl_header4;
        private Guna.UI2.WinForms.Guna2TextBox txt_net;
        private Guna.UI2.WinForms.Guna2TextBox txt_pay;
        private System.Windows.Forms.Label lbl_header5;
        private Guna.UI2.WinForms.Guna2TextBox txt_remain;
        private Guna.UI2.WinForms.Guna2TextBox txt_discount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label kryptonLabel3;
        private Guna.UI2.WinForms.Guna2TextBox txt_extra;
        private System.Windows.Forms.Label kryptonLabel5;
        private System.Windows.Forms.Label kryptonLabel7;
        private System.Windows.Forms.Label lbl_note;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private Guna.UI2.WinForms.Guna2TextBox txt_cur_price;
        private System.Windows.Forms.Label lbl_cur;
        private Guna.UI2.WinForms.Guna2Button btn_fix;
        private Guna.UI2.WinForms.Guna2Button guna2Button2;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel2;
        private Guna.UI2.WinForms.Guna2TextBox txt_total;
        private Guna.UI2.WinForms.Guna2Button btn_pay;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_accounts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2TextBox txt_note;
        private System.Windows.Forms.Label txt_table;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Guna.UI2.WinForms.Guna2Button btn_status2;
        private Guna.UI2.WinForms.Guna2Button btn_status1;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel4;
        /// <summary>
        /// Holds the bill loaded in the constructor; fix takes its id from here, and the pay button
        /// takes the bill id, table id and number from here.
        /// </summary>
        private BILL browsed_bill = new MODEL.BILL();
        /// <summary>
        /// Stays false until a save in fix succeeds; it is public, and only fix sets it.
        /// </summary>
        public bool result = false;
        /// <summary>
        /// The box the keypad handlers write into; while it is null, btn_Click plays an error sound
        /// and btn_del_Click does nothing.
        /// </summary>
        private System.Windows.Forms.TextBox active_textbox = null;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2TextBox txt_tax;

        /// <summary>
        /// Binds the currency lookup before the bill is read, then fills total, net and tax from
        /// the bill and the tax settings and enables the input fields.
        /// </summary>
        public frm_Rest_Payment(int bil_id)
        {
            InitializeComponent();
            // The lookup gets a copy of the shared currency table, but calcualtSum and
            // cbo_currency_EditValueChanged still read rates from DAL_GENERAL.dt_cur itself.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // Setting this raises EditValueChanged, which recalculates from whatever the text
            // boxes hold at this point, before the bill is loaded.
            this.cbo_currency.EditValue = 0;


            // bil_id is used only here; later code reaches the bill through browsed_bill.
            browsed_bill = DAL_RESTURANT.BILL_GET_BY_ID(bil_id);

            
           
            decimal sum = 0;
            // The items subtotal is the sum of quantity times single price over every detail row;
            // with no rows it stays 0.
            foreach (DataRow dr in browsed_bill.DT_DETAILS.Rows)
            {
                decimal price = Convert.ToDecimal(dr["det_single_price"]);
                decimal qty = Convert.ToDecimal(dr["det_quntity"]);
                sum += qty * price;
            }
            // Neither txt_total nor txt_tax has a TextChanged handler, so these assignments start
            // no recalculation, and net shows the plain item sum until some handler calls
            // calcualtSum.
            txt_total.Text = DAL_GENERAL.Currency_Value_Get(sum, 0);
            txt_net.Text = DAL_GENERAL.Currency_Value_Get(sum,0);
            decimal tax = 0;
            // A tax row with a zero percent adds its flat tax_amount. Any other row adds that
            // percent of the stored BIL_TOTAL, not of the item sum computed above. For example, 15
            // becomes 0.15, and on a BIL_TOTAL of 200 that adds 30; a flat row of 5 would bring
            // the tax to 35.
            foreach (DataRow dr in DAL_GENERAL.setting_resturant.dt_tax.Rows)
            {
                // Both columns must hold values: a database null becomes an empty string, and
                // decimal.Parse then throws.
                decimal tax_amount = decimal.Parse(dr["tax_amount"].ToString());
                decimal tax_percent = decimal.Parse(dr["tax_percent"].ToString()) / 100;

                if (tax_percent == 0)
                {
                    tax += tax_amount;
                }
                else
                {
                    tax += browsed_bill.BIL_TOTAL * tax_percent;
                }
            }
           
            // The tax is written without currency formatting; calcualtSum and fix parse it back
            // from this box.
            txt_tax.Text = tax.ToString();
            // txt_pay, txt_remain, txt_net and cbo_account sit on guna2Panel2, which the designer
            // sets invisible.
            txt_pay.Enabled = true;

            txt_extra.Enabled = true;
           
            cbo_account.Enabled = true;
            txt_discount.Enabled = true;

            txt_table.Text = "🍽 طباعة وتسديد فاتور طاولة رقم: " + browsed_bill.BIL_NUMBER;

            // Payment is only allowed once the bill has reached the "print" status, either from an
            // earlier run or after fix succeeds.
            if (browsed_bill.bil_status == "print")
                btn_pay.Enabled = true;

        }


        /// <summary>
        /// This is shared by the on-screen keypad buttons. The button's text is appended to the
        /// text box that last took focus, and an error sound plays when no text box is active.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            // The cast accepts any control as sender, so every keypad button can share this
            // handler.
            var btn = (Control)sender;
            if (active_textbox != null)
            {
                // Text set in code skips txt_KeyPress, which filters only typed keys, so the
                // button text goes in unchecked.
                active_textbox.Text = active_textbox.Text + (btn).Text;
                active_textbox.Focus();
            }
            else
            {
                Program.Play_wave("error");
            }
        }

        /// <summary>
        /// Turns a panel into a white card with rounded corners, no border and a light grey shadow.
        /// </summary>
        private void StyleCardPanel(Guna.UI2.WinForms.Guna2Panel panel)
        {
            panel.FillColor = Color.White;
            panel.BorderRadius = 15;
            panel.BorderThickness = 0;
            panel.ShadowDecoration.Enabled = true;
            panel.ShadowDecoration.Color = Color.LightGray;
            panel.ShadowDecoration.Depth = 5;
            panel.ShadowDecoration.BorderRadius = 10;
        }

        /// <summary>
        /// Gives a standard text box a single-line border, the given colours and a bold 12-point
        /// Segoe UI font; each call creates a new Font.
        /// </summary>
        private void StyleStandardTextBox(System.Windows.Forms.TextBox txt, Color backColor, Color foreColor)
        {
            txt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt.BackColor = backColor;
            txt.ForeColor = foreColor;
            txt.Font = new Font("Segoe UI", 12, FontStyle.Bold);
        }
        /// <summary>
        /// Clears the whole active box rather than its last character.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (active_textbox != null)
            {
                active_textbox.Text = "";
            }
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// These three handlers are wired to the Enter events of the discount, extra and pay boxes;
        /// with empty bodies, entering those boxes leaves active_textbox unchanged.
        /// </summary>
        private void txt_discount_Enter(object sender, EventArgs e)
        {
        }

        private void txt_extra_Enter(object sender, EventArgs e)
        {
        }

        private void txt_pay_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clearing the active box stops the keypad from typing into a field while the account
        /// lookup has focus.
        /// </summary>
        private void txt_account_Enter(object sender, EventArgs e)
        {
            active_textbox = null;
        }
        /// <summary>
        /// Computes net and remaining from the current boxes; it is run by the text handlers, the
        /// currency lookup and fix, so it must cope with whatever those boxes hold at each call.
        /// </summary>
        private void calcualtSum()
        {
            decimal discount = decimal.Parse(txt_discount.Text);
            decimal extra = decimal.Parse(txt_extra.Text);
            decimal tax = decimal.Parse(txt_tax.Text);
            decimal sum = decimal.Parse(txt_total.Text);

            // Discount, extra, tax and total are read from the text boxes, so each one must hold a
            // parseable number. The empty-to-"0" handlers keep discount, extra and pay that way.
            decimal total = sum + extra + tax - discount;
            // The unboxing cast needs EditValue to hold a boxed int, as the constructor's 0 does.
            int cur_id = (int)this.cbo_currency.EditValue;
            decimal divide_flag = 1;
            if (cur_id != 0)
            {
                // When cur_div is false, the net is divided by the rate; when it is true, it is
                // multiplied by it. For example, with a total of 300 and a rate of 1500, that
                // gives 0.2 when cur_div is false and 450000 when it is true. The row for cur_id
                // must exist in dt_cur, or the [0] index throws.
                if (!(bool)DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_div"])
                    divide_flag = decimal.Parse(txt_cur_price.Text);
                else
                    divide_flag = 1 / decimal.Parse(txt_cur_price.Text);

            }
            else
            {
                // For the base currency the rate is forced to 1; if the box held another value,
                // this assignment raises txt_cur_price_TextChanged, which runs calcualtSum again.
                txt_cur_price.Text = "1";
                divide_flag = 1;
            }
            // A zero rate throws here on either branch, since the division by the rate or the 1 /
            // rate above divides by zero.
            total = total / divide_flag;
            txt_net.Text = DAL_GENERAL.Currency_Value_Get(total, cur_id);
            decimal pay = decimal.Parse(txt_pay.Text);
            // The remaining balance is in the selected currency, because pay is subtracted after
            // the conversion.
            txt_remain.Text = DAL_GENERAL.Currency_Value_Get(total - pay, cur_id);




        }

        /// <summary>
        /// An emptied discount or extra box is refilled with "0" so that calcualtSum can parse it.
        /// Setting Text raises this handler once more, and by then the box is no longer empty.
        /// </summary>
        private void _TextChanged(object sender, EventArgs e)
        {
            if (txt_discount.Text.Length == 0) txt_discount.Text = "0";
            if (txt_extra.Text.Length == 0) txt_extra.Text = "0";



            // Discount and extra share this handler, so a change in either box recalculates net
            // and remaining.
            calcualtSum();
        }

        private void txt_pay_TextChanged(object sender, EventArgs e)
        {
            // An emptied pay box is refilled with "0" so that calcualtSum can parse it.
            if (txt_pay.Text.Length == 0) txt_pay.Text = "0";


            calcualtSum();

        }

        /// <summary>
        /// This saves the bill, then prints it when with_print is true. The bill is re-read from
        /// the database so that the saved record starts from the stored state, not from the copy
        /// loaded when the form opened.
        /// </summary>
        private void fix(bool with_print)
        {
            // Net and remaining are refreshed from the current boxes before anything is checked or
            // saved.
            calcualtSum();
            BILL bill = DAL_RESTURANT.BILL_GET_BY_ID(browsed_bill.BIL_ID);
            if (txt_total.Text.Length == 0)
            {

                Program.Message_Error(this, "يرجى تصحيح الادخالات");
                return;
            }
            // A bank transfer needs a reference number of at least 4 characters in the note; a
            // cash payment does not.
            if (btn_status2.Checked && txt_note.Text.Trim().Length < 4)
            {
                Program.Message_Error(this, "يرجى ادخال رقم عملية التحويل على الاقل 4 خانات");
                return;

            }

            // The form settings come from the restaurant's configured form id; the print step
            // later uses the setting_form of the bill reloaded after saving.
            bill.setting_form = DAL_SETTING.Setting_Form_Get(DAL_GENERAL.setting_resturant.form_id);

            // The permission check comes after the input checks and before any field of bill is
            // changed, so a refused user leaves bill untouched.
            if (!Program.Has_Prmission("resturant_fix", true))
                return;

            // Cash payments are stored with ACC_ID -1, while transfers go to the restaurant's
            // configured bank account.
            if (btn_status1.Checked)
                bill.ACC_ID = -1;
            else
                bill.ACC_ID = DAL_GENERAL.setting_resturant.acc_id_bank;


            bill.BIL_DISCOUNT = decimal.Parse(txt_discount.Text);
            bill.BIL_EXTRA = decimal.Parse(txt_extra.Text);
            bill.bil_tax  = decimal.Parse(txt_tax.Text);
            bill.BIL_PAYMENT = decimal.Parse(txt_pay.Text);
            bill.BIL_TOTAL = decimal.Parse(txt_total.Text);
            // The stored amounts stay in the base currency (CUR_ID 0, rate 1). The chosen currency
            // and its rate are recorded only on the PAYMENT1 fields.
            bill.BIL_NET = decimal.Parse(txt_total.Text) + bill.BIL_EXTRA + bill.bil_tax - bill.BIL_DISCOUNT;
            bill.CUR_ID = 0;
            bill.CUR_PRICE = 1;
            // The rate shown in txt_cur_price and the selected currency id are recorded for the
            // first payment.
            bill.CUR_PRICE_PAYMENT1 = decimal.Parse(txt_cur_price.Text);
            bill.BIL_PAYMENT2 = 0;
            bill.CUR_ID_PAYMENT1 = (int)this.cbo_currency.EditValue;
            // CUR_ID was set to 0 just above, so the second payment currency is always the base
            // currency.
            bill.CUR_ID_PAYMENT2 = bill.CUR_ID;
            // The "print" status is what lets the pay button act on this bill when the form is
            // opened again.
            bill.bil_status = "print";
            bill.BIL_NOTE = txt_note.Text;
            int result = DAL_RESTURANT.BILL_Fix(bill);
            // BILL_Fix returns -1 on failure; any other value is used below as the bill id to
            // reload for printing.
            if (result != -1)
            {
                // Disabling fix stops a second save from this form; pay becomes available at once.
                btn_fix.Enabled = false;
                btn_pay.Enabled = true;

                this.result = true;
                Program.main_form_refernce.frm_message.show(this, "تم اضافة فاتورة مبيعات رقم: " + bill.BIL_NUMBER);
                if (with_print)
                {
                    PrintOptions print = new PrintOptions();
                    print.Parms = new Parm();
                    print.report_type = "bill";
                    // The bill is loaded again by the id BILL_Fix returned, so the printout uses
                    // the stored record.
                    print.Parms.bill = DAL_BILL.BILL_GET_BY_ID(result);
                    print.setting_form = print.Parms.bill.setting_form;
                    print.print_type = "view";
                    print.doc_id = print.Parms.bill.BIL_ID;

                    // The bill_order local setting is passed through to the report data set query.
                    DataSet ds = DAL_REPORT.Print_Bill(print.doc_id, print.setting_form, Program.local_Setting_get("bill_order"));
                    FastReport.Report report1 = new FastReport.Report();
                    // The report layout is the design stored under the restaurant's des_clinet id,
                    // read from its byte content.
                    MODEL.REPORT_DESGIN report_desgin_obj = DAL_REPORT.DESGIN_GET_BY_ID(DAL_GENERAL.setting_resturant.des_clinet.DES_ID_PK);
                    MemoryStream stream = new MemoryStream(report_desgin_obj.DES_CONTENT);
                    report1.Load(stream);
                    // FastReport exposes the data set under the name "DS", the name the loaded
                    // design must use to reach it.
                    report1.RegisterData(ds, "DS");
                    // The sell printers are stored as one '#'-separated setting. Empty entries,
                    // such as those left by a trailing '#', are skipped, and each printer gets the
                    // configured copy count without a print dialog.
                    string[] printers = Program.local_Setting_get("printer_sell").Split('#');
                    for (int i = 0; i < printers.Length; i++)
                    {
                        if (printers[i].Length > 0)
                        {
                            report1.PrintSettings.Printer = printers[i].ToString();
                            report1.PrintSettings.ShowDialog = false;
                            report1.PrintSettings.Copies = print.setting_form.print_copy_count;
                            report1.Print();
                        }
                    }

                 






                }
                // Pay is enabled after every successful save, whether or not it printed.
                btn_pay.Enabled = true;
            }
            else if (result == -1)
                Program.Message_Error_POS(this, "Error");
        }

        private void btn_fix_Click(object sender, EventArgs e)
        {

            // The button always saves and prints together.
            fix(true); // true Printing

        }

        /// <summary>
        /// Only digits, '.' and control keys such as backspace reach the box; every other key is
        /// dropped.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar)
                && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            // A null value happens while the lookup is being cleared, and there is no row to look
            // up for it.
            if (cbo_currency.EditValue == null)
                return;
            // Clears the image shown in the lookup once a currency is chosen.
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            // The rate field is disabled, so the rate always comes from the cur_price in the
            // currency table.
            txt_cur_price.Enabled = false;
            // The rate is read from the dt_cur row whose cur_id matches, formatted by
            // Equal_Value_Get, and set before calcualtSum so the new rate is used; the [0] index
            // needs that row to exist.
            txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_price"].ToString()));

            calcualtSum();

        }

        /// <summary>
        /// Only rate text that parses as a whole number triggers a recalculation. Any other text
        /// clears txt_total, and fix then refuses to save because of the empty total.
        /// </summary>
        private void txt_cur_price_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int.Parse(txt_cur_price.Text);
                calcualtSum();
            }
            catch (Exception)
            {
                txt_total.Text = "";
            }
        }

        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
               && !Char.IsDigit(e.KeyChar)
               && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            // KeyPress fires before the typed character reaches the box, so this recalculation
            // uses the text as it was before the key.
            calcualtSum();
        }

        private void guna2Button1_Click(object sender, EventArgs e)
        {
            // Both statements run in one call: the bill is marked finish and its table is set back
            // to status 0, which frees it.
            if (DAL_GENERAL.one_op(
                "update pos_bill set bil_status='finish' where bil_id=" + browsed_bill.BIL_ID + "; update pos_table set status=0 where tbl_id=" + browsed_bill.tbl_id + "" )

                )
                Program.main_form_refernce.frm_message.show(this, "تم تسديد الفاتورة : " + browsed_bill.BIL_NUMBER);
        }

        /// <summary>
        /// Cash and transfer act as a pair of radio buttons. Choosing cash clears the reference
        /// number that a transfer would need.
        /// </summary>
        private void btn_status1_Click(object sender, EventArgs e)
        {
            // Both Checked flags are set in code, so one button of the pair is checked after each
            // click; fix reads btn_status1 for the account choice and btn_status2 for the
            // reference check.
            btn_status2.Checked = false;
            btn_status1.Checked = true;
            txt_note.Text = "";
            lbl_note.Text = "ملاحظات";
        }

        private void btn_status2_Click(object sender, EventArgs e)
        {
            btn_status2.Checked = true;
            btn_status1.Checked = false;
            // Choosing transfer keeps any note text and only relabels the field as the operation
            // number.
            lbl_note.Text = "رقم العملية";
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container, if one was created, before the base form
            // disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: btn_status1 starts checked, btn_pay starts disabled, txt_cur_price
        /// starts hidden and disabled, and the numeric boxes default to "0" so that the first
        /// parses in calcualtSum succeed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Rest_Payment));
            this.lbl_header4 = new System.Windows.Forms.Label();
            this.lbl_header5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.kryptonLabel3 = new System.Windows.Forms.Label();
            this.kryptonLabel5 = new System.Windows.Forms.Label();
            this.kryptonLabel7 = new System.Windows.Forms.Label();
            this.lbl_note = new System.Windows.Forms.Label();
            this.lbl_cur = new System.Windows.Forms.Label();
            this.btn_fix = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button2 = new Guna.UI2.WinForms.Guna2Button();
            this.txt_total = new Guna.UI2.WinForms.Guna2TextBox();
            this.txt_discount = new Guna.UI2.WinForms.Guna2TextBox();
            this.txt_extra = new Guna.UI2.WinForms.Guna2TextBox();
            this.txt_net = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2Panel2 = new Guna.UI2.WinForms.Guna2Panel();
            this.cbo_account = new DevExpress.XtraEditors.GridLookUpEdit();
            this.dgv_accounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_pay = new Guna.UI2.WinForms.Guna2TextBox();
            this.txt_remain = new Guna.UI2.WinForms.Guna2TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_status2 = new Guna.UI2.WinForms.Guna2Button();
            this.btn_status1 = new Guna.UI2.WinForms.Guna2Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_note = new Guna.UI2.WinForms.Guna2TextBox();
            this.txt_cur_price = new Guna.UI2.WinForms.Guna2TextBox();
            this.btn_pay = new Guna.UI2.WinForms.Guna2Button();
            this.txt_table = new System.Windows.Forms.Label();
            this.guna2Panel4 = new Guna.UI2.WinForms.Guna2Panel();
            this.cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_tax = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.guna2Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_header4
            // 
            this.lbl_header4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_header4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_header4.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.lbl_header4.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lbl_header4.Location = new System.Drawing.Point(35, 17);
            this.lbl_header4.Name = "lbl_header4";
            this.lbl_header4.Size = new System.Drawing.Size(75, 36);
            this.lbl_header4.TabIndex = 2171;
            this.lbl_header4.Text = "الصافي:";
            this.lbl_header4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_header5
            // 
            this.lbl_header5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_header5.AutoSize = true;
            this.lbl_header5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_header5.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.lbl_header5.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lbl_header5.Location = new System.Drawing.Point(35, 86);
            this.lbl_header5.Name = "lbl_header5";
            this.lbl_header5.Size = new System.Drawing.Size(47, 21);
            this.lbl_header5.TabIndex = 2172;
            this.lbl_header5.Text = "دفعة:";
            this.lbl_header5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label1.Location = new System.Drawing.Point(35, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 21);
            this.label1.TabIndex = 2174;
            this.label1.Text = "الباقي:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.AutoSize = true;
            this.kryptonLabel3.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonLabel3.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.kryptonLabel3.Location = new System.Drawing.Point(369, 94);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(63, 45);
            this.kryptonLabel3.TabIndex = 2163;
            this.kryptonLabel3.Text = "الاضافة:";
            this.kryptonLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.AutoSize = true;
            this.kryptonLabel5.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonLabel5.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.kryptonLabel5.Location = new System.Drawing.Point(378, 49);
            this.kryptonLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(54, 45);
            this.kryptonLabel5.TabIndex = 2162;
            this.kryptonLabel5.Text = "الحسم:";
            this.kryptonLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.AutoSize = true;
            this.kryptonLabel7.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonLabel7.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel7.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.kryptonLabel7.Location = new System.Drawing.Point(365, 0);
            this.kryptonLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(67, 49);
            this.kryptonLabel7.TabIndex = 2161;
            this.kryptonLabel7.Text = "الإجمالي:";
            this.kryptonLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_note
            // 
            this.lbl_note.AutoSize = true;
            this.lbl_note.BackColor = System.Drawing.Color.Transparent;
            this.lbl_note.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_note.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.lbl_note.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lbl_note.Location = new System.Drawing.Point(358, 266);
            this.lbl_note.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.Size = new System.Drawing.Size(73, 58);
            this.lbl_note.TabIndex = 2176;
            this.lbl_note.Text = "ملاحظات:";
            this.lbl_note.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_cur
            // 
            this.lbl_cur.AutoSize = true;
            this.lbl_cur.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cur.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_cur.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.lbl_cur.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lbl_cur.Location = new System.Drawing.Point(377, 185);
            this.lbl_cur.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_cur.Name = "lbl_cur";
            this.lbl_cur.Size = new System.Drawing.Size(54, 39);
            this.lbl_cur.TabIndex = 89019;
            this.lbl_cur.Text = "العملة:";
            this.lbl_cur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_fix
            // 
            this.btn_fix.Animated = true;
            this.btn_fix.BackColor = System.Drawing.Color.Transparent;
            this.btn_fix.BorderColor = System.Drawing.Color.Transparent;
            this.btn_fix.BorderRadius = 6;
            this.btn_fix.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_fix.DisabledState.FillColor = System.Drawing.Color.Gainsboro;
            this.btn_fix.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.btn_fix.FillColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.btn_fix.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btn_fix.ForeColor = System.Drawing.Color.White;
            this.btn_fix.HoverState.FillColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.btn_fix.Location = new System.Drawing.Point(13, 407);
            this.btn_fix.Name = "btn_fix";
            this.btn_fix.Size = new System.Drawing.Size(120, 40);
            this.btn_fix.TabIndex = 89032;
            this.btn_fix.Text = "طباعة";
            this.btn_fix.Click += new System.EventHandler(this.btn_fix_Click);
            // 
            // guna2Button2
            // 
            this.guna2Button2.Animated = true;
            this.guna2Button2.BackColor = System.Drawing.Color.Transparent;
            this.guna2Button2.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.guna2Button2.BorderRadius = 6;
            this.guna2Button2.BorderThickness = 1;
            this.guna2Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.guna2Button2.FillColor = System.Drawing.Color.FromArgb(238, 242, 246);
            this.guna2Button2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.guna2Button2.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.guna2Button2.Location = new System.Drawing.Point(273, 407);
            this.guna2Button2.Name = "guna2Button2";
            this.guna2Button2.Size = new System.Drawing.Size(120, 40);
            this.guna2Button2.TabIndex = 89031;
            this.guna2Button2.Text = "اغلاق";
            this.guna2Button2.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // txt_total
            // 
            this.txt_total.BorderColor = System.Drawing.Color.Transparent;
            this.txt_total.BorderRadius = 5;
            this.txt_total.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_total.DefaultText = "0";
            this.txt_total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_total.FillColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.txt_total.Font = new System.Drawing.Font("Segoe UI", 14.5F, System.Drawing.FontStyle.Bold);
            this.txt_total.ForeColor = System.Drawing.Color.White;
            this.txt_total.Location = new System.Drawing.Point(22, 5);
            this.txt_total.Margin = new System.Windows.Forms.Padding(5);
            this.txt_total.Name = "txt_total";
            this.txt_total.Padding = new System.Windows.Forms.Padding(10);
            this.txt_total.PasswordChar = '\0';
            this.txt_total.PlaceholderText = "";
            this.txt_total.SelectedText = "";
            this.txt_total.Size = new System.Drawing.Size(309, 39);
            this.txt_total.TabIndex = 2189;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_discount
            // 
            this.txt_discount.BackColor = System.Drawing.Color.Transparent;
            this.txt_discount.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.txt_discount.BorderRadius = 5;
            this.txt_discount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_discount.DefaultText = "0";
            this.txt_discount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_discount.FocusedState.BorderColor = System.Drawing.Color.FromArgb(235, 94, 28);
            this.txt_discount.Font = new System.Drawing.Font("Segoe UI", 11.5F, System.Drawing.FontStyle.Bold);
            this.txt_discount.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txt_discount.Location = new System.Drawing.Point(22, 54);
            this.txt_discount.Margin = new System.Windows.Forms.Padding(5);
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.Padding = new System.Windows.Forms.Padding(10);
            this.txt_discount.PasswordChar = '\0';
            this.txt_discount.PlaceholderText = "";
            this.txt_discount.SelectedText = "";
            this.txt_discount.Size = new System.Drawing.Size(309, 35);
            this.txt_discount.TabIndex = 2165;
            this.txt_discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_discount.TextChanged += new System.EventHandler(this._TextChanged);
            this.txt_discount.Enter += new System.EventHandler(this.txt_discount_Enter);
            this.txt_discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txt_extra
            // 
            this.txt_extra.BackColor = System.Drawing.Color.Transparent;
            this.txt_extra.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.txt_extra.BorderRadius = 5;
            this.txt_extra.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_extra.DefaultText = "0";
            this.txt_extra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_extra.FocusedState.BorderColor = System.Drawing.Color.FromArgb(235, 94, 28);
            this.txt_extra.Font = new System.Drawing.Font("Segoe UI", 11.5F, System.Drawing.FontStyle.Bold);
            this.txt_extra.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txt_extra.Location = new System.Drawing.Point(22, 99);
            this.txt_extra.Margin = new System.Windows.Forms.Padding(5);
            this.txt_extra.Name = "txt_extra";
            this.txt_extra.Padding = new System.Windows.Forms.Padding(10);
            this.txt_extra.PasswordChar = '\0';
            this.txt_extra.PlaceholderText = "";
            this.txt_extra.SelectedText = "";
            this.txt_extra.Size = new System.Drawing.Size(309, 35);
            this.txt_extra.TabIndex = 2166;
            this.txt_extra.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_extra.TextChanged += new System.EventHandler(this._TextChanged);
            this.txt_extra.Enter += new System.EventHandler(this.txt_extra_Enter);
            this.txt_extra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txt_net
            // 
            this.txt_net.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_net.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.txt_net.BorderRadius = 6;
            this.txt_net.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_net.DefaultText = "0";
            this.txt_net.FillColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.txt_net.Font = new System.Drawing.Font("Segoe UI", 12.5F, System.Drawing.FontStyle.Bold);
            this.txt_net.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txt_net.Location = new System.Drawing.Point(-205, 17);
            this.txt_net.Margin = new System.Windows.Forms.Padding(1);
            this.txt_net.Name = "txt_net";
            this.txt_net.PasswordChar = '\0';
            this.txt_net.PlaceholderText = "";
            this.txt_net.ReadOnly = true;
            this.txt_net.SelectedText = "";
            this.txt_net.Size = new System.Drawing.Size(240, 48);
            this.txt_net.TabIndex = 2169;
            this.txt_net.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // guna2Panel2
            // 
            this.guna2Panel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2Panel2.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.guna2Panel2.BorderRadius = 10;
            this.guna2Panel2.BorderThickness = 1;
            this.guna2Panel2.Controls.Add(this.cbo_account);
            this.guna2Panel2.Controls.Add(this.label1);
            this.guna2Panel2.Controls.Add(this.lbl_header4);
            this.guna2Panel2.Controls.Add(this.txt_net);
            this.guna2Panel2.Controls.Add(this.txt_pay);
            this.guna2Panel2.Controls.Add(this.lbl_header5);
            this.guna2Panel2.Controls.Add(this.txt_remain);
            this.guna2Panel2.FillColor = System.Drawing.Color.White;
            this.guna2Panel2.Location = new System.Drawing.Point(320, -2);
            this.guna2Panel2.Name = "guna2Panel2";
            this.guna2Panel2.Size = new System.Drawing.Size(138, 11);
            this.guna2Panel2.TabIndex = 89035;
            this.guna2Panel2.Visible = false;
            // 
            // cbo_account
            // 
            this.cbo_account.EditValue = "";
            this.cbo_account.Location = new System.Drawing.Point(55, 80);
            this.cbo_account.Name = "cbo_account";
            this.cbo_account.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.cbo_account.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.cbo_account.Properties.Appearance.Options.UseFont = true;
            this.cbo_account.Properties.Appearance.Options.UseForeColor = true;
            this.cbo_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbo_account.Properties.PopupView = this.dgv_accounts;
            this.cbo_account.Size = new System.Drawing.Size(115, 28);
            this.cbo_account.TabIndex = 250011;
            // 
            // dgv_accounts
            // 
            this.dgv_accounts.AutoFillColumn = this.gridColumn26;
            this.dgv_accounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn26,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38});
            this.dgv_accounts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgv_accounts.Name = "dgv_accounts";
            this.dgv_accounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_accounts.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "الحساب";
            this.gridColumn26.FieldName = "acc_name";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "gridColumn2";
            this.gridColumn27.FieldName = "acc_id";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "الرقم";
            this.gridColumn28.FieldName = "acc_number";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "الرصيد(مدين)";
            this.gridColumn29.FieldName = "balance_maduin";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "الرصيد(دائن)";
            this.gridColumn30.FieldName = "balance_loaner";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "gridColumn6";
            this.gridColumn31.FieldName = "acc_kid";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "gridColumn7";
            this.gridColumn32.FieldName = "acc_security";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "gridColumn9";
            this.gridColumn33.FieldName = "acc_number_str";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "gridColumn10";
            this.gridColumn34.FieldName = "sal_id";
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "gridColumn11";
            this.gridColumn35.FieldName = "cur_id";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "gridColumn12";
            this.gridColumn36.FieldName = "price_type";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "gridColumn15";
            this.gridColumn37.FieldName = "price_type";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "العملة";
            this.gridColumn38.FieldName = "cur_name";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 4;
            // 
            // txt_pay
            // 
            this.txt_pay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_pay.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.txt_pay.BorderRadius = 6;
            this.txt_pay.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_pay.DefaultText = "0";
            this.txt_pay.FocusedState.BorderColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.txt_pay.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.txt_pay.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txt_pay.Location = new System.Drawing.Point(-205, 78);
            this.txt_pay.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txt_pay.Name = "txt_pay";
            this.txt_pay.PasswordChar = '\0';
            this.txt_pay.PlaceholderText = "أدخل المبلغ";
            this.txt_pay.SelectedText = "";
            this.txt_pay.Size = new System.Drawing.Size(240, 51);
            this.txt_pay.TabIndex = 2167;
            this.txt_pay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_pay.TextChanged += new System.EventHandler(this.txt_pay_TextChanged);
            this.txt_pay.Enter += new System.EventHandler(this.txt_pay_Enter);
            this.txt_pay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txt_remain
            // 
            this.txt_remain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_remain.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.txt_remain.BorderRadius = 6;
            this.txt_remain.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_remain.DefaultText = "0";
            this.txt_remain.FillColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.txt_remain.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txt_remain.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txt_remain.Location = new System.Drawing.Point(-205, 136);
            this.txt_remain.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txt_remain.Name = "txt_remain";
            this.txt_remain.PasswordChar = '\0';
            this.txt_remain.PlaceholderText = "";
            this.txt_remain.ReadOnly = true;
            this.txt_remain.SelectedText = "";
            this.txt_remain.Size = new System.Drawing.Size(240, 51);
            this.txt_remain.TabIndex = 2164;
            this.txt_remain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel2.Controls.Add(this.btn_status2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_status1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(18, 226);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(317, 38);
            this.tableLayoutPanel2.TabIndex = 89025;
            // 
            // btn_status2
            // 
            this.btn_status2.BackColor = System.Drawing.Color.Transparent;
            this.btn_status2.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.btn_status2.BorderRadius = 4;
            this.btn_status2.BorderThickness = 1;
            this.btn_status2.CheckedState.BorderColor = System.Drawing.Color.Transparent;
            this.btn_status2.CheckedState.FillColor = System.Drawing.Color.FromArgb(235, 94, 28);
            this.btn_status2.CheckedState.ForeColor = System.Drawing.Color.White;
            this.btn_status2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_status2.FillColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.btn_status2.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.btn_status2.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.btn_status2.Location = new System.Drawing.Point(2, 2);
            this.btn_status2.Margin = new System.Windows.Forms.Padding(2);
            this.btn_status2.Name = "btn_status2";
            this.btn_status2.Size = new System.Drawing.Size(171, 34);
            this.btn_status2.TabIndex = 89032;
            this.btn_status2.Text = "تحويل بنكي";
            this.btn_status2.Click += new System.EventHandler(this.btn_status2_Click);
            // 
            // btn_status1
            // 
            this.btn_status1.BackColor = System.Drawing.Color.Transparent;
            this.btn_status1.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.btn_status1.BorderRadius = 4;
            this.btn_status1.BorderThickness = 1;
            this.btn_status1.Checked = true;
            this.btn_status1.CheckedState.BorderColor = System.Drawing.Color.Transparent;
            this.btn_status1.CheckedState.FillColor = System.Drawing.Color.FromArgb(235, 94, 28);
            this.btn_status1.CheckedState.ForeColor = System.Drawing.Color.White;
            this.btn_status1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_status1.FillColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.btn_status1.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.btn_status1.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.btn_status1.Location = new System.Drawing.Point(177, 2);
            this.btn_status1.Margin = new System.Windows.Forms.Padding(2);
            this.btn_status1.Name = "btn_status1";
            this.btn_status1.Size = new System.Drawing.Size(138, 34);
            this.btn_status1.TabIndex = 89031;
            this.btn_status1.Text = "نقدي";
            this.btn_status1.Click += new System.EventHandler(this.btn_status1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label5.Location = new System.Drawing.Point(337, 226);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 38);
            this.label5.TabIndex = 89022;
            this.label5.Text = "طريقة الدفع:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_note
            // 
            this.txt_note.BackColor = System.Drawing.Color.Transparent;
            this.txt_note.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.txt_note.BorderRadius = 5;
            this.txt_note.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_note.DefaultText = "";
            this.txt_note.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_note.FocusedState.BorderColor = System.Drawing.Color.FromArgb(235, 94, 28);
            this.txt_note.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.txt_note.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txt_note.Location = new System.Drawing.Point(21, 269);
            this.txt_note.Margin = new System.Windows.Forms.Padding(4);
            this.txt_note.Name = "txt_note";
            this.txt_note.Padding = new System.Windows.Forms.Padding(10);
            this.txt_note.PasswordChar = '\0';
            this.txt_note.PlaceholderForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.txt_note.PlaceholderText = "";
            this.txt_note.SelectedText = "";
            this.txt_note.Size = new System.Drawing.Size(311, 46);
            this.txt_note.TabIndex = 2191;
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_cur_price.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.txt_cur_price.BorderRadius = 5;
            this.txt_cur_price.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_cur_price.DefaultText = "1";
            this.txt_cur_price.Enabled = false;
            this.txt_cur_price.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.txt_cur_price.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txt_cur_price.Location = new System.Drawing.Point(343, 396);
            this.txt_cur_price.Margin = new System.Windows.Forms.Padding(4);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.PasswordChar = '\0';
            this.txt_cur_price.PlaceholderText = "";
            this.txt_cur_price.SelectedText = "";
            this.txt_cur_price.Size = new System.Drawing.Size(138, 39);
            this.txt_cur_price.TabIndex = 89018;
            this.txt_cur_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cur_price.Visible = false;
            this.txt_cur_price.TextChanged += new System.EventHandler(this.txt_cur_price_TextChanged);
            this.txt_cur_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cur_price_KeyPress);
            // 
            // btn_pay
            // 
            this.btn_pay.Animated = true;
            this.btn_pay.BackColor = System.Drawing.Color.Transparent;
            this.btn_pay.BorderColor = System.Drawing.Color.Transparent;
            this.btn_pay.BorderRadius = 6;
            this.btn_pay.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_pay.DisabledState.FillColor = System.Drawing.Color.Gainsboro;
            this.btn_pay.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.btn_pay.Enabled = false;
            this.btn_pay.FillColor = System.Drawing.Color.RoyalBlue;
            this.btn_pay.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btn_pay.ForeColor = System.Drawing.Color.White;
            this.btn_pay.HoverState.FillColor = System.Drawing.Color.FromArgb(245, 120, 50);
            this.btn_pay.Location = new System.Drawing.Point(143, 407);
            this.btn_pay.Name = "btn_pay";
            this.btn_pay.Size = new System.Drawing.Size(120, 40);
            this.btn_pay.TabIndex = 89037;
            this.btn_pay.Text = "تسديد";
            this.btn_pay.Click += new System.EventHandler(this.guna2Button1_Click);
            // 
            // txt_table
            // 
            this.txt_table.BackColor = System.Drawing.Color.Transparent;
            this.txt_table.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_table.Font = new System.Drawing.Font("Segoe UI", 11.5F, System.Drawing.FontStyle.Bold);
            this.txt_table.ForeColor = System.Drawing.Color.FromArgb(235, 94, 28);
            this.txt_table.Location = new System.Drawing.Point(0, 0);
            this.txt_table.Margin = new System.Windows.Forms.Padding(4);
            this.txt_table.Name = "txt_table";
            this.txt_table.Padding = new System.Windows.Forms.Padding(4);
            this.txt_table.Size = new System.Drawing.Size(449, 51);
            this.txt_table.TabIndex = 89038;
            this.txt_table.Text = "🍽\uFE0F بيانات طباعة وتسديد ";
            this.txt_table.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // guna2Panel4
            // 
            this.guna2Panel4.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.guna2Panel4.BorderRadius = 4;
            this.guna2Panel4.BorderThickness = 1;
            this.guna2Panel4.Controls.Add(this.cbo_currency);
            this.guna2Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.guna2Panel4.FillColor = System.Drawing.Color.White;
            this.guna2Panel4.Location = new System.Drawing.Point(20, 187);
            this.guna2Panel4.Name = "guna2Panel4";
            this.guna2Panel4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.guna2Panel4.Size = new System.Drawing.Size(313, 35);
            this.guna2Panel4.TabIndex = 89048;
            // 
            // cbo_currency
            // 
            this.cbo_currency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_currency.Location = new System.Drawing.Point(3, 4);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(5);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbo_currency.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.cbo_currency.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.cbo_currency.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_currency.Properties.Appearance.Options.UseFont = true;
            this.cbo_currency.Properties.Appearance.Options.UseForeColor = true;
            this.cbo_currency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbo_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_currency.Properties.NullText = "";
            this.cbo_currency.Properties.PopupView = this.gridView2;
            this.cbo_currency.Size = new System.Drawing.Size(307, 26);
            this.cbo_currency.TabIndex = 89021;
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 28;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "GridColumn2";
            this.gridColumn14.FieldName = "cur_id";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn1";
            this.gridColumn16.FieldName = "cur_flag";
            this.gridColumn16.MaxWidth = 50;
            this.gridColumn16.MinWidth = 28;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 50;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "GridColumn3";
            this.gridColumn17.FieldName = "cur_name";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_tax, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_note, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_note, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.guna2Panel4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_total, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.kryptonLabel7, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_extra, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt_discount, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonLabel5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonLabel3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_cur, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 51);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(449, 325);
            this.tableLayoutPanel1.TabIndex = 89039;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label3.Location = new System.Drawing.Point(364, 139);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 45);
            this.label3.TabIndex = 89040;
            this.label3.Text = "الضرائب:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_tax
            // 
            this.txt_tax.BackColor = System.Drawing.Color.Transparent;
            this.txt_tax.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.txt_tax.BorderRadius = 5;
            this.txt_tax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_tax.DefaultText = "0";
            this.txt_tax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_tax.FocusedState.BorderColor = System.Drawing.Color.FromArgb(235, 94, 28);
            this.txt_tax.Font = new System.Drawing.Font("Segoe UI", 11.5F, System.Drawing.FontStyle.Bold);
            this.txt_tax.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txt_tax.Location = new System.Drawing.Point(22, 144);
            this.txt_tax.Margin = new System.Windows.Forms.Padding(5);
            this.txt_tax.Name = "txt_tax";
            this.txt_tax.Padding = new System.Windows.Forms.Padding(10);
            this.txt_tax.PasswordChar = '\0';
            this.txt_tax.PlaceholderText = "";
            this.txt_tax.SelectedText = "";
            this.txt_tax.Size = new System.Drawing.Size(309, 35);
            this.txt_tax.TabIndex = 89040;
            this.txt_tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frm_Rest_Payment
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 477);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.txt_cur_price);
            this.Controls.Add(this.btn_fix);
            this.Controls.Add(this.guna2Panel2);
            this.Controls.Add(this.btn_pay);
            this.Controls.Add(this.guna2Button2);
            this.Controls.Add(this.txt_table);
            this.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frm_Rest_Payment.IconOptions.SvgImage")));
            this.LookAndFeel.SkinName = "Office 2019 White";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Rest_Payment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الطباعة والتسديد";
            this.guna2Panel2.ResumeLayout(false);
            this.guna2Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.guna2Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
