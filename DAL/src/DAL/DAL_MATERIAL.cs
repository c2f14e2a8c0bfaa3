using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Materials (items) and their categories (mat_kind 5), parts of assembled items (material_child),
    /// barcodes, synonyms, prices and balances. A balance is the sum of (det_quntity + det_bouns) *
    /// det_num over the bill lines (sales are stored negative), plus transfers for a single store.
    /// </summary>
    public static class DAL_MATERIAL
    {
        /// <summary>The kind of a manufacturing line (frm_Man_Bill's list: 0 raw, 1 semi-finished, 2 finished): add is a finished product that enters the store.</summary>
        public enum DET_KIND { add = 2 }
        /// <summary>The kind of a material: MATERIAL is a traded stock item.</summary>
        public enum MAT_KIND { MATERIAL = 0 }

        static MySqlCommand Cmd(MySqlConnection con, MySqlTransaction tr, string sql, params object[] nv)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con, tr);
            for (int i = 0; i + 1 < nv.Length; i += 2) cmd.Parameters.AddWithValue((string)nv[i], nv[i + 1] ?? DBNull.Value);
            return cmd;
        }
        static decimal? Dec(object v) { return v == null || v == DBNull.Value ? null : Convert.ToDecimal(v); }
        static int Int(object v, int def = 0) { return v == null || v == DBNull.Value ? def : Convert.ToInt32(v); }
        static string Str(object v) { return v == null || v == DBNull.Value ? "" : v.ToString(); }
        static bool Bool(object v) { return v != null && v != DBNull.Value && Convert.ToBoolean(v); }

        const string SELECT_ONE = "select m.*,v.mat_full_name,v.parent_name from material m left join vw_material v on v.mat_id=m.mat_id ";

        /// <summary>
        /// Finds one material by barcode (mat_code, as ",code,"), by number or by id, whichever is given first.
        /// rowsAffected is the number of materials found; the material's mat_id is -1 when none is.
        /// </summary>
        public static MATERIAL Material_Get(string mat_code, string mat_number, int? id, out int rowsAffected)
        {
            DataTable dt;
            if (id != null) dt = DAL_GENERAL.select(SELECT_ONE + "where m.mat_id=@parm1", id.Value);
            else if (mat_number != null) dt = DAL_GENERAL.select(SELECT_ONE + "where m.mat_number=@parm1", mat_number);
            else dt = DAL_GENERAL.select(SELECT_ONE + "where concat(',',m.mat_code,',') like concat('%,',@parm1,',%') or concat(',',m.mat_unit2_code,',') like concat('%,',@parm1,',%')", (mat_code ?? "").Trim(','));
            rowsAffected = dt.Rows.Count;
            MATERIAL mat = new MATERIAL();
            mat.mat_id = -1;
            if (dt.Rows.Count == 0) return mat;
            Fill(mat, dt.Rows[0]);
            mat.DT_CHILD = DAL_GENERAL.select("select mat_id,quntity,ratio from material_child where parent_id=@parm1", mat.mat_id);
            return mat;
        }
        /// <summary>One material by id; no is the number found.</summary>
        public static MATERIAL Material_Get(int id, out int no)
        {
            return Material_Get(null, null, id, out no);
        }
        /// <summary>One material by number; rowsAffected is the number found.</summary>
        public static MATERIAL Material_Get(string mat_number, out int rowsAffected)
        {
            return Material_Get(null, mat_number, null, out rowsAffected);
        }

        static void Fill(MATERIAL m, DataRow r)
        {
            m.mat_id = Int(r["mat_id"]);
            m.parent_id = Int(r["parent_id"]);
            m.parent_name = Str(r["parent_name"]);
            m.mat_number = Str(r["mat_number"]);
            m.mat_code = Str(r["mat_code"]);
            m.mat_name = Str(r["mat_name"]);
            m.mat_full_name = r["mat_full_name"] == DBNull.Value ? m.mat_name : r["mat_full_name"].ToString();
            m.mat_english = Str(r["mat_english"]);
            m.mat_print = Str(r["mat_print"]);
            m.mat_type = Str(r["mat_type"]);
            m.mat_kind = Int(r["mat_kind"]);
            m.mat_note = Str(r["mat_note"]);
            m.cur_id = Int(r["cur_id"]);
            m.mat_security = Int(r["mat_security"]);
            m.mat_unit_default = Int(r["mat_unit_default"]);
            m.mat_unit = Str(r["mat_unit"]);
            m.mat_unit2 = Str(r["mat_unit2"]);
            m.mat_unit2_code = Str(r["mat_unit2_code"]);
            m.mat_unit2_num = Dec(r["mat_unit2_num"]) ?? 1;
            m.mat_unit2_num_display = Dec(r["mat_unit2_num_display"]) ?? 1;
            m.mat_price1 = Dec(r["mat_price1"]);
            m.mat_price2 = Dec(r["mat_price2"]);
            m.mat_price3 = Dec(r["mat_price3"]);
            m.mat_price4 = Dec(r["mat_price4"]);
            m.mat_unit2_price1 = Dec(r["mat_unit2_price1"]);
            m.mat_unit2_price2 = Dec(r["mat_unit2_price2"]);
            m.mat_unit2_price3 = Dec(r["mat_unit2_price3"]);
            m.mat_unit2_price4 = Dec(r["mat_unit2_price4"]);
            m.mat_min = Dec(r["mat_min"]);
            m.mat_time = Dec(r["mat_time"]);
            m.mat_time_option = Int(r["mat_time_option"]);
            m.mat_serial_option = Int(r["mat_serial_option"]);
            m.mat_tax = Dec(r["mat_tax"]);
            m.mat_discount1 = Dec(r["mat_discount1"]);
            m.mat_discount2 = Dec(r["mat_discount2"]);
            m.mat_discount3 = Dec(r["mat_discount3"]);
            m.mat_extra1 = Dec(r["mat_extra1"]);
            m.mat_extra2 = Dec(r["mat_extra2"]);
            m.mat_extra3 = Dec(r["mat_extra3"]);
            m.mat_bouns1 = r["mat_bouns1"] == DBNull.Value ? null : r["mat_bouns1"].ToString();
            m.mat_bouns2 = r["mat_bouns2"] == DBNull.Value ? null : r["mat_bouns2"].ToString();
            m.mat_bouns3 = r["mat_bouns3"] == DBNull.Value ? null : r["mat_bouns3"].ToString();
            m.mat_auto_discount1 = Bool(r["mat_auto_discount1"]);
            m.mat_auto_discount2 = Bool(r["mat_auto_discount2"]);
            m.mat_auto_discount3 = Bool(r["mat_auto_discount3"]);
            m.acc_id_cost = Int(r["acc_id_cost"], -1);
            m.acc_id_goods = Int(r["acc_id_goods"], -1);
            m.acc_id_sell = Int(r["acc_id_sell"], -1);
            m.acc_id_undo_sell = Int(r["acc_id_undo_sell"], -1);
            m.cost_type = Int(r["cost_type"]);
            m.cost_cur = Int(r["cost_cur"]);
            m.cost_price = Dec(r["cost_price"]) ?? 0;
            m.sales_man = Str(r["sales_man"]);
            m.mat_color = r["mat_color"] == DBNull.Value ? null : Convert.ToInt64(r["mat_color"]);
            m.image_url = Str(r["image_url"]);
        }

        /// <summary>
        /// All materials as the material view shows them, with the card's extra columns: guid, mat_balance (the stock balance), last_price
        /// (last purchase price) and Can_Change_Type ('True' while no bill line uses it). cond is the caller's
        /// where clause (e.g. " where mat_kind&lt;&gt;5 and mat_security&lt;=1"), empty for all; v are its @parmN values.
        /// </summary>
        public static DataTable Material_All_Get(string cond, params object[] v)
        {
            return DAL_GENERAL.select("select * from (select v.*,m.guid,(select b.mat_balance from vw_material_balance b where b.mat_id=v.mat_id) as mat_balance," +
                "(select d.det_single_price from bill_details d join bill b on b.bil_id=d.bil_id where d.mat_id=v.mat_id and b.bil_kind='buy' order by b.bil_date desc,d.det_id desc limit 1) as last_price," +
                "if(exists(select 1 from bill_details d where d.mat_id=v.mat_id),'False','True') as Can_Change_Type " +
                "from vw_material v join material m on m.mat_id=v.mat_id) vw_material " + (cond ?? "") + " order by mat_number", v);
        }

        /// <summary>The materials for the pickers, with their balance and last purchase and sale prices.</summary>
        public static DataTable Medicin_For_Menu()
        {
            return DAL_GENERAL.select("select v.*,ifnull(b.mat_balance,0) as mat_balance,ifnull(b.mat_balance_unit1,0) as mat_balance_unit1,ifnull(b.mat_balance_unit2,0) as mat_balance_unit2," +
                "(select d.det_single_price from bill_details d join bill bl on bl.bil_id=d.bil_id where d.mat_id=v.mat_id and bl.bil_kind='buy' order by bl.bil_date desc,d.det_id desc limit 1) as mat_last_price," +
                "(select d.det_single_price from bill_details d join bill bl on bl.bil_id=d.bil_id where d.mat_id=v.mat_id and bl.bil_kind='sell' order by bl.bil_date desc,d.det_id desc limit 1) as mat_sell_price " +
                "from vw_material v left join vw_material_balance b on b.mat_id=v.mat_id where v.mat_kind<>5 order by v.mat_number");
        }

        /// <summary>The categories (mat_kind 5) as a tree: mat_id, mat_name, parent_id, mat_number.</summary>
        public static DataTable CATAGORY_ALL_GET()
        {
            return DAL_GENERAL.select("select mat_id,mat_name,parent_id,mat_number from material where mat_kind=5 order by mat_number");
        }

        /// <summary>The next material number under a parent: the largest child number plus one, or the parent's number followed by 1.</summary>
        public static string Generate_New_Number(int parent_id)
        {
            DataTable dt = DAL_GENERAL.select("select max(cast(mat_number as unsigned)) from material where ifnull(parent_id,0)=@parm1", parent_id);
            if (dt.Rows[0][0] != DBNull.Value) return (Convert.ToInt64(dt.Rows[0][0]) + 1).ToString();
            dt = DAL_GENERAL.select("select mat_number from material where mat_id=@parm1", parent_id);
            // The first top category is "10": the category tree takes numbers of two digits at least.
            return dt.Rows.Count == 0 ? "10" : dt.Rows[0][0].ToString() + "1";
        }

        /// <summary>The ids of the materials whose barcodes (mat_code or mat_unit2_code, stored as ",a,b,") hold this code.</summary>
        public static DataTable MATERIAL_BARCODE_CHECK(string code)
        {
            code = (code ?? "").Trim(',');
            return DAL_GENERAL.select("select mat_id from material where concat(',',mat_code,',') like concat('%,',@parm1,',%') or concat(',',mat_unit2_code,',') like concat('%,',@parm1,',%')", code);
        }

        public static bool Material_Name_Exisit(string name, int mat_id, int parent_id)
        {
            return DAL_GENERAL.select("select mat_id from material where mat_name=@parm1 and mat_id<>@parm2 and ifnull(parent_id,0)=@parm3", name, mat_id, parent_id).Rows.Count > 0;
        }
        public static bool Material_Number_Exisit(string number, int mat_id)
        {
            return DAL_GENERAL.select("select mat_id from material where mat_number=@parm1 and mat_id<>@parm2", number, mat_id).Rows.Count > 0;
        }

        const string COLUMNS = "parent_id,mat_number,mat_code,mat_name,mat_english,mat_print,mat_type,mat_kind,mat_note,cur_id,mat_security,mat_unit_default,mat_unit,mat_unit2,mat_unit2_code," +
            "mat_unit2_num,mat_unit2_num_display,mat_price1,mat_price2,mat_price3,mat_price4,mat_unit2_price1,mat_unit2_price2,mat_unit2_price3,mat_unit2_price4,mat_min,mat_time,mat_time_option," +
            "mat_serial_option,mat_tax,mat_discount1,mat_discount2,mat_discount3,mat_extra1,mat_extra2,mat_extra3,mat_bouns1,mat_bouns2,mat_bouns3,mat_auto_discount1,mat_auto_discount2," +
            "mat_auto_discount3,acc_id_cost,acc_id_goods,acc_id_sell,acc_id_undo_sell,cost_type,cost_cur,cost_price,sales_man,mat_color,image_url";

        static void Add_Params(MySqlCommand cmd, MATERIAL m)
        {
            object[] v = { m.parent_id, m.mat_number, m.mat_code ?? "", m.mat_name, m.mat_english ?? "", m.mat_print ?? "", m.mat_type ?? "", m.mat_kind, m.mat_note ?? "", m.cur_id, m.mat_security,
                m.mat_unit_default, m.mat_unit ?? "", m.mat_unit2 ?? "", m.mat_unit2_code ?? "", m.mat_unit2_num, m.mat_unit2_num_display, m.mat_price1, m.mat_price2, m.mat_price3, m.mat_price4,
                m.mat_unit2_price1, m.mat_unit2_price2, m.mat_unit2_price3, m.mat_unit2_price4, m.mat_min, m.mat_time, m.mat_time_option, m.mat_serial_option, m.mat_tax, m.mat_discount1,
                m.mat_discount2, m.mat_discount3, m.mat_extra1, m.mat_extra2, m.mat_extra3, m.mat_bouns1, m.mat_bouns2, m.mat_bouns3, m.mat_auto_discount1, m.mat_auto_discount2,
                m.mat_auto_discount3, m.acc_id_cost, m.acc_id_goods, m.acc_id_sell, m.acc_id_undo_sell, m.cost_type, m.cost_cur, m.cost_price, m.sales_man ?? "", m.mat_color, m.image_url ?? "" };
            string[] c = COLUMNS.Split(',');
            for (int i = 0; i < c.Length; i++) cmd.Parameters.AddWithValue("@" + c[i], v[i] ?? DBNull.Value);
        }

        /// <summary>0 when the number and name are free, -1 when the number is taken, -2 when the name is taken under the same parent.</summary>
        static int Check(MySqlConnection con, MySqlTransaction tr, MATERIAL m)
        {
            if (Convert.ToInt32(Cmd(con, tr, "select count(*) from material where mat_number=@n and mat_id<>@id", "@n", m.mat_number, "@id", m.mat_id).ExecuteScalar()) > 0) return -1;
            if (Convert.ToInt32(Cmd(con, tr, "select count(*) from material where mat_name=@name and ifnull(parent_id,0)=@p and mat_id<>@id", "@name", m.mat_name, "@p", m.parent_id, "@id", m.mat_id).ExecuteScalar()) > 0) return -2;
            return 0;
        }

        static void Save_Children(MySqlConnection con, MySqlTransaction tr, MATERIAL m)
        {
            Cmd(con, tr, "delete from material_child where parent_id=@id", "@id", m.mat_id).ExecuteNonQuery();
            if (m.mat_kind != 2 || m.DT_CHILD == null) return;
            foreach (DataRow r in m.DT_CHILD.Rows)
                if (r["mat_id"] != DBNull.Value)
                    Cmd(con, tr, "insert into material_child(parent_id,mat_id,quntity,ratio) values(@p,@m,@q,@r)", "@p", m.mat_id, "@m", r["mat_id"], "@q", r["quntity"],
                        "@r", m.DT_CHILD.Columns.Contains("ratio") ? r["ratio"] : 0).ExecuteNonQuery();
        }

        /// <summary>Adds a material with its parts. Returns the new mat_id, -1 when the number is taken, -2 when the name is.</summary>
        public static int? Material_Add(MATERIAL m)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                m.mat_id = -1;
                int r = Check(con, tr, m);
                if (r != 0)
                {
                    tr.Rollback();
                    return r;
                }
                MySqlCommand cmd = Cmd(con, tr, "insert into material(" + COLUMNS + ",last_update,guid,sync) values(@" + COLUMNS.Replace(",", ",@") + ",curdate(),UUID(),0)");
                Add_Params(cmd, m);
                cmd.ExecuteNonQuery();
                m.mat_id = (int)cmd.LastInsertedId;
                Save_Children(con, tr, m);
                tr.Commit();
                return m.mat_id;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                if (ex.Number == 1062) return -1;
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>Adds a material and returns its id (-1 or -2 when the number or name is taken).</summary>
        public static int INSERT(MATERIAL m)
        {
            return Material_Add(m) ?? -1;
        }
        /// <summary>Adds a material; false when the number or name is taken.</summary>
        public static bool Material_Insert(MATERIAL m)
        {
            return Material_Add(m) > 0;
        }

        /// <summary>Updates a material with its parts; false when the number or name is taken by another material.</summary>
        public static bool? Material_Update(MATERIAL m)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                if (Check(con, tr, m) != 0)
                {
                    tr.Rollback();
                    return false;
                }
                string set = "";
                foreach (string c in COLUMNS.Split(',')) set += (set.Length > 0 ? "," : "") + c + "=@" + c;
                MySqlCommand cmd = Cmd(con, tr, "update material set " + set + ",last_update=curdate(),sync=0 where mat_id=@mat_id", "@mat_id", m.mat_id);
                Add_Params(cmd, m);
                cmd.ExecuteNonQuery();
                Save_Children(con, tr, m);
                tr.Commit();
                return true;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                if (ex.Number == 1062) return false;
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>Gives a material a new number; false when the number is taken.</summary>
        public static bool? Material_Update(int mat_id, string mat_number)
        {
            if (Material_Number_Exisit(mat_number, mat_id)) return false;
            return DAL_GENERAL.one_op("update material set mat_number=@parm1,sync=0 where mat_id=@parm2", mat_number, mat_id);
        }

        /// <summary>Deletes a material; false while a bill, transfer or offer line, a part list or a child material uses it.</summary>
        public static bool? Material_Delete(int mat_id)
        {
            if (DAL_GENERAL.select("select mat_id from bill_details where mat_id=@parm1 union select mat_id from transport_details where mat_id=@parm1 " +
                "union select mat_id from offer_details where mat_id=@parm1 union select mat_id from material_child where mat_id=@parm1 " +
                "union select mat_id from material where parent_id=@parm1 limit 1", mat_id).Rows.Count > 0) return false;
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                Cmd(con, tr, "delete from material_child where parent_id=@id", "@id", mat_id).ExecuteNonQuery();
                Cmd(con, tr, "insert into audit(table_name,op_guid,op_by) select 'material',guid,current_user() from material where mat_id=@id and guid is not null; delete from material where mat_id=@id", "@id", mat_id).ExecuteNonQuery();
                tr.Commit();
                return true;
            }
            catch (MySqlException)
            {
                tr.Rollback();
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        public static void MATERIAL_BARCODE_INSERT(MATERIAL_BARCODE bar)
        {
            DAL_GENERAL.one_op("insert into material_barcode(mat_id,mat_code) values(@parm1,@parm2)", bar.mat_id, bar.mat_code);
        }
        public static void MATERIALr_BARCODE_INSERT(MATERIAL_BARCODE_R bar)
        {
            DAL_GENERAL.one_op("insert into material_barcode_r(mat_id,r_serial,r_expire) values(@parm1,@parm2,@parm3)", bar.mat_id, (object)bar.r_serial ?? DBNull.Value, (object)bar.r_expire ?? DBNull.Value);
        }
        public static void MATERIAL_SYNONYM_DELETE(int mat_id)
        {
            DAL_GENERAL.one_op("delete from material_synonym where mat_id=@parm1", mat_id);
        }
        public static void MATERIAL_SYNONYM_INSERT(MATERIAL_SYNONYM s)
        {
            DAL_GENERAL.one_op("insert into material_synonym(mat_id,mat_synonym,mat_text,mat_trend,mat_order) values(@parm1,@parm2,@parm3,@parm4,@parm5)",
                s.mat_id, s.mat_synonym ?? "", s.mat_text ?? "", s.mat_trend, (object)s.mat_order ?? DBNull.Value);
        }
        public static void MATERIAL_sales_man_UPDATE(int mat_id, string sales_man)
        {
            DAL_GENERAL.one_op("update material set sales_man=@parm1 where mat_id=@parm2", sales_man ?? "", mat_id);
        }
        public static void Material_Child_INSERT(Material_Child c)
        {
            DAL_GENERAL.one_op("insert into material_child(parent_id,mat_id,quntity,ratio) values(@parm1,@parm2,@parm3,0)", c.root_id, c.mat_id, c.quantity);
        }
        /// <summary>Adds the material's row, as the material view shows it, to the given table and returns the table.</summary>
        public static DataTable material_Information(DataTable dt, int mat_id)
        {
            DataTable row = DAL_GENERAL.select("select * from vw_material where mat_id=@parm1", mat_id);
            if (dt == null) return row;
            dt.Merge(row, false, MissingSchemaAction.Ignore);
            return dt;
        }

        /// <summary>The material's balance over all stores, leaving out the bill being edited (-1 for none).</summary>
        public static decimal Material_Balance_NOW(int mat_id, int bil_id)
        {
            DataTable dt = DAL_GENERAL.select("select ifnull(sum((d.det_quntity+d.det_bouns)*d.det_num),0) from bill_details d join bill b on b.bil_id=d.bil_id where d.mat_id=@parm1 and b.bil_kind<>'offer' and d.bil_id<>@parm2", mat_id, bil_id);
            return Convert.ToDecimal(dt.Rows[0][0]);
        }
        /// <summary>The material's balance in one store: its bill lines there, leaving out the bill being edited, plus transfers in, less transfers out.</summary>
        public static decimal Material_Balance_In_STORE(int mat_id, int str_id, int bil_id)
        {
            DataTable dt = DAL_GENERAL.select("select ifnull((select sum((d.det_quntity+d.det_bouns)*d.det_num) from bill_details d join bill b on b.bil_id=d.bil_id where d.mat_id=@parm1 and d.str_id=@parm2 and b.bil_kind<>'offer' and d.bil_id<>@parm3),0)" +
                "+ifnull((select sum(det_quntity*det_num) from transport_details where mat_id=@parm1 and str_id_to=@parm2),0)" +
                "-ifnull((select sum(det_quntity*det_num) from transport_details where mat_id=@parm1 and str_id_from=@parm2),0)", mat_id, str_id, bil_id);
            return Convert.ToDecimal(dt.Rows[0][0]);
        }

        /// <summary>The weighted average purchase cost in currency 0, or null when the material was never bought.</summary>
        public static decimal? GetMovingAveragePrice(int mat_id)
        {
            DataTable dt = DAL_GENERAL.select("select sum((case when b.cur_id=0 then d.det_cost else d.det_cost*b.cur_price end)*(d.det_quntity+d.det_bouns))/sum((d.det_quntity+d.det_bouns)*d.det_num) " +
                "from bill_details d join bill b on b.bil_id=d.bil_id where d.mat_id=@parm1 and b.bil_kind in('buy','bill0','input') and d.det_quntity+d.det_bouns<>0", mat_id);
            return Dec(dt.Rows[0][0]);
        }

        /// <summary>The value of one unit of a currency in currency 0.</summary>
        static decimal Rate(int cur_id)
        {
            if (cur_id == 0) return 1;
            DataTable dt = DAL_GENERAL.select("select cur_price from dt_currency where cur_id=@parm1", cur_id);
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value || Convert.ToDecimal(dt.Rows[0][0]) == 0 ? 1 : Convert.ToDecimal(dt.Rows[0][0]);
        }
        /// <summary>A price in currency "from" (at rate from_rate) turned into currency "to" (at rate to_rate).</summary>
        static decimal? Convert_Price(decimal? p, int from, decimal from_rate, int to, decimal to_rate)
        {
            if (p == null || from == to) return p;
            decimal base_value = p.Value * (from == 0 ? 1 : from_rate);
            return to == 0 || to_rate == 0 ? base_value : base_value / to_rate;
        }

        /// <summary>
        /// The prices of a material in a bill's currency and unit (unit 1 is the second unit): [0..3] the four
        /// price levels, [4] the last cost, [5] the last purchase price, [6] the last sale price to the account.
        /// </summary>
        public static decimal?[] MATERIAL_Prices_Get(MATERIAL mat, int unit, int cur_id, decimal cur_price, int? acc_id)
        {
            decimal?[] p = new decimal?[7];
            decimal mat_rate = Rate(mat.cur_id);
            decimal?[] level = { mat.mat_price1, mat.mat_price2, mat.mat_price3, mat.mat_price4 };
            decimal?[] level2 = { mat.mat_unit2_price1, mat.mat_unit2_price2, mat.mat_unit2_price3, mat.mat_unit2_price4 };
            decimal unit_num = unit == 1 ? mat.mat_unit2_num : 1;
            for (int i = 0; i < 4; i++)
            {
                decimal? v = unit == 1 ? (level2[i] ?? level[i] * unit_num) : level[i];
                p[i] = Convert_Price(v, mat.cur_id, mat_rate, cur_id, cur_price);
            }
            string last = "select d.det_cost/d.det_num as cost,d.det_single_price/d.det_num as price,b.cur_id,b.cur_price from bill_details d join bill b on b.bil_id=d.bil_id where d.mat_id=@parm1 and b.bil_kind=@parm2 ";
            DataTable dt = DAL_GENERAL.select(last + "order by b.bil_date desc,d.det_id desc limit 1", mat.mat_id, "buy");
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                p[4] = Convert_Price(Dec(r["cost"]) * unit_num, Int(r["cur_id"]), Dec(r["cur_price"]) ?? 1, cur_id, cur_price);
                p[5] = Convert_Price(Dec(r["price"]) * unit_num, Int(r["cur_id"]), Dec(r["cur_price"]) ?? 1, cur_id, cur_price);
            }
            if (acc_id != null)
            {
                dt = DAL_GENERAL.select(last + "and b.acc_id=@parm3 order by b.bil_date desc,d.det_id desc limit 1", mat.mat_id, "sell", acc_id.Value);
                if (dt.Rows.Count > 0)
                    p[6] = Convert_Price(Dec(dt.Rows[0]["price"]) * unit_num, Int(dt.Rows[0]["cur_id"]), Dec(dt.Rows[0]["cur_price"]) ?? 1, cur_id, cur_price);
            }
            return p;
        }

        /// <summary>
        /// The price of the form's price type (0..3 the levels, 4 last cost, 5 last purchase, 6 last sale to the account,
        /// 8 the average cost: the manufacturing operation's "السعر الوسطي").
        /// </summary>
        public static decimal? MATERIAL_Prices_Get_POS(MATERIAL mat, int unit, int cur_id, decimal cur_price, int price_type, int? acc_id = null)
        {
            if (price_type == 8)
                return Convert_Price(GetMovingAveragePrice(mat.mat_id) * (unit == 1 ? mat.mat_unit2_num : 1), 0, 1, cur_id, cur_price);
            decimal?[] p = MATERIAL_Prices_Get(mat, unit, cur_id, cur_price, acc_id);
            return price_type >= 0 && price_type < p.Length ? p[price_type] : null;
        }
    }
}
