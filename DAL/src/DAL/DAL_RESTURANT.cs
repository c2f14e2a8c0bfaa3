using MODEL;
using System;
using System.Data;
using System.Reflection;

namespace DAL
{
    /// <summary>
    /// Restaurant: the settings row, the table orders (pos_bill + pos_bill_details), fixing an order
    /// into a sale bill of the restaurant's form, and the reports of fixed and deleted bills.
    /// </summary>
    public static class DAL_RESTURANT
    {
        /// <summary>
        /// Loads DAL_GENERAL.setting_resturant from the setting_resturant row: each column into the
        /// member of the same name, the two report designs by their ids, and the taxes and kitchens.
        /// </summary>
        public static void Setting_Resturant_Get()
        {
            SETTING_RESTURANT s = new SETTING_RESTURANT();
            DataTable dt = DAL_GENERAL.select("select * from setting_resturant limit 1");
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                foreach (PropertyInfo p in typeof(SETTING_RESTURANT).GetProperties())
                {
                    if (!p.CanWrite || !dt.Columns.Contains(p.Name) || r[p.Name] == DBNull.Value) continue;
                    if (p.PropertyType == typeof(REPORT_DESGIN)) continue;
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (t == typeof(bool))
                        p.SetValue(s, Convert.ToInt32(r[p.Name]) != 0);
                    else if (t == typeof(string) || t.IsPrimitive || t == typeof(decimal) || t == typeof(DateTime))
                        p.SetValue(s, Convert.ChangeType(r[p.Name], t));
                }
                s.des_clinet = DAL_REPORT.DESGIN_GET_BY_ID(dt.Columns.Contains("des_clinet") && r["des_clinet"] != DBNull.Value ? Convert.ToInt32(r["des_clinet"]) : -1);
                s.des_kitchen = DAL_REPORT.DESGIN_GET_BY_ID(dt.Columns.Contains("des_kitchen") && r["des_kitchen"] != DBNull.Value ? Convert.ToInt32(r["des_kitchen"]) : -1);
            }
            else
            {
                s.des_clinet = DAL_REPORT.DESGIN_GET_BY_ID(-1);
                s.des_kitchen = DAL_REPORT.DESGIN_GET_BY_ID(-1);
            }
            s.dt_tax = DAL_GENERAL.select("select * from pos_tax");
            s.dt_kitchen = DAL_GENERAL.select("select * from pos_kitchen");
            DAL_GENERAL.setting_resturant = s;
        }

