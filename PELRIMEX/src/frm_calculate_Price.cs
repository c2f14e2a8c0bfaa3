/*
 * Shows a dialog for building a price formula from buttons that insert digits, operators,
 * parentheses and price labels at the caret. The check button and the OK button both turn the text
 * into a plain number expression by swapping each label for 1.1, then parse it with
 * Calcualte_Formal. The check button only reports the error or the result. OK accepts the text
 * only when the parse reports no error; it then stores the text with its labels in ammount and
 * closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELRIMEX
{
    public class frm_calculate_Price : DevExpress.XtraEditors.XtraForm
    {
        #region Variable

        /// <summary>
        /// Holds the formula as the user sees it, with the label words kept; only the local copies
        /// in the two handlers get the numbers.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtCalculate;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_check;
        private DevExpress.XtraEditors.SimpleButton kryptonButton3;
        private DevExpress.XtraEditors.SimpleButton kryptonButton38;
        private DevExpress.XtraEditors.SimpleButton kryptonButton4;
        /// <summary>
        /// The three btn_price buttons get new text in pharmacy mode. Whatever text a button has at
        /// click time is what _Click inserts.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_price3;
        private DevExpress.XtraEditors.SimpleButton kryptonButton5;
        private DevExpress.XtraEditors.SimpleButton btn_price2;
        private DevExpress.XtraEditors.SimpleButton kryptonButton8;
        private DevExpress.XtraEditors.SimpleButton btn_price1;
        private DevExpress.XtraEditors.SimpleButton kryptonButton7;
        private DevExpress.XtraEditors.SimpleButton kryptonButton6;
        private DevExpress.XtraEditors.SimpleButton kryptonButton14;
        private DevExpress.XtraEditors.SimpleButton kryptonButton13;
        private DevExpress.XtraEditors.SimpleButton kryptonButton12;
        private DevExpress.XtraEditors.SimpleButton kryptonButton11;
        private DevExpress.XtraEditors.SimpleButton kryptonButton10;
        private DevExpress.XtraEditors.SimpleButton kryptonButton9;
        private DevExpress.XtraEditors.SimpleButton kryptonButton18;
        private DevExpress.XtraEditors.SimpleButton kryptonButton17;
        private DevExpress.XtraEditors.SimpleButton kryptonButton16;
        private DevExpress.XtraEditors.SimpleButton kryptonButton15;
        private DevExpress.XtraEditors.SimpleButton kryptonButton19;
        private DevExpress.XtraEditors.SimpleButton kryptonButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btn_last_buy;
        #endregion

        /// <summary>
        /// Stays null unless OK accepts the text, so a caller can tell a close from an accepted
        /// empty formula ("").
        /// </summary>
        public string ammount = null;

        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// The parameter hides the field of the same name, so the incoming formula only fills the
        /// text box and the field stays null.
        /// </summary>
        public frm_calculate_Price(string ammount)
        {
            InitializeComponent();
            txtCalculate.Text = ammount;
            // In pharmacy mode, three buttons insert different labels. The replace lists below
            // also cover these labels.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                btn_price1.Text = "سعر النت";
                btn_price2.Text = "سعر العموم";
                btn_price3.Text = "سعر خاص";

            }
        }
        #endregion
        /// <summary>
        /// عندما يضغط المستخدم على احد المفاتيح في جهاز الحاسب
        /// هذا ليس حدث بل دالة معرفة لاكثر من زر
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Click(object sender, EventArgs e)
        {
            // The cast assumes every handler source is a SimpleButton, which holds for all the
            // buttons wired in InitializeComponent.
            SimpleButton btn = (SimpleButton)sender;
            //هذا النص الذي سبتم ادخاله
            string text = btn.Text;
            //موقع المؤشر
            int start = txtCalculate.SelectionStart;

            //ادخال النص
            txtCalculate.Text = txtCalculate.Text.Insert(start, text);

            //تغيير موقع المؤشر
            txtCalculate.SelectionStart = start + text.Length;

            //اعادة المؤشر الى الصندوق
            txtCalculate.Focus();

        }


        private void btnCalculate_Click(object sender, EventArgs e)
        {

            // Swap each price label for 1.1 so the calculator sees a plain numeric expression. The
            // entered text itself is left unchanged.
            string new_formal = txtCalculate.Text.Replace("سعر الجملة", "1.1");
            // Each Replace matches the label anywhere in the text. A label that contains another
            // label would have to be replaced first. None of the current labels contains another.
            new_formal = new_formal.Replace("سعر نصف الجملة", "1.1");
            new_formal = new_formal.Replace("سعر المستهلك", "1.1");
            new_formal = new_formal.Replace("سعر المفرق", "1.1");
            new_formal = new_formal.Replace("المعادل", "1.1");
            new_formal = new_formal.Replace("سعر النت", "1.1");
            new_formal = new_formal.Replace("سعر العموم", "1.1");
            new_formal = new_formal.Replace("سعر خاص", "1.1");
            new_formal = new_formal.Replace("اخر شراء", "1.1");



            Calcualte_Formal clac = new Calcualte_Formal();
            // The result is appended straight after the success message with no separator.
            string result_of_formal = clac.Calculate(new_formal);
            // A non-empty Error_in_formal means the formula failed, whatever the result string
            // holds.
            if (clac.Error_in_formal.Length > 0)
                Program.Message_Error(this, clac.Error_in_formal);
            else
                Program.Message_information(this, "لا تحوي المعادلة المدخلة اي خطأ" + result_of_formal);

        }



        private void btn_close_Click(object sender, EventArgs e)
        {
            // Closing here leaves ammount null.
            this.Close();

        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // An empty formula is accepted without parsing and returned as an empty string.
            if (txtCalculate.Text.Length == 0)
            {
                ammount = txtCalculate.Text;
                this.Close();
                return;
            }
            // The same label list as the check button. Every text a button can insert, including
            // the pharmacy labels, must appear in both lists, or a formula with that label fails
            // to parse. Each label becomes the sample value 1.1 only for this parse, so "سعر
            // الجملة*2" is checked as "1.1*2".
            string new_formal = txtCalculate.Text.Replace("سعر الجملة", "1.1");
            new_formal = new_formal.Replace("سعر نصف الجملة", "1.1");
            new_formal = new_formal.Replace("سعر المستهلك", "1.1");
            new_formal = new_formal.Replace("سعر المفرق", "1.1");
            new_formal = new_formal.Replace("المعادل", "1.1");
            new_formal = new_formal.Replace("سعر النت", "1.1");
            new_formal = new_formal.Replace("سعر العموم", "1.1");
            new_formal = new_formal.Replace("سعر خاص", "1.1");
            new_formal = new_formal.Replace("اخر شراء", "1.1");




            Calcualte_Formal clac = new Calcualte_Formal();
            // Only the error string matters here. The computed value is discarded.
            clac.Calculate(new_formal);
            if (clac.Error_in_formal.Length == 0)
            {
                // The caller gets the text with the labels, not the substituted numbers.
                ammount = txtCalculate.Text;
                this.Close();
            }
            else
                Program.Message_Error(this, clac.Error_in_formal);


        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every digit, operator, parenthesis and label button is wired to the shared _Click
        /// handler. btn_check goes to btnCalculate_Click, btn_ok to btn_ok_Click and btn_close to
        /// btn_close_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCalculate = new System.Windows.Forms.RichTextBox();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_check = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton38 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_price3 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_price2 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_price1 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_last_buy = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtCalculate
            // 
            this.txtCalculate.Location = new System.Drawing.Point(5, 15);
            this.txtCalculate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCalculate.Name = "txtCalculate";
            this.txtCalculate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCalculate.Size = new System.Drawing.Size(397, 93);
            this.txtCalculate.TabIndex = 129;
            this.txtCalculate.Text = "";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(17, 368);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(121, 44);
            this.btn_close.TabIndex = 128;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(145, 368);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(114, 44);
            this.btn_ok.TabIndex = 127;
            this.btn_ok.Text = "انهاء";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_check
            // 
            this.btn_check.Location = new System.Drawing.Point(267, 368);
            this.btn_check.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_check.Name = "btn_check";
            this.btn_check.Size = new System.Drawing.Size(119, 44);
            this.btn_check.TabIndex = 126;
            this.btn_check.Text = "تحقق";
            this.btn_check.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(287, 236);
            this.kryptonButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton3.TabIndex = 89;
            this.kryptonButton3.Text = "1";
            this.kryptonButton3.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton38
            // 
            this.kryptonButton38.Location = new System.Drawing.Point(14, 207);
            this.kryptonButton38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton38.Name = "kryptonButton38";
            this.kryptonButton38.Size = new System.Drawing.Size(153, 31);
            this.kryptonButton38.TabIndex = 122;
            this.kryptonButton38.Text = "سعر المستهلك";
            this.kryptonButton38.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.Location = new System.Drawing.Point(321, 236);
            this.kryptonButton4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton4.TabIndex = 90;
            this.kryptonButton4.Text = "2";
            this.kryptonButton4.Click += new System.EventHandler(this._Click);
            // 
            // btn_price3
            // 
            this.btn_price3.Location = new System.Drawing.Point(14, 245);
            this.btn_price3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_price3.Name = "btn_price3";
            this.btn_price3.Size = new System.Drawing.Size(153, 31);
            this.btn_price3.TabIndex = 121;
            this.btn_price3.Text = "سعر المفرق";
            this.btn_price3.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton5
            // 
            this.kryptonButton5.Location = new System.Drawing.Point(355, 236);
            this.kryptonButton5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton5.Name = "kryptonButton5";
            this.kryptonButton5.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton5.TabIndex = 91;
            this.kryptonButton5.Text = "3";
            this.kryptonButton5.Click += new System.EventHandler(this._Click);
            // 
            // btn_price2
            // 
            this.btn_price2.Location = new System.Drawing.Point(14, 169);
            this.btn_price2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_price2.Name = "btn_price2";
            this.btn_price2.Size = new System.Drawing.Size(153, 31);
            this.btn_price2.TabIndex = 120;
            this.btn_price2.Text = "سعر نصف الجملة";
            this.btn_price2.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton8
            // 
            this.kryptonButton8.Location = new System.Drawing.Point(287, 202);
            this.kryptonButton8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton8.Name = "kryptonButton8";
            this.kryptonButton8.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton8.TabIndex = 92;
            this.kryptonButton8.Text = "4";
            this.kryptonButton8.Click += new System.EventHandler(this._Click);
            // 
            // btn_price1
            // 
            this.btn_price1.Location = new System.Drawing.Point(14, 130);
            this.btn_price1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_price1.Name = "btn_price1";
            this.btn_price1.Size = new System.Drawing.Size(153, 31);
            this.btn_price1.TabIndex = 119;
            this.btn_price1.Text = "سعر الجملة";
            this.btn_price1.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton7
            // 
            this.kryptonButton7.Location = new System.Drawing.Point(321, 202);
            this.kryptonButton7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton7.Name = "kryptonButton7";
            this.kryptonButton7.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton7.TabIndex = 93;
            this.kryptonButton7.Text = "5";
            this.kryptonButton7.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton6
            // 
            this.kryptonButton6.Location = new System.Drawing.Point(355, 202);
            this.kryptonButton6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton6.Name = "kryptonButton6";
            this.kryptonButton6.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton6.TabIndex = 94;
            this.kryptonButton6.Text = "6";
            this.kryptonButton6.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton14
            // 
            this.kryptonButton14.Location = new System.Drawing.Point(287, 166);
            this.kryptonButton14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton14.Name = "kryptonButton14";
            this.kryptonButton14.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton14.TabIndex = 95;
            this.kryptonButton14.Text = "7";
            this.kryptonButton14.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton13
            // 
            this.kryptonButton13.Location = new System.Drawing.Point(321, 166);
            this.kryptonButton13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton13.Name = "kryptonButton13";
            this.kryptonButton13.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton13.TabIndex = 96;
            this.kryptonButton13.Text = "8";
            this.kryptonButton13.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton12
            // 
            this.kryptonButton12.Location = new System.Drawing.Point(355, 166);
            this.kryptonButton12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton12.Name = "kryptonButton12";
            this.kryptonButton12.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton12.TabIndex = 97;
            this.kryptonButton12.Text = "9";
            this.kryptonButton12.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton11
            // 
            this.kryptonButton11.Location = new System.Drawing.Point(321, 130);
            this.kryptonButton11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton11.Name = "kryptonButton11";
            this.kryptonButton11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonButton11.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton11.TabIndex = 98;
            this.kryptonButton11.Text = ")";
            this.kryptonButton11.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton10
            // 
            this.kryptonButton10.Location = new System.Drawing.Point(287, 130);
            this.kryptonButton10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton10.Name = "kryptonButton10";
            this.kryptonButton10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonButton10.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton10.TabIndex = 99;
            this.kryptonButton10.Text = "(";
            this.kryptonButton10.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton9
            // 
            this.kryptonButton9.Location = new System.Drawing.Point(355, 130);
            this.kryptonButton9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton9.Name = "kryptonButton9";
            this.kryptonButton9.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton9.TabIndex = 100;
            this.kryptonButton9.Text = "%";
            this.kryptonButton9.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton18
            // 
            this.kryptonButton18.Location = new System.Drawing.Point(248, 236);
            this.kryptonButton18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton18.Name = "kryptonButton18";
            this.kryptonButton18.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton18.TabIndex = 101;
            this.kryptonButton18.Text = "-";
            this.kryptonButton18.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton17
            // 
            this.kryptonButton17.Location = new System.Drawing.Point(248, 202);
            this.kryptonButton17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton17.Name = "kryptonButton17";
            this.kryptonButton17.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton17.TabIndex = 102;
            this.kryptonButton17.Text = "+";
            this.kryptonButton17.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton16
            // 
            this.kryptonButton16.Location = new System.Drawing.Point(248, 166);
            this.kryptonButton16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton16.Name = "kryptonButton16";
            this.kryptonButton16.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton16.TabIndex = 103;
            this.kryptonButton16.Text = "*";
            this.kryptonButton16.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton15
            // 
            this.kryptonButton15.Location = new System.Drawing.Point(248, 130);
            this.kryptonButton15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton15.Name = "kryptonButton15";
            this.kryptonButton15.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton15.TabIndex = 104;
            this.kryptonButton15.Text = "/";
            this.kryptonButton15.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton19
            // 
            this.kryptonButton19.Location = new System.Drawing.Point(248, 274);
            this.kryptonButton19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton19.Name = "kryptonButton19";
            this.kryptonButton19.Size = new System.Drawing.Size(99, 34);
            this.kryptonButton19.TabIndex = 105;
            this.kryptonButton19.Text = "0";
            this.kryptonButton19.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton20
            // 
            this.kryptonButton20.Location = new System.Drawing.Point(355, 274);
            this.kryptonButton20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton20.Name = "kryptonButton20";
            this.kryptonButton20.Size = new System.Drawing.Size(31, 34);
            this.kryptonButton20.TabIndex = 106;
            this.kryptonButton20.Text = ".";
            this.kryptonButton20.Click += new System.EventHandler(this._Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(17, 323);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(153, 31);
            this.simpleButton1.TabIndex = 130;
            this.simpleButton1.Text = "المعادل";
            this.simpleButton1.Click += new System.EventHandler(this._Click);
            // 
            // btn_last_buy
            // 
            this.btn_last_buy.Location = new System.Drawing.Point(17, 284);
            this.btn_last_buy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_last_buy.Name = "btn_last_buy";
            this.btn_last_buy.Size = new System.Drawing.Size(153, 31);
            this.btn_last_buy.TabIndex = 131;
            this.btn_last_buy.Text = "اخر شراء";
            this.btn_last_buy.Click += new System.EventHandler(this._Click);
            // 
            // frm_calculate_Price
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 445);
            this.Controls.Add(this.btn_last_buy);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtCalculate);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_check);
            this.Controls.Add(this.kryptonButton3);
            this.Controls.Add(this.kryptonButton38);
            this.Controls.Add(this.kryptonButton4);
            this.Controls.Add(this.btn_price3);
            this.Controls.Add(this.kryptonButton5);
            this.Controls.Add(this.btn_price2);
            this.Controls.Add(this.kryptonButton8);
            this.Controls.Add(this.btn_price1);
            this.Controls.Add(this.kryptonButton7);
            this.Controls.Add(this.kryptonButton6);
            this.Controls.Add(this.kryptonButton14);
            this.Controls.Add(this.kryptonButton13);
            this.Controls.Add(this.kryptonButton12);
            this.Controls.Add(this.kryptonButton11);
            this.Controls.Add(this.kryptonButton10);
            this.Controls.Add(this.kryptonButton9);
            this.Controls.Add(this.kryptonButton18);
            this.Controls.Add(this.kryptonButton17);
            this.Controls.Add(this.kryptonButton16);
            this.Controls.Add(this.kryptonButton15);
            this.Controls.Add(this.kryptonButton19);
            this.Controls.Add(this.kryptonButton20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_calculate_Price";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "معادلة حساب السعر";
            this.ResumeLayout(false);

        }
    }
}
