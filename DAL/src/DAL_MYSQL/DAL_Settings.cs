/*
 * Persists configuration for screen forms, the system row, account currency flags and user
 * permissions, through static methods the rest of the program calls directly. Setting_Forms rows
 * are inserted, rewritten and mapped into SETTING_FORM objects, and Setting_Forms_Is_Used looks
 * for references to a form id in three other tables. Setting_General_Get loads the Config_system
 * row with fldroblem=0 into DAL_GENERAL.current_settings. Setting_Update and the parameterless
 * Setting_Resturant_Update write that row back from current_settings and
 * DAL_GENERAL.setting_resturant, and both clear the shared _Updated_SETTING flag on success. The
 * account methods recompute flags on Setting_Accounts and ACC_D1100, and the DataTable overload
 * replaces the setting_permission rows in one transaction.
 */
using MODEL;
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using DAL;

namespace DAL_MYSQL
{
    public partial class DAL_SETTING
    {
        /// <summary>
        /// Every method below is static and reads shared values from DAL_GENERAL, so callers use
        /// the type name and this empty constructor does no work.
        /// </summary>
        public DAL_SETTING()
        {

        }
        /// <summary>
        /// Adds a screen-form layout row and returns its id. It returns 0 when a MySQL error with
        /// number 0 is swallowed; any other MySQL error is rethrown after rollback.
        /// </summary>
        public static int Setting_Form_Add(SETTING_FORM set)
        {
            // The batch branches on the id. An id below 1 is first replaced by the form_id of the
            // row marked fldroblem=0. If a row with that id already exists, the new row is
            // inserted without an id and gets a fresh one. Otherwise it is inserted with the given
            // id, so ids carried over from an import are kept.
            string sqlcmd = "if(@form_id<1)Begin SELECT @form_id=[form_id] FROM [Setting_Forms] where [fldroblem]=0 end      " +
                                           "if(select COUNT([form_id]) from [Setting_Forms] where [form_id]=@form_id)>0 Begin   " +
                                           "INSERT INTO [Setting_Forms]      " +
                                          "([form_name],[form_kind],[form_name_display],[fld_visible],[fld_display],[fld_price],[fld_barcode],[fld_num],[fld_order],[fld_qrcode],[is_active],[is_active_details],     " +
                                          "[color_select],[bgcolor_select],[color],[bgcolor],[bgcolor_fields],[font_header],[font_colms],[font_cell],[count_column], " +
                                          "[currency_type2_add],[currency_type3_add],[is_kitchen],[fld_blnc_ztero],[fld_minus],[fld_stop_qnty],[fld_qnty_minus],[fld_adisyon],[auto_view_report],[fld_time_remainder],     " +
                                          "[form_print_color],[PrintersType],[PrintNo],[count_row],[PrintOnClick],[slct_cash_account_transfer],[fld_discount_system],[form_image],[valid_terms],[show_icon],[card_fast]) " +
                                          "VALUES (@form_name,@form_kind,@form_name_display,@fld_visible,@fld_display,@fld_price,@fld_barcode,@fld_num,@fld_order,@fld_qrcode,@is_active,@is_active_details,  " +
                                          "@color_select,@bgcolor_select,@color,@bgcolor,@bgcolor_fields,@font_header,@font_colms,@font_cell,@count_column, " +
                                          "@currency_type2_add,@currency_type3_add,@is_kitchen,@fld_blnc_ztero,@fld_minus,@fld_stop_qnty,@fld_qnty_minus,@fld_adisyon,@auto_view_report,@fld_time_remainder,     " +
                                          "@form_print_color,@PrintersType,@PrintNo,@count_row,@PrintOnClick,@slct_cash_account_transfer,@fld_discount_system,@form_image,@valid_terms,@show_icon,@card_fast)      " +
                                          "   ;  SELECT SCOPE_IDENTITY();   End Else    Begin    " +
                                         "INSERT INTO [Setting_Forms]      " +
                                       "([form_id],[form_name],[form_kind],[form_name_display],[fld_visible],[fld_display],[fld_price],[fld_barcode],[fld_num],[fld_order],[fld_qrcode],[is_active],[is_active_details],     " +
                                       "[color_select],[bgcolor_select],[color],[bgcolor],[bgcolor_fields],[font_header],[font_colms],[font_cell],[count_column], " +
                                       "[currency_type2_add],[currency_type3_add],[is_kitchen],[fld_blnc_ztero],[fld_minus],[fld_stop_qnty],[fld_qnty_minus],[fld_adisyon],[auto_view_report],[fld_time_remainder],     " +
                                       "[form_print_color],[PrintersType],[PrintNo],[count_row],[PrintOnClick],[slct_cash_account_transfer],[fld_discount_system],[form_image],[valid_terms],[show_icon],[card_fast]) " +
                                       "VALUES (@form_id,@form_name,@form_kind,@form_name_display,@fld_visible,@fld_display,@fld_price,@fld_barcode,@fld_num,@fld_order,@fld_qrcode,@is_active,@is_active_details,    " +
                                       "@color_select,@bgcolor_select,@color,@bgcolor,@bgcolor_fields,@font_header,@font_colms,@font_cell,@count_column, " +
                                       "@currency_type2_add,@currency_type3_add,@is_kitchen,@fld_blnc_ztero,@fld_minus,@fld_stop_qnty,@fld_qnty_minus,@fld_adisyon,@auto_view_report,@fld_time_remainder,      " +
                                       "@form_print_color,@PrintersType,@PrintNo,@count_row,@PrintOnClick,@slct_cash_account_transfer,@fld_discount_system,@form_image,@valid_terms,@show_icon,@card_fast)      " +
                                       "   ;  UPDATE [Setting_Forms]   SET fldroblem=0 where [fldroblem]=0 ;  SELECT SCOPE_IDENTITY();     End ";

            // Declared before the using block so that the return after finally can see it, whether
            // it holds the value set in the catch or the 0 it starts with.
            int form_id = 0;
            // The using block disposes the connection even if the rethrow leaves the method. The
            // explicit Close in finally is in addition to that.
            using (MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                // Open sits outside the try, so a connection failure reaches the caller as the raw
                // exception. No transaction exists yet, so there is nothing to roll back.
                conn.Open();
                // The transaction has to start on the open connection before the command is built,
                // because the command below is bound to it and every statement of the batch runs
                // inside it.
                MySqlTransaction dbTrans = conn.BeginTransaction();
                try
                {
       
                    // Passing dbTrans ties the command to this transaction, so the insert is
                    // covered by the Commit or Rollback below.
                    MySqlCommand cmd = new MySqlCommand(sqlcmd, conn, dbTrans);
                    // The whole string goes to the server as one text batch. Both INSERT branches
                    // name the same parameters, so every name must be added below even though only
                    // one branch runs for a given id.
                    cmd.CommandType = CommandType.Text;
                    // Parameters are matched by name, so the order of these calls does not have to
                    // follow the column list. AddWithValue takes each parameter's type from the
                    // runtime type of the SETTING_FORM value, so changing a property's type also
                    // changes what is sent.
                    MySqlParameter _form_name = cmd.Parameters.AddWithValue("@form_name", set.form_name);
                    MySqlParameter _form_kind = cmd.Parameters.AddWithValue("@form_kind", set.form_kind);
                    MySqlParameter _set_name = cmd.Parameters.AddWithValue("@form_name_display", set.form_name_display);
                    MySqlParameter _fld_visible = cmd.Parameters.AddWithValue("@fld_visible", set.fld_visible);
                    MySqlParameter _fld_display = cmd.Parameters.AddWithValue("@fld_display", set.fld_display);
                    MySqlParameter _fld_price = cmd.Parameters.AddWithValue("@fld_price", set.fld_price);
                    MySqlParameter _fld_barcode = cmd.Parameters.AddWithValue("@fld_barcode", set.fld_barcode);
                    MySqlParameter _fld_num = cmd.Parameters.AddWithValue("@fld_num", set.fld_num);
                    MySqlParameter _fld_order = cmd.Parameters.AddWithValue("@fld_order", set.fld_order);
                    MySqlParameter _fld_qrcode = cmd.Parameters.AddWithValue("@fld_qrcode", set.fld_qrcode);
                    MySqlParameter _is_active = cmd.Parameters.AddWithValue("@is_active", set.is_active);
                    MySqlParameter _is_active_details = cmd.Parameters.AddWithValue("@is_active_details", set.is_active_details);
                    MySqlParameter _color_select = cmd.Parameters.AddWithValue("@color_select", set.color_select);
                    MySqlParameter _bgcolor_select = cmd.Parameters.AddWithValue("@bgcolor_select", set.bgcolor_select);
                    MySqlParameter _color = cmd.Parameters.AddWithValue("@color", set.color);
                    MySqlParameter _bgcolor = cmd.Parameters.AddWithValue("@bgcolor", set.bgcolor);
                    MySqlParameter _bgcolor_fields = cmd.Parameters.AddWithValue("@bgcolor_fields", set.bgcolor_fields);
                    MySqlParameter _font_header = cmd.Parameters.AddWithValue("@font_header", set.font_header);
                    MySqlParameter _font_colms = cmd.Parameters.AddWithValue("@font_colms", set.font_colms);
                    MySqlParameter _font_cell = cmd.Parameters.AddWithValue("@font_cell", set.font_cell);


                    // count_column and the two currency flags are passed as the model's own values
                    // with no conversion, unlike the three flags near the end, which are turned
                    // into 1 or 0 first.
                    MySqlParameter _count_column = cmd.Parameters.AddWithValue("@count_column", set.count_column);
                    MySqlParameter _currency_type2_add = cmd.Parameters.AddWithValue("@currency_type2_add", set.currency_type2_add);
                    MySqlParameter _currency_type3_add = cmd.Parameters.AddWithValue("@currency_type3_add", set.currency_type3_add);

                    // The SQL names are lower-case while the model uses IS_KITCHEN, fld_BLNC_ZTERO
                    // and similar spellings. The only link is the string given here, so a
                    // parameter renamed here must be renamed in the batch text as well.
                    MySqlParameter _IS_KITCHEN = cmd.Parameters.AddWithValue("@is_kitchen", set.IS_KITCHEN);
                    MySqlParameter _fld_BLNC_ZTERO = cmd.Parameters.AddWithValue("@fld_blnc_ztero", set.fld_BLNC_ZTERO);
                    MySqlParameter _fld_MINUS = cmd.Parameters.AddWithValue("@fld_minus", set.fld_MINUS);
                    MySqlParameter _fld_STOP_QNTY = cmd.Parameters.AddWithValue("@fld_stop_qnty", set.fld_STOP_QNTY);
                    MySqlParameter _fld_QNTY_MINUS = cmd.Parameters.AddWithValue("@fld_qnty_minus", set.fld_QNTY_MINUS);
                    MySqlParameter _fld_ADISYON = cmd.Parameters.AddWithValue("@fld_adisyon", set.fld_ADISYON);
                    MySqlParameter _AUTO_VIEW_REPORT = cmd.Parameters.AddWithValue("@auto_view_report", set.AUTO_VIEW_REPORT);
                    MySqlParameter _fld_TIME_REMINDER = cmd.Parameters.AddWithValue("@fld_time_remainder", set.fld_TIME_REMINDER);


                    // The getters read form_print_color and PrintOnClick back as bool and
                    // PrintersType, PrintNo and count_row as Int16, so the values stored here must
                    // fit those conversions.
                    MySqlParameter _form_print_color = cmd.Parameters.AddWithValue("@form_print_color", set.form_print_color);
                    MySqlParameter _PrintersType = cmd.Parameters.AddWithValue("@PrintersType", set.PrintersType);
                    MySqlParameter _PrintNo = cmd.Parameters.AddWithValue("@PrintNo", set.PrintNo);
                    MySqlParameter _count_row = cmd.Parameters.AddWithValue("@count_row", set.count_row);
                    MySqlParameter _PrintOnClick = cmd.Parameters.AddWithValue("@PrintOnClick", set.PrintOnClick);
                    // SLCT_CASH_ACCOUNT_TRANSFER is bound under the lower-case name
                    // slct_cash_account_transfer that both INSERT column lists use.
                    MySqlParameter _SLCT_CASH_ACCOUNT_TRANSFER = cmd.Parameters.AddWithValue("@slct_cash_account_transfer", set.SLCT_CASH_ACCOUNT_TRANSFER);
                    // fld_DISCOUNT_SYSTEM holds a DISCOUNT_SYSTEM value. The getters rebuild it by
                    // casting the stored integer back to the enum.
                    MySqlParameter _fld_DISCOUNT_SYSTEM = cmd.Parameters.AddWithValue("@fld_discount_system", set.fld_DISCOUNT_SYSTEM);
                    // The getters read form_image back with Convert.ToString, which turns a
                    // database null into an empty string.
                    MySqlParameter _form_image = cmd.Parameters.AddWithValue("@form_image", set.form_image);
                    // The three flags are sent as 1 or 0 rather than as bools, matching how the
                    // columns are read back with Convert.ToBoolean.
                    MySqlParameter _valid_terms = cmd.Parameters.AddWithValue("@valid_terms", set.use_term==true?1:0);
                    // Comparing with true gives 0 for every value other than true, so anything
                    // that is not exactly true is stored as 0.
                    MySqlParameter _show_icon = cmd.Parameters.AddWithValue("@show_icon", set.Is_show_icon ==true?1:0);
                    // This uses the same 1-or-0 mapping as the two lines above. The getters read
                    // card_fast back through Convert.ToBoolean, where 1 becomes true and 0 becomes
                    // false.
                    MySqlParameter _card_fast = cmd.Parameters.AddWithValue("@card_fast", set.is_card_fast == true ? 1 : 0);
                    // ExecuteScalar returns the first column of the first row the batch produces,
                    // which is the SELECT SCOPE_IDENTITY() of whichever branch ran.
                    // Convert.ToInt32 gives 0 for a null result but throws InvalidCastException
                    // for DBNull. That exception is not a MySqlException, so the catch below does
                    // not handle it.
                    int intResult = System.Convert.ToInt32(cmd.ExecuteScalar());
                    // The id returned to the caller is the scalar result of the batch: the id of
                    // the inserted row.
                    form_id = intResult;
                    // The commit comes after the scalar read, so form_id already holds the new id
                    // if Commit itself throws. The catch then resets it.
                    dbTrans.Commit();
                }
                catch (MySqlException ex)
                {
                    // Rollback comes before the rethrow so the transaction is not left open on the
                    // connection when the exception leaves the method.
                    dbTrans.Rollback();
                    // This reset matters when the error comes from Commit. form_id was already set
                    // from the scalar, and without the reset a swallowed number-0 error would
                    // return the id of a row that was rolled back.
                    form_id = 0;
                    // MySQL errors with number 0 are swallowed and the method returns 0. All other
                    // numbers propagate to the caller.
                    if (ex.Number != 0) throw ex;
                }
                finally
                {
                    // finally runs both on the normal path and while a rethrown exception is
                    // leaving, so the connection is closed before the using block disposes it.
                    conn.Close();
                }
                // The return sits inside the using block. The value was fixed before finally ran,
                // so closing the connection cannot change it.
                return form_id;
            }
        }
        /// <summary>
        /// Rewrites every stored column of an existing form row, keyed by form_id. When no row has
        /// that id, nothing is changed, yet the method still returns true.
        /// </summary>
        public static bool Setting_Form_Update(SETTING_FORM set)
        {
            // The If Exists guard turns a missing id into a silent no-op. is_barcode_over is set
            // here but is absent from both INSERT lists in Setting_Form_Add, so a newly added row
            // holds whatever the table gives that column until this update writes it.
            string sqlcmd_update = "  If Exists(Select [form_id] From [Setting_Forms] Where [form_id]=@form_id)   " +
                " Begin    " +
    " UPDATE [dbo].[Setting_Forms]    " +
       "   SET [form_name] = @form_name   " +
       "      ,[form_kind] = @form_kind    " +
       "      ,[form_name_display] = @form_name_display    " +
       "      ,[fld_visible] = @fld_visible    " +
       "      ,[fld_display] = @fld_display   " +
       "      ,[fld_price] = @fld_price   " +
       "      ,[fld_barcode] = @fld_barcode    " +
       "      ,[fld_num] = @fld_num    " +
       "      ,[fld_order] = @fld_order    " +
       "      ,[fld_qrcode] = @fld_qrcode    " +
       "      ,[is_active] = @is_active    " +
       "      ,[is_active_details] = @is_active_details   " +
       "      ,[color_select] =@color_select     " +
       "      ,[bgcolor_select] = @bgcolor_select    " +
       "      ,[color] = @color    " +
       "      ,[bgcolor] = @bgcolor    " +
       "      ,[bgcolor_fields] = @bgcolor_fields    " +
       "      ,[font_header] = @font_header    " +
       "      ,[font_colms] = @font_colms    " +
       "      ,[font_cell] = @font_cell    " +
       "      ,[count_column] = @count_column   " +
       "      ,[currency_type2_add] = @currency_type2_add    " +
       "      ,[currency_type3_add] = @currency_type3_add    " +
     "      ,is_barcode_over =@is_barcode_over" +
       "      ,[is_kitchen] = @is_kitchen    " +

       "      ,[form_kind] = @form_kind   " +
       "      ,[fld_blnc_ztero] = @fld_blnc_ztero " +
       "      ,[fld_minus] = @fld_minus   " +
       "      ,[fld_stop_qnty] = @fld_stop_qnty   " +
       "      ,[fld_qnty_minus] = @fld_qnty_minus   " +
       "      ,[fld_adisyon] = @fld_adisyon   " +
       "      ,[auto_view_report] = @auto_view_report   " +
       "      ,[fld_time_remainder] = @fld_time_remainder   " +
      "      ,[form_print_color] = @form_print_color " +
      "      ,[PrintersType] = @PrintersType " +
       "      ,[PrintNo] = @PrintNo   " +
       "      ,[count_row] = @count_row   " +
      "      ,[PrintOnClick] = @PrintOnClick " +
      "      ,[slct_cash_account_transfer] = @slct_cash_account_transfer   " +
      "      ,[fld_discount_system] = @fld_discount_system " +
      "      ,[form_image] = @form_image " +
     "      ,[valid_terms] =@valid_terms " +
     "      ,[show_icon] =@show_icon " +
     "      ,[card_fast] =@card_fast " +
    "  Where [form_id]=@form_id    " +

               " End   ";

            // The update runs inside a transaction on this connection, so either the whole row is
            // rewritten or nothing is.
            using (MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                // Starts false and becomes true only after Commit, so any path that skips the
                // commit without throwing returns false.
                bool intResult = false;
                // Opened before the try, so a failure to connect propagates directly instead of
                // reaching the rollback in the catch.
                conn.Open();
                // The transaction wraps the single UPDATE, so a MySqlException from the command
                // leads to a Rollback and nothing is committed.
                MySqlTransaction dbTrans = conn.BeginTransaction();
                try
                {

                    // The command is bound to dbTrans so the Commit and Rollback below apply to
                    // it.
                    MySqlCommand cmd = new MySqlCommand(sqlcmd_update, conn, dbTrans);
                    cmd.CommandType = CommandType.Text;

                    // Every column in the SET list gets a parameter, form_name included. A
                    // SETTING_FORM with an empty or default property writes that default over the
                    // stored value.
                    MySqlParameter _form_name = cmd.Parameters.AddWithValue("@form_name", set.form_name);
                    MySqlParameter _form_kind = cmd.Parameters.AddWithValue("@form_kind", set.form_kind);
                    MySqlParameter _set_name = cmd.Parameters.AddWithValue("@form_name_display", set.form_name_display);
                    MySqlParameter _fld_visible = cmd.Parameters.AddWithValue("@fld_visible", set.fld_visible);
                    MySqlParameter _fld_display = cmd.Parameters.AddWithValue("@fld_display", set.fld_display);
                    MySqlParameter _fld_price = cmd.Parameters.AddWithValue("@fld_price", set.fld_price);
                    MySqlParameter _fld_barcode = cmd.Parameters.AddWithValue("@fld_barcode", set.fld_barcode);
                    MySqlParameter _fld_num = cmd.Parameters.AddWithValue("@fld_num", set.fld_num);
                    MySqlParameter _fld_order = cmd.Parameters.AddWithValue("@fld_order", set.fld_order);
                    MySqlParameter _fld_qrcode = cmd.Parameters.AddWithValue("@fld_qrcode", set.fld_qrcode);
                    MySqlParameter _is_active = cmd.Parameters.AddWithValue("@is_active", set.is_active);
                    MySqlParameter _is_active_details = cmd.Parameters.AddWithValue("@is_active_details", set.is_active_details);
                    MySqlParameter _color_select = cmd.Parameters.AddWithValue("@color_select", set.color_select);
                    MySqlParameter _bgcolor_select = cmd.Parameters.AddWithValue("@bgcolor_select", set.bgcolor_select);
                    MySqlParameter _color = cmd.Parameters.AddWithValue("@color", set.color);
                    MySqlParameter _bgcolor = cmd.Parameters.AddWithValue("@bgcolor", set.bgcolor);
                    MySqlParameter _bgcolor_fields = cmd.Parameters.AddWithValue("@bgcolor_fields", set.bgcolor_fields);
                    MySqlParameter _font_header = cmd.Parameters.AddWithValue("@font_header", set.font_header);
                    MySqlParameter _font_colms = cmd.Parameters.AddWithValue("@font_colms", set.font_colms);
                    MySqlParameter _font_cell = cmd.Parameters.AddWithValue("@font_cell", set.font_cell);


                    // These values come straight from the model with no conversion, matching how
                    // Setting_Form_Add binds the same fields.
                    MySqlParameter _count_column = cmd.Parameters.AddWithValue("@count_column", set.count_column);
                    MySqlParameter _currency_type2_add = cmd.Parameters.AddWithValue("@currency_type2_add", set.currency_type2_add);
                    MySqlParameter _currency_type3_add = cmd.Parameters.AddWithValue("@currency_type3_add", set.currency_type3_add);
                    // form_id is the only value used to pick the row. The remaining parameters
                    // overwrite the row in full, so the caller must pass a fully loaded
                    // SETTING_FORM, not a partial one.
                    MySqlParameter _form_id = cmd.Parameters.AddWithValue("@form_id", set.form_id);
                    // is_barcode_over is bound here but not in Setting_Form_Add, so this is the
                    // only method in the file that writes that column.
                    MySqlParameter _is_barcode_over = cmd.Parameters.AddWithValue("@is_barcode_over", set.is_barcode_over);
                    MySqlParameter _IS_KITCHEN = cmd.Parameters.AddWithValue("@is_kitchen", set.IS_KITCHEN);
                    MySqlParameter _fld_BLNC_ZTERO = cmd.Parameters.AddWithValue("@fld_blnc_ztero", set.fld_BLNC_ZTERO);
                    MySqlParameter _fld_MINUS = cmd.Parameters.AddWithValue("@fld_minus", set.fld_MINUS);
                    MySqlParameter _fld_STOP_QNTY = cmd.Parameters.AddWithValue("@fld_stop_qnty", set.fld_STOP_QNTY);
                    MySqlParameter _fld_QNTY_MINUS = cmd.Parameters.AddWithValue("@fld_qnty_minus", set.fld_QNTY_MINUS);
                    MySqlParameter _fld_ADISYON = cmd.Parameters.AddWithValue("@fld_adisyon", set.fld_ADISYON);
                    MySqlParameter _AUTO_VIEW_REPORT = cmd.Parameters.AddWithValue("@auto_view_report", set.AUTO_VIEW_REPORT);
                    // fld_TIME_REMINDER is bound under fld_time_remainder, the spelling used by
                    // the SET list and the getters.
                    MySqlParameter _fld_TIME_REMINDER = cmd.Parameters.AddWithValue("@fld_time_remainder", set.fld_TIME_REMINDER);

                    MySqlParameter _form_print_color = cmd.Parameters.AddWithValue("@form_print_color", set.form_print_color);
                    MySqlParameter _PrintersType = cmd.Parameters.AddWithValue("@PrintersType", set.PrintersType);
                    MySqlParameter _PrintNo = cmd.Parameters.AddWithValue("@PrintNo", set.PrintNo);
                    MySqlParameter _count_row = cmd.Parameters.AddWithValue("@count_row", set.count_row);
                    MySqlParameter _PrintOnClick = cmd.Parameters.AddWithValue("@PrintOnClick", set.PrintOnClick);
                    MySqlParameter _SLCT_CASH_ACCOUNT_TRANSFER = cmd.Parameters.AddWithValue("@slct_cash_account_transfer", set.SLCT_CASH_ACCOUNT_TRANSFER);
                    MySqlParameter _fld_DISCOUNT_SYSTEM = cmd.Parameters.AddWithValue("@fld_discount_system", set.fld_DISCOUNT_SYSTEM);
                    MySqlParameter _form_image = cmd.Parameters.AddWithValue("@form_image", set.form_image);
                    // As in Setting_Form_Add, use_term is stored under valid_terms as 1 when true
                    // and 0 otherwise, so reading it back with Convert.ToBoolean gives the same
                    // flag.
                    MySqlParameter _valid_terms = cmd.Parameters.AddWithValue("@valid_terms", set.use_term == true ? 1 : 0);
                    MySqlParameter _show_icon = cmd.Parameters.AddWithValue("@show_icon", set.Is_show_icon == true ? 1 : 0);
                    MySqlParameter _card_fast = cmd.Parameters.AddWithValue("@card_fast", set.is_card_fast == true ? 1 : 0);
                    // Execute_command_finally runs the prepared command. Success is judged only by
                    // whether this call and the commit finish without a MySqlException, not by how
                    // many rows changed.
                    int intReult = DAL_GENERAL.Execute_command_finally(_command: cmd);
                    // Committing before intResult is set means that a throw from Commit reaches
                    // the catch with intResult still false.
                    dbTrans.Commit();


                    // This is reached even when the If Exists guard skipped the UPDATE, because
                    // nothing here checks whether a row matched.
                    intResult = true;
                }
                catch (MySqlException ex)
                {
                    // The rollback is done before the rethrow, so a failed update leaves the row
                    // as it was.
                    dbTrans.Rollback();
                    // Reset explicitly so that the swallowed number-0 case returns false.
                    intResult = false;
                    // A MySqlException with Number 0 is swallowed and false is returned. Any other
                    // number is rethrown to the caller after the rollback above.
                    if (ex.Number != 0) throw ex;
                }
                finally
                {
                    // Closes the connection on both the normal path and the rethrow path, before
                    // using disposes it.
                    conn.Close();
                }
                // Returned inside the using block, after finally has closed the connection.
                return intResult;
            }
        }