        /// <summary>Reads a table order as a bill; a missing order has BIL_ID -1 and no lines.</summary>
        public static BILL BILL_GET_BY_ID(int bil_id)
        {
            BILL b = new BILL();
            DataTable dt = DAL_GENERAL.select("select * from pos_bill where bil_id=@parm1", bil_id);
            b.DT_DETAILS = DAL_GENERAL.select("select d.det_id,d.mat_id,material.mat_number,material.mat_name,d.det_quntity,0 as det_bouns,d.det_single_price,d.det_discount,d.det_extra," +
                "d.det_net,d.det_price,d.det_note,d.print_status,1 as det_num,material.mat_unit as det_unit,@parm2 as str_id " +
                "from pos_bill_details d inner join material on d.mat_id=material.mat_id where d.bil_id=@parm1 order by d.det_id", bil_id, DAL_GENERAL.setting_resturant == null ? 1 : DAL_GENERAL.setting_resturant.str_id);
            if (dt.Rows.Count == 0)
            {
                b.BIL_ID = -1;
                return b;
            }
            DataRow r = dt.Rows[0];
            b.BIL_ID = bil_id;
            b.BIL_NUMBER = Convert.ToInt32(r["bil_number"]);
            b.BIL_DATE = r["bil_date"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(r["bil_date"]);
            b.BIL_NAME = r["bil_name"].ToString();
            b.BIL_NOTE = r["bil_note"].ToString();
            b.bil_status = r["bil_status"].ToString();
            b.tbl_id = r["tbl_id"] == DBNull.Value ? -1 : Convert.ToInt32(r["tbl_id"]);
            b.pos_id = bil_id;
            b.CUR_ID = 0;
            b.CUR_PRICE = 1;
            b.CUR_EQUAL = 1;
            decimal total = 0;
            foreach (DataRow d in b.DT_DETAILS.Rows)
                total += Convert.ToDecimal(d["det_quntity"]) * Convert.ToDecimal(d["det_single_price"]);
            b.BIL_TOTAL = total;
            b.BIL_NET = total;
            return b;
        }

        /// <summary>
        /// Saves a table order as a sale bill of the restaurant's form (through DAL_BILL, with its
        /// journal entry) and marks the order "print". Returns the new bill's id, or -1.
        /// </summary>
        public static int BILL_Fix(BILL bill)
        {
            int pos_id = bill.BIL_ID;
            bill.BIL_ID = -1;
            bill.pos_id = pos_id;
            bill.BIL_KIND = bill.setting_form.form_kind;
            bill.BIL_NUMBER = DAL_BILL.Bill_New_NO(bill.setting_form.form_id);
            bill.BIL_DATE = DateTime.Now;
            bill.ACC_ID_CACH = DAL_GENERAL.setting_resturant.acc_id_box;
            if (bill.ACC_ID == -1) bill.ACC_ID = DAL_GENERAL.setting_resturant.acc_id_box;
            // A sale takes stock out: its quantity is stored negative, as the bill forms do (an order line has no bonus).
            foreach (DataRow r in bill.DT_DETAILS.Rows) r["det_quntity"] = -Convert.ToDecimal(r["det_quntity"]);
            int? id = DAL_BILL.BILL_ADD(bill);
            bill.BIL_ID = pos_id;
            if (id == null || id.Value < 0) return -1;
            DAL_GENERAL.one_op("update pos_bill set bil_status='print' where bil_id=@parm1", pos_id);
            return id.Value;
        }

        static DataSet Report(string head_sql, string det_sql, Parm parm)
        {
            DataSet ds = new DataSet();
            DataTable head = DAL_GENERAL.select(head_sql, parm.start_date.Date, parm.end_date.Date, DAL_GENERAL.setting_resturant.form_id);
            head.TableName = "head";
            DataTable det = DAL_GENERAL.select(det_sql, parm.start_date.Date, parm.end_date.Date, DAL_GENERAL.setting_resturant.form_id);
            det.TableName = "details";
            ds.Tables.Add(head);
            ds.Tables.Add(det);
            return ds;
        }

        /// <summary>
        /// The restaurant's bills in the period with their lines, linked by ID: the fixed bills
        /// (bill_kind 'fix') or the deleted ones from the recycle bin ('delete').
        /// </summary>
        public static DataSet RESURANT_REPORT_BILL(Parm parm)
        {
            if (parm.bill_kind.Contains("delete"))
                return Report("select b.op_id as ID,b.bil_number,b.bil_date,b.bil_total,b.bil_discount,b.bil_extra,0.00 as bil_tax,b.bil_net,pos_table.tbl_number,b.bil_note " +
                    "from delete_bill b left join pos_bill on b.pos_id=pos_bill.bil_id left join pos_table on pos_bill.tbl_id=pos_table.tbl_id " +
                    "where b.op_type=0 and b.form_id=@parm3 and cast(b.bil_date as date) between @parm1 and @parm2 order by b.bil_date",
                    "select b.op_id as ID,d.mat_id,material.mat_name,d.det_quntity,d.det_single_price,d.det_discount,d.det_extra,d.det_net,d.det_price,d.det_note " +
                    "from delete_bill b inner join delete_bill_details d on b.op_id=d.op_id inner join material on d.mat_id=material.mat_id " +
                    "where b.op_type=0 and b.form_id=@parm3 and cast(b.bil_date as date) between @parm1 and @parm2", parm);
            return Report("select b.bil_id as ID,b.bil_number,b.bil_date,b.bil_total,b.bil_discount,b.bil_extra,b.bil_net-b.bil_total-b.bil_extra+b.bil_discount as bil_tax,b.bil_net,pos_table.tbl_number,b.bil_note " +
                "from bill b left join pos_bill on b.pos_id=pos_bill.bil_id left join pos_table on pos_bill.tbl_id=pos_table.tbl_id " +
                "where b.form_id=@parm3 and cast(b.bil_date as date) between @parm1 and @parm2 order by b.bil_date",
                "select b.bil_id as ID,d.mat_id,material.mat_name,d.det_quntity,d.det_single_price,d.det_discount,d.det_extra,d.det_net,d.det_price,d.det_note " +
                "from bill b inner join bill_details d on b.bil_id=d.bil_id inner join material on d.mat_id=material.mat_id " +
                "where b.form_id=@parm3 and cast(b.bil_date as date) between @parm1 and @parm2", parm);
        }

        /// <summary>The changes and deletions of the restaurant's bills in the period, from the recycle bin.</summary>
        public static DataSet RESURANT_REPORT_LOGS(Parm parm)
        {
            return Report("select b.op_id as ID,case b.op_type when 0 then 'حذف' else 'تعديل' end as log_status,b.bil_number,b.bil_total,b.bil_discount,b.bil_extra,0.00 as bil_tax,b.bil_net," +
                "users.usr_name,'' as log_pc,b.op_note as log_note,b.op_date as log_date from delete_bill b left join users on b.usr_id=users.usr_id " +
                "where b.form_id=@parm3 and cast(b.op_date as date) between @parm1 and @parm2 order by b.op_date",
                "select b.op_id as ID,d.mat_id,material.mat_name,d.det_quntity,d.det_single_price,d.det_discount,d.det_extra,d.det_net,d.det_price,d.det_note " +
                "from delete_bill b inner join delete_bill_details d on b.op_id=d.op_id inner join material on d.mat_id=material.mat_id " +
                "where b.form_id=@parm3 and cast(b.op_date as date) between @parm1 and @parm2", parm);
        }
    }
}
