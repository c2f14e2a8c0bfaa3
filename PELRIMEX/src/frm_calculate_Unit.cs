/*
 * Builds a quantity formula in a right-to-left rich text box from keypad buttons that insert
 * digits, operators, function templates and Arabic term words at the caret. Both the check and the
 * finish buttons copy the text, replace every term word with the sample value 1.1, and pass the
 * copy to a new Calcualte_Formal instance. Its Error_in_formal string decides the outcome. The
 * check button only reports the error or the answer. The finish button copies the raw text into
 * the public ammount field and closes the form, but only when no error is reported. A caller reads
 * ammount after the form has closed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PELRIMEX
{
    /// <summary>
    /// Each button's behavior comes from the handler it is bound to in InitializeComponent, not
    /// from its field name. Buttons named alike can therefore use different handlers; "^" is bound
    /// to _Click2 while "(" is bound to _Click.
    /// </summary>
    public class frm_calculate_Unit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This is the only editing state the handlers share. Every insert handler reads and
        /// rewrites its Text and caret, and the check and finish handlers read it.
        /// </summary>
        private RichTextBox txtCalculate;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_check;
        private DevExpress.XtraEditors.SimpleButton kryptonButton40;
        private DevExpress.XtraEditors.SimpleButton kryptonButton3;
        private DevExpress.XtraEditors.SimpleButton kryptonButton38;
        private DevExpress.XtraEditors.SimpleButton kryptonButton4;
        private DevExpress.XtraEditors.SimpleButton kryptonButton37;
        private DevExpress.XtraEditors.SimpleButton kryptonButton5;
        private DevExpress.XtraEditors.SimpleButton kryptonButton36;
        private DevExpress.XtraEditors.SimpleButton kryptonButton8;
        private DevExpress.XtraEditors.SimpleButton kryptonButton35;
        private DevExpress.XtraEditors.SimpleButton kryptonButton7;
        private DevExpress.XtraEditors.SimpleButton btn_max;
        private DevExpress.XtraEditors.SimpleButton kryptonButton6;
        private DevExpress.XtraEditors.SimpleButton btn_min;
        private DevExpress.XtraEditors.SimpleButton kryptonButton14;
        private DevExpress.XtraEditors.SimpleButton kryptonButton13;
        private DevExpress.XtraEditors.SimpleButton btn_exp;
        private DevExpress.XtraEditors.SimpleButton kryptonButton12;
        private DevExpress.XtraEditors.SimpleButton btn_log;
        private DevExpress.XtraEditors.SimpleButton kryptonButton11;
        private DevExpress.XtraEditors.SimpleButton btn_sqrt;
        private DevExpress.XtraEditors.SimpleButton kryptonButton10;
        private DevExpress.XtraEditors.SimpleButton kryptonButton9;
        private DevExpress.XtraEditors.SimpleButton kryptonButton18;
        private DevExpress.XtraEditors.SimpleButton kryptonButton26;
        private DevExpress.XtraEditors.SimpleButton kryptonButton17;
        /// <summary>
        /// Despite its short name, this button carries the Cos text and is bound to _Click2, like
        /// the other single-argument function buttons.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn;
        private DevExpress.XtraEditors.SimpleButton kryptonButton16;
        private DevExpress.XtraEditors.SimpleButton kryptonButton23;
        private DevExpress.XtraEditors.SimpleButton kryptonButton15;
        private DevExpress.XtraEditors.SimpleButton btn_abs;
        private DevExpress.XtraEditors.SimpleButton kryptonButton19;
        private DevExpress.XtraEditors.SimpleButton kryptonButton22;
        private DevExpress.XtraEditors.SimpleButton kryptonButton20;
        /// <summary>
        /// Only btn_ok_Click sets this, so it stays null when the dialog is closed any other way.
        /// An accepted empty formula gives "" instead, which lets the caller tell cancel apart from
        /// a cleared formula.
        /// </summary>
        public string ammount = null;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The parameter shadows the field of the same name, so the initial formula goes only into
        /// the text box and the field keeps its null.
        /// </summary>
        public frm_calculate_Unit(string ammount)
        {
            InitializeComponent();
            // The assignment must follow InitializeComponent, because that method sets Text to an
            // empty string and would wipe out the initial formula.
            this.txtCalculate.Text = ammount; 
        }
        /// <summary>
        /// Shared by the digit, operator and term buttons: the button's own Text is inserted at the
        /// caret. Any selection is not replaced, because only SelectionStart is used.
        /// </summary>
        private void _Click(object sender, EventArgs e)
        {
            
            // The cast assumes the sender is a SimpleButton. Every control bound to this handler
            // in InitializeComponent is one, so a control of another type would fail here.
            DevExpress.XtraEditors.SimpleButton k = (DevExpress.XtraEditors.SimpleButton)sender;
            string text = k.Text;
            int cursorPosition = txtCalculate.SelectionStart;
            // Assigning Text resets the caret, so the position is saved first and put back after
            // the inserted text. Example: "12" with the caret at 1, plus "+", gives "1+2" with the
            // caret at 2.
            txtCalculate.Text = txtCalculate.Text.Insert(cursorPosition, text);
            txtCalculate.SelectionStart = cursorPosition + text.Length;
            // Focus hands keyboard input back to the box, so the user can keep typing right after
            // clicking a button.
            txtCalculate.Focus();
        }

        /// <summary>
        /// Used for the function buttons and "^". "Sqrt" becomes "Sqrt()", and the caret ends after
        /// the closing parenthesis, not inside it.
        /// </summary>
        private void _Click2(object sender, EventArgs e)
        {
            
            DevExpress.XtraEditors.SimpleButton k = (DevExpress.XtraEditors.SimpleButton)sender;
            string text = k.Text + "()";
            int cursorPosition = txtCalculate.SelectionStart;
            txtCalculate.Text = txtCalculate.Text.Insert(cursorPosition, text);
            // Example: with the caret at 0 in empty text, Sqrt gives "Sqrt()" and moves the caret
            // to 6. The user must step back one place to type the argument.
            txtCalculate.SelectionStart = cursorPosition + text.Length;
            txtCalculate.Focus();
        }

        private void btn_min_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton k = (DevExpress.XtraEditors.SimpleButton)sender;
            // Two-argument form; "Min" inserts "Min(,)" and moves the caret 6 places.
            string text = k.Text + "(,)";
            int cursorPosition = txtCalculate.SelectionStart;
            txtCalculate.Text = txtCalculate.Text.Insert(cursorPosition, text);
            txtCalculate.SelectionStart = cursorPosition + text.Length;
            txtCalculate.Focus();
        }

        /// <summary>
        /// This works the same as btn_min_Click with the button's own text. "Max" inserts "Max(,)",
        /// and the caret lands after the closing parenthesis.
        /// </summary>
        private void btn_max_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton k = (DevExpress.XtraEditors.SimpleButton)sender;
            string text = k.Text + "(,)";
            int cursorPosition = txtCalculate.SelectionStart;
            txtCalculate.Text = txtCalculate.Text.Insert(cursorPosition, text);
            txtCalculate.SelectionStart = cursorPosition + text.Length;
            txtCalculate.Focus();
        }

        /// <summary>
        /// The term words must match the term buttons' Text exactly, or they reach the evaluator
        /// unreplaced. Every term gets the same sample 1.1, so "الطول*العرض" is checked as
        /// "1.1*1.1" = 1.21.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // The substitution works on a local copy, so txtCalculate.Text keeps its term words
            // and nothing the user sees changes.
            string check = txtCalculate.Text.Replace("الطول", "1.1");
            check = check.Replace("العرض", "1.1");
            check = check.Replace("الارتفاع", "1.1");
            check = check.Replace("المساحة", "1.1");
            check = check.Replace("الحجم", "1.1");
            check = check.Replace("السعر", "1.1");
            check = check.Replace("المعادل", "1.1");
            Calcualte_Formal f = new Calcualte_Formal();
            // The answer is used only in the success message. An evaluation error is read from the
            // evaluator's field, not from this return value.
            string answer = f.Calculate(check);
            // The evaluator reports failure through a non-empty Error_in_formal string, not an
            // exception.
            if (f.Error_in_formal.Length > 0)
            {
                Program.Message_Error(this, f.Error_in_formal);
            }
            else
            {
                // The answer is appended with no separator. Example: "1.1*1.1" shows the message
                // followed directly by 1.21.
                Program.Message_information(this, "لا تحوي المعادلة المدخلة اي خطأ" + answer);
            }
        }

        /// <summary>
        /// Closing here leaves ammount untouched, so it stays null unless an earlier finish click
        /// assigned it.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // An empty formula is accepted without evaluation.
            if (txtCalculate.Text.Length == 0)
            {
                ammount = txtCalculate.Text;
                this.Close();
            }
            else
            {
                // The same substitution as the check button, so OK accepts exactly what the check
                // would pass. The stored value is the untouched text with its term words.
                string check = txtCalculate.Text.Replace("الطول", "1.1");
                check = check.Replace("العرض", "1.1");
                check = check.Replace("الارتفاع", "1.1");
                check = check.Replace("المساحة", "1.1");
                check = check.Replace("الحجم", "1.1");
                check = check.Replace("السعر", "1.1");
                check = check.Replace("المعادل", "1.1");
                Calcualte_Formal f = new Calcualte_Formal();
                // Only the error state matters here, so the computed value is discarded.
                f.Calculate(check);
                if (f.Error_in_formal.Length == 0)
                {
                    ammount = txtCalculate.Text;
                    this.Close();
                }
                else
                {
                    // On an error the form stays open and the text is kept, so the user can
                    // correct the formula and press finish again.
                    Program.Message_Error(this, f.Error_in_formal);
                }
            }
        }
        // The form overrides dispose to clean up the component list.
        override protected void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not on the
            // finalizer path. base.Dispose then releases the form's child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.txtCalculate = new System.Windows.Forms.RichTextBox();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_check = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton40 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton38 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton37 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton36 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton35 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_max = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_min = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_exp = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_log = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_sqrt = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton26 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.btn = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton23 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_abs = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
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
            this.btn_close.Location = new System.Drawing.Point(12, 411);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(121, 44);
            this.btn_close.TabIndex = 128;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(143, 411);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(112, 44);
            this.btn_ok.TabIndex = 127;
            this.btn_ok.Text = "انهاء";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_check
            // 
            this.btn_check.Location = new System.Drawing.Point(262, 411);
            this.btn_check.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_check.Name = "btn_check";
            this.btn_check.Size = new System.Drawing.Size(119, 44);
            this.btn_check.TabIndex = 126;
            this.btn_check.Text = "تحقق";
            this.btn_check.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // kryptonButton40
            // 
            this.kryptonButton40.Location = new System.Drawing.Point(14, 276);
            this.kryptonButton40.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton40.Name = "kryptonButton40";
            this.kryptonButton40.Size = new System.Drawing.Size(117, 31);
            this.kryptonButton40.TabIndex = 124;
            this.kryptonButton40.Text = "الحجم";
            this.kryptonButton40.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(262, 222);
            this.kryptonButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton3.TabIndex = 89;
            this.kryptonButton3.Text = "1";
            this.kryptonButton3.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton38
            // 
            this.kryptonButton38.Location = new System.Drawing.Point(14, 199);
            this.kryptonButton38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton38.Name = "kryptonButton38";
            this.kryptonButton38.Size = new System.Drawing.Size(117, 31);
            this.kryptonButton38.TabIndex = 122;
            this.kryptonButton38.Text = "الارتفاع";
            this.kryptonButton38.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.Location = new System.Drawing.Point(296, 222);
            this.kryptonButton4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton4.TabIndex = 90;
            this.kryptonButton4.Text = "2";
            this.kryptonButton4.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton37
            // 
            this.kryptonButton37.Location = new System.Drawing.Point(14, 238);
            this.kryptonButton37.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton37.Name = "kryptonButton37";
            this.kryptonButton37.Size = new System.Drawing.Size(117, 31);
            this.kryptonButton37.TabIndex = 121;
            this.kryptonButton37.Text = "المساحة";
            this.kryptonButton37.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton5
            // 
            this.kryptonButton5.Location = new System.Drawing.Point(330, 222);
            this.kryptonButton5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton5.Name = "kryptonButton5";
            this.kryptonButton5.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton5.TabIndex = 91;
            this.kryptonButton5.Text = "3";
            this.kryptonButton5.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton36
            // 
            this.kryptonButton36.Location = new System.Drawing.Point(14, 161);
            this.kryptonButton36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton36.Name = "kryptonButton36";
            this.kryptonButton36.Size = new System.Drawing.Size(117, 31);
            this.kryptonButton36.TabIndex = 120;
            this.kryptonButton36.Text = "العرض";
            this.kryptonButton36.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton8
            // 
            this.kryptonButton8.Location = new System.Drawing.Point(262, 187);
            this.kryptonButton8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton8.Name = "kryptonButton8";
            this.kryptonButton8.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton8.TabIndex = 92;
            this.kryptonButton8.Text = "4";
            this.kryptonButton8.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton35
            // 
            this.kryptonButton35.Location = new System.Drawing.Point(14, 123);
            this.kryptonButton35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton35.Name = "kryptonButton35";
            this.kryptonButton35.Size = new System.Drawing.Size(117, 31);
            this.kryptonButton35.TabIndex = 119;
            this.kryptonButton35.Text = "الطول";
            this.kryptonButton35.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton7
            // 
            this.kryptonButton7.Location = new System.Drawing.Point(296, 187);
            this.kryptonButton7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton7.Name = "kryptonButton7";
            this.kryptonButton7.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton7.TabIndex = 93;
            this.kryptonButton7.Text = "5";
            this.kryptonButton7.Click += new System.EventHandler(this._Click);
            // 
            // btn_max
            // 
            this.btn_max.Location = new System.Drawing.Point(203, 265);
            this.btn_max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_max.Name = "btn_max";
            this.btn_max.Size = new System.Drawing.Size(52, 30);
            this.btn_max.TabIndex = 118;
            this.btn_max.Text = "Max";
            this.btn_max.Click += new System.EventHandler(this.btn_max_Click);
            // 
            // kryptonButton6
            // 
            this.kryptonButton6.Location = new System.Drawing.Point(330, 187);
            this.kryptonButton6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton6.Name = "kryptonButton6";
            this.kryptonButton6.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton6.TabIndex = 94;
            this.kryptonButton6.Text = "6";
            this.kryptonButton6.Click += new System.EventHandler(this._Click);
            // 
            // btn_min
            // 
            this.btn_min.Location = new System.Drawing.Point(145, 265);
            this.btn_min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_min.Name = "btn_min";
            this.btn_min.Size = new System.Drawing.Size(51, 30);
            this.btn_min.TabIndex = 117;
            this.btn_min.Text = "Min";
            this.btn_min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // kryptonButton14
            // 
            this.kryptonButton14.Location = new System.Drawing.Point(262, 151);
            this.kryptonButton14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton14.Name = "kryptonButton14";
            this.kryptonButton14.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton14.TabIndex = 95;
            this.kryptonButton14.Text = "7";
            this.kryptonButton14.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton13
            // 
            this.kryptonButton13.Location = new System.Drawing.Point(296, 151);
            this.kryptonButton13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton13.Name = "kryptonButton13";
            this.kryptonButton13.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton13.TabIndex = 96;
            this.kryptonButton13.Text = "8";
            this.kryptonButton13.Click += new System.EventHandler(this._Click);
            // 
            // btn_exp
            // 
            this.btn_exp.Location = new System.Drawing.Point(204, 156);
            this.btn_exp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_exp.Name = "btn_exp";
            this.btn_exp.Size = new System.Drawing.Size(52, 30);
            this.btn_exp.TabIndex = 116;
            this.btn_exp.Text = "Exp";
            this.btn_exp.Click += new System.EventHandler(this._Click2);
            // 
            // kryptonButton12
            // 
            this.kryptonButton12.Location = new System.Drawing.Point(330, 151);
            this.kryptonButton12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton12.Name = "kryptonButton12";
            this.kryptonButton12.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton12.TabIndex = 97;
            this.kryptonButton12.Text = "9";
            this.kryptonButton12.Click += new System.EventHandler(this._Click);
            // 
            // btn_log
            // 
            this.btn_log.Location = new System.Drawing.Point(204, 192);
            this.btn_log.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_log.Name = "btn_log";
            this.btn_log.Size = new System.Drawing.Size(52, 30);
            this.btn_log.TabIndex = 115;
            this.btn_log.Text = "Log";
            this.btn_log.Click += new System.EventHandler(this._Click2);
            // 
            // kryptonButton11
            // 
            this.kryptonButton11.Location = new System.Drawing.Point(262, 116);
            this.kryptonButton11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton11.Name = "kryptonButton11";
            this.kryptonButton11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonButton11.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton11.TabIndex = 98;
            this.kryptonButton11.Text = ")";
            this.kryptonButton11.Click += new System.EventHandler(this._Click);
            // 
            // btn_sqrt
            // 
            this.btn_sqrt.Location = new System.Drawing.Point(204, 121);
            this.btn_sqrt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_sqrt.Name = "btn_sqrt";
            this.btn_sqrt.Size = new System.Drawing.Size(52, 30);
            this.btn_sqrt.TabIndex = 114;
            this.btn_sqrt.Text = "Sqrt";
            this.btn_sqrt.Click += new System.EventHandler(this._Click2);
            // 
            // kryptonButton10
            // 
            this.kryptonButton10.Location = new System.Drawing.Point(296, 116);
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
            this.kryptonButton9.Location = new System.Drawing.Point(330, 116);
            this.kryptonButton9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton9.Name = "kryptonButton9";
            this.kryptonButton9.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton9.TabIndex = 100;
            this.kryptonButton9.Text = "%";
            this.kryptonButton9.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton18
            // 
            this.kryptonButton18.Location = new System.Drawing.Point(369, 222);
            this.kryptonButton18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton18.Name = "kryptonButton18";
            this.kryptonButton18.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton18.TabIndex = 101;
            this.kryptonButton18.Text = "-";
            this.kryptonButton18.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton26
            // 
            this.kryptonButton26.Location = new System.Drawing.Point(145, 228);
            this.kryptonButton26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton26.Name = "kryptonButton26";
            this.kryptonButton26.Size = new System.Drawing.Size(52, 30);
            this.kryptonButton26.TabIndex = 111;
            this.kryptonButton26.Text = "Tan";
            this.kryptonButton26.Click += new System.EventHandler(this._Click2);
            // 
            // kryptonButton17
            // 
            this.kryptonButton17.Location = new System.Drawing.Point(369, 187);
            this.kryptonButton17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton17.Name = "kryptonButton17";
            this.kryptonButton17.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton17.TabIndex = 102;
            this.kryptonButton17.Text = "+";
            this.kryptonButton17.Click += new System.EventHandler(this._Click);
            // 
            // btn
            // 
            this.btn.Location = new System.Drawing.Point(145, 156);
            this.btn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(52, 30);
            this.btn.TabIndex = 110;
            this.btn.Text = "Cos";
            this.btn.Click += new System.EventHandler(this._Click2);
            // 
            // kryptonButton16
            // 
            this.kryptonButton16.Location = new System.Drawing.Point(369, 151);
            this.kryptonButton16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton16.Name = "kryptonButton16";
            this.kryptonButton16.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton16.TabIndex = 103;
            this.kryptonButton16.Text = "*";
            this.kryptonButton16.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton23
            // 
            this.kryptonButton23.Location = new System.Drawing.Point(145, 192);
            this.kryptonButton23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton23.Name = "kryptonButton23";
            this.kryptonButton23.Size = new System.Drawing.Size(52, 30);
            this.kryptonButton23.TabIndex = 109;
            this.kryptonButton23.Text = "Sin";
            this.kryptonButton23.Click += new System.EventHandler(this._Click2);
            // 
            // kryptonButton15
            // 
            this.kryptonButton15.Location = new System.Drawing.Point(369, 116);
            this.kryptonButton15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton15.Name = "kryptonButton15";
            this.kryptonButton15.Size = new System.Drawing.Size(31, 31);
            this.kryptonButton15.TabIndex = 104;
            this.kryptonButton15.Text = "/";
            this.kryptonButton15.Click += new System.EventHandler(this._Click);
            // 
            // btn_abs
            // 
            this.btn_abs.Location = new System.Drawing.Point(145, 121);
            this.btn_abs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_abs.Name = "btn_abs";
            this.btn_abs.Size = new System.Drawing.Size(52, 30);
            this.btn_abs.TabIndex = 108;
            this.btn_abs.Text = "Abs";
            this.btn_abs.Click += new System.EventHandler(this._Click2);
            // 
            // kryptonButton19
            // 
            this.kryptonButton19.Location = new System.Drawing.Point(262, 260);
            this.kryptonButton19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton19.Name = "kryptonButton19";
            this.kryptonButton19.Size = new System.Drawing.Size(99, 34);
            this.kryptonButton19.TabIndex = 105;
            this.kryptonButton19.Text = "0";
            this.kryptonButton19.Click += new System.EventHandler(this._Click);
            // 
            // kryptonButton22
            // 
            this.kryptonButton22.Location = new System.Drawing.Point(203, 229);
            this.kryptonButton22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton22.Name = "kryptonButton22";
            this.kryptonButton22.Size = new System.Drawing.Size(52, 31);
            this.kryptonButton22.TabIndex = 107;
            this.kryptonButton22.Text = "^";
            this.kryptonButton22.Click += new System.EventHandler(this._Click2);
            // 
            // kryptonButton20
            // 
            this.kryptonButton20.Location = new System.Drawing.Point(369, 260);
            this.kryptonButton20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton20.Name = "kryptonButton20";
            this.kryptonButton20.Size = new System.Drawing.Size(31, 34);
            this.kryptonButton20.TabIndex = 106;
            this.kryptonButton20.Text = ".";
            this.kryptonButton20.Click += new System.EventHandler(this._Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(16, 315);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(117, 31);
            this.simpleButton1.TabIndex = 130;
            this.simpleButton1.Text = "السعر";
            this.simpleButton1.Click += new System.EventHandler(this._Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(16, 354);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(117, 31);
            this.simpleButton2.TabIndex = 131;
            this.simpleButton2.Text = "المعادل";
            this.simpleButton2.Click += new System.EventHandler(this._Click);
            // 
            // frm_calculate_Unit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 468);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtCalculate);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_check);
            this.Controls.Add(this.kryptonButton40);
            this.Controls.Add(this.kryptonButton3);
            this.Controls.Add(this.kryptonButton38);
            this.Controls.Add(this.kryptonButton4);
            this.Controls.Add(this.kryptonButton37);
            this.Controls.Add(this.kryptonButton5);
            this.Controls.Add(this.kryptonButton36);
            this.Controls.Add(this.kryptonButton8);
            this.Controls.Add(this.kryptonButton35);
            this.Controls.Add(this.kryptonButton7);
            this.Controls.Add(this.btn_max);
            this.Controls.Add(this.kryptonButton6);
            this.Controls.Add(this.btn_min);
            this.Controls.Add(this.kryptonButton14);
            this.Controls.Add(this.kryptonButton13);
            this.Controls.Add(this.btn_exp);
            this.Controls.Add(this.kryptonButton12);
            this.Controls.Add(this.btn_log);
            this.Controls.Add(this.kryptonButton11);
            this.Controls.Add(this.btn_sqrt);
            this.Controls.Add(this.kryptonButton10);
            this.Controls.Add(this.kryptonButton9);
            this.Controls.Add(this.kryptonButton18);
            this.Controls.Add(this.kryptonButton26);
            this.Controls.Add(this.kryptonButton17);
            this.Controls.Add(this.btn);
            this.Controls.Add(this.kryptonButton16);
            this.Controls.Add(this.kryptonButton23);
            this.Controls.Add(this.kryptonButton15);
            this.Controls.Add(this.btn_abs);
            this.Controls.Add(this.kryptonButton19);
            this.Controls.Add(this.kryptonButton22);
            this.Controls.Add(this.kryptonButton20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_calculate_Unit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صيغة الكمية";
            this.ResumeLayout(false);

        }
    }
}
