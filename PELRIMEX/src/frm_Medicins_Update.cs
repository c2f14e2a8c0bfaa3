/*
 * Lets the user change one group of fields at once for every material whose id is in a
 * comma-separated id list, with one tab per group: general info, price formula, offers, salesmen
 * and a number prefix. The update click first runs a lock check, then Check_info, which validates
 * only the selected tab. It then builds and runs the SQL for that same tab through
 * DAL_GENERAL.one_op, or row by row through DAL_MATERIAL.Material_Update for the number tab. The
 * CheckedChanged handlers enable each input only while its own option is checked. The version_type
 * test picks which tabs, price types and material kinds are offered.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using DevExpress.XtraEditors;

namespace PELRIMEX
{
    public partial class frm_Medicins_Update : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Comma-separated material ids from the caller, pasted unchanged into every "mat_id in
        /// (...)" clause, so it must already be a valid SQL list such as "3,7,12".
        /// </summary>
        string med_ids = "";
        /// <summary>
        /// The constructor fills the salesman pickers and the currency list, then trims the form to
        /// the pharmacy layout when version_type is exactly "pharmcey".
        /// </summary>
        public frm_Medicins_Update(string ids1)
        {
            InitializeComponent();
            med_ids = ids1;
            usc_saleman_add.Fill_DATASOURCE(200);
            usc_saleman_delete.Fill_DATASOURCE(200);

            cbo_price_type.SelectedIndex = 0;

            // DataTable.Copy gives the combo its own table, so binding and selection here leave
            // the shared DAL_GENERAL.dt_cur untouched.
            cbo_currency.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            cbo_currency.SelectedValue = -1;

            // The pharmacy layout hides the offers, salesmen and number tabs and offers three
            // price types instead of the designer's list, so SelectedIndex 3 (mat_price4) cannot
            // be chosen there.
            if (DAL_GENERAL.version_type == "pharmcey")
            {
                xtraTabControl1.TabPages[2].PageVisible = false;
                xtraTabControl1.TabPages[3].PageVisible = false;
                xtraTabControl1.TabPages[4].PageVisible = false;
                cbo_price_type.Items.Clear();
                cbo_price_type.Items.Add("سعر النت");
                cbo_price_type.Items.Add("سعر العموم");
                cbo_price_type.Items.Add("سعر خاص");
            }
        }

        /// <summary>
        /// Makes text fit inside a single-quoted SQL literal: each backslash and each quote is
        /// doubled, so a\b becomes a\\b and it's becomes it''s. The caller still supplies the
        /// surrounding quotes.
        /// </summary>
        private static string Sql_Text(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Validates the inputs of the selected tab only and returns false at the first problem,
        /// after Program.Set_Error or Program.Message_Error has shown it. btn_update_Click reads
        /// SelectedTabPageIndex again, so the checks and the update always cover the same tab.
        /// </summary>
        private bool Check_info()
        {
            // display tabpege about info materials
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                // A radio option is checked only against its own inputs; options that are not
                // checked are ignored.
                if (rdo_serial_option.Checked && cbo_serial_option.SelectedIndex == -1)
                {
                    Program.Set_Error("يرجى تحديد الخيار", cbo_serial_option);
                    return false;
                }

                if (rdo_time_option.Checked && cbo_time_option.SelectedIndex == -1)
                {
                    Program.Set_Error("يرجى تحديد الخيار", cbo_time_option);
                    return false;
                }

                // Filling just one of the two second-unit fields is rejected. Leaving both empty
                // passes and clears the second unit in btn_update_Click.
                if (rdo_unit2.Checked && txt_unit2.Text.Trim().Length > 0 && txt_unit2_num.Text.Trim().Length == 0)
                {
                    Program.Set_Error("يرجى ادخال معادل الوحدة الاولى", txt_unit2_num);
                    return false;
                }

                if (rdo_unit2.Checked && txt_unit2.Text.Trim().Length == 0 && txt_unit2_num.Text.Trim().Length > 0)
                {
                    Program.Set_Error("يرجى ادخال الوحدة الثانية", txt_unit2);
                    return false;
                }

                if (rdo_time.Checked && txt_time.Text.Trim().Length == 0)
                {
                    Program.Set_Error("يرجى ادخال حد التنبيه", txt_time);
                    return false;
                }

                if (rdo_min.Checked && txt_min.Text.Trim().Length == 0)
                {
                    Program.Set_Error("يرجى ادخال حد الطلب", txt_min);
                    return false;
                }

                if (rdo_currency.Checked && cbo_currency.SelectedIndex == -1)
                {
                    Program.Set_Error("يرجى اختيار العملة", cbo_currency);
                    return false;
                }
                if (rdo_kind.Checked && cbo_kind.SelectedIndex == -1)
                {
                    Program.Set_Error("يرجى اختيار النوع", cbo_currency);
                    return false;
                }
            }

            // check info tabpage offers

            else if (xtraTabControl1.SelectedTabPageIndex == 2)
            {
                // At least one offer box must be checked, or there would be no assignment to put
                // after "set".
                if (!chk_bouns1.Checked && !chk_bouns2.Checked && !chk_bouns3.Checked && !chk_discount1.Checked && !chk_discount2.Checked && !chk_discount3.Checked && !chk_extra1.Checked && !chk_extra2.Checked && !chk_extra3.Checked && !rdo_time.Checked && !chk_auto_discount1.Checked && !chk_auto_discount2.Checked && !chk_auto_discount3.Checked)
                {
                    Program.Set_Error("يرجى تحديد الخيار", chk_bouns1);
                    return false;
                }

                // For each slot 1 to 3, a discount and an extra amount may not both be filled.
                if (txt_extra1.Text.Length != 0 && txt_discount1.Text.Length != 0)
                {
                    Program.Set_Error(" يجب ادخال اما نسبة الحسم او الاضافة", txt_extra1);
                    return false;
                }

                if (txt_extra2.Text.Length != 0 && txt_discount2.Text.Length != 0)
                {
                    Program.Set_Error(" يجب ادخال اما نسبة الحسم او الاضافة", txt_extra2);
                    txt_extra2.Focus();
                    return false;
                }

                if (txt_extra3.Text.Length != 0 && txt_discount3.Text.Length != 0)
                {
                    Program.Set_Error(" يجب ادخال اما نسبة الحسم او الاضافة", txt_extra3);
                    return false;
                }

                // A bonus text may contain only digits, '+' and '/'. Quotes are therefore
                // excluded, which lets btn_update_Click write these texts without Sql_Text.
                if (txt_bouns1.Text.Length > 0)
                {
                    for (int i = 0; i < txt_bouns1.Text.Length; i++)
                    {

                        if (txt_bouns1.Text[i] != '0' && txt_bouns1.Text[i] != '1' && txt_bouns1.Text[i] != '2' && txt_bouns1.Text[i] != '3' && txt_bouns1.Text[i] != '4' && txt_bouns1.Text[i] != '5' && txt_bouns1.Text[i] != '6' && txt_bouns1.Text[i] != '7' && txt_bouns1.Text[i] != '8' && txt_bouns1.Text[i] != '9' && txt_bouns1.Text[i] != '+' && txt_bouns1.Text[i] != '/')
                        {
                            Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns1);
                            return false;
                        }
                    }
                    // Each '/'-separated offer must split on '+' into exactly two parts.
                    // "10+2/12+3" passes. "10+2+1" gives three parts, and "10" or a lone "/" gives
                    // one part, so these fail. "10+" gives "10" and "", which passes.
                    string[] offer1 = txt_bouns1.Text.Split('/');
                    for (int i = 0; i < offer1.Length; i++)
                    {
                        string[] ofer = offer1[i].Split('+');
                        if (ofer.Length != 2)
                        {
                            Program.Set_Error("نموذج: 10+2 / 12+3", txt_bouns1);
                            return false;
                        }
                    }
                }

                if (txt_bouns2.Text.Length > 0)
                {
                    for (int i = 0; i < txt_bouns2.Text.Length; i++)
                    {
                        if (txt_bouns2.Text[i] != '0' && txt_bouns2.Text[i] != '1' && txt_bouns2.Text[i] != '2' && txt_bouns2.Text[i] != '3' && txt_bouns2.Text[i] != '4' && txt_bouns2.Text[i] != '5' && txt_bouns2.Text[i] != '6' && txt_bouns2.Text[i] != '7' && txt_bouns2.Text[i] != '8' && txt_bouns2.Text[i] != '9' && txt_bouns2.Text[i] != '+' && txt_bouns2.Text[i] != '/')
                        {
                            Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns2);
                            return false;
                        }
                    }
                    string[] offer2 = txt_bouns2.Text.Split('/');
                    for (int i = 0; i < offer2.Length; i++)
                    {
                        string[] ofer = offer2[i].Split('+');
                        if (ofer.Length != 2)
                        {
                            Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns2);
                            return false;
                        }
                    }
                }

                if (txt_bouns3.Text.Length > 0)
                {
                    for (int i = 0; i < txt_bouns3.Text.Length; i++)
                    {
                        if (txt_bouns3.Text[i] != '0' && txt_bouns3.Text[i] != '1' && txt_bouns3.Text[i] != '2' && txt_bouns3.Text[i] != '3' && txt_bouns3.Text[i] != '4' && txt_bouns3.Text[i] != '5' && txt_bouns3.Text[i] != '6' && txt_bouns3.Text[i] != '7' && txt_bouns3.Text[i] != '8' && txt_bouns3.Text[i] != '9' && txt_bouns3.Text[i] != '+' && txt_bouns3.Text[i] != '/')
                        {
                            Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns3);
                            return false;
                        }
                    }
                    string[] offer3 = txt_bouns3.Text.Split('/');
                    for (int i = 0; i < offer3.Length; i++)
                    {
                        string[] ofer = offer3[i].Split('+');
                        if (ofer.Length != 2)
                        {
                            Program.Set_Error("نموذج:10+2 / 12+3", txt_bouns3);
                            return false;
                        }
                    }
                }


            }

            // check price formula
            else if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                // Every price label is replaced by the constant 1.1, so Calcualte_Formal can test
                // the expression as plain arithmetic. Any text left in Error_in_formal rejects the
                // formula.
                string f = txt_price1.Text.Replace("سعر الجملة", "1.1");
                f = f.Replace("سعر نصف الجملة", "1.1");
                f = f.Replace("سعر المستهلك", "1.1");
                f = f.Replace("سعر المفرق", "1.1");
                f = f.Replace("سعر النت", "1.1");
                f = f.Replace("سعر العموم", "1.1");
                f = f.Replace("سعر خاص", "1.1");
                f = f.Replace("اخر شراء", "1.1");


                Calcualte_Formal calculat = new Calcualte_Formal();
                calculat.Calculate(f);
                if (calculat.Error_in_formal.Length > 0)
                {
                    Program.Message_Error(this, calculat.Error_in_formal);
                    return false;
                }
            }
            else if (xtraTabControl1.SelectedTabPageIndex == 3)
            {
                // A value of -1 from GetValue is treated as no salesman chosen.
                if (rdo_saleman_add.Checked && usc_saleman_add.GetValue() == -1)
                {
                    Program.Set_Error("يرجى تحديد المندوب", rdo_saleman_add);
                    return false;
                }

                if (rdo_saleman_delete.Checked && usc_saleman_delete.GetValue() == -1)
                {
                    Program.Set_Error("يرجى تحديد المندوب", rdo_saleman_delete);
                    return false;
                }
            }
            else if (xtraTabControl1.SelectedTabPageIndex == 4)
            {
                // The prefix must parse as an int: "12" passes, "" and "ab" fail. btn_update_Click
                // then uses the text exactly as typed, so "007" stays "007".
                try
                {
                    int.Parse(txt_replace_bits.Text);
                }
                catch (Exception)
                {

                    Program.Set_Error("يرجى ادخال الخانات", txt_replace_bits);
                    return false;
                }
            }
            return true;
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the update for the selected tab after two gates. Each tab ends with an error
        /// message or a confirmation, except the number tab, which reports only the rows that fail.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            // When the lock check returns true, nothing is validated or written.
            if (General.Check_File_Lock(this))
            {
                return;
            }
            if (!Check_info())
                return;
            // update info medicins
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                // Only the first checked radio in this chain is applied. If none is checked, the
                // final else reports that no change was chosen.
                if (rdo_unit1.Checked)
                {
                    if (!DAL_GENERAL.one_op("update material set mat_unit='" + Sql_Text(txt_unit1.Text) + "',sync=0 where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل الوحدة  للمواد المحددة ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل الوحدة  للمواد المحددة");
                }
                else if (rdo_unit2.Checked)
                {
                    // A second unit with a factor sets the unit name, the stored factor and the
                    // displayed factor. It also rewrites det_num on bill lines that were recorded
                    // in a unit other than the first (det_num<>1).
                    if (txt_unit2_num.TextLength > 0)
                    {
                        decimal num = decimal.Parse(txt_unit2_num.Text);
                        decimal num2 = 1;
                        // The pharmacy build stores the reciprocal of the entered factor: entering
                        // 4 stores mat_unit2_num=0.25 and mat_unit2_num_display=4. Other builds
                        // store 4 in both columns.
                        if (DAL_GENERAL.version_type == "pharmcey")
                            num2 = 1 / decimal.Parse(txt_unit2_num.Text);
                        else
                            num2 = num;
                        if (!DAL_GENERAL.one_op("update material set mat_unit2='" + Sql_Text(txt_unit2.Text) + "',mat_unit2_num=" + num2 + ",mat_unit2_num_display=" + num + " where mat_id in (" + med_ids + "); update bill_details set det_num=" + int.Parse(txt_unit2_num.Text) + " where det_num<>1 and mat_id in (" + med_ids + ")"))
                            Program.Message_Error(this, "لم يتم تعديل الوحدة الثانية للمواد المحددة ");
                        else
                            Program.main_form_refernce.frm_message.show(this, "تم تعديل الوحدة الثانية  للمواد المحددة");
                    }
                    else
                    {
                        // With no factor entered, the second unit is reset to '' with factor 1.
                        // This applies only to materials that have no bill line with det_num<>1,
                        // so materials already sold or bought in a second unit keep theirs.
                        if (!DAL_GENERAL.one_op("update material set mat_unit2='',mat_unit2_num=1,mat_unit2_num_display=1 where mat_id in (" + med_ids + ") and mat_id not in(select mat_id from bill_details where det_num<>1)"))
                            Program.Message_Error(this, "لم يتم الغاء الوحدة الثانية للمواد المحددة ");
                        else
                            Program.main_form_refernce.frm_message.show(this, "تم الغاء الوحدة الثانية  للمواد المحددة والتي لم يتم التعامل معها في الفواتير كوحدة ثانية");
                    }

                }
                else if (rdo_time_option.Checked)
                {
                    // The combo's position, not its text, is stored as the option number. The same
                    // holds for the serial option below.
                    if (!DAL_GENERAL.one_op("update material set mat_time_option=" + cbo_time_option.SelectedIndex + "  where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل تاريخ الصلاحية ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل خيار تاريخ الصلاحية  للمواد المحددة");
                }
                else if (rdo_serial_option.Checked)
                {
                    if (!DAL_GENERAL.one_op("update material set mat_serial_option=" + cbo_serial_option.SelectedIndex + "  where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل الرقم التسلسلي ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل خيارات الرقم التسلسلي  للمواد المحددة");
                }
                else if (rdo_time.Checked)
                {
                    if (!DAL_GENERAL.one_op("update material set mat_time=" + int.Parse(txt_time.Text) + "  where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل حد التنبيه الصلاحية ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل حد تنبيه انتهاء الصلاحية  للمواد المحددة");
                }
                else if (rdo_min.Checked)
                {
                    if (!DAL_GENERAL.one_op("update material set mat_min=" + int.Parse(txt_min.Text) + "  where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل حد التنبيه الكمية ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل حد التخزين الأدنى  للمواد المحددة");
                }
                else if (rdo_notes.Checked)
                {
                    if (!DAL_GENERAL.one_op("update material set mat_note=N'" + Sql_Text(txt_notes.Text) + "',sync=0  where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل الملالحظات ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل الملاحظات  للمواد المحددة");
                }
                else if (rdo_type.Checked)
                {
                    if (!DAL_GENERAL.one_op("update material set mat_type='" + Sql_Text(txt_type.Text) + "',sync=0  where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل شكل المادة ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل الشكل  للمواد المحددة");
                }
                else if (rdo_currency.Checked)
                {
                    // cur_id comes from the bound currency table's cur_id column.
                    if (!DAL_GENERAL.one_op("update material set cur_id= " + cbo_currency.SelectedValue + ",sync=0   where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل عملة المادة ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل الشكل  للمواد المحددة");
                }
                else if (rdo_tax.Checked)
                {
                    if (!DAL_GENERAL.one_op("update material set mat_tax= '" + Sql_Text(txt_tax.Text) + "' ,sync=0  where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل نسبة ربح المادة ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل نسبة الربح  للمواد المحددة");
                }
                else if (rdo_kind.Checked)
                {
                    // mat_kind receives the id from the table built in frm_Medicins_Update_Load: 0
                    // and 1 always, 2 only outside the pharmacy build, 3 for manfact or pharmacy.
                    if (!DAL_GENERAL.one_op("update material set mat_kind= " + cbo_kind.SelectedValue + " ,sync=0  where mat_id in (" + med_ids + ")"))
                        Program.Message_Error(this, "لم يتم تعديل نوع المادة ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل النوع  للمواد المحددة");
                }
                else
                {
                    Program.Message_Error(this, "يرجى اختيار التعديل المطلوب ");
                }
            }
            else if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                // The result has the form "update material set sync=0, mat_priceN=<expression>
                // where ...". Price type index 0 to 3 selects mat_price1 to mat_price4.
                string sql = "update material set sync=0, ";
                if (cbo_price_type.SelectedIndex == 0)
                    sql += "mat_price1=";
                if (cbo_price_type.SelectedIndex == 1)
                    sql += "mat_price2=";
                if (cbo_price_type.SelectedIndex == 2)
                    sql += "mat_price3=";
                if (cbo_price_type.SelectedIndex == 3)
                    sql += "mat_price4=";
                // The labels are turned into column names so the database evaluates the formula
                // for each row. The two pharmacy labels map to the same columns as the first two
                // general labels.
                string ss = txt_price1.Text.Replace("سعر الجملة", "mat_price1");
                ss = ss.Replace("سعر نصف الجملة", "mat_price2");
                ss = ss.Replace("سعر المفرق", "mat_price3");
                ss = ss.Replace("سعر المستهلك", "mat_price4");
                ss = ss.Replace("سعر النت", "mat_price1");
                ss = ss.Replace("سعر العموم", "mat_price2");
                // Check_info reads the formula without its spaces (Calcualte_Formal drops them); so does the
                // statement, or a space could split a number or start a "-- " comment that drops the where.
                ss = ss.Replace(" ", "");
                // The purchase label only matches as one word because the spaces were removed on
                // the line above. It becomes a subquery that returns the single price from the
                // latest bill of kind 'bill0' or 'buy' for the same material. The subquery's own
                // spaces are added after the removal, so they are kept.
                ss = ss.Replace("اخرشراء", "  \r\n    (SELECT bd.det_single_price\r\n     FROM bill_details bd\r\n     INNER JOIN bill b ON b.bil_id = bd.bil_id\r\n     WHERE bd.mat_id = material.mat_id and bil_kind in('bill0','buy') ORDER BY b.bil_date DESC LIMIT 1)") ;



                // Rounding wraps the formula as floor((x + r-1)/r)*r. With r=5, x=12 gives
                // floor(16/5)*5 = 15 and x=15 stays 15, so whole-number prices round up to the
                // next multiple of r.
                if (chk_round.Checked)
                {
                    int r = int.Parse(num_round.Value.ToString());
                    string s = " floor((" + ss + " + " + (r - 1) + ")   / " + r + ") * " + r + "";
                    sql += s;

                }
                else
                {
                    sql += ss;
                }
                // The where clause is added last so it follows the whole expression, including the
                // rounding wrapper.
                string s1 = sql + "  where mat_id in (" + med_ids + ") ";
                if (!DAL_GENERAL.one_op(s1))
                    Program.Message_Error(this, "لم يتم تعديل الاسعار  للمواد المحددة ");
                else
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل الاسعار  للمواد المحددة");
            }

            //update offers

            else if (xtraTabControl1.SelectedTabPageIndex == 2)
            {
                // Each checked offer box appends one assignment to this list, with a comma before
                // every assignment except the first. For example, discount1 "5" and bonus2 "10+2"
                // give " mat_discount1='5', mat_bouns2='10+2'".
                string sql = "";

                if (chk_discount1.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    // A checked box with an empty text writes null, which clears that offer for
                    // every selected material. Leaving the box unchecked leaves the column as it
                    // is.
                    if (txt_discount1.Text.Length == 0)
                    {
                        sql += " mat_discount1=null";
                    }
                    else
                    {
                        sql += " mat_discount1='" + Sql_Text(txt_discount1.Text) + "'";
                    }
                }

                if (chk_discount2.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if (txt_discount2.Text.Length == 0)
                    {
                        sql += " mat_discount2=null";
                    }
                    else
                    {
                        sql += " mat_discount2='" + Sql_Text(txt_discount2.Text) + "'";
                    }
                }

                if (chk_discount3.Checked)
                {
                    if (sql.Length > 0)
                        sql += ",";
                    if (txt_discount3.Text.Length == 0)
                    {
                        sql += " mat_discount3=null";
                    }
                    else
                    {
                        sql += " mat_discount3='" + Sql_Text(txt_discount3.Text) + "'";
                    }
                }






                if (chk_extra1.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if (txt_extra1.Text.Length == 0)
                    {

                        sql += " mat_extra1=null";
                    }
                    else
                    {
                        sql += " mat_extra1='" + Sql_Text(txt_extra1.Text) + "'";
                    }
                }

                if (chk_extra2.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if (txt_extra2.Text.Length == 0)
                    {
                        sql += " mat_extra2=null";

                    }
                    else
                    {
                        sql += " mat_extra2='" + Sql_Text(txt_extra2.Text) + "'";
                    }
                }

                if (chk_extra3.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if (txt_extra3.Text.Length == 0)
                    {

                        sql += " mat_extra3=null";
                    }
                    else
                    {
                        sql += " mat_extra3='" + Sql_Text(txt_extra3.Text) + "'";
                    }
                }




                if (chk_bouns1.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if (txt_bouns1.Text.Length == 0)
                    {
                        sql += " mat_bouns1=null";

                    }
                    else
                    {
                        // Bonus texts go in without Sql_Text because Check_info has already
                        // limited them to digits, '+' and '/'.
                        sql += " mat_bouns1='" + txt_bouns1.Text + "'";
                    }

                }

                if (chk_bouns2.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if (txt_bouns2.Text.Length == 0)
                    {
                        sql += " mat_bouns2=null";

                    }
                    else
                    {
                        sql += " mat_bouns2='" + txt_bouns2.Text + "'";
                    }


                }
                if (chk_bouns3.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if (txt_bouns3.Text.Length == 0)
                    {
                        sql += " mat_bouns3=null";
                    }
                    else
                    {
                        sql += " mat_bouns3='" + txt_bouns3.Text + "'";
                    }

                }

                // An auto-discount box writes 1 or 0 from its matching _active check box. The cast
                // expects EditValue to hold a bool.
                if (chk_auto_discount1.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if ((bool)chk_auto_discount1_active.EditValue)
                        sql += " mat_auto_discount1=1";
                    else
                        sql += " mat_auto_discount1=0";
                }

                if (chk_auto_discount2.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if ((bool)chk_auto_discount2_active.EditValue)
                        sql += " mat_auto_discount2=1";
                    else
                        sql += " mat_auto_discount2=0";
                }

                if (chk_auto_discount3.Checked)
                {
                    if (sql.Length > 0)
                    {
                        sql += ",";
                    }
                    if ((bool)chk_auto_discount3_active.EditValue)
                        sql += " mat_auto_discount3=1";
                    else
                        sql += " mat_auto_discount3=0";
                }


                // The same statement is also inserted as text into update_query, with its quotes
                // doubled to fit the literal. For example, mat_discount1='5' is stored as
                // mat_discount1=''5''. Both statements go to one one_op call, so a single result
                // covers both.
                string s1 = "update material set  " + sql + " where mat_id in (" + med_ids + ")";
                if (!DAL_GENERAL.one_op(s1+"; insert into update_query(q)values('"+s1.Replace("'","''")+"')"))
                    Program.Message_Error(this, "لم يتم تعديل العروض  للمواد المحددة ");
                else
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل العروض  للمواد المحددة");
            }

            // update saleman

            else if (xtraTabControl1.SelectedTabPageIndex == 3)
            {
                // sales_man holds names that each end with a comma. Adding appends "name," and
                // removing deletes every occurrence of "name,".
                string sql = "";
                if (rdo_saleman_add.Checked)
                {
                    // Sql_Text runs after the comma is appended, so the escaped text is used both
                    // in the concat and in the like pattern.
                    string s = Sql_Text(usc_saleman_add.GetText() + ",");
                    // The not-like filter skips materials whose list already contains "name,", so
                    // adding twice leaves one entry. Starting from "A,B,", adding C gives
                    // "A,B,C,".
                    sql = "update material set  sales_man=concat(sales_man,'" + s + "') where mat_id in (" + med_ids + ") and sales_man not like N'%" + s + "%'";
                }
                else if (rdo_saleman_delete.Checked)
                {
                    string s = Sql_Text(usc_saleman_delete.GetText() + ",");
                    sql = "update material set  sales_man=REPLACE(sales_man,'" + s + "','') where mat_id in (" + med_ids + ")";
                }

                // sql stays empty when neither radio is checked, and no statement is run in that
                // case.
                if (sql.Length == 0)
                {
                    Program.Set_Error("يرجى اختيار اما اضافة مندوب او الغاء مندوب", rdo_saleman_add);
                    return;
                }

                if (!DAL_GENERAL.one_op(sql))
                    Program.Message_Error(this, "لم يتم تعديل المندوبين  للمواد المحددة ");
                else
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل المندوبين  للمواد المحددة");
            }

            // update bits in mat_number

            else if (xtraTabControl1.SelectedTabPageIndex == 4)
            {
                // Each selected material is read once, and its number is rewritten one row at a
                // time so that each clash can be reported by name.
                DataTable dt = DAL_GENERAL.select("select mat_id,mat_number,mat_name from material where mat_id in (" + med_ids + ")");
                foreach (DataRow dr1 in dt.Rows)
                {
                    string mat_number = dr1["mat_number"].ToString();
                    // Numbers no longer than the count are skipped. For a count of 2, "AB1234"
                    // with prefix "77" becomes "771234", while "AB" is left as it is.
                    if (mat_number.Length > num_count_bits.Value)
                    {
                        mat_number = mat_number.Remove(0, (int)num_count_bits.Value);
                        mat_number = txt_replace_bits.Text + mat_number;
                        bool? rr = DAL_MATERIAL.Material_Update(int.Parse(dr1["mat_id"].ToString()), mat_number);
                        // null from Material_Update ends the loop at once. Rows already rewritten
                        // stay changed.
                        if (rr == null)
                            return;
                        // false means another material already has the new number. That row is
                        // left unchanged, and the loop continues only if the user agrees.
                        if (rr == false)
                            if (!Program.Message_Quesion(this, "لم يتم تعديل المادة " + dr1["mat_name"].ToString() + "  الرقم:" + mat_number + "  لوجود مادة اخرى بنفس الرقم!\n هل تريد المتابعة في التعديل؟"))
                                return;

                    }
                }
            }
        }

        /// <summary>
        /// These CheckedChanged handlers enable an input only while the option that uses it is
        /// checked. Values in disabled inputs are kept but ignored by Check_info and the update.
        /// </summary>
        private void chk_unit1_CheckedChanged(object sender, EventArgs e)
        {
            txt_unit1.Enabled = rdo_unit1.Checked;
        }

        private void chk_unit2_CheckedChanged(object sender, EventArgs e)
        {
            txt_unit2.Enabled = rdo_unit2.Checked;
            txt_unit2.Enabled = rdo_unit2.Checked;
            txt_unit2_num.Enabled = rdo_unit2.Checked;
        }

        private void chk_time_option_CheckedChanged(object sender, EventArgs e)
        {
            cbo_time_option.Enabled = rdo_time_option.Checked;
        }

        private void chk_min_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_min.Checked)
                txt_min.Enabled = true;
            else
                txt_min.Enabled = false;
        }

        private void chk_serial_option_CheckedChanged(object sender, EventArgs e)
        {
            cbo_serial_option.Enabled = rdo_serial_option.Checked;
        }

        private void rdo_notes_CheckedChanged(object sender, EventArgs e)
        {
            txt_notes.Enabled = rdo_notes.Checked;
        }

        private void rdo_type_CheckedChanged(object sender, EventArgs e)
        {
            txt_type.Enabled = rdo_type.Checked;
        }

        /// <summary>
        /// Enables the currency combo only while rdo_currency is checked.
        /// </summary>
        private void rdo_tax_CheckedChanged(object sender, EventArgs e)
        {
            cbo_currency.Enabled = rdo_currency.Checked;
        }

        /// <summary>
        /// Accepts digits and control keys such as backspace; any other typed character is dropped.
        /// </summary>
        private void txt_int_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                       && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same as txt_int_KeyPress but also lets '.' through, so several dots can still be typed.
        /// </summary>
        private void txt_tax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                 && !char.IsDigit(e.KeyChar)
                 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Opens the formula builder on the current formula and keeps its result only when ammount
        /// is not null. A null result leaves the text unchanged.
        /// </summary>
        private void Btn_length_format_Click(object sender, EventArgs e)
        {
            frm_calculate_Price frm_clac = new frm_calculate_Price(txt_price1.Text);
            frm_clac.ShowDialog(this);
            if (frm_clac.ammount != null)
                txt_price1.Text = frm_clac.ammount;
        }

        private void Chk_round_CheckedChanged(object sender, EventArgs e)
        {
            num_round.Enabled = chk_round.Checked;
        }

        private void Rdo_time_CheckedChanged(object sender, EventArgs e)
        {
            txt_time.Enabled = rdo_time.Checked;
        }

        private void chk_discount1_CheckedChanged(object sender, EventArgs e)
        {
            txt_discount1.Enabled = chk_discount1.Checked;
        }

        private void chk_extra1_CheckedChanged(object sender, EventArgs e)
        {
            txt_extra1.Enabled = chk_extra1.Checked;
        }

        private void chk_bouns1_CheckedChanged(object sender, EventArgs e)
        {
            txt_bouns1.Enabled = chk_bouns1.Checked;
        }

        private void chk_auto_discount1_CheckedChanged(object sender, EventArgs e)
        {
            chk_auto_discount1_active.Enabled = chk_auto_discount1.Checked;
        }

        private void chk_discount2_CheckedChanged(object sender, EventArgs e)
        {
            txt_discount2.Enabled = chk_discount2.Checked;
        }

        private void chk_extra2_CheckedChanged(object sender, EventArgs e)
        {
            txt_extra2.Enabled = chk_extra2.Checked;
        }

        private void chk_bouns2_CheckedChanged(object sender, EventArgs e)
        {
            txt_bouns2.Enabled = chk_bouns2.Checked;
        }

        private void chk_auto_discount2_CheckedChanged(object sender, EventArgs e)
        {
            chk_auto_discount2_active.Enabled = chk_auto_discount2.Checked;
        }

        private void chk_discount3_CheckedChanged(object sender, EventArgs e)
        {
            txt_discount3.Enabled = chk_discount3.Checked;
        }

        private void chk_extra3_CheckedChanged(object sender, EventArgs e)
        {
            txt_extra3.Enabled = chk_extra3.Checked;
        }

        private void chk_bouns3_CheckedChanged(object sender, EventArgs e)
        {
            txt_bouns3.Enabled = chk_bouns3.Checked;
        }

        private void chk_auto_discount3_CheckedChanged(object sender, EventArgs e)
        {
            chk_auto_discount3_active.Enabled = chk_auto_discount3.Checked;
        }

        private void rdo_tax_CheckedChanged_1(object sender, EventArgs e)
        {
            txt_tax.Enabled = rdo_tax.Checked;
        }

        private void xtraTabPage5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Builds the kind list that feeds mat_kind. Labels and ids depend on version_type, and id
        /// 3 stands for a different kind in manfact and pharmacy builds.
        /// </summary>
        private void frm_Medicins_Update_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id",typeof(int));
            dt.Columns.Add("name", typeof(string));
            

            DataRow dr1 = dt.NewRow();
            dr1[0] = 0;
            if(DAL_GENERAL.version_type.Contains("pharmcey"))
                  dr1[1] = "وطني";
            else
                  dr1[1] = "مستودعية";
            dt.Rows.Add(dr1);
            DataRow dr2 = dt.NewRow();
            dr2[0] = 1;
            if (DAL_GENERAL.version_type.Contains("pharmcey"))
                dr2[1] = "أجنبي";
            else
                dr2[1] = "خدمية";
            dt.Rows.Add(dr2);
            // Id 2 is offered only outside the pharmacy build.
            if (!DAL_GENERAL.version_type.Contains("pharmcey"))
            {
                DataRow dr3 = dt.NewRow();
                dr3[0] = 2;
                dr3[1] = "تجميعية";
                dt.Rows.Add(dr3);
            }

            if (DAL_GENERAL.version_type.Contains("manfact"))
            {
                DataRow dr4 = dt.NewRow();
                dr4[0] = 3;
                dr4[1] = "أولية";
                dt.Rows.Add(dr4);
            }
            if (DAL_GENERAL.version_type.Contains("pharmcey"))
            {
                DataRow dr5 = dt.NewRow();
                dr5[0] = 3;
                dr5[1] = "اكسسوار";
                dt.Rows.Add(dr5);
            }

            
            cbo_kind.DataSource = dt;
            cbo_kind.ValueMember = "id";
            cbo_kind.DisplayMember = "name";
            // Starts with id 0 selected. The combo stays disabled until rdo_kind is checked.
            cbo_kind.SelectedValue = 0;
        }

        private void rdo_kind_CheckedChanged(object sender, EventArgs e)
        {
            cbo_kind.Enabled = rdo_kind.Checked;
        }
    }
}
