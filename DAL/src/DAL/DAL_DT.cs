/*
 * Stores and reads the rows of simple lookup tables through a GENERAL_DT that carries a table's
 * name, its id, number and name column names, and their values. Each per-table public method first
 * calls Names to fill in any name the caller left null. It then hands its own column/value pairs
 * to Save. Save refuses a taken name or number through Duplicate, builds a parameterized insert
 * (id -1) or update, and runs it with Exec. Every identifier pasted into SQL passes N, while
 * values always travel as parameters, positional @parm1.. for DAL_GENERAL calls and named pairs
 * for Exec. DELETE does not consult the USES map; IS_USEDD is the separate check against it.
 */
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace DAL
{
    /// <summary>
    /// The basic data types (dt_currency, dt_category_account, dt_store, dt_saleman, dt_path,
    /// dt_material_point, dt_center, dt_department, dt_room, setting_forms and the restaurant tables
    /// pos_*). A GENERAL_DT names the table and its id, number and name columns; the generic members
    /// work on any of them, the others store each table's own columns.
    /// </summary>
    public static class DAL_DT
    {
        // Where each table's id is used; a row that is used cannot be deleted.
        static readonly Dictionary<string, string[]> USES = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "dt_currency", new[] { "bill.cur_id", "debit_details.cur_id", "account.cur_id", "material.cur_id", "offer.cur_id" } },
            { "dt_category_account", new[] { "account_category.cat_id" } },
            { "dt_store", new[] { "bill_details.str_id", "transport_details.str_id_from", "transport_details.str_id_to", "offer_details.str_id" } },
            { "dt_saleman", new[] { "bill.sal_id", "debit_details.sal_id", "dt_path.sal_id", "offer.sal_id" } },
            { "dt_path", new[] { "account.pth_id" } },
            { "dt_material_point", new[] { "bill_details.poi_id" } },
            { "dt_center", new[] { "bill.cnt_id", "debit.cnt_id", "debit_details.cnt_id", "bill_details.cnt_id" } },
            { "dt_department", new[] { "dt_room.dep_id" } },
            { "setting_forms", new[] { "bill.form_id", "debit.form_id", "offer.form_id" } },
            { "pos_group", new[] { "pos_group_material.grp_id" } },
            { "pos_kitchen", new[] { "pos_group_material.kit_id" } },
            { "pos_hall", new[] { "pos_table.hal_id" } },
            { "pos_group_material", new[] { "pos_bill_details.mat_id" } },
        };

        /// <summary>Table and column names come from the forms' own constants; they are checked to be plain names and lower-cased, as the tables are named.</summary>
        static string N(string name)
        {
            // Only a letter or underscore followed by letters, digits or underscores passes; null,
            // spaces, dots or quotes throw ArgumentException before any SQL is built, so a
            // required column name left null fails here.
            if (name == null || !Regex.IsMatch(name, "^[A-Za-z_][A-Za-z_0-9]*$")) throw new ArgumentException("bad name: " + name);
            // Lower-casing lets the literal comparisons below, such as "setting_forms" or
            // "dt_path", match whatever case the caller used.
            return name.ToLower();
        }
        /// <summary>
        /// Reads the first cell as an int, so a count or a max+1 query comes back directly as a
        /// number.
        /// </summary>
        static int Scalar(string sql, params object[] v)
        {
            DataTable dt = DAL_GENERAL.select(sql, v);
            // No row or a NULL cell gives 0; for example a count(*) of 3 gives 3.
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }
        /// <summary>Runs an insert or update; returns the new id (or 1), -1 on a duplicate key.</summary>
        static int Exec(string sql, params object[] nv)
        {
            // Each call opens its own connection, and the finally block closes it even when the
            // command throws.
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            try
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                // nv alternates parameter name and value; a trailing unpaired element is ignored,
                // and a null value is sent as DBNull so the column gets SQL NULL.
                for (int i = 0; i + 1 < nv.Length; i += 2) cmd.Parameters.AddWithValue((string)nv[i], nv[i + 1] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                // LastInsertedId is positive only after an insert that generated an id; updates
                // and deletes return 1 whether or not a row matched.
                return cmd.LastInsertedId > 0 ? (int)cmd.LastInsertedId : 1;
            }
            catch (MySqlException ex)
            {
                // MySQL error 1062 is a duplicate entry on a unique key; it maps to -1, the same
                // value Save returns when Duplicate finds a clash, while any other error
                // propagates.
                if (ex.Number == 1062) return -1;
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>True when another row of the table has the same name, or the same number.</summary>
        static bool Duplicate(GENERAL_DT g)
        {
            // Counts other rows (different id) with the same name; the parenthesis stays open so
            // either branch below can add the number test and close it. A new row has id -1, so
            // every existing row counts as "other".
            string sql = "select count(*) from " + N(g.TABLE_NAME) + " where " + N(g.FIELD_ID_NAME) + "<>@parm1 and (" + N(g.FIELD_NAME_NAME) + "=@parm2";
            // setting_forms keeps its kind in the number field, and many forms share a kind.
            if (Has_Number(g) && N(g.TABLE_NAME) != "setting_forms")
                return Scalar(sql + " or " + N(g.FIELD_NUMBER_NAME) + "=@parm3)", g.FIELD_ID_VALUE, g.FIELD_NAME_VALUE, g.FIELD_NUMBER_VALUE) > 0;
            // Without a usable number field, or for setting_forms, only the name has to be unique.
            return Scalar(sql + ")", g.FIELD_ID_VALUE, g.FIELD_NAME_VALUE) > 0;
        }
        static bool Has_Number(GENERAL_DT g)
        {
            // The number counts only when it is a separate column with a value; pos_tax maps both
            // to tax_name, so its name is neither inserted twice nor compared twice.
            return g.FIELD_NUMBER_NAME != null && g.FIELD_NUMBER_NAME != g.FIELD_NAME_NAME && g.FIELD_NUMBER_VALUE != null;
        }
        /// <summary>Inserts or updates the row's id, number and name with the given extra columns; -1 when the name or number is taken.</summary>
        static int Save(GENERAL_DT g, params object[] extra)
        {
            // A clash returns -1 before anything is written.
            if (Duplicate(g)) return -1;
            // The name is always the first column, bound as @p0.
            var cols = new List<string> { N(g.FIELD_NAME_NAME) };
            var vals = new List<object> { g.FIELD_NAME_VALUE };
            if (Has_Number(g)) { cols.Add(N(g.FIELD_NUMBER_NAME)); vals.Add(g.FIELD_NUMBER_VALUE); }
            // Extra keys pass N too, so each must be a plain column name; their values may be null
            // and are then written as NULL.
            for (int i = 0; i + 1 < extra.Length; i += 2) { cols.Add(N((string)extra[i])); vals.Add(extra[i + 1]); }
            var nv = new List<object>();
            string sql;
            // Parameter @pi pairs with cols[i]; for a room that is rom_name=@p0, rom_number=@p1,
            // dep_id=@p2.
            for (int i = 0; i < cols.Count; i++) { nv.Add("@p" + i); nv.Add(vals[i]); }
            // An id of -1 marks a row not yet stored.
            if (g.FIELD_ID_VALUE == -1)
            {
                // For example: insert into dt_room(rom_name,rom_number,dep_id)
                // values(@p0,@p1,@p2).
                sql = "insert into " + N(g.TABLE_NAME) + "(" + string.Join(",", cols) + ") values(";
                for (int i = 0; i < cols.Count; i++) sql += (i > 0 ? "," : "") + "@p" + i;
                sql += ")";
            }
            else
            {
                sql = "update " + N(g.TABLE_NAME) + " set ";
                // Every listed column is overwritten, so an extra value left null on g replaces
                // the stored value with NULL.
                for (int i = 0; i < cols.Count; i++) sql += (i > 0 ? "," : "") + cols[i] + "=@p" + i;
                sql += " where " + N(g.FIELD_ID_NAME) + "=@id";
                // @id is appended after the @p pairs and only binds the where clause.
                nv.Add("@id"); nv.Add(g.FIELD_ID_VALUE);
            }
            // Gives the generated id for an insert, 1 for an update, or -1 on a duplicate key.
            return Exec(sql, nv.ToArray());
        }

        /// <summary>All rows of the table in number order, the id, number and name columns first, with the names the forms show beside ids.</summary>
        public static DataTable GET_ALL(GENERAL_DT g)
        {
            string t = N(g.TABLE_NAME).ToLower();
            string sql = "select * from " + t;
            // Some tables are joined so the grid can show names beside ids; for dt_saleman a label
            // column gets one text for commission type 0 and the other for any other value.
            if (t == "dt_path") sql = "select t.*,s.sal_name,c.cur_name from dt_path t left join dt_saleman s on s.sal_id=t.sal_id left join dt_currency c on c.cur_id=t.cur_id";
            else if (t == "dt_saleman") sql = "select t.*,case t.sal_comission_type when 0 then 'المبيعات' else 'الارباح' end as sal_comission_type_name from dt_saleman t";
            else if (t == "pos_tax") sql = "select t.*,a.acc_name from pos_tax t left join account a on a.acc_id=t.acc_id";
            else if (t == "dt_room") sql = "select t.*,d.dep_name from dt_room t left join dt_department d on d.dep_id=t.dep_id";
            else if (t == "pos_group_material") sql = "select * from (select t.*,g.grp_name,g.grp_number,k.kit_name,m.mat_name as mat_short from pos_group_material t left join pos_group g on g.grp_id=t.grp_id " +
                "left join pos_kitchen k on k.kit_id=t.kit_id left join material m on m.mat_id=t.mat_id) t";
            // Rows come out in number order only when the table has a number column.
            if (g.FIELD_NUMBER_NAME != null) sql += " order by " + N(g.FIELD_NUMBER_NAME);
            DataTable dt = DAL_GENERAL.select(sql);
            // k counts the columns already moved to the front.
            int k = 0;
            foreach (string c in new[] { g.FIELD_ID_NAME, g.FIELD_NUMBER_NAME, g.FIELD_NAME_NAME })
                if (c != null && dt.Columns.Contains(c) && dt.Columns[c].Ordinal >= k) dt.Columns[c].SetOrdinal(k++);
            return dt;
        }

        /// <summary>The next number of the table.</summary>
        public static int Generate_New_NO(GENERAL_DT g)
        {
            // The cast orders numbers numerically: with "9" and "10" stored, the max is 10 and the
            // result 11. An empty table gives 0+1=1, and a null number column name throws in N.
            return Scalar("select ifnull(max(cast(" + N(g.FIELD_NUMBER_NAME) + " as signed)),0)+1 from " + N(g.TABLE_NAME)) ;
        }

        /// <summary>True while another table refers to the row.</summary>
        public static bool IS_USEDD(GENERAL_DT g)
        {
            string[] uses;
            // Keys ignore case; a table with no entry in USES is never reported as used.
            if (!USES.TryGetValue(g.TABLE_NAME, out uses)) return false;
            foreach (string u in uses)
            {
                // Each entry is "table.column", split into the referencing table and its column.
                string[] tc = u.Split('.');
                // The first reference found ends the scan; a currency referenced only by
                // offer.cur_id is found on the fifth query.
                if (Scalar("select count(*) from " + tc[0] + " where " + tc[1] + "=@parm1", g.FIELD_ID_VALUE) > 0) return true;
            }
            return false;
        }

        /// <summary>
        /// The generic forms do not call Names, so g must already carry every table and column
        /// name.
        /// </summary>
        public static int ADD(GENERAL_DT g) { return Save(g); }
        public static bool UPDATE(GENERAL_DT g) { return Save(g) != -1; }
        public static bool DELETE(GENERAL_DT g)
        {
            try
            {
                // Exec's -1 is for duplicate keys. Any MySqlException the delete raises becomes
                // false, while an ArgumentException from N still propagates.
                return Exec("delete from " + N(g.TABLE_NAME) + " where " + N(g.FIELD_ID_NAME) + "=@id", "@id", g.FIELD_ID_VALUE) != -1;
            }
            catch (MySqlException)
            {
                return false;
            }
        }

        static object[] Saleman(GENERAL_DT g)
        {
            // Null text fields are stored as empty strings; ids, percent, commission type and
            // parent_id are passed as they are.
            return new object[] { "sal_phone", g.sal_phone ?? "", "sal_mobile", g.sal_mobile ?? "", "sal_address", g.sal_address ?? "", "sal_percent", g.sal_percent,
                "sal_comission_type", g.sal_comission_type, "acc_id", g.acc_id, "acc_id2", g.acc_id2, "parent_id", g.parent_id };
        }
        /// <summary>
        /// Names fills only the names the caller left null, so a mapping the caller supplied wins.
        /// </summary>
        public static int ADD_SALEMAN(GENERAL_DT g) { Names(g, "dt_saleman", "sal_id", "sal_number", "sal_name"); return Save(g, Saleman(g)); }
        public static bool UPDATE_SALEMAN(GENERAL_DT g) { Names(g, "dt_saleman", "sal_id", "sal_number", "sal_name"); return Save(g, Saleman(g)) != -1; }
        public static bool DELETE_SALEMAN(GENERAL_DT g) { Names(g, "dt_saleman", "sal_id", "sal_number", "sal_name"); return DELETE(g); }
        /// <summary>One salesman; FIELD_ID_VALUE is -1 when there is none.</summary>
        public static GENERAL_DT GET_SALMAN(int sal_id)
        {
            GENERAL_DT g = new GENERAL_DT();
            Names(g, "dt_saleman", "sal_id", "sal_number", "sal_name");
            // A lookup that finds nothing returns this object with names filled and id -1.
            g.FIELD_ID_VALUE = -1;
            DataTable dt = DAL_GENERAL.select("select * from dt_saleman where sal_id=@parm1", sal_id);
            if (dt.Rows.Count == 0) return g;
            DataRow r = dt.Rows[0];
            g.FIELD_ID_VALUE = sal_id;
            // SAL_ID is set too because Path writes sal_id from SAL_ID.
            g.SAL_ID = sal_id;
            g.FIELD_NAME_VALUE = r["sal_name"].ToString();
            g.FIELD_NUMBER_VALUE = r["sal_number"].ToString();
            g.sal_phone = r["sal_phone"].ToString();
            g.sal_mobile = r["sal_mobile"].ToString();
            g.sal_address = r["sal_address"].ToString();
            // NULL columns default to 0 for percent and commission type, -1 for the two accounts
            // and null for parent_id.
            g.sal_percent = r["sal_percent"] == DBNull.Value ? 0 : Convert.ToDecimal(r["sal_percent"]);
            g.sal_comission_type = r["sal_comission_type"] == DBNull.Value ? 0 : Convert.ToInt32(r["sal_comission_type"]);
            g.acc_id = r["acc_id"] == DBNull.Value ? -1 : Convert.ToInt32(r["acc_id"]);
            g.acc_id2 = r["acc_id2"] == DBNull.Value ? -1 : Convert.ToInt32(r["acc_id2"]);
            g.parent_id = r["parent_id"] == DBNull.Value ? null : Convert.ToInt32(r["parent_id"]);
            return g;
        }

        /// <summary>Fills in the table and column names a form leaves to the data layer.</summary>
        static void Names(GENERAL_DT g, string table, string id, string number, string name)
        {
            // Each name is set only when it is null.
            if (g.TABLE_NAME == null) g.TABLE_NAME = table;
            if (g.FIELD_ID_NAME == null) g.FIELD_ID_NAME = id;
            if (g.FIELD_NUMBER_NAME == null) g.FIELD_NUMBER_NAME = number;
            if (g.FIELD_NAME_NAME == null) g.FIELD_NAME_NAME = name;
        }

        static object[] Currency(GENERAL_DT g)
        {
            // Null text fields become empty strings; the divide flag cur_div is what
            // CURRENCY_UPDATE compares against.
            return new object[] { "cur_price", g.cur_price, "cur_part", g.cur_part ?? "", "cur_part_en", g.cur_part_en ?? "", "cur_name_en", g.cur_name_en ?? "",
                "cur_accourt", g.cur_accourt, "cur_image", g.cur_image, "cur_div", g.cur_div, "cur_symbole", g.cur_symbole ?? "" };
        }
        /// <summary>Adds a currency under the next id (cur_id has no AUTO_INCREMENT: the local currency keeps id 0).</summary>
        public static int CURRENCY_ADD(GENERAL_DT g)
        {
            Names(g, "dt_currency", "cur_id", "cur_number", "cur_name");
            // The next id is max+1; with only currency 0 present the max is 0, giving 1, and an
            // empty table also gives 1.
            int id = Scalar("select ifnull(max(cur_id),0)+1 from dt_currency");
            var extra = new List<object>(Currency(g)) { "cur_id", id };
            // cur_id is written as an extra column, and the method returns the id it chose rather
            // than Exec's result, or -1 on a clash.
            return Save(g, extra.ToArray()) == -1 ? -1 : id;
        }
        /// <summary>
        /// Updates a currency. When its divide flag changes, the rates its journal lines hold (stored as the
        /// multiplier into currency 0) are inverted so the balances stay the same.
        /// </summary>
        public static bool CURRENCY_UPDATE(GENERAL_DT g, bool old_div)
        {
            Names(g, "dt_currency", "cur_id", "cur_number", "cur_name");
            // A clash stops the update before any rate is touched.
            if (Save(g, Currency(g)) == -1) return false;
            // Only a change of the flag inverts rates, so a rate of 4 becomes 0.25; rates of 0 are
            // left out of the update, so the 1/cur_price division never runs on them.
            if (old_div != g.cur_div)
                DAL_GENERAL.one_op("update debit_details set cur_price=1/cur_price where cur_id=@parm1 and cur_price<>0", g.FIELD_ID_VALUE);
            return true;
        }

        static object[] Path(GENERAL_DT g)
        {
            // The salesman written is SAL_ID, not a column named by FIELD_ID_NAME.
            return new object[] { "sal_id", g.SAL_ID, "price_type", g.price_type, "show_type", g.show_type, "cur_id", g.cur_id };
        }
        public static int PATH_ADD(GENERAL_DT g) { Names(g, "dt_path", "pth_id", "pth_number", "pth_name"); return Save(g, Path(g)); }
        public static bool PATH_UPDATE(GENERAL_DT g) { Names(g, "dt_path", "pth_id", "pth_number", "pth_name"); return Save(g, Path(g)) != -1; }
        public static DataTable PATH_All_Get()
        {
            // Unlike GET_ALL, this adds no currency name and leaves the columns in table order.
            return DAL_GENERAL.select("select t.*,s.sal_name from dt_path t left join dt_saleman s on s.sal_id=t.sal_id order by t.pth_number");
        }

        /// <summary>
        /// A room also stores its department id.
        /// </summary>
        public static int ROOM_ADD(GENERAL_DT g) { Names(g, "dt_room", "rom_id", "rom_number", "rom_name"); return Save(g, "dep_id", g.DEP_ID); }
        public static bool ROOM_UPDATE(GENERAL_DT g) { Names(g, "dt_room", "rom_id", "rom_number", "rom_name"); return Save(g, "dep_id", g.DEP_ID) != -1; }

        /// <summary>
        /// A null printer name is stored as an empty string.
        /// </summary>
        public static int ADD_KITCHEN(GENERAL_DT g) { Names(g, "pos_kitchen", "kit_id", "kit_number", "kit_name"); return Save(g, "kit_printer", g.KIT_PRINTER ?? ""); }
        public static bool UPDATE_KITCHEN(GENERAL_DT g) { Names(g, "pos_kitchen", "kit_id", "kit_number", "kit_name"); return Save(g, "kit_printer", g.KIT_PRINTER ?? "") != -1; }
        public static int ADD_TABLE(GENERAL_DT g) { Names(g, "pos_table", "tbl_id", "tbl_number", "tbl_name"); return Save(g); }
        public static bool UPDATE_TABLE(GENERAL_DT g) { Names(g, "pos_table", "tbl_id", "tbl_number", "tbl_name"); return Save(g) != -1; }
        /// <summary>
        /// Number and name share tax_name, so Has_Number is false and only the name must be unique.
        /// </summary>
        public static int ADD_TAX(GENERAL_DT g) { Names(g, "pos_tax", "tax_id", "tax_name", "tax_name"); return Save(g, "tax_amount", g.tax_amount, "tax_percent", g.tax_percent, "acc_id", g.acc_id); }
        public static bool UPDATE_TAX(GENERAL_DT g) { Names(g, "pos_tax", "tax_id", "tax_name", "tax_name"); return Save(g, "tax_amount", g.tax_amount, "tax_percent", g.tax_percent, "acc_id", g.acc_id) != -1; }
        /// <summary>
        /// guid is written only on insert; Group_update lists no guid, so an update leaves it as it
        /// was.
        /// </summary>
        public static int Group_Add(GENERAL_DT g) { Names(g, "pos_group", "grp_id", "grp_number", "grp_name"); return Save(g, "guid", Guid.NewGuid().ToString()); }
        public static bool Group_update(GENERAL_DT g) { Names(g, "pos_group", "grp_id", "grp_number", "grp_name"); return Save(g) != -1; }

        static object[] Pos_Material(GENERAL_DT g)
        {
            return new object[] { "grp_id", g.grp_id, "kit_id", g.kit_id, "mat_id", g.mat_id, "mat_status", g.mat_status, "mat_price_status", g.mat_price_status, "mat_image", g.mat_image };
        }
        /// <summary>
        /// The id column of pos_group_material is named plainly "id".
        /// </summary>
        public static int Material_Add(GENERAL_DT g) { Names(g, "pos_group_material", "id", "mat_number", "mat_name"); return Save(g, Pos_Material(g)); }
        public static bool Material_Update(GENERAL_DT g) { Names(g, "pos_group_material", "id", "mat_number", "mat_name"); return Save(g, Pos_Material(g)) != -1; }

        /// <summary>A project (cost centre, dt_center) with its partners' shares (dt_center_partner), as frm_Project saves them.</summary>
        public static int ADD_CENTER(GENERAL_DT g, DataTable partners)
        {
            Names(g, "dt_center", "cnt_id", "cnt_number", "cnt_name");
            int id = Save(g, "cnt_start", g.cnt_start, "cnt_end", g.cnt_end, "cnt_licence", g.cnt_licence ?? "");
            // Partners are written only when the centre was saved, and under its new id.
            if (id != -1) Save_Partners(id, partners);
            return id;
        }
        public static bool UPDATE_CENTER(GENERAL_DT g, DataTable partners)
        {
            Names(g, "dt_center", "cnt_id", "cnt_number", "cnt_name");
            if (Save(g, "cnt_start", g.cnt_start, "cnt_end", g.cnt_end, "cnt_licence", g.cnt_licence ?? "") == -1) return false;
            // On update the partners are keyed by the existing FIELD_ID_VALUE.
            Save_Partners(g.FIELD_ID_VALUE, partners);
            return true;
        }
        static void Save_Partners(int cnt_id, DataTable partners)
        {
            // The partner list is replaced as a whole: every old row is deleted first, so a null
            // table leaves the centre with no partners.
            DAL_GENERAL.one_op("delete from dt_center_partner where cnt_id=@parm1", cnt_id);
            // Rows marked deleted or without an account are skipped, and an empty percent is
            // stored as 0.
            if (partners == null) return;
            foreach (DataRow r in partners.Rows)
                if (r.RowState != DataRowState.Deleted && r["acc_id"] != DBNull.Value)
                    DAL_GENERAL.one_op("insert into dt_center_partner(cnt_id,acc_id,acc_percent,acc_note,acc_winer) values(@parm1,@parm2,@parm3,@parm4,@parm5)",
                        cnt_id, r["acc_id"], r["acc_percent"] == DBNull.Value ? 0 : r["acc_percent"], r["acc_note"].ToString(), r["acc_winer"]);
        }

        /// <summary>
        /// Fixed lists ordered by their number columns.
        /// </summary>
        public static DataTable Store_All_Get() { return DAL_GENERAL.select("select * from dt_store order by str_number"); }
        public static DataTable Category_Account_All_Get() { return DAL_GENERAL.select("select * from dt_category_account order by cat_number"); }
        public static DataTable Point_All_Get() { return DAL_GENERAL.select("select * from dt_material_point order by poi_number"); }
    }
}