        /// <summary>
        /// Updates only the visibility and display lists, matching by form_name rather than id.
        /// Every row that shares the name is changed.
        /// </summary>
        public static bool Setting_Form_Update(string fld_visible, string fld_display, string form_name)
        {
            // There is no transaction, no existence check and no id. If no row has this form_name,
            // nothing changes; if several do, all of them get the same two lists.
            string sqlcmd_update = "UPDATE [dbo].[Setting_Forms] SET [fld_visible] = @fld_visible ,[fld_display] = @fld_display WHERE [form_name] = @form_name ";
            bool intResult = false;
            // Created without a using block; the finally below is what closes it.
            MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string);
            // The command has no transaction, so the UPDATE commits on its own as soon as it runs.
            MySqlCommand cmd = new MySqlCommand(sqlcmd_update, conn);
            cmd.CommandType = CommandType.Text;
            // Parameter binding and Open are both inside the try, so a connection failure becomes
            // a false result rather than an exception.
            try
            {
                // Both lists are bound as the given strings with no checks. How they are split or
                // read is left to the code that reads fld_visible and fld_display.
                MySqlParameter _fld_visible = cmd.Parameters.AddWithValue("@fld_visible", fld_visible);
                MySqlParameter _fld_display = cmd.Parameters.AddWithValue("@fld_display", fld_display);
                MySqlParameter _form_name = cmd.Parameters.AddWithValue("@form_name", form_name);
                // Opened only after all three parameters are bound, so the connection is held just
                // for the execute.
                conn.Open();
                // Success means this call returns without throwing. A name that matches zero rows
                // still leads to true.
                int intReult = DAL_GENERAL.Execute_command_finally(_command: cmd);
                intResult = true;
            }
            catch (Exception ex)
            {
                // Every exception type is caught here and reduced to false. The caller gets no
                // error detail and cannot tell a bad connection from a SQL error.
                intResult = false;
            }
            finally
            {
                // Runs whether or not Open succeeded, so the connection is released on every path.
                conn.Close();
            }
            // True only when the execute returned normally.
            return intResult;
        }

    

