using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace DAL
{
    /// <summary>
    /// The settings of the open company: the document kinds (setting_forms), the general settings
    /// (settings, into DAL_GENERAL.current_settings) and the restaurant settings
    /// (setting_resturant). A column is read into and written from the MODEL field of the same
    /// name.
    /// </summary>
    public static class DAL_SETTING
    {
        /// <summary>
        /// The account side of a form's journal entry, stored in SETTING_FORM.debit_type.
        /// </summary>
        public enum FORM_ACCOUNT { Debit, Credit }

        // What Setting_Forms_Is_Used reports, after "cannot delete the kind because".
        private const string used_bill = "مستخدم في الفواتير";
        private const string used_offer = "مستخدم في الطلبات";
        private const string used_debit = "مستخدم في السندات";
        private const string used_transport = "مستخدم في المناقلات";
        private const string used_resturant = "مستخدم في المطعم";

        /// <summary>
        /// The columns of settings that the settings screen changes through current_settings and
        /// saves with Setting_Update (the company details, dates, backup and sync columns have
        /// their own statements).
        /// </summary>
        private static readonly string[] general_columns =
        {
            "ACCOURT_CURRENCY2", "accourt_currency_formate", "ACCOURT_QUNTITY", "ACCOURT_QUNTITY_FORMATE",
            "ACCOURT_EQUAL", "ACCOURT_EQUAL_FORMATE", "AREA_FORMATE", "HIEGHT_FORMATE", "LENGTH_FORMATE",
            "SIZE_FORMATE", "WIDTH_FORMATE", "EndDate_Type", "material_name_type", "balance_show_type",
            "file_lock", "private_price", "private_price_formate", "bill_total_option", "after_enter",
            "after_quntity_enter", "after_bill_add", "after_bill_update", "after_debit_add",
            "after_debit_update", "after_account_add", "after_account_update", "after_material_add",
            "after_material_update", "attachment_path", "Attachment_username", "Attachment_password",
            "com_serial"
        };

        #region أنواع المستندات

        /// <summary>
        /// The kind with this id; form_id -1 when there is none.
        /// </summary>
        public static SETTING_FORM Setting_Form_Get(int form_id)
        {
            DataTable dt = DAL_GENERAL.select("select * from setting_forms where form_id=@parm1", form_id);
            SETTING_FORM set = new SETTING_FORM();
            set.form_id = -1;
            if (dt.Rows.Count > 0)
                Fill(set, dt.Rows[0]);
            return set;
        }

        /// <summary>
        /// The first kind (lowest form_id) of a document kind such as "sell" or "debit"; form_id -1
        /// when there is none.
        /// </summary>
        public static SETTING_FORM Setting_Form_Get(string form_kind)
        {
            DataTable dt = DAL_GENERAL.select("select * from setting_forms where form_kind=@parm1 order by form_id limit 1", form_kind);
            SETTING_FORM set = new SETTING_FORM();
            set.form_id = -1;
            if (dt.Rows.Count > 0)
                Fill(set, dt.Rows[0]);
            return set;
        }

        /// <summary>
        /// Every kind of the given document kinds, written as a quoted list ("'buy','sell'"), in
        /// form_id order.
        /// </summary>
        public static DataTable Setting_Forms_All_Get(string kinds)
        {
            List<object> values = new List<object>();
            string marks = "";
            foreach (string k in kinds.Split(','))
            {
                if (k.Trim().Trim('\'').Length == 0) continue;
                values.Add(k.Trim().Trim('\''));
                marks += (marks.Length > 0 ? "," : "") + "@parm" + values.Count;
            }
            if (values.Count == 0)
                return DAL_GENERAL.select("select * from setting_forms where 1=0");
            return DAL_GENERAL.select("select * from setting_forms where form_kind in (" + marks + ") order by form_id", values.ToArray());
        }

        /// <summary>
        /// Where the kind is still used, or "" when nothing refers to it and it may be deleted or
        /// change its document kind.
        /// </summary>
        public static string Setting_Forms_Is_Used(int form_id)
        {
            if (DAL_GENERAL.select("select 1 from bill where form_id=@parm1 limit 1", form_id).Rows.Count > 0)
                return used_bill;
            if (DAL_GENERAL.select("select 1 from offer where form_id=@parm1 limit 1", form_id).Rows.Count > 0)
                return used_offer;
            if (DAL_GENERAL.select("select 1 from debit where form_id=@parm1 limit 1", form_id).Rows.Count > 0)
                return used_debit;
            if (DAL_GENERAL.select("select 1 from transport where form_id=@parm1 limit 1", form_id).Rows.Count > 0)
                return used_transport;
            if (DAL_GENERAL.select("select 1 from setting_resturant where form_id=@parm1 limit 1", form_id).Rows.Count > 0)
                return used_resturant;
            return string.Empty;
        }

        /// <summary>
        /// Adds a kind and gives its new form_id, or -1 when another kind has the same name.
        /// </summary>
        public static int Setting_Form_Add(SETTING_FORM set)
        {
            if (DAL_GENERAL.select("select form_id from setting_forms where form_name=@parm1", set.form_name).Rows.Count > 0)
                return -1;
            List<string> columns = Form_Columns(set);
            string names = "", marks = "";
            foreach (string c in columns)
            {
                names += (names.Length > 0 ? "," : "") + "`" + c + "`";
                marks += (marks.Length > 0 ? "," : "") + "@" + c;
            }
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                MySqlCommand cmd = new MySqlCommand("insert into setting_forms (" + names + ") values (" + marks + "); select last_insert_id();", con);
                foreach (string c in columns)
                    cmd.Parameters.AddWithValue("@" + c, Value(set, c));
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Saves a kind over the row of its form_id; false when another kind has the same name.
        /// </summary>
        public static bool Setting_Form_Update(SETTING_FORM set)
        {
            if (DAL_GENERAL.select("select form_id from setting_forms where form_name=@parm1 and form_id<>@parm2", set.form_name, set.form_id).Rows.Count > 0)
                return false;
            List<string> columns = Form_Columns(set);
            string sets = "";
            foreach (string c in columns)
                sets += (sets.Length > 0 ? "," : "") + "`" + c + "`=@" + c;
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                MySqlCommand cmd = new MySqlCommand("update setting_forms set " + sets + " where form_id=@form_id", con);
                foreach (string c in columns)
                    cmd.Parameters.AddWithValue("@" + c, Value(set, c));
                cmd.Parameters.AddWithValue("@form_id", set.form_id);
                con.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
        }

        /// <summary>
        /// The columns of setting_forms that a SETTING_FORM field of the same name holds, but
        /// form_id.
        /// </summary>
        private static List<string> Form_Columns(SETTING_FORM set)
        {
            List<string> columns = new List<string>();
            foreach (DataColumn c in DAL_GENERAL.select("select * from setting_forms limit 0").Columns)
                if (!c.ColumnName.Equals("form_id", StringComparison.OrdinalIgnoreCase) && Property(typeof(SETTING_FORM), c.ColumnName) != null)
                    columns.Add(c.ColumnName);
            return columns;
        }

        #endregion

        #region الاعدادات العامة

        /// <summary>
        /// Loads the settings row of the open company into DAL_GENERAL.current_settings.
        /// </summary>
        public static void Setting_General_Get()
        {
            DataTable dt = DAL_GENERAL.select("select * from settings limit 1");
            SETTING_GENERAL s = new SETTING_GENERAL();
            if (dt.Rows.Count > 0)
                Fill(s, dt.Rows[0]);
            DAL_GENERAL.current_settings = s;
        }

        /// <summary>
        /// Saves the options of current_settings that the settings screen changes.
        /// </summary>
        public static bool Setting_Update()
        {
            string sets = "";
            foreach (string c in general_columns)
                sets += (sets.Length > 0 ? "," : "") + "`" + c + "`=@" + c;
            try
            {
                using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
                {
                    MySqlCommand cmd = new MySqlCommand("update settings set " + sets, con);
                    foreach (string c in general_columns)
                        cmd.Parameters.AddWithValue("@" + c, Value(DAL_GENERAL.current_settings, c));
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (MySqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// Stores money amounts (bill line prices, journal amounts, material prices) with the given
        /// number of decimals. The settings screen calls it after it has found no stored amount
        /// with more decimals.
        /// </summary>
        public static bool Setting_Accourt_Currency_Update(int accourt)
        {
            string d = "DECIMAL(18," + accourt.ToString(CultureInfo.InvariantCulture) + ")";
            return DAL_GENERAL.one_op("ALTER TABLE bill_details MODIFY det_single_price " + d + " NULL DEFAULT NULL, MODIFY det_price " + d + " NULL DEFAULT NULL, MODIFY det_net " + d + " NULL DEFAULT NULL;" +
                "ALTER TABLE debit_details MODIFY det_maduin " + d + " NOT NULL DEFAULT 0, MODIFY det_loaner " + d + " NOT NULL DEFAULT 0;" +
                "ALTER TABLE material MODIFY mat_price1 " + d + " NULL DEFAULT NULL, MODIFY mat_price2 " + d + " NULL DEFAULT NULL, MODIFY mat_price3 " + d + " NULL DEFAULT NULL, MODIFY mat_price4 " + d + " NULL DEFAULT NULL;");
        }

        /// <summary>
        /// Stores bill line quantities and bonuses with the given number of decimals, after the
        /// settings screen has found none with more.
        /// </summary>
        public static bool Setting_Accourt_Quntity_Update(int accourt)
        {
            string d = "DECIMAL(18," + accourt.ToString(CultureInfo.InvariantCulture) + ")";
            return DAL_GENERAL.one_op("ALTER TABLE bill_details MODIFY det_quntity " + d + " NULL DEFAULT NULL, MODIFY det_bouns " + d + " NULL DEFAULT NULL;");
        }

        #endregion

        #region اعدادات المطعم

        /// <summary>
        /// Saves DAL_GENERAL.setting_resturant (what the restaurant settings screen sets) to the
        /// setting_resturant row.
        /// </summary>
        public static bool Setting_Resturant_Update()
        {
            SETTING_RESTURANT s = DAL_GENERAL.setting_resturant;
            try
            {
                using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
                {
                    MySqlCommand cmd = new MySqlCommand("update setting_resturant set form_id=@form_id,acc_id_box=@acc_id_box,acc_id_discount=@acc_id_discount,acc_id_extra=@acc_id_extra," +
                        "price_type=@price_type,price_status=@price_status,str_id=@str_id,ofr_id=@ofr_id,det_discount=@det_discount,det_extra=@det_extra,det_net=@det_net," +
                        "det_note=@det_note,det_price=@det_price,printer=@printer,des_clinet=@des_clinet,des_kitchen=@des_kitchen limit 1", con);
                    cmd.Parameters.AddWithValue("@form_id", s.form_id);
                    cmd.Parameters.AddWithValue("@acc_id_box", s.acc_id_box);
                    cmd.Parameters.AddWithValue("@acc_id_discount", s.acc_id_discount);
                    cmd.Parameters.AddWithValue("@acc_id_extra", s.acc_id_extra);
                    cmd.Parameters.AddWithValue("@price_type", s.price_type);
                    cmd.Parameters.AddWithValue("@price_status", s.price_status);
                    cmd.Parameters.AddWithValue("@str_id", s.str_id);
                    cmd.Parameters.AddWithValue("@ofr_id", s.ofr_id);
                    cmd.Parameters.AddWithValue("@det_discount", s.det_discount);
                    cmd.Parameters.AddWithValue("@det_extra", s.det_extra);
                    cmd.Parameters.AddWithValue("@det_net", s.det_net);
                    cmd.Parameters.AddWithValue("@det_note", s.det_note);
                    cmd.Parameters.AddWithValue("@det_price", s.det_price);
                    cmd.Parameters.AddWithValue("@printer", (object)s.printer ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@des_clinet", s.des_clinet == null ? -1 : s.des_clinet.DES_ID_PK);
                    cmd.Parameters.AddWithValue("@des_kitchen", s.des_kitchen == null ? -1 : s.des_kitchen.DES_ID_PK);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (MySqlException)
            {
                return false;
            }
        }

        #endregion

        #region ربط الأعمدة بالحقول

        /// <summary>
        /// The public field of a model named as the column, exactly or else in another case.
        /// </summary>
        private static PropertyInfo Property(Type t, string column)
        {
            PropertyInfo other = null;
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanWrite || !p.CanRead) continue;
                if (p.Name == column) return p;
                if (other == null && p.Name.Equals(column, StringComparison.OrdinalIgnoreCase)) other = p;
            }
            return other;
        }

        /// <summary>
        /// Copies each column of the row into the model field of the same name. A NULL text
        /// becomes "", another NULL leaves the field as it is.
        /// </summary>
        private static void Fill(object model, DataRow dr)
        {
            foreach (DataColumn c in dr.Table.Columns)
            {
                PropertyInfo p = Property(model.GetType(), c.ColumnName);
                if (p == null) continue;
                object v = dr[c];
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (v == DBNull.Value)
                {
                    if (t == typeof(string)) p.SetValue(model, "");
                    continue;
                }
                if (t == typeof(bool))
                    p.SetValue(model, Convert.ToInt32(v) != 0);
                else if (t == typeof(byte[]) || t == typeof(string) || t.IsPrimitive || t == typeof(decimal) || t == typeof(DateTime))
                    p.SetValue(model, t == typeof(byte[]) ? v : Convert.ChangeType(v, t, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The value of the model field named as the column, as a parameter value.
        /// </summary>
        private static object Value(object model, string column)
        {
            return Property(model.GetType(), column).GetValue(model) ?? DBNull.Value;
        }

        #endregion
    }
}
