/*
 * Lets the user edit two groups of local preferences on one tab control. One group is fonts,
 * colours and regional formats. The other is a grid of keyboard shortcuts backed by the shared
 * `DAL.DAL_GENERAL.dt_local_shortcuts` table. The constructor fills both pages from `Program`
 * statics, local settings and the current user's International registry key. The font text boxes
 * and colour pickers are edited in place, and nothing is stored until `tsb_save_ItemClick`. On
 * save, the shortcuts page is validated and written to the Access `shortcuts` table; otherwise the
 * preferences go to local settings, the `Program` statics and the registry.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Setting_Shortcut : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// `index` is the tab page to show, 0 for formatting and 1 for shortcuts. The tab headers
        /// are hidden, so the user cannot switch pages and the save handler acts only on this page.
        /// </summary>
        public frm_Setting_Shortcut(int index)
        {
   
          
            InitializeComponent();
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // This must come after `InitializeComponent`, which creates the tab control and its
            // pages.
            this.xtraTabControl1.SelectedTabPageIndex = index;

            // Binds the grid directly to the shared table, so key presses that set `short_keys`
            // change that table in memory before any save.
            grd_shortcut.DataSource = DAL.DAL_GENERAL.dt_local_shortcuts;
            // Hides the first two columns and leaves the rest as the visible shortcut list. The
            // grid itself is read-only, and cells change only through the key handler.
            dgv_shortcut.Columns[0].Visible = false;
            dgv_shortcut.Columns[1].Visible = false;
            dgv_shortcut.Columns[1].Width = 20;

            // Seeds the seven colour pickers from the current `Program` values, so a save with no
            // edits writes the same colours back.
            colorPickEdit_loaner.Color = Program.COLOR_LOANER;
            colorPickEdit_maduin.Color = Program.COLOR_MADUIN;
            colorPickEditFocusBackcolor.Color = Program.focus_backcolor;
            colorPickEditfocusForecolor.Color = Program.focus_forecolor;
            color_menu_backcolor1.Color = Program.focus_menu_backcolor1;
            color_menu_baclcolor2.Color = Program.focus_menu_backcolor2;
            color_menu_forecolor.Color = Program.focus_menu_forecolor;
            // A single try covers the three fonts and both regional combos. Any failure, such as a
            // setting with fewer than three comma-separated parts, skips every later step and
            // leaves those controls at their designer values.
            try
            {
                // The stored font is "Name,Size,Style", for example "Calibri,11,Bold", which gives
                // an 11-point bold Calibri. The style is matched without regard to case, and any
                // style not listed falls through to Underline.
                string[] _font = Program.local_Setting_get("font").Split(',');
                if (_font[2].ToLower() == "bold")
                    txt_font.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Bold);
                else if (_font[2].ToLower() == "italic")
                    txt_font.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Italic);
                else if (_font[2].ToLower() == "regular")
                    txt_font.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Regular);
                else if (_font[2].ToLower() == "strikeout")
                    txt_font.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Strikeout);
                else
                    txt_font.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Underline);
                // Same parsing as above, applied to the number font.
                _font = Program.local_Setting_get("font_number").Split(',');
                if (_font[2].ToLower() == "bold")
                    txt_font_number.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Bold);
                else if (_font[2].ToLower() == "italic")
                    txt_font_number.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Italic);
                else if (_font[2].ToLower() == "regular")
                    txt_font_number.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Regular);
                else if (_font[2].ToLower() == "strikeout")
                    txt_font_number.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Strikeout);
                else
                    txt_font_number.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Underline);
                // Same parsing again, for the drop-down menu font.
                _font = Program.local_Setting_get("font_menu").Split(',');
                if (_font[2].ToLower() == "bold")
                    txt_font_menu.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Bold);
                else if (_font[2].ToLower() == "italic")
                    txt_font_menu.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Italic);
                else if (_font[2].ToLower() == "regular")
                    txt_font_menu.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Regular);
                else if (_font[2].ToLower() == "strikeout")
                    txt_font_menu.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Strikeout);
                else
                    txt_font_menu.Font = new System.Drawing.Font(_font[0], float.Parse(_font[1]), System.Drawing.FontStyle.Underline);
                // The key is opened writable but only read here.
                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International", true);
                string _str = (string)key.GetValue("LocaleName");
                // A substring test: "en-US" selects index 1, and "ar-SY" or any value without "en"
                // selects index 0. A null `LocaleName` throws and skips the date format below.
                if (_str.Contains("en"))
                    cbo_number_formate.SelectedIndex = 1;
                else
                    cbo_number_formate.SelectedIndex = 0;


                // Shows the current short date pattern as text, even when it is neither of the two
                // listed items.
                cbo_date_fromate.Text = (string)key.GetValue("sShortDate");
             



            }
            catch (Exception evt)
            {
            }
        }


        private void btn_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Records the pressed combination into the focused row's `short_keys`. The Delete key
        /// clears the cell instead.
        /// </summary>
        private void dgv_shortcut_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
            {
                dgv_shortcut.SetRowCellValue(dgv_shortcut.FocusedRowHandle, "short_keys", null);
                return;
            }



            string str_shortcut = "";
            // These are exact comparisons, so a key pressed with both Ctrl and Shift held gets no
            // prefix and is ignored.
            if (ModifierKeys == Keys.Control)
                str_shortcut = "Ctrl+" + e.KeyCode;
            if (ModifierKeys == Keys.Shift)
                str_shortcut = "Shift+" + e.KeyCode;
          
            // A function key replaces any modifier prefix, so Ctrl+F5 is stored as plain "F5".
            if (e.KeyCode == Keys.F2)
                str_shortcut = "F2";
            else if (e.KeyCode == Keys.F3)
                str_shortcut = "F3";
            else if (e.KeyCode == Keys.F4)
                str_shortcut = "F4";
            else if (e.KeyCode == Keys.F5)
                str_shortcut = "F5";
            else if (e.KeyCode == Keys.F6)
                str_shortcut = "F6";
            else if (e.KeyCode == Keys.F7)
                str_shortcut = "F7";
            else if (e.KeyCode == Keys.F8)
                str_shortcut = "F8";
            else if (e.KeyCode == Keys.F9)
                str_shortcut = "F9";
            else if (e.KeyCode == Keys.F10)
                str_shortcut = "F10";
            else if (e.KeyCode == Keys.F11)
                str_shortcut = "F11";
            else if (e.KeyCode == Keys.F12)
                str_shortcut = "F12";

            // Pressing only Ctrl yields "Ctrl+ControlKey" above, and this return keeps it from
            // being stored.
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu) return;
            // An empty string means a plain non-function key with no modifier, which leaves the
            // cell unchanged.
            if (str_shortcut.Length > 0)
            {
                // The comparison is done in upper case, so "Ctrl+C" matches "CTRL+C". A reserved
                // combination is reported in a message and not stored.
                if (str_shortcut.ToUpper() != "CTRL+I"&& str_shortcut.ToUpper() != "CTRL+C" && str_shortcut.ToUpper() != "CTRL+DEL" &&
                   str_shortcut.ToUpper() != "CTRL+Z" && str_shortcut.ToUpper() != "CTRL+Y" && str_shortcut.ToUpper() != "CTRL+F"
                   && str_shortcut.ToUpper() != "F4")
                    dgv_shortcut.SetRowCellValue(dgv_shortcut.FocusedRowHandle, "short_keys", str_shortcut);
                else
                    Program.Message_Error(this, "الاختصار " + str_shortcut + " محجوز لعمليات خاصة في البرنامج");
            }
        }

        /// <summary>
        /// Saves only the page chosen at construction. Index 1 is the shortcuts grid, and any other
        /// index means the formatting page.
        /// </summary>
        private void tsb_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPageIndex == 1)
            {
                // The first pass only validates and writes nothing. For example, "Ctrl+S" splits
                // into "Ctrl" and "S", whose two keys are combined. The result is assigned to the
                // hidden menu item's `ShortcutKeys`, and WinForms throws when that value is not a
                // valid shortcut.
                for (int i = 0; i < dgv_shortcut.RowCount; i++)
                {
                    try
                    {
                        string[] _str = (dgv_shortcut.GetRowCellValue(i, "short_keys")).ToString().Split('+');
                        System.Windows.Forms.Keys _key = Keys.None;
                        System.Windows.Forms.Keys _key2 = Keys.None;
                        // A value with three or more '+' parts matches neither branch and passes
                        // unchecked.
                        if (_str.Length == 1)
                        {
                            _key = Program.get_key(_str[0].ToLower());
                            men_short.ShortcutKeys = _key;
                        }
                        if (_str.Length == 2)
                        {
                            _key = Program.get_key(_str[0].ToLower());
                            _key2 = Program.get_key(_str[1].ToLower());
                           
                            men_short.ShortcutKeys = _key | _key2;
                        }
                    }
                    catch (Exception ex)
                    {
                        // On the first bad row, that row is focused, an error is shown, and the
                        // save stops before any database write.
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        dgv_shortcut.FocusedRowHandle = i;
                        Program.Message_Error(this, "الاختصار " + ((dgv_shortcut.GetRowCellValue(i, "short_keys")).ToString() + " غير صحيح"));
                        return;
                    }
                }
                /////////////////////////////////////// local shortcuts
                OleDbConnection cnnn = new OleDbConnection();
                try
                {
                    // Reached only when every row passed validation.
                    cnnn.ConnectionString = DAL.DAL_GENERAL.Access_str_connection_string;

                    cnnn.Open();
                    for (int i = 0; i < dgv_shortcut.RowCount; i++)
                    {
                        // OleDb binds '?' markers by position, not by name, so the two parameters
                        // must be added in the same order as the markers.
                        OleDbCommand cmmd = new System.Data.OleDb.OleDbCommand("update shortcuts set short_keys=? where id=?", cnnn);
                        cmmd.Parameters.AddWithValue("@short_keys", (dgv_shortcut.GetRowCellValue(i, "short_keys")).ToString());
                        cmmd.Parameters.AddWithValue("@id", int.Parse(dgv_shortcut.GetRowCellValue(i, "id").ToString()));
                        cmmd.CommandType = System.Data.CommandType.Text;
                        cmmd.ExecuteNonQuery();
                    }

                    // Replaces the shared table with a new one filled from the database, so later
                    // readers of `dt_local_shortcuts` see the values as stored.
                    DAL.DAL_GENERAL.dt_local_shortcuts = new DataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter("select * from shortcuts", cnnn);
                    da.Fill(DAL.DAL_GENERAL.dt_local_shortcuts);

                    Program.main_form_refernce.frm_message.show(this, "تم حفظ الاختصارات");
                }
                catch (Exception ex)
                {
                    Program.Message_Error(this, ex.Message);
                }
                finally
                {
                    // The finally block closes the connection whether the updates succeed or fail.
                    cnnn.Close();
                }
            }
            else
            {
                // Colours are stored as the decimal text of their ARGB integer, which is the form
                // that `int.Parse` and `Color.FromArgb` read back below.
                Program.local_setting_Save("COLOR_LOANER",colorPickEdit_loaner.Color.ToArgb().ToString());
                Program.local_setting_Save("COLOR_MADUIN", colorPickEdit_maduin.Color.ToArgb().ToString());
                Program.local_setting_Save("focus_backcolor", colorPickEditFocusBackcolor.Color.ToArgb().ToString());
                Program.local_setting_Save("focus_forecolor", colorPickEditfocusForecolor.Color.ToArgb().ToString());
                // Writes "Name,Size,Style" in the format the constructor parses. A combined style,
                // such as "Bold, Italic", gives an extra comma-separated part, and only the third
                // part, "Bold", is read back.
                Program.local_setting_Save("font",txt_font.Font.Name+","+ txt_font.Font.Size.ToString()+","+ txt_font.Font.Style.ToString());
                Program.local_setting_Save("font_menu", txt_font_menu.Font.Name + "," + txt_font_menu.Font.Size.ToString() + "," + txt_font_menu.Font.Style.ToString());
                Program.local_setting_Save("font_number", txt_font_number.Font.Name + "," + txt_font_number.Font.Size.ToString() + "," + txt_font_number.Font.Style.ToString());
                // Sets the live fonts straight away. The text and number fonts are then rebuilt
                // from the saved settings, but the menu font keeps this assignment.
                Program.font_string = txt_font.Font;
                Program.font_number = txt_font_number.Font;
                Program.font_menu = txt_font_menu.Font;


                Program.local_setting_Save("focus_menu_backcolor1", color_menu_backcolor1.Color.ToArgb().ToString());
                Program.local_setting_Save("focus_menu_backcolor2", color_menu_baclcolor2.Color.ToArgb().ToString());
                Program.local_setting_Save("focus_menu_forecolor", color_menu_forecolor.Color.ToArgb().ToString());

                // A parse failure here is reported, but the colour reload and registry writes
                // after it still run.
                try
                {
                    string[] _str = Program.local_Setting_get("font").Split(',');
                    if (_str[2].ToLower() == "bold")
                        Program.font_string = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Bold);
                    else if (_str[2].ToLower() == "italic")
                        Program.font_string = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Italic);
                    else if (_str[2].ToLower() == "regular")
                        Program.font_string = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Regular);
                    else if (_str[2].ToLower() == "strikeout")
                        Program.font_string = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Strikeout);
                    else
                        Program.font_string = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Underline);
                    _str = Program.local_Setting_get("font_number").Split(',');
                    if (_str[2].ToLower() == "bold")
                        Program.font_number = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Bold);
                    else if (_str[2].ToLower() == "italic")
                        Program.font_number = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Italic);
                    else if (_str[2].ToLower() == "regular")
                        Program.font_number = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Regular);
                    else if (_str[2].ToLower() == "strikeout")
                        Program.font_number = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Strikeout);
                    else
                        Program.font_number = new System.Drawing.Font(_str[0], float.Parse(_str[1]), System.Drawing.FontStyle.Underline);
                }
                catch (Exception evt)
                {
                    Program.Message_Error(this, evt.Message);
                }
              
                // Rebuilds the live colours from the stored text. A missing or non-numeric setting
                // makes `int.Parse` throw out of this handler before the registry step.
                Program.COLOR_MADUIN = Color.FromArgb(int.Parse(Program.local_Setting_get("color_maduin")));
                Program.COLOR_LOANER = Color.FromArgb(int.Parse(Program.local_Setting_get("color_loaner")));
                Program.focus_backcolor = Color.FromArgb(int.Parse(Program.local_Setting_get("focus_backcolor")));
                Program.focus_forecolor = Color.FromArgb(int.Parse(Program.local_Setting_get("focus_forecolor")));

                Program.focus_menu_backcolor1 = Color.FromArgb(int.Parse(Program.local_Setting_get("focus_menu_backcolor1")));
                Program.focus_menu_backcolor2 = Color.FromArgb(int.Parse(Program.local_Setting_get("focus_menu_backcolor2")));
                Program.focus_menu_forecolor = Color.FromArgb(int.Parse(Program.local_Setting_get("focus_menu_forecolor")));




                Program.main_form_refernce.frm_message.show(this, "تم حفظ التغييرات");
                // Index 1 writes the "en-US" locale and index 0 writes "ar-SY", which is the value
                // the constructor's "en" test reads back. Both branches write the same values
                // under the Geo subkey.
                if (cbo_number_formate.SelectedIndex == 1)
                {
                    Microsoft.Win32.RegistryKey key;
                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International\\Geo", true);
                    key.SetValue("Name", "SY");
                    key.SetValue("Nation", "244");

                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International", true);
        

                    key.SetValue("sCountry", "United States");
                    key.SetValue("LocaleName", "en-US");


                }
                else
                {
                    Microsoft.Win32.RegistryKey key;
                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International\\Geo", true);
                    key.SetValue("Name", "SY");
                    key.SetValue("Nation", "244");

                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International", true);
          

                    key.SetValue("sCountry", "Syria");
                    key.SetValue("LocaleName", "ar-SY");
                }
                // The selected or typed date pattern is written unchanged to both the short and
                // the long date entries.
                Microsoft.Win32.RegistryKey key_date;
                key_date = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International", true);
                key_date.SetValue("sShortDate", cbo_date_fromate.Text);
                key_date.SetValue("sLongDate", cbo_date_fromate.Text);
            }
        }

        /// <summary>
        /// Opens a font dialog that starts with the box's current font. Only OK changes the box,
        /// and the change is persisted only by the save handler.
        /// </summary>
        private void txt_font_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = txt_font.Font;
            DialogResult drr = fd.ShowDialog();
            if (drr == System.Windows.Forms.DialogResult.OK)
            {
                txt_font.Font= fd.Font;
            
            }
        }

        /// <summary>
        /// Same dialog flow for the number font.
        /// </summary>
        private void txt_font_number_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = txt_font_number.Font;
            DialogResult drr = fd.ShowDialog();
            if (drr == System.Windows.Forms.DialogResult.OK)
            {
                txt_font_number.Font = fd.Font;

            }
        }

        /// <summary>
        /// Same dialog flow for the menu font.
        /// </summary>
        private void txt_font_menu_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = txt_font_menu.Font;
            DialogResult drr = fd.ShowDialog();
            if (drr == System.Windows.Forms.DialogResult.OK)
            {
                txt_font_menu.Font = fd.Font;

            }
        }

        /// <summary>
        /// Puts the designer's default fonts and colours back into the controls without saving
        /// them, so the save button is still needed. The main text font `txt_font` is not reset and
        /// keeps its current value.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            txt_font_menu.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular);
          
             
            txt_font_menu.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular);
            // Regular 12-point Calibri for menus and bold 11-point Calibri for numbers.
            txt_font_number.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            color_menu_backcolor1.Color = Color.FromArgb(-4666140);
            color_menu_baclcolor2.Color = Color.FromArgb(-4666140);
            color_menu_forecolor.Color = Color.FromArgb(-16768928);
       
       
            // Sets the four table colours to fixed ARGB integers, the same form in which the save
            // handler stores colours.
            colorPickEdit_loaner.Color = Color.FromArgb(-11575000);
            colorPickEdit_maduin.Color = Color.FromArgb(-6998220);
            colorPickEditFocusBackcolor.Color = Color.FromArgb(-2365967);
            colorPickEditfocusForecolor.Color = Color.FromArgb(-15987700);
        }
    }
}