        /// <summary>
        /// Returns the first active form of the given kind, using fld_order first and form_id
        /// second to break ties. With no match, it returns an object whose form_id is 0; callers
        /// use that value to detect "not found".
        /// </summary>
        public static SETTING_FORM Setting_Form_Get(string form_kind)
        {
            // A new object is built on each call, so the caller owns it. Changes to it affect
            // nothing else until it is passed to an update method.
            SETTING_FORM set = new SETTING_FORM();
            // The 0 stays when no row matches. It is replaced only when a row is found and its
            // form_id is not DBNull.
            set.form_id = 0;
            // The kind is placed into the SQL text through SqlEncoding, so any value passed here
            // must go through it and never be concatenated raw.
            System.Data.DataTable dt = DBOP_EXECUTE.GetDataTable("select * from Setting_Forms where is_active=1 and   form_kind=" + SqlEncoding(form_kind) + "  Order By [fld_order],[form_id]");
            // Only the first row is mapped; any further matches are ignored.
            if (dt.Rows.Count > 0)
            {
                // Rows[0] is the active form with the lowest fld_order, and among equal orders the
                // lowest form_id. For example, rows with (fld_order 2, id 5), (1, 9) and (1, 3)
                // give form_id 3.
                System.Data.DataRow dr = dt.Rows[0];
                // form_id is the only column checked for DBNull. Every Convert.To... call below
                // throws if its column is null.
                if (dr["form_id"] != System.DBNull.Value) set.form_id = ConvertTo_Int(dr["form_id"]);
                // Text columns go through ConvertTo_StrOrStrang. The font-size columns further
                // down use Convert.ToString instead, which turns DBNull into an empty string.
                set.form_name = ConvertTo_StrOrStrang(dr["form_name"]);
                set.form_name_display = ConvertTo_StrOrStrang(dr["form_name_display"]);
                set.fld_visible = ConvertTo_StrOrStrang(dr["fld_visible"]);
                set.fld_display = ConvertTo_StrOrStrang(dr["fld_display"]);
                set.fld_price = ConvertTo_StrOrStrang(dr["fld_price"]);
                set.fld_barcode = ConvertTo_StrOrStrang(dr["fld_barcode"]);
                // Convert.ToBoolean on a numeric column gives true for any non-zero value: a
                // stored 1 or 2 loads as true and 0 loads as false. A string other than True or
                // False throws FormatException.
                set.fld_num = Convert.ToBoolean(dr["fld_num"]);
                set.fld_order = Convert.ToBoolean(dr["fld_order"]);
                set.fld_qrcode = Convert.ToBoolean(dr["fld_qrcode"]);
                set.is_active = Convert.ToBoolean(dr["is_active"]);
                set.is_active_details = Convert.ToBoolean(dr["is_active_details"]);
                set.color_select = Convert.ToBoolean(dr["color_select"]);
                set.bgcolor_select = Convert.ToBoolean(dr["bgcolor_select"]);
                set.color = Convert.ToBoolean(dr["color"]);
                set.bgcolor = Convert.ToBoolean(dr["bgcolor"]);
                set.bgcolor_fields = Convert.ToBoolean(dr["bgcolor_fields"]);
                set.font_header = Convert.ToBoolean(dr["font_header"]);
                set.font_colms = Convert.ToBoolean(dr["font_colms"]);
                set.font_cell = Convert.ToBoolean(dr["font_cell"]);
                // font_size_name, font_size_header and font_size_value are read here, but neither
                // Setting_Form_Add nor either Setting_Form_Update writes them, so this file only
                // ever reads them.
                set.font_size_name = Convert.ToString(dr["font_size_name"]);
                set.font_size_header = Convert.ToString(dr["font_size_header"]);
                set.font_size_value = Convert.ToString(dr["font_size_value"]);
                set.count_column = Convert.ToBoolean(dr["count_column"]);
                set.currency_type2_add = Convert.ToBoolean(dr["currency_type2_add"]);
                set.currency_type3_add = Convert.ToBoolean(dr["currency_type3_add"]);
                // Only the SETTING_FORM overload of Setting_Form_Update writes is_barcode_over, so
                // a row that was only ever added keeps the table's value for it.
                set.is_barcode_over = Convert.ToBoolean(dr["is_barcode_over"]);
                set.IS_KITCHEN = Convert.ToBoolean(dr["is_kitchen"]);
                set.fld_BLNC_ZTERO = Convert.ToBoolean(dr["fld_blnc_ztero"]);
                set.fld_MINUS = Convert.ToBoolean(dr["fld_minus"]);
                set.fld_STOP_QNTY = Convert.ToBoolean(dr["fld_stop_qnty"]);
                set.fld_QNTY_MINUS = Convert.ToBoolean(dr["fld_qnty_minus"]);
                set.fld_ADISYON = Convert.ToBoolean(dr["fld_adisyon"]);
                set.AUTO_VIEW_REPORT = Convert.ToBoolean(dr["auto_view_report"]);
                // The reminder time is stored as a floating-point number, not as a boolean flag
                // like its neighbours.
                set.fld_TIME_REMINDER = Convert.ToDouble(dr["fld_time_remainder"]);
                // form_print_color loads as a flag. PrintersType, PrintNo and count_row below are
                // Int16 and throw OverflowException for values outside -32768 to 32767.
                set.form_print_color = Convert.ToBoolean(dr["form_print_color"]);
                set.PrintersType = Convert.ToInt16(dr["PrintersType"]);
                set.PrintNo = Convert.ToInt16(dr["PrintNo"]);
                set.count_row = Convert.ToInt16(dr["count_row"]);
                set.PrintOnClick = Convert.ToBoolean(dr["PrintOnClick"]);
                // note_mandatory feeds fld_NOTE_MANDATORY but is in neither the insert nor the
                // update of this file, so this file only reads it.
                set.fld_NOTE_MANDATORY = Convert.ToBoolean(dr["note_mandatory"]);
                set.SLCT_CASH_ACCOUNT_TRANSFER = Convert.ToBoolean(dr["slct_cash_account_transfer"]);
                // The stored integer is cast straight to DISCOUNT_SYSTEM. A number with no
                // matching enum member still loads, but as an unnamed value.
                set.fld_DISCOUNT_SYSTEM =(DISCOUNT_SYSTEM) Convert.ToInt32(dr["fld_discount_system"]);
                // form_image uses Convert.ToString, so a DBNull image reference loads as an empty
                // string instead of throwing.
                set.form_image = Convert.ToString(dr["form_image"]);
                // use_term is the model name for the valid_terms column, which the writers fill
                // with 1 or 0.
                set.use_term =  Convert.ToBoolean(dr["valid_terms"]);
                // form_kind is taken from the row, not from the argument, so its spelling is the
                // stored one.
                set.form_kind = ConvertTo_StrOrStrang(dr["form_kind"]);
                set.Is_show_icon = Convert.ToBoolean(dr["show_icon"]);
                set.is_card_fast = Convert.ToBoolean(dr["card_fast"]);
            }
            // Returned whether or not a row was found; callers tell the two cases apart by
            // form_id.
            return set;
        }
        /// <summary>
        /// Same mapping as the kind-based overload, but it selects by id and does not filter on
        /// is_active, so inactive forms can be loaded here.
        /// </summary>
        public static SETTING_FORM Setting_Form_Get(int form_id)
        {
            // Same sentinel as the kind-based overload: form_id stays 0 when no row has this id.
            SETTING_FORM set = new SETTING_FORM();
            set.form_id = 0;
            // form_id is an int, so concatenating it into the SQL text cannot add anything except
            // digits and a sign.
            System.Data.DataTable dt = DBOP_EXECUTE.GetDataTable("select * from Setting_Forms Where [form_id]=" + form_id);
            // Only the first matching row is mapped. There is no ORDER BY here, so if several rows
            // share the id, the database decides which one comes first.
            if (dt.Rows.Count > 0)
            {
                System.Data.DataRow dr = dt.Rows[0];
                // The mapping below repeats the kind-based overload line for line. A column added
                // to Setting_Forms has to be added to both overloads for it to load the same way.
                if (dr["form_id"] != System.DBNull.Value) set.form_id = ConvertTo_Int(dr["form_id"]);
                set.form_name = ConvertTo_StrOrStrang(dr["form_name"]);
                set.form_name_display = ConvertTo_StrOrStrang(dr["form_name_display"]);
                set.fld_visible = ConvertTo_StrOrStrang(dr["fld_visible"]);
                set.fld_display = ConvertTo_StrOrStrang(dr["fld_display"]);
                set.fld_price = ConvertTo_StrOrStrang(dr["fld_price"]);
                set.fld_barcode = ConvertTo_StrOrStrang(dr["fld_barcode"]);
                set.fld_num = Convert.ToBoolean(dr["fld_num"]);
                set.fld_order = Convert.ToBoolean(dr["fld_order"]);
                set.fld_qrcode = Convert.ToBoolean(dr["fld_qrcode"]);
                set.is_active = Convert.ToBoolean(dr["is_active"]);
                set.is_active_details = Convert.ToBoolean(dr["is_active_details"]);
                set.color_select = Convert.ToBoolean(dr["color_select"]);
                set.bgcolor_select = Convert.ToBoolean(dr["bgcolor_select"]);
                set.color = Convert.ToBoolean(dr["color"]);
                set.bgcolor = Convert.ToBoolean(dr["bgcolor"]);
                set.bgcolor_fields = Convert.ToBoolean(dr["bgcolor_fields"]);
                set.font_header = Convert.ToBoolean(dr["font_header"]);
                set.font_colms = Convert.ToBoolean(dr["font_colms"]);
                set.font_cell = Convert.ToBoolean(dr["font_cell"]);
                set.font_size_name = Convert.ToString(dr["font_size_name"]);
                set.font_size_header = Convert.ToString(dr["font_size_header"]);
                set.font_size_value = Convert.ToString(dr["font_size_value"]);
                set.count_column = Convert.ToBoolean(dr["count_column"]);
                set.currency_type2_add = Convert.ToBoolean(dr["currency_type2_add"]);
                set.currency_type3_add = Convert.ToBoolean(dr["currency_type3_add"]);
                set.is_barcode_over = Convert.ToBoolean(dr["is_barcode_over"]);
                set.IS_KITCHEN = Convert.ToBoolean(dr["is_kitchen"]);
                set.fld_BLNC_ZTERO = Convert.ToBoolean(dr["fld_blnc_ztero"]);
                set.fld_MINUS = Convert.ToBoolean(dr["fld_minus"]);
                set.fld_STOP_QNTY = Convert.ToBoolean(dr["fld_stop_qnty"]);
                set.fld_QNTY_MINUS = Convert.ToBoolean(dr["fld_qnty_minus"]);
                set.fld_ADISYON = Convert.ToBoolean(dr["fld_adisyon"]);
                set.AUTO_VIEW_REPORT = Convert.ToBoolean(dr["auto_view_report"]);
                set.fld_TIME_REMINDER = Convert.ToDouble(dr["fld_time_remainder"]);
                set.form_print_color = Convert.ToBoolean(dr["form_print_color"]);
                set.PrintersType = Convert.ToInt16(dr["PrintersType"]);
                set.PrintNo = Convert.ToInt16(dr["PrintNo"]);
                set.count_row = Convert.ToInt16(dr["count_row"]);
                set.PrintOnClick = Convert.ToBoolean(dr["PrintOnClick"]);
                // note_mandatory must be non-null here as well, because Convert.ToBoolean throws
                // InvalidCastException on DBNull.
                set.fld_NOTE_MANDATORY = Convert.ToBoolean(dr["note_mandatory"]);
                set.SLCT_CASH_ACCOUNT_TRANSFER = Convert.ToBoolean(dr["slct_cash_account_transfer"]);
                set.fld_DISCOUNT_SYSTEM =(DISCOUNT_SYSTEM) Convert.ToInt32(dr["fld_discount_system"]);
                set.form_image = Convert.ToString(dr["form_image"]);
                set.use_term = Convert.ToBoolean(dr["valid_terms"]);
                set.form_kind = ConvertTo_StrOrStrang(dr["form_kind"]);
                set.Is_show_icon = Convert.ToBoolean(dr["show_icon"]);
                set.is_card_fast = Convert.ToBoolean(dr["card_fast"]);
            }
            // A new object is returned on each call and is filled only when a row was found.
            return set;
        }

        /// <summary>
        /// Returns every form of the kind, including inactive ones, using the same ordering as
        /// Setting_Form_Get so list positions match.
        /// </summary>
        public static DataTable Setting_Forms_All_Get(string kind)
        {
            // The kind goes through SqlEncoding here as well, for the same reason as in
            // Setting_Form_Get.
            System.Data.DataTable dt = DBOP_EXECUTE.GetDataTable("select * from Setting_Forms where form_kind=" + SqlEncoding(kind) + " Order By [fld_order],[form_id]");        
            // The DataTable is returned as loaded, with every column of Setting_Forms. Callers
            // read columns by name and must handle DBNull themselves.
            return dt;
        }

        /// <summary>
        /// Reports which kind of screen still refers to the given form id. The result is meant to
        /// be checked before a form row is deleted or repurposed; callers treat a non-empty string
        /// as "in use".
        /// </summary>
        public static string Setting_Forms_Is_Used(int form_id)
        {
          // Starts empty so that a form with no references returns an empty string.
          string str="";
            // Each query fetches every column, but only the row count is used. All three queries
            // run even after an earlier match, because a later match replaces the result.
            if (DBOP_EXECUTE.GetDataTable("select * from REG_T1200 where form_id=" + form_id + "").Rows.Count > 0)
                str =  default_frm_orders;
            // A form referenced in both REG_T1200 and RES_T1200 reports default_frm_resturant,
            // since this assignment runs after the first.
            if (DBOP_EXECUTE.GetDataTable("select * from RES_T1200 where form_id=" + form_id + "").Rows.Count > 0)
                str = default_frm_resturant;
            // Each check overwrites the one before it, so when a form is referenced in several
            // places the result follows the last match: Setting_Operations wins over RES_T1200,
            // which wins over REG_T1200. An empty string means no reference was found in any of
            // the three tables.
            if ((DBOP_EXECUTE.GetDataTable("select * from Setting_Operations where form_id_invoice_sale=" + form_id + " or form_id_invoice_sale2=" + form_id + " or form_id_invoice_sale3=" + form_id + " or form_id_invoice_return=" + form_id + " or form_id_invoice_return2=" + form_id + " or form_id_invoice_return3=" + form_id + " or form_id_order=" + form_id + " or form_id_invoice_purchase=" + form_id + "").Rows.Count > 0))

                str = default_frm_operaion;
            // The result is exactly one of the three default_frm_* values, chosen by the last
            // check that matched, or the empty string. For example, form_id 7 found only in
            // form_id_order of Setting_Operations returns default_frm_operaion.
            return str;
        }

        /// <summary>
        /// Saves DAL_GENERAL.current_settings to the single Config_system row with fldroblem=0: it
        /// updates that row if it exists, otherwise it inserts it.
        /// </summary>
        public static bool Setting_Update()
        {
            // When nothing is flagged as changed, no database work happens and the call counts as
            // success. The flag is only cleared after a successful save, so a failed save is
            // attempted again on the next call.
            if(!_Updated_SETTING){
                // Returns true without touching the database. The same happens right after a
                // successful Setting_Resturant_Update, because it clears the same flag.
                return true;
            }
           
            // The UPDATE branch writes NULL into ondebug while the INSERT branch writes 0, so the
            // stored value depends on whether the row already existed.
            string sqlcmd_update = @"   If Exists(Select * From [Config_system] Where [fldroblem]=0)
    UPDATE [dbo].[Config_system]
       SET [fldid]=@fldid
                 ,shwcst_buy=@shwcst_buy
      ,[fldtime] = @fldtime
      ,[fldday] = @fldday
      ,[upurl] = @upurl
      ,[fldName] = @fldName
      ,[fldFirmNo] = @fldFirmNo
      ,[fldkurus] = @fldkurus
      ,[newdb] = @newdb
      ,[fldreport] = @fldreport
      ,[ondebug] = NULL
      ,[onpaintbkgbl] = @onpaintbkgbl
      ,[comrowhgt] = @comrowhgt
      ,[lineshow] = @lineshow
      ,[lineshw] = @lineshw
      ,[hesfrm] = @hesfrm
      ,[masfrm] = @masfrm
      ,[stkfrm] = @stkfrm
      ,[irsfrm] = @irsfrm
      ,[mhslfrm] = @mhslfrm
      ,[malfrm] = @malfrm
      ,[msrfrm] = @msrfrm
      ,[lblares] = @lblares
      ,[cntymgr] = @cntymgr
      ,[cssgstr] = @cssgstr
      ,[hksirkt] = @hksirkt
      ,[vadeucret] = @vadeucret
      ,[kurgrmp] = @kurgrmp
      ,[exdtlrs] = @exdtlrs
      ,[shre2row] = @shre2row
      ,[shre3row] = @shre3row
      ,[yfrsat] = @yfrsat
      ,[shre2] = @shre2
      ,[shre3] = @shre3
      ,[rondel] = @rondel
      ,[rondet] = @rondet
      ,[tabrgn] = @tabrgn
      ,[tabgzl] = @tabgzl
      ,[tasmal] = @tasmal
      ,[tastaks] = @tastaks
      ,[evrsk] = @evrsk
      ,[boyut] = @boyut
      ,barkod_g = @barkod_g
      ,[goldislem] = @goldislem
      ,[es_newcalc] = @es_newcalc
      ,[rakiye] = @rakiye
      ,[yil] = @yil
      ,[hesapkapat] = @hesapkapat
      ,[siparisgrid] = @siparisgrid
      ,[MUSERI_AD] = @MUSERI_AD
      ,[NFIRMA] = @NFIRMA
      ,[NSUBE] = @NSUBE
      ,[GCC] = @GCC
      ,[GCU] = @GCU
      ,[fldnoportday] = @fldnoportday
      ,[hesap2] = @hesap2
      ,[photopath] = @photopath
      ,[kynfilepath] = @kynfilepath
      ,[onofcol] = @onofcol
      ,[clstyp] = @clstyp
      ,[port_ip] = @port_ip
      ,[oncotog] = @oncotog
      ,[trmcomqnty] = @trmcomqnty
      ,[fldauditrace] = @fldauditrace
      ,[fldsaleret] = @fldsaleret
      ,[printforms] = @printforms
      ,[form_id] = @form_id
      ,[form_num_thousand] =@form_num_thousand
      ,[financial_period_start_data] = @financial_period_start_date
      ,[financial_period_end_data]=@financial_period_end_date
      ,[period_financial] = @period_financial
where [fldroblem]=0    

               
  ELSE
INSERT INTO [Config_system]
           ([fldid],[shwcst_buy],[fldtime],[fldday],[upurl],[fldName],[fldFirmNo],[fldkurus],[newdb],[fldreport],
           [ondebug],[onpaintbkgbl],[comrowhgt],[lineshow],[lineshw],[hesfrm],[masfrm],[stkfrm],[irsfrm],[mhslfrm],[malfrm],
           [msrfrm],[lblares],[cntymgr],[cssgstr],[hksirkt],[vadeucret],[kurgrmp],[exdtlrs],[shre2row],[shre3row],[yfrsat],[shre2],[shre3],[rondel],[rondet],[tabrgn],
           [tabgzl],[tasmal],[tastaks],[evrsk],[boyut],[barkod_g],[goldislem],[es_newcalc],[rakiye],[yil],[hesapkapat],[siparisgrid],[MUSERI_AD],[NFIRMA],[NSUBE],[GCC],[GCU],[fldnoportday],[hesap2]
            ,[photopath],[kynfilepath],[onofcol],[clstyp],[port_ip],[oncotog],[trmcomqnty],[fldauditrace],[fldsaleret],[printforms],[form_id],[form_num_thousand],[period_financial]
           ,[financial_period_start_data],[financial_period_end_data])
     VALUES
           (@fldid,@shwcst_buy,@fldtime,@fldday,@upurl,@fldName,@fldFirmNo,@fldkurus,@newdb,@fldreport,0 ,@onpaintbkgbl
      ,@comrowhgt,@lineshow,@lineshw,@hesfrm,@masfrm,@stkfrm,@irsfrm,@mhslfrm,@malfrm,@msrfrm,@lblares,@cntymgr,@cssgstr,@hksirkt
      ,@vadeucret,@kurgrmp,@exdtlrs,@shre2row,@shre3row,@yfrsat,@shre2,@shre3,@rondel,@rondet,@tabrgn,@tabgzl,@tasmal,@tastaks
      ,@evrsk,@boyut,@barkod_g,@goldislem,@es_newcalc,@rakiye,@yil,@hesapkapat,@siparisgrid,@MUSERI_AD,@NFIRMA,@NSUBE,@GCC,@GCU,@fldnoportday,@hesap2,@photopath,@kynfilepath
      ,@onofcol,@clstyp,@port_ip,@oncotog,@trmcomqnty,@fldauditrace,@fldsaleret,@printforms,@form_id,@form_num_thousand  ,@period_financial  ,@financial_period_start_date
      ,@financial_period_end_date)";
            // There is no using block here; the finally below closes the connection on every path.
            MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string);
            // The command runs without a transaction, so whichever branch of the batch runs
            // commits on its own.
            MySqlCommand cmd = new MySqlCommand(sqlcmd_update, conn);
            cmd.CommandType = CommandType.Text;
            // Stays false unless the execute returns normally.
            bool intResult = false;
            // The reads from DAL_GENERAL happen inside the try. A null current_settings or
            // setting_resturant therefore becomes a false result, with _Updated_SETTING still set.
            try
            {
                // Each value is read from DAL_GENERAL.current_settings at the moment of the call,
                // so any changes made to that object after Setting_General_Get are what get saved.
                MySqlParameter _fldid = cmd.Parameters.AddWithValue("@fldid", DAL.DAL_GENERAL.current_settings.fldid);
                MySqlParameter _shwcst_buy = cmd.Parameters.AddWithValue("@shwcst_buy", DAL.DAL_GENERAL.current_settings.shwcst_buy);
                MySqlParameter _fldtime = cmd.Parameters.AddWithValue("@fldtime", DAL.DAL_GENERAL.current_settings.fldtime);
                MySqlParameter _fldday = cmd.Parameters.AddWithValue("@fldday", DAL.DAL_GENERAL.current_settings.fldday);
                MySqlParameter _upurl = cmd.Parameters.AddWithValue("@upurl", DAL.DAL_GENERAL.current_settings.upurl);
                MySqlParameter _fldName = cmd.Parameters.AddWithValue("@fldName", DAL.DAL_GENERAL.current_settings.fldName);
                MySqlParameter _fldFirmNo = cmd.Parameters.AddWithValue("@fldFirmNo", DAL.DAL_GENERAL.current_settings.fldFirmNo);
                MySqlParameter _fldkurus = cmd.Parameters.AddWithValue("@fldkurus", DAL.DAL_GENERAL.current_settings.fldkurus);
                // Parameters are matched by name, so fldnoportday can be bound out of the order in
                // which the batch lists its columns.
                MySqlParameter _fldnoportday = cmd.Parameters.AddWithValue("@fldnoportday", DAL.DAL_GENERAL.current_settings.fldnoportday);
                MySqlParameter _newdb = cmd.Parameters.AddWithValue("@newdb", DAL.DAL_GENERAL.current_settings.newdb);
                MySqlParameter _fldreport = cmd.Parameters.AddWithValue("@fldreport", DAL.DAL_GENERAL.current_settings.fldreport);
                // port_ip is written here from current_settings.port_ip, while
                // Setting_Resturant_Update writes the same column from
                // setting_resturant.IPAddress. Whichever method runs last decides the stored
                // value.
                MySqlParameter _port_ip = cmd.Parameters.AddWithValue("@port_ip", DAL.DAL_GENERAL.current_settings.port_ip);
                MySqlParameter _onpaintbkgbl = cmd.Parameters.AddWithValue("@onpaintbkgbl", DAL.DAL_GENERAL.current_settings.onpaintbkgbl);
                MySqlParameter _comrowhgt = cmd.Parameters.AddWithValue("@comrowhgt", DAL.DAL_GENERAL.current_settings.comrowhgt);
                MySqlParameter _lineshow = cmd.Parameters.AddWithValue("@lineshow", DAL.DAL_GENERAL.current_settings.lineshow);
                MySqlParameter _lineshw = cmd.Parameters.AddWithValue("@lineshw", DAL.DAL_GENERAL.current_settings.lineshw);
                MySqlParameter _hesfrm = cmd.Parameters.AddWithValue("@hesfrm", DAL.DAL_GENERAL.current_settings.hesfrm);
                MySqlParameter _masfrm = cmd.Parameters.AddWithValue("@masfrm", DAL.DAL_GENERAL.current_settings.masfrm);
                MySqlParameter _stkfrm = cmd.Parameters.AddWithValue("@stkfrm", DAL.DAL_GENERAL.current_settings.stkfrm);
                MySqlParameter _irsfrm = cmd.Parameters.AddWithValue("@irsfrm", DAL.DAL_GENERAL.current_settings.irsfrm);
                MySqlParameter _mhslfrm = cmd.Parameters.AddWithValue("@mhslfrm", DAL.DAL_GENERAL.current_settings.mhslfrm);
                MySqlParameter _malfrm = cmd.Parameters.AddWithValue("@malfrm", DAL.DAL_GENERAL.current_settings.malfrm);
                MySqlParameter _msrfrm = cmd.Parameters.AddWithValue("@msrfrm", DAL.DAL_GENERAL.current_settings.msrfrm);
                MySqlParameter _lblares = cmd.Parameters.AddWithValue("@lblares", DAL.DAL_GENERAL.current_settings.lblares);
                MySqlParameter _cntymgr = cmd.Parameters.AddWithValue("@cntymgr", DAL.DAL_GENERAL.current_settings.cntymgr);
                MySqlParameter _cssgstr = cmd.Parameters.AddWithValue("@cssgstr", DAL.DAL_GENERAL.current_settings.cssgstr);
                MySqlParameter _hksirkt = cmd.Parameters.AddWithValue("@hksirkt", DAL.DAL_GENERAL.current_settings.hksirkt);

                MySqlParameter _vadeucret = cmd.Parameters.AddWithValue("@vadeucret", DAL.DAL_GENERAL.current_settings.vadeucret);

                MySqlParameter _kurgrmp = cmd.Parameters.AddWithValue("@kurgrmp", DAL.DAL_GENERAL.current_settings.kurgrmp);
                MySqlParameter _exdtlrs = cmd.Parameters.AddWithValue("@exdtlrs", DAL.DAL_GENERAL.current_settings.exdtlrs);
                MySqlParameter _shre2row = cmd.Parameters.AddWithValue("@shre2row", DAL.DAL_GENERAL.current_settings.shre2row);
                MySqlParameter _shre3row = cmd.Parameters.AddWithValue("@shre3row", DAL.DAL_GENERAL.current_settings.shre3row);
                MySqlParameter _yfrsat = cmd.Parameters.AddWithValue("@yfrsat", DAL.DAL_GENERAL.current_settings.yfrsat);
                MySqlParameter _shre2 = cmd.Parameters.AddWithValue("@shre2", DAL.DAL_GENERAL.current_settings.shre2);
                MySqlParameter _shre3 = cmd.Parameters.AddWithValue("@shre3", DAL.DAL_GENERAL.current_settings.shre3);
                MySqlParameter _rondel = cmd.Parameters.AddWithValue("@rondel", DAL.DAL_GENERAL.current_settings.rondel);
                MySqlParameter _rondet = cmd.Parameters.AddWithValue("@rondet", DAL.DAL_GENERAL.current_settings.rondet);
                MySqlParameter _tabrgn = cmd.Parameters.AddWithValue("@tabrgn", DAL.DAL_GENERAL.current_settings.tabrgn);
                MySqlParameter _tabgzl = cmd.Parameters.AddWithValue("@tabgzl", DAL.DAL_GENERAL.current_settings.tabgzl);
                MySqlParameter _tasmal = cmd.Parameters.AddWithValue("@tasmal", DAL.DAL_GENERAL.current_settings.tasmal);
                MySqlParameter _tastaks = cmd.Parameters.AddWithValue("@tastaks", DAL.DAL_GENERAL.current_settings.tastaks);
                MySqlParameter _evrsk = cmd.Parameters.AddWithValue("@evrsk", DAL.DAL_GENERAL.current_settings.evrsk);
                MySqlParameter _boyut = cmd.Parameters.AddWithValue("@boyut", DAL.DAL_GENERAL.current_settings.boyut);
                MySqlParameter _barkod_g = cmd.Parameters.AddWithValue("@barkod_g", DAL.DAL_GENERAL.current_settings.barkod_g);
                MySqlParameter _goldislem = cmd.Parameters.AddWithValue("@goldislem", DAL.DAL_GENERAL.current_settings.goldislem);
                MySqlParameter _es_newcalc = cmd.Parameters.AddWithValue("@es_newcalc", DAL.DAL_GENERAL.current_settings.es_newcalc);
                MySqlParameter _rakiye = cmd.Parameters.AddWithValue("@rakiye", DAL.DAL_GENERAL.current_settings.rakiye);
                // yil is bound from current_settings.yil. Setting_General_Get loads the same
                // column into both yil and year, and Setting_Resturant_Update writes it from year.
                MySqlParameter _yil = cmd.Parameters.AddWithValue("@yil", DAL.DAL_GENERAL.current_settings.yil);
                
                
                MySqlParameter _hesapkapat = cmd.Parameters.AddWithValue("@hesapkapat", DAL.DAL_GENERAL.current_settings.hesapkapat);
                MySqlParameter _siparisgrid = cmd.Parameters.AddWithValue("@siparisgrid", DAL.DAL_GENERAL.current_settings.siparisgrid);
                MySqlParameter _MUSERI_AD = cmd.Parameters.AddWithValue("@MUSERI_AD", DAL.DAL_GENERAL.current_settings.MUSERI_AD);
               
                MySqlParameter _NFIRMA = cmd.Parameters.AddWithValue("@NFIRMA", DAL.DAL_GENERAL.current_settings.NFIRMA);
               
                MySqlParameter _NSUBE = cmd.Parameters.AddWithValue("@NSUBE", DAL.DAL_GENERAL.current_settings.NSUBE);
               
                // The model names GCC1 and GCU2 map to the GCC and GCU columns.
                // Setting_General_Get reads them back into the same two properties.
                MySqlParameter _GCC = cmd.Parameters.AddWithValue("@GCC", DAL.DAL_GENERAL.current_settings.GCC1);
               
                MySqlParameter _GCU = cmd.Parameters.AddWithValue("@GCU", DAL.DAL_GENERAL.current_settings.GCU2);
                MySqlParameter _hesap2 = cmd.Parameters.AddWithValue("@hesap2", DAL.DAL_GENERAL.current_settings.hesap2);
                MySqlParameter _photopath = cmd.Parameters.AddWithValue("@photopath", DAL.DAL_GENERAL.current_settings.photopath);
                MySqlParameter _kynfilepath = cmd.Parameters.AddWithValue("@kynfilepath", DAL.DAL_GENERAL.current_settings.kynfilepath);
                MySqlParameter _onofcol = cmd.Parameters.AddWithValue("@onofcol", DAL.DAL_GENERAL.current_settings.onofcol);
                
                
                MySqlParameter _clstyp = cmd.Parameters.AddWithValue("@clstyp", DAL.DAL_GENERAL.current_settings.clstyp);
                MySqlParameter _oncotog = cmd.Parameters.AddWithValue("@oncotog", DAL.DAL_GENERAL.current_settings.oncotog);
                MySqlParameter _trmcomqnty = cmd.Parameters.AddWithValue("@trmcomqnty", DAL.DAL_GENERAL.current_settings.trmcomqnty);
         
                MySqlParameter _fldauditrace = cmd.Parameters.AddWithValue("@fldauditrace", DAL.DAL_GENERAL.current_settings.fldauditrace);
                MySqlParameter _fldsaleret = cmd.Parameters.AddWithValue("@fldsaleret", DAL.DAL_GENERAL.current_settings.fldsaleret);

                MySqlParameter _printforms = cmd.Parameters.AddWithValue("@printforms", DAL.DAL_GENERAL.current_settings.printforms);
                // Setting_General_Get reads this column back into form_id with Convert.ToInt32, so
                // the value round-trips as an integer.
                MySqlParameter _form_id=cmd.Parameters.AddWithValue("@form_id", DAL.DAL_GENERAL.current_settings.form_id);
                // The thousand separator, the financial period and the items after it are taken
                // from setting_resturant, not current_settings, so both objects must be loaded
                // before this method runs.
                MySqlParameter _form_num_thousand = cmd.Parameters.AddWithValue("@form_num_thousand", DAL.DAL_GENERAL.setting_resturant.ThousandSeparator);
                MySqlParameter _financial_period_start_date = cmd.Parameters.AddWithValue("@financial_period_start_date", DAL.DAL_GENERAL.setting_resturant.PeriodStartDate);
                MySqlParameter _financial_period_end_date = cmd.Parameters.AddWithValue("@financial_period_end_date", DAL.DAL_GENERAL.setting_resturant.PeriodEndDate);
                MySqlParameter _period_financial = cmd.Parameters.AddWithValue("@period_financial", DAL.DAL_GENERAL.setting_resturant.FinancialPeriod);
                MySqlParameter _etiket = cmd.Parameters.AddWithValue("@multi_label", DAL.DAL_GENERAL.setting_resturant.multilabel);
                MySqlParameter _disbale_changed_date = cmd.Parameters.AddWithValue("@cs", DAL.DAL_GENERAL.setting_resturant.IsActiveDisableDate);
                MySqlParameter _invoice_with_same_date = cmd.Parameters.AddWithValue("@cf", DAL.DAL_GENERAL.setting_resturant.IsactiveSameDate);
                MySqlParameter _isactive_new_date = cmd.Parameters.AddWithValue("@ch", DAL.DAL_GENERAL.setting_resturant.IsActiveNewDate);
                MySqlParameter _fld_showprice_withzero = cmd.Parameters.AddWithValue("@zero_price", DAL.DAL_GENERAL.setting_resturant.fld_show_zero);
                MySqlParameter _first_decimal = cmd.Parameters.AddWithValue("@yg_onlu", DAL.DAL_GENERAL.setting_resturant.FirstDecimal);
                MySqlParameter _second_decimal= cmd.Parameters.AddWithValue("@yg_ikilu", DAL.DAL_GENERAL.setting_resturant.SecondDecimal);
                // Opened only after every parameter value has been read, so an exception from a
                // property read never leaves a connection open.
                conn.Open();
                // Runs the whole If/ELSE batch; the outcome is judged by whether this call throws.
                int intReult = DAL_GENERAL.Execute_command_finally(_command: cmd);
                 
                 // Cleared only after the command returns. Any exception leaves the flag set and
                 // returns false.
                 _Updated_SETTING = false;
                // Set only after the flag is cleared, so a true result always comes with a cleared
                // flag.
                intResult = true;
            }
            catch (Exception ex)
            {
                // Any exception type ends up here and becomes false, including a failed Open or an
                // error while reading a parameter value. The caller gets no detail.
                intResult = false;
            }
            finally
            {
                // Closes the connection whether or not Open ran.
                conn.Close();
            }
            
           
            return intResult;
        }

        /// <summary>
        /// For one account, sets each currency_typeN flag in Setting_Accounts to 1 if any ACC_D1100
        /// line of that account has a non-zero fldtoplamN, and to 0 otherwise. For example, lines
        /// with fldtoplam3 values of 0 and 12.5 give currency_type3 = 1.
        /// </summary>
        public static bool Setting_Accourt_Currency_Update(int accourt)
        {
         

            // The flags are recomputed from scratch on every call, so they can also go back to 0
            // once all non-zero amounts are gone.
            bool currencyType2 = Execute_command_sql(_sqlCommand: "update Setting_Accounts Set currency_type2=(select case when exists(Select * from ACC_D1100 as t110 where t110.fldkont=" + accourt + " and t110.fldtoplam2<>0 ) then 1 else 0 end) where accounts_id=" + accourt + "");
            // Each flag is a separate statement with its own Execute_command_sql call, and later
            // calls still run when an earlier one returns false. For account 42, this one sets
            // currency_type3 to 1 if any ACC_D1100 line with fldkont 42 has a non-zero fldtoplam3.
            bool currencyType3 = Execute_command_sql(_sqlCommand: "update Setting_Accounts Set currency_type3=(select case when exists(Select * from ACC_D1100 as t110 where t110.fldkont=" + accourt + " and t110.fldtoplam3<>0 ) then 1 else 0 end) where accounts_id=" + accourt + "");
            // currency_type4 follows the same rule against fldtoplam4. When the account has no
            // lines at all, EXISTS is false and the flag becomes 0.
            bool currencyType4 = Execute_command_sql(_sqlCommand: "update Setting_Accounts Set currency_type4=(select case when exists(Select * from ACC_D1100 as t110 where t110.fldkont=" + accourt + " and t110.fldtoplam4<>0 ) then 1 else 0 end) where accounts_id=" + accourt + "");
            // currency_type5 looks at fldtoplam5. If Setting_Accounts has no row whose accounts_id
            // equals the account, these updates change nothing.
            bool currencyType5 = Execute_command_sql(_sqlCommand: "update Setting_Accounts Set currency_type5=(select case when exists(Select * from ACC_D1100 as t110 where t110.fldkont=" + accourt + " and t110.fldtoplam5<>0 ) then 1 else 0 end) where accounts_id=" + accourt + "");
            // This marks lines where the fourth-currency total equals fldbakiye3. Its result is
            // not part of the returned value.
            Execute_command_sql("Update ACC_D1100 set tl4=1 where fldkont=" + accourt + " and fld99=2 and fldtoplam4=fldbakiye3 and fldtoplam4<>0");

            // A single & is used, so the result is true only when all four flag updates report
            // success. Every update has already run by this point either way.
            return (currencyType2 & currencyType3 & currencyType4 & currencyType5);
        }
        /// <summary>
        /// Recalculates the four currency flags exactly as the method above does, then sets the
        /// quantity flags for slots 2 to 4 on the account's lines, all through one
        /// Execute_command_sql4 call.
        /// </summary>
        public static bool Setting_Accourt_Quntity_Update(int accourt)
        {
            // These four strings repeat the statements of Setting_Accourt_Currency_Update. accourt
            // is an int, so concatenating it can only add digits and a sign.
            string sql1 = "update Setting_Accounts Set currency_type2=(select case when exists(Select * from ACC_D1100 as t110 where t110.fldkont=" + accourt + " and t110.fldtoplam2<>0 ) then 1 else 0 end) where accounts_id=" + accourt + "";
            string sql2 = "update Setting_Accounts Set currency_type3=(select case when exists(Select * from ACC_D1100 as t110 where t110.fldkont=" + accourt + " and t110.fldtoplam3<>0 ) then 1 else 0 end) where accounts_id=" + accourt + "";
            string sql3 = "update Setting_Accounts Set currency_type4=(select case when exists(Select * from ACC_D1100 as t110 where t110.fldkont=" + accourt + " and t110.fldtoplam4<>0 ) then 1 else 0 end) where accounts_id=" + accourt + "";
            string sql4 = "update Setting_Accounts Set currency_type5=(select case when exists(Select * from ACC_D1100 as t110 where t110.fldkont=" + accourt + " and t110.fldtoplam5<>0 ) then 1 else 0 end) where accounts_id=" + accourt + "";
            // The four statements are joined with semicolons into one text passed as red_sq. For
            // account 42 it holds four UPDATE statements, each containing fldkont=42 and
            // accounts_id=42.
            string qry = sql1 + ";" + sql2 + ";" + sql3 + ";" + sql4;
            // The quantity flags are only ever raised from 0 to 1, and only on lines with fld99=2
            // and a non-zero total in that slot. They are never reset here.
            return DBOP_EXECUTE.Execute_command_sql4(red_sq: qry, update_sq1: "Update ACC_D1100 set qnty_type2=1 where fldkont=" + accourt + " and qnty_type2=0 and fld99=2 and fldtoplam2<>0", update_sq2: "Update ACC_D1100 set qnty_type3=1 where fldkont=" + accourt + " and qnty_type3=0 and fld99=2 and fldtoplam3<>0", update_sq3: "Update ACC_D1100 set qnty_type4=1 where fldkont=" + accourt + " and qnty_type4=0 and fld99=2 and fldtoplam4<>0");
        }

        /// <summary>
        /// Marks lines of the account whose total in a currency slot equals the matching balance
        /// column. Slot 2 is compared with fldbakiye, slot 3 with fldbakiye2 and slot 4 with
        /// fldbakiye3. For example, fldtoplam3 = 40 and fldbakiye2 = 40 sets tl3 = 1.
        /// </summary>
        public static bool Setting_Accourt_Equal_Update(int accourt)
        {
            // Zero totals are excluded, so a line with nothing in a slot is never marked as equal
            // in that slot.
            bool curr2 = Execute_command_sql("Update ACC_D1100 set tl2=1 where fldkont=" + accourt + " and fld99=2 and fldtoplam2=fldbakiye and fldtoplam2<>0");
            // Slot 3 is compared with fldbakiye2, one index lower. For example, fldtoplam3 = 0 and
            // fldbakiye2 = 0 leaves tl3 unchanged because of the non-zero test.
            bool curr3 = Execute_command_sql("Update ACC_D1100 set tl3=1 where fldkont=" + accourt + " and fld99=2 and fldtoplam3=fldbakiye2 and fldtoplam3<>0");
            // Setting_Accourt_Currency_Update runs this same tl4 statement, so calling both
            // methods for one account applies it twice with the same outcome. Like the other tl
            // updates, it only sets 1 and never clears a flag that no longer matches.
            bool curr4 = Execute_command_sql("Update ACC_D1100 set tl4=1 where fldkont=" + accourt + " and fld99=2 and fldtoplam4=fldbakiye3 and fldtoplam4<>0");
            // This also raises qnty_type2 for slot 2, the same rule as in
            // Setting_Accourt_Quntity_Update.
            bool curr5 = Execute_command_sql("Update ACC_D1100 set qnty_type2=1 where fldkont=" + accourt + " and qnty_type2=0 and fld99=2 and fldtoplam2<>0");
            // All four statements have already run by the time this is evaluated. The result is
            // true only when each call reported true.
            return (curr2 & curr3 & curr4 & curr5);
        }
        /// <summary>
        /// Loads the single Config_system row with fldroblem=0 into a new SETTING_GENERAL and
        /// installs it as DAL_GENERAL.current_settings. Many columns are copied twice, once under
        /// their column-style name and once under a descriptive alias, so both spellings are filled
        /// from the same row.
        /// </summary>
        public static void Setting_General_Get()
        {

            // Only the row marked fldroblem=0 is read, which is the same row the update methods
            // write.
            System.Data.DataTable dt = DBOP_EXECUTE.GetDataTable("select * from Config_system Where [fldroblem]=0");
            // A row with fldroblem=0 must exist. On an empty table, Rows[0] throws before any
            // setting is changed.
            System.Data.DataRow dr = dt.Rows[0];

            // The new object is filled completely before it replaces current_settings, so code
            // that reads current_settings never sees a half-loaded object.
            SETTING_GENERAL _setting = new SETTING_GENERAL();
           
            // fldid goes through ConvertTo_Int. Later int columns such as shre2 and evrsk use
            // Convert.ToInt32 directly, which throws on DBNull.
            _setting.fldid = ConvertTo_Int(dr["fldid"]);
            _setting.fldName = ConvertTo_StrOrStrang(dr["fldName"]);
            _setting.fldFirmNo = ConvertTo_StrOrStrang(dr["fldFirmNo"]);
            _setting.fldkurus = ConvertTo_StrOrStrang(dr["fldkurus"]);
            // newdb is read as a boolean here and again as text into Demotime further down, so the
            // column has to satisfy both conversions.
            _setting.newdb = Convert.ToBoolean(dr["newdb"]);
            _setting.fldreport = ConvertTo_StrOrStrang(dr["fldreport"]);
            _setting.port_ip = ConvertTo_StrOrStrang(dr["port_ip"]);
            // Every Convert.ToBoolean read in this method needs a non-null value. A numeric column
            // loads as true for any non-zero value, such as 1 or 5, and as false for 0.
            _setting.onpaintbkgbl = Convert.ToBoolean(dr["onpaintbkgbl"]);
            _setting.comrowhgt =Convert.ToBoolean(dr["comrowhgt"]) ;
            _setting.lineshow = Convert.ToBoolean(dr["lineshow"]);
            _setting.lineshw = Convert.ToBoolean(dr["lineshw"]);
            // The form-column values are read as text here and converted to int into account_id
            // and the other *_id properties further down, so both properties come from one column.
            _setting.hesfrm = ConvertTo_StrOrStrang(dr["hesfrm"]);
            _setting.masfrm = ConvertTo_StrOrStrang(dr["masfrm"]);
            _setting.stkfrm = ConvertTo_StrOrStrang(dr["stkfrm"]);
            _setting.irsfrm = ConvertTo_StrOrStrang(dr["irsfrm"]);
            _setting.mhslfrm = ConvertTo_StrOrStrang(dr["mhslfrm"]);
            _setting.malfrm = ConvertTo_StrOrStrang(dr["malfrm"]);
            _setting.msrfrm = ConvertTo_StrOrStrang(dr["msrfrm"]);
            // lblares also feeds reportCommented further down; both read the same column.
            _setting.lblares = Convert.ToBoolean(dr["lblares"]);
            _setting.cntymgr = Convert.ToBoolean(dr["cntymgr"]);
            _setting.cssgstr = Convert.ToBoolean(dr["cssgstr"]);
            _setting.hksirkt = Convert.ToBoolean(dr["hksirkt"]);

            _setting.vadeucret = Convert.ToBoolean(dr["vadeucret"]);

            _setting.kurgrmp = Convert.ToBoolean(dr["kurgrmp"]);
            _setting.exdtlrs =Convert.ToBoolean(dr["exdtlrs"]) ;
            _setting.shre2row = Convert.ToBoolean(dr["shre2row"]);
            _setting.shre3row = Convert.ToBoolean(dr["shre3row"]);
            _setting.yfrsat = Convert.ToBoolean(dr["yfrsat"]);
            // shre2 and shre3 use Convert.ToInt32, which throws OverflowException for values
            // outside the int range and InvalidCastException on DBNull.
            _setting.shre2 =Convert.ToInt32(dr["shre2"]) ;
            _setting.shre3 = Convert.ToInt32(dr["shre3"]);
            _setting.rondel = ConvertTo_StrOrStrang(dr["rondel"]);
            _setting.rondet =ConvertTo_StrOrStrang(dr["rondet"]) ;
            _setting.tabrgn = Convert.ToBoolean(dr["tabrgn"]);
            _setting.tabgzl = Convert.ToBoolean(dr["tabgzl"]);
            _setting.tasmal = Convert.ToBoolean(dr["tasmal"]);
            _setting.tastaks = Convert.ToBoolean(dr["tastaks"]);
            // evrsk is loaded here and first copied into barcodeScanner further down, before that
            // property is replaced from lineshow.
            _setting.evrsk = Convert.ToInt32(dr["evrsk"]);
            _setting.boyut =ConvertTo_StrOrStrang(dr["boyut"]) ;
            _setting.barkod_g = Convert.ToBoolean(dr["barkod_g"]);
            _setting.goldislem = Convert.ToBoolean(dr["goldislem"]);
            _setting.es_newcalc = Convert.ToBoolean(dr["es_newcalc"]);
            // rakiye is read as an int here and as a flag into IsActiveHidden further down. A
            // stored 0 gives 0 and false; a stored 3 gives 3 and true.
            _setting.rakiye = Convert.ToInt32(dr["rakiye"]);
            _setting.yil = Convert.ToInt32(dr["yil"]);
            _setting.yil = Convert.ToInt32(dr["yil"]);
          
            _setting.hesapkapat = Convert.ToBoolean(dr["hesapkapat"]);
            _setting.siparisgrid = Convert.ToBoolean(dr["siparisgrid"]);
            _setting.MUSERI_AD = ConvertTo_StrOrStrang(dr["MUSERI_AD"]);
            // NFIRMA and NSUBE go through ConvertTo_Int, like fldid.
            _setting.NFIRMA = ConvertTo_Int(dr["NFIRMA"]);
            _setting.NSUBE = ConvertTo_Int(dr["NSUBE"]);
            // GCC loads as text into GCC1 here and as a flag into IsActiveHidden_second later. It
            // must therefore hold a value Convert.ToBoolean accepts: True or False as text, or any
            // number.
            _setting.GCC1 = ConvertTo_StrOrStrang(dr["GCC"]);
            _setting.GCU2 = ConvertTo_StrOrStrang(dr["GCU"]);
            // fldnoportday fills both fldnoportday and NoCurrencyDay. The two writers save it from
            // different properties: current_settings.fldnoportday in Setting_Update and
            // setting_resturant.NoCurrencyDay in Setting_Resturant_Update.
            _setting.fldnoportday = Convert.ToInt32(dr["fldnoportday"]);
            _setting.hesap2 = ConvertTo_StrOrStrang(dr["hesap2"]);
            _setting.photopath = ConvertTo_StrOrStrang(dr["photopath"]);
            _setting.kynfilepath = ConvertTo_StrOrStrang(dr["kynfilepath"]);
            _setting.onofcol = ConvertTo_StrOrStrang(dr["onofcol"]);

          

            // clstyp is an Int16 here and again in clsTyp. Values outside -32768 to 32767 throw
            // OverflowException.
            _setting.clstyp = Convert.ToInt16(dr["clstyp"]);
            _setting.oncotog = Convert.ToBoolean(dr["oncotog"]);
            // trmcomqnty loads as text here and as a flag into insert_is_not_active at the end.
            _setting.trmcomqnty = ConvertTo_StrOrStrang(dr["trmcomqnty"]);
   
            _setting.fldauditrace = ConvertTo_StrOrStrang(dr["fldauditrace"]);
            _setting.fldsaleret = ConvertTo_StrOrStrang(dr["fldsaleret"]);
           
            // printforms fills printforms here and printForms further down;
            // Setting_Resturant_Update writes the column from printForms.
            _setting.printforms = Convert.ToBoolean(dr["printforms"]);

            
            // A missing start date falls back to one year before the moment of loading. For
            // example, loading at noon on a given day gives a start date 365 days earlier at noon.
            // This means date-range filters always get a lower bound.
            if (dr["financial_period_start_data"] == DBNull.Value)
                _setting.PeriodStartDate = System.DateTime.Now.AddDays(-365);
            else
                _setting.PeriodStartDate = Convert.ToDateTime(dr["financial_period_start_data"]);
            // Unlike the start date, a missing end date stays null, so the period is left
            // open-ended rather than given a default.
            if (dr["financial_period_end_data"] != DBNull.Value)
                _setting.PeriodEndDate = Convert.ToDateTime(dr["financial_period_end_data"]);
            else
                _setting.PeriodEndDate = null;
            // Convert.ToBoolean throws on DBNull, so every column read this way must be non-null
            // in the row. Only the two period dates are null-checked.
            _setting.FinancialPeriod =Convert.ToBoolean( dr["period_financial"]);
            // shwcst_buy is read only into showPurchaseType, the property Setting_Resturant_Update
            // writes back to that column.
            _setting.showPurchaseType = Convert.ToBoolean(dr["shwcst_buy"]);
            _setting.barcodeGEscape = Convert.ToBoolean(dr["barkod_g"]);
            // boyut is held as text in both barcodeSize and boyut; Setting_Resturant_Update writes
            // it from barcodeSize.
            _setting.barcodeSize =ConvertTo_StrOrStrang(dr["boyut"]) ;
            _setting.OtherPrice = Convert.ToBoolean(dr["vadeucret"]);
            _setting.Enter_pricee_cash = Convert.ToBoolean(dr["kurgrmp"]);
            _setting.tbl_scroll = Convert.ToBoolean(dr["tabrgn"]);
            _setting.tbl_scroll_default = Convert.ToBoolean(dr["tabgzl"]);
            _setting.tbl_scroll_save = Convert.ToBoolean(dr["tasmal"]);
            // tastaks loads into tbl_scrol. That is a different property from tbl_scroll three
            // lines above, which comes from tabrgn.
            _setting.tbl_scrol =Convert.ToBoolean(dr["tastaks"]);
            _setting.barcodeScanner = Convert.ToInt32(dr["evrsk"]);
            _setting.isnewCalc = Convert.ToBoolean(dr["es_newcalc"]);
            _setting.closeSlip = Convert.ToBoolean(dr["hesapkapat"]);
            _setting.offerGridoHide = Convert.ToBoolean(dr["siparisgrid"]);
            // year holds the same yil value that was assigned twice above;
            // Setting_Resturant_Update writes yil from year.
            _setting.year =Convert.ToInt32(dr["yil"]);
            // fldday and fldtime are read only into these int properties. Both writers save them
            // back from properties with the same names.
            _setting.fldday = Convert.ToInt32(dr["fldday"]);
            _setting.fldtime = Convert.ToInt32(dr["fldtime"]);
            _setting.comrowhgt = Convert.ToBoolean(dr["comrowhgt"]);
            // yfrsat fills showPhoto, which Setting_Resturant_Update writes back to yfrsat.
            _setting.showPhoto = Convert.ToBoolean(dr["yfrsat"]);
            _setting.shre2 = Convert.ToInt32(dr["shre2"]);
            _setting.shre3 = Convert.ToInt32(dr["shre3"]);
            // rondel and rondet are text; sale_format and purchase_format carry them back in
            // Setting_Resturant_Update.
            _setting.sale_format =ConvertTo_StrOrStrang(dr["rondel"]) ;
            _setting.purchase_format = ConvertTo_StrOrStrang(dr["rondet"]);
            _setting.shre2Row = Convert.ToBoolean(dr["shre2row"]);
            _setting.shre3Row = Convert.ToBoolean(dr["shre3row"]);
            // multi_label is read only here, so it must be non-null in the row for
            // Convert.ToBoolean to succeed.
            _setting.multilabel = Convert.ToBoolean(dr["multi_label"]);
            _setting.IsActiveDisableDate = Convert.ToBoolean(dr["cs"]);
            _setting.IsactiveSameDate = Convert.ToBoolean(dr["cf"]);
            _setting.IsActiveNewDate = Convert.ToBoolean(dr["ch"]);
            // hksirkt loads both the hksirkt property above and currAccount here;
            // Setting_Resturant_Update writes the column from currAccount.
            _setting.currAccount =  Convert.ToBoolean(dr["hksirkt"]);
            _setting.disableDependancy = Convert.ToBoolean(dr["cssgstr"]);
            // PhotoPath differs from photopath only in case. Both read the same column, and
            // Setting_Resturant_Update writes it from PhotoPath.
            _setting.PhotoPath = ConvertTo_StrOrStrang(dr["photopath"]);
            _setting.cypherFile = ConvertTo_StrOrStrang(dr["kynfilepath"]);
            _setting.clsTyp = Convert.ToInt16(dr["clstyp"]);
            _setting.printForms = Convert.ToBoolean(dr["printforms"]);
            // form_id uses Convert.ToInt32, so a NULL form_id in the row throws
            // InvalidCastException. The whole load then fails before current_settings is replaced.
            _setting.form_id = Convert.ToInt32(dr["form_id"]);
            _setting.NoCurrencyDay = Convert.ToInt32(dr["fldnoportday"]);
            // onofcol is read again, this time with Convert.ToString, which gives an empty string
            // for DBNull; the earlier read used ConvertTo_StrOrStrang.
            _setting.onofcol = Convert.ToString(dr["onofcol"]);
            // zero_price fills fld_show_zero, the property Setting_Resturant_Update writes back to
            // zero_price.
            _setting.fld_show_zero = Convert.ToBoolean(dr["zero_price"]);
            // FirstDecimal and SecondDecimal are Int16 values taken from yg_onlu and yg_ikilu.
            _setting.FirstDecimal = Convert.ToInt16(dr["yg_onlu"]);
            _setting.SecondDecimal = Convert.ToInt16(dr["yg_ikilu"]);
            // IPAddress, FirmaNo, FirmaName and UserName are text copies of port_ip, fldFirmNo,
            // fldName and MUSERI_AD. Convert.ToString gives an empty string for DBNull.
            _setting.IPAddress = Convert.ToString(dr["port_ip"]);
            _setting.FirmaNo = Convert.ToString(dr["fldFirmNo"]);
            _setting.FirmaName = Convert.ToString(dr["fldName"]);
            _setting.UserName = Convert.ToString(dr["MUSERI_AD"]);
            // Demotime is newdb as text. Convert.ToString gives True or False for a boolean and
            // the digits for a number, so the text depends on the column type.
            _setting.Demotime = Convert.ToString(dr["newdb"]);
            // reportCommented is the second copy of lblares.
            _setting.reportCommented = Convert.ToBoolean(dr["lblares"]);
            // This overwrites the barcodeScanner value read from evrsk a few lines above. Because
            // the later assignment wins, the value that survives comes from the lineshow column.
            _setting.barcodeScanner = Convert.ToInt32(dr["lineshow"]);
            // This likewise replaces the isnewCalc value read from es_newcalc; the value that
            // survives comes from lineshw.
            _setting.isnewCalc = Convert.ToBoolean(dr["lineshw"]);
            // The form-column settings are stored as text (they are read with
            // ConvertTo_StrOrStrang above) and are converted to int here, so each of them must
            // hold a whole number.
            _setting.account_id = Convert.ToInt32(dr["hesfrm"]);
            // Convert.ToInt32 parses a text value, so "17" becomes 17. An empty string or other
            // non-numeric text throws FormatException and stops the load.
            _setting.account_id2 = Convert.ToInt32(dr["hesap2"]);
            // masfrm, stkfrm, irsfrm, mhslfrm, malfrm and msrfrm follow the same rule as hesfrm:
            // each must parse as a whole number.
            _setting.product_id = Convert.ToInt32(dr["masfrm"]);
            _setting.stock_id = Convert.ToInt32(dr["stkfrm"]);
            _setting.delivery_id = Convert.ToInt32(dr["irsfrm"]);
            _setting.invoice_id = Convert.ToInt32(dr["mhslfrm"]);
            _setting.other_id = Convert.ToInt32(dr["malfrm"]);
            _setting.order_id = Convert.ToInt32(dr["msrfrm"]);

            // These columns are reused as boolean switches. Their stored values must convert with
            // Convert.ToBoolean, or loading the settings fails.
            _setting.insert_is_not_active = Convert.ToBoolean(dr["trmcomqnty"]);
            // IsActiveHidden is rakiye read as a flag, so a rakiye of 0 gives false and any other
            // number gives true.
            _setting.IsActiveHidden = Convert.ToBoolean(dr["rakiye"]);
            // GCC feeds both the GCC1 text and this flag. Setting_Resturant_Update writes GCC from
            // GCC1, so the text kept there decides this flag on the next load.
            _setting.IsActiveHidden_second = Convert.ToBoolean(dr["GCC"]);


            // ThousandSeparator is the form_num_thousand column read as a flag. Both writers save
            // it from setting_resturant.ThousandSeparator.
            _setting.ThousandSeparator = Convert.ToBoolean(dr["form_num_thousand"]);

            // The settings object is only published after every column has converted. If any
            // conversion throws, current_settings keeps the object that was there before, and the
            // error goes to the caller.
            DAL.DAL_GENERAL.current_settings = _setting;
        }

        /// <summary>
        /// Saves the restaurant settings screen into the Config_system row with fldroblem=0,
        /// inserting the row if it is missing. The values come from setting_resturant, except
        /// upurl, which comes from current_settings.
        /// </summary>
        public static bool Setting_Resturant_Update()
        {
            // Both branches key only on fldroblem=0: the ELSE insert runs only when no row has
            // that value.
            string sqlcmd_update = @"   If Exists(Select * From [Config_system] Where [fldroblem]=0)
                UPDATE [dbo].[Config_system]
                SET   [onofcol] = @onofcol,clstyp = @clstyp
                     , [port_ip]= @port_ip,[fldFirmNo]=@fldFirmNo,[fldName]=@fldName ,[MUSERI_AD]=@MUSERI_AD,[newdb]=@newdb
                   ,[upurl] = @upurl ,[GCC] = @GCC ,[GCU] =@GCU ,[NSUBE] = @NSUBE ,[NFIRMA] =@NFIRMA
                        ,[fldday]=@fldday    ,[fldtime]=@fldtime
                      ,[comrowhgt] = @comrowhgt
                     ,[zero_price] = @zero_price,[fldnoportday]=@fldnoportday
                       ,shwcst_buy=@shwcst_buy
                       ,port_ip =@port_ip  ,[fldFirmNo]=@fldFirmNo,[fldName]=@fldName   ,newdb=@newdb ,MUSERI_AD=@MUSERI_AD
                      ,[barkod_g] = @barkod_g,[boyut] = @boyut  ,[vadeucret] = @vadeucret   ,[kurgrmp] = @kurgrmp,[tabrgn] = @tabrgn
                      ,[tabgzl] = @tabgzl,[tasmal] = @tasmal ,[tastaks] = @tastaks   ,[evrsk] = @evrsk ,[es_newcalc] = @es_newcalc
                      ,[yil] = @yil,[hesapkapat] = @hesapkapat,[siparisgrid] = @siparisgrid    ,[yfrsat] = @yfrsat
                      ,[shre2] = @shre2 ,[shre3] = @shre3,[rondel] = @rondel ,[rondet] =@rondet,[shre2row] = @shre2row
                      ,[shre3row] = @shre3row ,multi_label=@multi_label
                        ,[cs] = @cs ,[cf] = @cf ,[ch] = @ch    ,[hksirkt] = @hksirkt,[cssgstr] = @cssgstr
                      ,[photopath] = @photopath,[kynfilepath] = @kynfilepath    ,fldauditrace=@fldauditrace,fldsaleret=@fldsaleret
                      ,[clstyp] = @clstyp    ,printforms=@printforms ,[form_id]=@form_id
                     ,[fldnoportday] = @fldnoportday  ,[lblares] = @lblares
                     ,[lineshow] = @lineshow,[lineshw] = @lineshw    ,form_num_thousand =@form_num_thousand
                      ,[financial_period_start_data] = @financial_period_start_date,[financial_period_end_data]=@financial_period_end_date
                      ,[period_financial] = @period_financial,[hesfrm] = @hesfrm  ,[hesap2] = @hesap2
                      ,[masfrm] = @masfrm ,[stkfrm] = @stkfrm  ,[irsfrm] = @irsfrm ,[mhslfrm] = @mhslfrm
                      ,[malfrm] = @malfrm , [msrfrm] = @msrfrm ,[rakiye] = @rakiye ,[GCC] = @GCC  ,[GCU] = @GCU
                      where [fldroblem]=0 
                                ELSE
                         INSERT INTO [Config_system]
                                  ([onofcol],clstyp,port_ip,[fldFirmNo],[fldName],[MUSERI_AD] ,[NSUBE],[NFIRMA],[GCU],[GCC],[newdb]      
                                   ,[upurl],[fldday],[fldtime] ,[comrowhgt],[zero_price],[fldnoportday] ,form_num_thousand  ,[financial_period_start_data] 
                                   ,[financial_period_end_data] ,[period_financial] ,[shwcst_buy],[barkod_g],[boyut],[vadeucret],[kurgrmp],[tabrgn],[tabgzl]
                                   ,[tasmal],[tastaks],[evrsk],[es_newcalc],[yil],[hesapkapat],[siparisgrid],[yfrsat],[shre2],[shre3],[rondel],[rondet],[shre2row],[shre3row],[multi_label]
                                   ,[cs],[cf],[ch],[hksirkt],[cssgstr] ,[photopath],[kynfilepath]  ,[fldauditrace],[fldsaleret],[printforms],[form_id],[lblares],[lineshow],[lineshw]
                                    ,[hesfrm],[hesap2] ,[masfrm] ,[stkfrm],[irsfrm] ,[mhslfrm],[malfrm],[msrfrm]  ,[rakiye])
         VALUES
                ( @onofcol,@clstyp,@port_ip,@fldFirmNo,@fldName,@MUSERI_AD,@NSUBE,@NFIRMA,@GCU,@GCC,@newdb,@upurl,@fldday,@fldtime
                    ,@comrowhgt,@zero_price,@fldnoportday,@form_num_thousand,@financial_period_start_date,@financial_period_end_date,@period_financial
                    ,@shwcst_buy,@barkod_g,@boyut,@vadeucret,@kurgrmp,@tabrgn,@tabgzl,@tasmal,@tastaks,@evrsk,@es_newcalc,@yil,@hesapkapat,@siparisgrid
                    ,@yfrsat,@shre2,@shre3,@rondel,@rondet,@shre2row,@shre3row,@multi_label,@cs,@cf,@ch,@hksirkt,@cssgstr
                    ,@photopath,@kynfilepath ,@fldauditrace,@fldsaleret,@printforms,@form_id,@lblares,@lineshow,@lineshw,@hesfrm
                    ,@hesap2,@masfrm,@stkfrm,@irsfrm,@mhslfrm,@malfrm,@msrfrm,@rakiye ) ";
            // Created without a using block; the finally below closes it.
            MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string);
            // The command runs without a transaction, so each statement in the batch commits on
            // its own.
            MySqlCommand cmd = new MySqlCommand(sqlcmd_update, conn);
            cmd.CommandType = CommandType.Text;
            // Stays false until the execute returns normally.
            bool intResult = false;
            // All parameter reads and the Open are inside the try. A null setting_resturant or
            // current_settings, or a failed connection, therefore becomes false.
            try
            {

                // Almost every value comes from DAL_GENERAL.setting_resturant as it stands at call
                // time, so that object must be fully filled before this call, or its defaults are
                // written.
                MySqlParameter _onofcol = cmd.Parameters.AddWithValue("@onofcol", DAL.DAL_GENERAL.setting_resturant.onofcol);
                
                // clsTyp is written to clstyp, the column Setting_General_Get reads back into both
                // clstyp and clsTyp.
                MySqlParameter _clstyp = cmd.Parameters.AddWithValue("@clstyp", DAL.DAL_GENERAL.setting_resturant.clsTyp);
                MySqlParameter _zero_price = cmd.Parameters.AddWithValue("@zero_price", DAL.DAL_GENERAL.setting_resturant.fld_show_zero);
                // IPAddress is the property written to port_ip here; Setting_Update writes the
                // same column from current_settings.port_ip instead.
                MySqlParameter _port_ip = cmd.Parameters.AddWithValue("@port_ip", DAL.DAL_GENERAL.setting_resturant.IPAddress);
                MySqlParameter _fldFirmNo = cmd.Parameters.AddWithValue("@fldFirmNo", DAL.DAL_GENERAL.setting_resturant.FirmaNo);
                MySqlParameter _fldName = cmd.Parameters.AddWithValue("@fldName", DAL.DAL_GENERAL.setting_resturant.FirmaName);
                MySqlParameter _MUSERI_AD = cmd.Parameters.AddWithValue("@MUSERI_AD", DAL.DAL_GENERAL.setting_resturant.UserName);
                // Demotime is bound to newdb. Setting_General_Get reads newdb with
                // Convert.ToBoolean, so what is stored from it has to convert back to a boolean
                // for the next load to succeed.
                MySqlParameter _newdb = cmd.Parameters.AddWithValue("@newdb", DAL.DAL_GENERAL.setting_resturant.Demotime);
                // upurl is the one value taken from current_settings, so it keeps whatever was
                // last loaded by Setting_General_Get.
                MySqlParameter _upurl = cmd.Parameters.AddWithValue("@upurl", DAL.DAL_GENERAL.current_settings.upurl);
                MySqlParameter _GCC = cmd.Parameters.AddWithValue("@GCC", DAL.DAL_GENERAL.setting_resturant.GCC1);
                MySqlParameter _GCU = cmd.Parameters.AddWithValue("@GCU", DAL.DAL_GENERAL.setting_resturant.GCU2);
                // NSUBE and NFIRMA are read back through ConvertTo_Int in Setting_General_Get.
                MySqlParameter _NSUBE = cmd.Parameters.AddWithValue("@NSUBE", DAL.DAL_GENERAL.setting_resturant.NSUBE);
                MySqlParameter _NFIRMA = cmd.Parameters.AddWithValue("@NFIRMA", DAL.DAL_GENERAL.setting_resturant.NFIRMA);
                MySqlParameter _fldday = cmd.Parameters.AddWithValue("@fldday", DAL.DAL_GENERAL.setting_resturant.fldday);
                MySqlParameter _fldtime = cmd.Parameters.AddWithValue("@fldtime", DAL.DAL_GENERAL.setting_resturant.fldtime);
                MySqlParameter _comrowhgt = cmd.Parameters.AddWithValue("@comrowhgt", DAL.DAL_GENERAL.setting_resturant.comrowhgt);
                // NoCurrencyDay is saved to fldnoportday, which Setting_General_Get loads into
                // both fldnoportday and NoCurrencyDay.
                MySqlParameter _nocurrency_day = cmd.Parameters.AddWithValue("@fldnoportday", DAL.DAL_GENERAL.setting_resturant.NoCurrencyDay);
                MySqlParameter _first_decimal = cmd.Parameters.AddWithValue("@yg_onlu", DAL.DAL_GENERAL.setting_resturant.FirstDecimal);
                MySqlParameter _second_decimal = cmd.Parameters.AddWithValue("@yg_ikilu", DAL.DAL_GENERAL.setting_resturant.SecondDecimal);
                // PeriodStartDate and PeriodEndDate go to financial_period_start_data and
                // financial_period_end_data. On reload, a NULL start becomes a date 365 days back
                // and a NULL end stays null.
                MySqlParameter _financial_period_start_date = cmd.Parameters.AddWithValue("@financial_period_start_date", DAL.DAL_GENERAL.setting_resturant.PeriodStartDate);
                MySqlParameter _financial_period_end_date = cmd.Parameters.AddWithValue("@financial_period_end_date", DAL.DAL_GENERAL.setting_resturant.PeriodEndDate);
                MySqlParameter _period_financial = cmd.Parameters.AddWithValue("@period_financial", DAL.DAL_GENERAL.setting_resturant.FinancialPeriod);
                // ThousandSeparator goes to form_num_thousand, the same source Setting_Update uses
                // for that column.
                MySqlParameter _form_num_thousand = cmd.Parameters.AddWithValue("@form_num_thousand", DAL.DAL_GENERAL.setting_resturant.ThousandSeparator);
                // showPurchaseType is the only property that writes shwcst_buy in this method.
                MySqlParameter _show_cst_kindof_buy = cmd.Parameters.AddWithValue("@shwcst_buy", DAL.DAL_GENERAL.setting_resturant.showPurchaseType);
                MySqlParameter _lst_barcode = cmd.Parameters.AddWithValue("@barkod_g", DAL.DAL_GENERAL.setting_resturant.barcodeGEscape);
                MySqlParameter _barcode_size = cmd.Parameters.AddWithValue("@boyut", DAL.DAL_GENERAL.setting_resturant.barcodeSize);
                MySqlParameter _tax_other_price = cmd.Parameters.AddWithValue("@vadeucret", DAL.DAL_GENERAL.setting_resturant.OtherPrice);
                // The parameter variable names here differ from the properties they carry. Only
                // the string name and the property matter, so kurgrmp receives Enter_pricee_cash.
                MySqlParameter _disable_other_price = cmd.Parameters.AddWithValue("@kurgrmp", DAL.DAL_GENERAL.setting_resturant.Enter_pricee_cash);
                MySqlParameter _tbl_paging_scroll = cmd.Parameters.AddWithValue("@tabrgn", DAL.DAL_GENERAL.setting_resturant.tbl_scroll);
                MySqlParameter _tbl_default_scroll = cmd.Parameters.AddWithValue("@tabgzl", DAL.DAL_GENERAL.setting_resturant.tbl_scroll_default);
                MySqlParameter _tbl_save_scroll = cmd.Parameters.AddWithValue("@tasmal", DAL.DAL_GENERAL.setting_resturant.tbl_scroll_save);
                // tbl_scrol, not tbl_scroll, is what goes to tastaks.
                MySqlParameter _tbl_filter_case = cmd.Parameters.AddWithValue("@tastaks", DAL.DAL_GENERAL.setting_resturant.tbl_scrol);
                // The same barcodeScanner value is bound again to lineshow further down. After
                // this save, evrsk and lineshow hold the same number, so either column gives that
                // value on reload.
                MySqlParameter _barcode_scanner = cmd.Parameters.AddWithValue("@evrsk", DAL.DAL_GENERAL.setting_resturant.barcodeScanner);
                // isnewCalc is likewise bound to both es_newcalc and lineshw, so the two columns
                // end up equal.
                MySqlParameter _ask_new_calc = cmd.Parameters.AddWithValue("@es_newcalc", DAL.DAL_GENERAL.setting_resturant.isnewCalc);
                // closeSlip goes to hesapkapat, and offerGridoHide goes to siparisgrid on the next
                // line.
                MySqlParameter _account_slip_fund = cmd.Parameters.AddWithValue("@hesapkapat", DAL.DAL_GENERAL.setting_resturant.closeSlip);
                MySqlParameter take_order = cmd.Parameters.AddWithValue("@siparisgrid", DAL.DAL_GENERAL.setting_resturant.offerGridoHide);
                // year is written to yil; Setting_General_Get fills both yil and year from it.
                MySqlParameter _start_year = cmd.Parameters.AddWithValue("@yil", DAL.DAL_GENERAL.setting_resturant.year);
                MySqlParameter _show_unused_pic = cmd.Parameters.AddWithValue("@yfrsat", DAL.DAL_GENERAL.setting_resturant.showPhoto);
                // shre2 and shre3 are ints, read back with Convert.ToInt32.
                MySqlParameter _shre_2line = cmd.Parameters.AddWithValue("@shre2", DAL.DAL_GENERAL.setting_resturant.shre2);
                MySqlParameter _shre_3line = cmd.Parameters.AddWithValue("@shre3", DAL.DAL_GENERAL.setting_resturant.shre3);
                // sale_format and purchase_format carry the rondel and rondet text.
                MySqlParameter _sale_operation_currency = cmd.Parameters.AddWithValue("@rondel", DAL.DAL_GENERAL.setting_resturant.sale_format);
                MySqlParameter _stock_currency = cmd.Parameters.AddWithValue("@rondet", DAL.DAL_GENERAL.setting_resturant.purchase_format);
                // shre2Row and shre3Row are the flags for the shre2row and shre3row columns,
                // separate from the int shre2 and shre3 above.
                MySqlParameter _session_line = cmd.Parameters.AddWithValue("@shre2row", DAL.DAL_GENERAL.setting_resturant.shre2Row);
                MySqlParameter _creak_cambio_line = cmd.Parameters.AddWithValue("@shre3row", DAL.DAL_GENERAL.setting_resturant.shre3Row);
                // multilabel goes to multi_label. Of the two Config_system writers, only this one
                // sets that column.
                MySqlParameter _etiket = cmd.Parameters.AddWithValue("@multi_label", DAL.DAL_GENERAL.setting_resturant.multilabel);
                MySqlParameter _disbale_changed_date = cmd.Parameters.AddWithValue("@cs", DAL.DAL_GENERAL.setting_resturant.IsActiveDisableDate);
                MySqlParameter _invoice_with_same_date = cmd.Parameters.AddWithValue("@cf", DAL.DAL_GENERAL.setting_resturant.IsactiveSameDate);
                MySqlParameter _isactive_new_date = cmd.Parameters.AddWithValue("@ch", DAL.DAL_GENERAL.setting_resturant.IsActiveNewDate);
                // currAccount is written to hksirkt, and disableDependancy to cssgstr.
                MySqlParameter _account_curr = cmd.Parameters.AddWithValue("@hksirkt", DAL.DAL_GENERAL.setting_resturant.currAccount);
                MySqlParameter _diable_dependancy = cmd.Parameters.AddWithValue("@cssgstr", DAL.DAL_GENERAL.setting_resturant.disableDependancy);
                // PhotoPath and cypherFile are written to photopath and kynfilepath.
                // Setting_General_Get fills these same properties from those columns, alongside
                // photopath and kynfilepath.
                MySqlParameter _PhotoPath = cmd.Parameters.AddWithValue("@photopath", DAL.DAL_GENERAL.setting_resturant.PhotoPath);
                MySqlParameter _cypher_file = cmd.Parameters.AddWithValue("@kynfilepath", DAL.DAL_GENERAL.setting_resturant.cypherFile);
                // printForms and form_id are bound from setting_resturant; Setting_General_Get
                // reads form_id back with Convert.ToInt32.
                MySqlParameter _printforms = cmd.Parameters.AddWithValue("@printforms", DAL.DAL_GENERAL.setting_resturant.printForms);
                MySqlParameter _form_id = cmd.Parameters.AddWithValue("@form_id", DAL.DAL_GENERAL.setting_resturant.form_id);
                // reportCommented is the value that goes to lblares here.
                MySqlParameter _reportCommented = cmd.Parameters.AddWithValue("@lblares", DAL.DAL_GENERAL.setting_resturant.reportCommented);
                // The lineshow and lineshw columns receive the same properties that were read from
                // them in Setting_General_Get, so the two methods stay symmetric.
                MySqlParameter _barcodeScanner = cmd.Parameters.AddWithValue("@lineshow", DAL.DAL_GENERAL.setting_resturant.barcodeScanner);
                MySqlParameter _isnewCalc = cmd.Parameters.AddWithValue("@lineshw", DAL.DAL_GENERAL.setting_resturant.isnewCalc);
                // The *_id properties are written to the form-column fields. Setting_General_Get
                // converts those columns back to int, so a value saved here reloads as the same
                // number.
                MySqlParameter _account_id = cmd.Parameters.AddWithValue("@hesfrm", DAL.DAL_GENERAL.setting_resturant.account_id);
                MySqlParameter _account_id2 = cmd.Parameters.AddWithValue("@hesap2", DAL.DAL_GENERAL.setting_resturant.account_id2);
                MySqlParameter _product_id = cmd.Parameters.AddWithValue("@masfrm", DAL.DAL_GENERAL.setting_resturant.product_id);
                MySqlParameter _stock_id = cmd.Parameters.AddWithValue("@stkfrm", DAL.DAL_GENERAL.setting_resturant.stock_id);
                MySqlParameter _delivery_id = cmd.Parameters.AddWithValue("@irsfrm", DAL.DAL_GENERAL.setting_resturant.delivery_id);
                MySqlParameter _invoice_id = cmd.Parameters.AddWithValue("@mhslfrm", DAL.DAL_GENERAL.setting_resturant.invoice_id);
                MySqlParameter _other_id = cmd.Parameters.AddWithValue("@malfrm", DAL.DAL_GENERAL.setting_resturant.other_id);
                MySqlParameter _order_id = cmd.Parameters.AddWithValue("@msrfrm", DAL.DAL_GENERAL.setting_resturant.order_id);
                // Opened only after every value has been bound.
                conn.Open();
                // Runs the If/ELSE batch once; success is judged by whether this call throws.
                int intReult = DAL_GENERAL.Execute_command_finally(_command: cmd);
                // Clearing the shared flag here also makes a following Setting_Update return at
                // once without writing anything.
                _Updated_SETTING = false;
                // Set to true only after the flag has been cleared.
                intResult = true;
            }
            catch (Exception ex)
            {
                // Every exception type ends up here as false, and _Updated_SETTING is left as it
                // was.
                intResult = false;
            }
            finally
            {
                // Closes the connection on every path, including when Open never ran.
                conn.Close();
            }
            return intResult;
        }

        /// <summary>
        /// Replaces the whole permission set: it deletes every row with fldroblem=0, then inserts
        /// one row per DataTable row, all inside one transaction.
        /// </summary>
        public static bool Setting_Resturant_Update(DataTable dt_permission)
        {
            // The delete is guarded by If Exists, so running it when no rows match changes
            // nothing.
            string sqlcmd = @"   If Exists(Select * From [setting_permission] Where fldroblem=0)
                               DELETE FROM [dbo].[setting_permission] Where fldroblem=0
                                ";
            // One INSERT text is reused for each DataTable row, each time with a new command and
            // fresh parameters.
            string sqlcmd2= @"   
                                INSERT INTO [setting_permission]
                                          ([inputuser],[can_print],[can_see_acc],[can_see_acc_price],[can_see_stk],[can_see_stk_price]
                                          ,[can_change_stock_cost],[can_change_stock_price],[can_see_stock_cost],[can_change_cost],[can_clse_acc],[can_see_acc_use]
                                          ,[can_see_easy_chck],[can_cls_dscnt],[can_see_dscnt],[can_see_hidden_form],[can_see_customer_cst],[can_see_depo_balance]
                                          ,[can_see_depos_moves],[can_add_lot_nu],[can_delete_invoice],[can_update_invoice],[can_see_cost_invoice],[can_change_cost_invoice])
                                    VALUES
                                           (@inputuser,@can_print,@can_see_acc,@can_see_acc_price,@can_see_stk,@can_see_stk_price
                                          ,@can_change_stock_cost,@can_change_stock_price,@can_see_stock_cost,@can_change_cost,@can_clse_acc,@can_see_acc_use
                                          ,@can_see_easy_chck,@can_cls_dscnt,@can_see_dscnt,@can_see_hidden_form,@can_see_customer_cst,@can_see_depo_balance
                                          ,@can_see_depos_moves,@can_add_lot_nu,@can_delete_invoice,@can_update_invoice,@can_see_cost_invoice,@can_change_cost_invoice)
                                    ";
            bool intResult = false;
            // Declared outside the try so that the catch can roll it back.
            MySqlTransaction dbTrans = null;
            MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string);
            // The connection is opened outside the try block, so a failure to connect reaches the
            // caller as an exception instead of a false result.
            conn.Open();
            try
            {
                // The transaction starts inside the try, after Open; the delete and every insert
                // below share it.
                dbTrans = conn.BeginTransaction();
                // The delete runs first, inside the same transaction, so a rollback brings the old
                // rows back.
                MySqlCommand cmd = new MySqlCommand(sqlcmd, conn, dbTrans);
                cmd.CommandType = CommandType.Text;
                // The delete only has to complete without throwing; its row count does not affect
                // the result.
                int res = DAL_GENERAL.Execute_command_finally(_command: cmd);

                // An empty table still commits the delete, which leaves no permission rows behind.
                foreach (System.Data.DataRow dr_user in dt_permission.Rows)
                {

                    // A new command for each row keeps each row's parameters separate; all of them
                    // use the same connection and transaction.
                    MySqlCommand _cmd = new MySqlCommand(sqlcmd2, conn, dbTrans);
                    _cmd.CommandType = CommandType.Text;

                    // The DataTable column names differ from the permission column names. Each
                    // parameter maps one source column to one target column, so a missing source
                    // column throws and rolls back the whole set.
                    MySqlParameter fld_user_name = _cmd.Parameters.AddWithValue("@inputuser", dr_user["fld_user_name"]);
                    // fld_user_name from the DataTable becomes inputuser. Most permission columns
                    // use source names that differ from the target, such as fldprint for
                    // can_print, while can_see_hidden_form, can_delete_invoice and
                    // can_update_invoice keep the same name on both sides.
                    MySqlParameter can_print = _cmd.Parameters.AddWithValue("@can_print", dr_user["fldprint"]);
                    MySqlParameter can_see_acc = _cmd.Parameters.AddWithValue("@can_see_acc", dr_user["fldhesap"]);
                    MySqlParameter can_see_acc_pr = _cmd.Parameters.AddWithValue("@can_see_acc_price", dr_user["fldhsppr"]);
                    MySqlParameter can_see_stk = _cmd.Parameters.AddWithValue("@can_see_stk", dr_user["fldstk"]);
                    MySqlParameter can_see_stc_pr = _cmd.Parameters.AddWithValue("@can_see_stk_price", dr_user["fldstkpr"]);
                    MySqlParameter can_change_stock_cost = _cmd.Parameters.AddWithValue("@can_change_stock_cost", dr_user["fldstkchng"]);
                    MySqlParameter can_change_stock_price = _cmd.Parameters.AddWithValue("@can_change_stock_price", dr_user["fldstkprcechng"]);
                    MySqlParameter can_see_stock_cost = _cmd.Parameters.AddWithValue("@can_see_stock_cost", dr_user["fldstkkst"]);
                    MySqlParameter can_change_cost = _cmd.Parameters.AddWithValue("@can_change_cost", dr_user["fldkstchng"]);
                    MySqlParameter can_clse_acc = _cmd.Parameters.AddWithValue("@can_clse_acc", dr_user["fldusercls"]);
                    MySqlParameter can_see_acc_use = _cmd.Parameters.AddWithValue("@can_see_acc_use", dr_user["fldhespgr"]);
                    MySqlParameter can_see_easy_chck = _cmd.Parameters.AddWithValue("@can_see_easy_chck", dr_user["fldhesasist"]);
                    MySqlParameter can_cls_dscnt = _cmd.Parameters.AddWithValue("@can_cls_dscnt", dr_user["fldiskchng"]);
                    MySqlParameter can_see_dscnt = _cmd.Parameters.AddWithValue("@can_see_dscnt", dr_user["fldiskgzl"]);
                    MySqlParameter can_see_hidden_form = _cmd.Parameters.AddWithValue("@can_see_hidden_form", dr_user["can_see_hidden_form"]);
                    MySqlParameter can_see_customer_cst = _cmd.Parameters.AddWithValue("@can_see_customer_cst", dr_user["fldhescst"]);
                    MySqlParameter can_see_depo_balance = _cmd.Parameters.AddWithValue("@can_see_depo_balance", dr_user["fldstbl"]);
                    MySqlParameter can_see_depos_moves = _cmd.Parameters.AddWithValue("@can_see_depos_moves", dr_user["fldstmvmnt"]);
                    MySqlParameter can_add_lot_nu = _cmd.Parameters.AddWithValue("@can_add_lot_nu", dr_user["fldlntkle"]);
                    MySqlParameter can_delete_invoice = _cmd.Parameters.AddWithValue("@can_delete_invoice", dr_user["can_delete_invoice"]);
                    MySqlParameter can_update_invoice = _cmd.Parameters.AddWithValue("@can_update_invoice", dr_user["can_update_invoice"]);
                    MySqlParameter can_see_cost_invoice = _cmd.Parameters.AddWithValue("@can_see_cost_invoice", dr_user["fldfatkst"]);
                    MySqlParameter can_change_cost_invoice = _cmd.Parameters.AddWithValue("@can_change_cost_invoice", dr_user["fldfatkstchng"]);
                    // Each row is sent as soon as it is built. A MySqlException on any row jumps
                    // to the catch before the later rows are tried.
                    int ress = DAL_GENERAL.Execute_command_finally(_command: _cmd);
                }
                // The commit happens only after every row is inserted. A failure partway through
                // restores the previous permissions instead of leaving a partial set.
                dbTrans.Commit();
                // Set only after Commit, so the caller sees true only when every row was inserted.
                intResult = true;
            }
            catch (MySqlException ex)
            {
                // Only MySqlException is caught. Any other exception type leaves the method
                // through finally without reaching this rollback.
                intResult = false;
                // Rollback undoes the delete together with any inserts already sent, so the old
                // permission rows remain.
                dbTrans.Rollback();
            }
            finally
            {
                // Closes the connection whether the commit or the rollback ran.
                conn.Close();
            }
            // True after a commit, false after a MySQL error.
            return intResult;
        }
    }
}
