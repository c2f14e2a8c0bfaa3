/*
 * Reads and writes form-level and system-wide settings in SQL Server through stored procedures and
 * a few SQL text statements. Each method builds its own SqlConnection from
 * DAL.DAL_GENERAL.str_connection_string and hands it to clsConnection.close_connection in a
 * finally block. Form settings travel as MODEL.SETTING_FORM objects: the add and update methods
 * send one object's properties as procedure parameters, and the getters build a new object from
 * the first row that DAL_GENERAL.Select returns. System-wide and restaurant settings are shared
 * through the static DAL.DAL_GENERAL.current_settings and DAL.DAL_GENERAL.setting_resturant
 * objects. Setting_General_Get replaces current_settings and Setting_Update saves it, so
 * Setting_Update sends whatever object was last placed there.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DAL;

namespace DAL_SQL
{
    /// <summary>
    /// A static-only data access class. None of its methods keep state between calls apart from the
    /// two static settings objects on DAL.DAL_GENERAL.
    /// </summary>
    public class DAL_SETTING
    {
        /// <summary>
        /// The constructor has no body, and no member of the class reads instance state, so
        /// creating an instance changes nothing.
        /// </summary>
        public DAL_SETTING()
        {
        }

        /// <summary>
        /// Inserts one form-settings row through the Setting_Form_Add procedure inside a
        /// transaction and returns the int that the procedure selects. It returns -1 after a
        /// rolled-back SqlException, unless that exception is one the catch block rethrows.
        /// </summary>
        public static int Setting_Form_Add(MODEL.SETTING_FORM set)
        {
            // This is the name of a stored procedure, because the command type below is set to
            // StoredProcedure.
            string q = "Setting_Form_Add";
            int result = 0;

            // The connection opens before the try block, so a connect failure goes straight to the
            // caller. In that case the caller gets an exception instead of -1, and the finally
            // block that closes the connection is never reached.
            SqlConnection con = new SqlConnection();
            con.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            con.Open();

            // The command must be created with this transaction. SqlClient rejects a command on a
            // connection with a pending local transaction unless the command's Transaction is set.
            SqlTransaction trans = con.BeginTransaction();

            try
            {
                SqlCommand cmd = new SqlCommand(q, con, trans);
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers each SQL type from the runtime value of the property. A null
                // property is passed as a plain null, not as DBNull.Value, unlike the explicit
                // fallback that Setting_Form_Update uses for many of its fields.
                cmd.Parameters.AddWithValue("@form_num", set.form_num);
                cmd.Parameters.AddWithValue("@form_name", set.form_name);
                cmd.Parameters.AddWithValue("@form_icon", set.form_icon);
                cmd.Parameters.AddWithValue("@form_location_x", set.form_location_x);
                cmd.Parameters.AddWithValue("@form_location_y", set.form_location_y);
                cmd.Parameters.AddWithValue("@form_size_width", set.form_size_width);
                cmd.Parameters.AddWithValue("@form_size_height", set.form_size_height);
                cmd.Parameters.AddWithValue("@fld_barcode_visible", set.fld_barcode_visible);
                cmd.Parameters.AddWithValue("@fld_currency_visible", set.fld_currency_visible);
                cmd.Parameters.AddWithValue("@fld_barcode_displaytext", set.fld_barcode_displaytext);
                cmd.Parameters.AddWithValue("@fld_barcode_displaytext1", set.fld_barcode_displaytext1);
                cmd.Parameters.AddWithValue("@fld_barcode_location_x", set.fld_barcode_location_x);
                cmd.Parameters.AddWithValue("@fld_barcode_location_y", set.fld_barcode_location_y);
                cmd.Parameters.AddWithValue("@fld_currency_location_x", set.fld_currency_location_x);
                cmd.Parameters.AddWithValue("@fld_currency_location_y", set.fld_currency_location_y);
                cmd.Parameters.AddWithValue("@fld_currency_size_height", set.fld_currency_size_height);
                cmd.Parameters.AddWithValue("@fld_currency_size_width", set.fld_currency_size_width);
                cmd.Parameters.AddWithValue("@fld_barcode_displaytext_font", set.fld_barcode_displaytext_font);
                cmd.Parameters.AddWithValue("@fld_currency_displaytext1_font", set.fld_currency_displaytext1_font);
                cmd.Parameters.AddWithValue("@fld_barcode_displaytext_font_style", set.fld_barcode_displaytext_font_style);
                cmd.Parameters.AddWithValue("@fld_currency_displaytext_font_style", set.fld_currency_displaytext_font_style);
                cmd.Parameters.AddWithValue("@fld_barcode_displaytext_font_size", set.fld_barcode_displaytext_font_size);
                cmd.Parameters.AddWithValue("@fld_currency_displaytext_font_size", set.fld_currency_displaytext_font_size);
                // Stored procedure parameters bind by name, so the position of @form_kind in this
                // list does not matter. Its spelling must match the procedure's parameter exactly.
                cmd.Parameters.AddWithValue("@form_kind", set.form_kind);
                cmd.Parameters.AddWithValue("@fld_barcode_displaytext_font_color", set.fld_barcode_displaytext_font_color);
                cmd.Parameters.AddWithValue("@fld_currency_displaytext_font_color", set.fld_currency_displaytext_font_color);
                cmd.Parameters.AddWithValue("@fld_barcode_displaytext1_font_color", set.fld_barcode_displaytext1_font_color);
                cmd.Parameters.AddWithValue("@fld_currency_displaytext1_font_color", set.fld_currency_displaytext1_font_color);
                cmd.Parameters.AddWithValue("@fld_barcode_displaytext1_font_style", set.fld_barcode_displaytext1_font_style);
                cmd.Parameters.AddWithValue("@fld_currency_displaytext1_font_style", set.fld_currency_displaytext1_font_style);
                cmd.Parameters.AddWithValue("@fld_barcode_displaytext1_font_size", set.fld_barcode_displaytext1_font_size);
                cmd.Parameters.AddWithValue("@fld_currency_displaytext1_font_size", set.fld_currency_displaytext1_font_size);
                // The ten Store and Store_Doc flags are the only permission group sent on insert.
                // The payment, BOM, request-number and print options are sent only by
                // Setting_Form_Update.
                cmd.Parameters.AddWithValue("@Active_Store", set.Active_Store);
                cmd.Parameters.AddWithValue("@Editable_Store", set.Editable_Store);
                cmd.Parameters.AddWithValue("@Visible_Store", set.Visible_Store);
                cmd.Parameters.AddWithValue("@Required_Store", set.Required_Store);
                cmd.Parameters.AddWithValue("@Enable_New_Store", set.Enable_New_Store);
                cmd.Parameters.AddWithValue("@Active_Store_Doc", set.Active_Store_Doc);
                cmd.Parameters.AddWithValue("@Editable_Store_Doc", set.Editable_Store_Doc);
                cmd.Parameters.AddWithValue("@Visible_Store_Doc", set.Visible_Store_Doc);
                cmd.Parameters.AddWithValue("@Required_Store_Doc", set.Required_Store_Doc);
                cmd.Parameters.AddWithValue("@Enable_New_Store_Doc", set.Enable_New_Store_Doc);

                // The cast needs the procedure to return an int in the first column of the first
                // row. A null or a value of another type throws an exception that the SqlException
                // handler does not catch, so the transaction is never committed.
                result = (int)cmd.ExecuteScalar();

                // The commit runs only after the scalar has been read. Any SqlException thrown up
                // to this point leaves the insert uncommitted and sends control to the rollback
                // below.
                trans.Commit();
            }
            catch (SqlException ex)
            {
                // The rollback undoes everything the procedure did inside this transaction before
                // the method reports failure or rethrows.
                trans.Rollback();
                // -1 is the failure value that callers see whenever the exception is not rethrown.
                result = -1;
                // The exception is rethrown only when General.get_err_Constraint maps it to 2627.
                // Every other SqlException is absorbed, and the caller only sees -1.
                if (General.get_err_Constraint(ex) == 2627)
                    throw ex;
            }
            finally
            {
                // This runs on every path, including the rethrow, so the connection opened above
                // is handed back to clsConnection in all outcomes.
                clsConnection.close_connection(con);
            }
            // The result is either the int selected by the procedure or -1 from the catch block.
            return result;
        }

        /// <summary>
        /// Saves every editable option of one form through the Setting_Form_Update procedure inside
        /// a transaction. It returns true only after a successful commit, returns false after a
        /// rolled-back SqlException, and rethrows for the same constraint code as the insert. The
        /// parameter set is much larger than the insert's: it adds the payment, BOM,
        /// request-number, driver, balance, description and print options, plus a few barcode
        /// fields that the insert does not send.
        /// </summary>
        public static bool Setting_Form_Update(MODEL.SETTING_FORM set)
        {
            string q = "Setting_Form_Update";
            bool result = false;

            SqlConnection con = new SqlConnection();
            con.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            con.Open();

            SqlTransaction trans = con.BeginTransaction();

            try
            {
                SqlCommand cmd = new SqlCommand(q, con, trans);
                cmd.CommandType = CommandType.StoredProcedure;
                // Unlike the insert, each parameter here has an explicit SqlDbType. The server
                // therefore receives these types whatever the runtime type of the model property
                // is, and the value is converted to that type when the command runs.
                SqlParameter pr_form_kind = cmd.Parameters.Add("@form_kind", SqlDbType.NVarChar);
                pr_form_kind.Value = set.form_kind;

                cmd.Parameters.Add("@form_num", SqlDbType.Int);
                // The cast to object followed by ?? turns a null reference or an empty nullable
                // value into DBNull.Value. If the property is a non-nullable value type, the boxed
                // object is never null, and the fallback never applies.
                cmd.Parameters["@form_num"].Value = (object)set.form_num ?? DBNull.Value;

                cmd.Parameters.Add("@form_name", SqlDbType.NVarChar);
                cmd.Parameters["@form_name"].Value = (object)set.form_name ?? DBNull.Value;

                SqlParameter pr_form_icon = cmd.Parameters.Add("@form_icon", SqlDbType.VarBinary);
                // This value is assigned without the DBNull fallback, so a null icon reaches
                // ADO.NET as a plain null instead of DBNull.Value. The other directly assigned
                // parameters in this method behave the same way.
                pr_form_icon.Value = set.form_icon;

                cmd.Parameters.Add("@form_location_x", SqlDbType.Int);
                cmd.Parameters["@form_location_x"].Value = set.form_location_x;


                cmd.Parameters.Add("@form_location_y", SqlDbType.Int);
                cmd.Parameters["@form_location_y"].Value = set.form_location_y;


                cmd.Parameters.Add("@form_size_width", SqlDbType.Int);
                cmd.Parameters["@form_size_width"].Value = (object)set.form_size_width ?? DBNull.Value;

                cmd.Parameters.Add("@form_size_height", SqlDbType.Int);
                cmd.Parameters["@form_size_height"].Value = (object)set.form_size_height ?? DBNull.Value;

                cmd.Parameters.Add("@fld_barcode_visible", SqlDbType.NChar);
                cmd.Parameters["@fld_barcode_visible"].Value = (object)set.fld_barcode_visible ?? DBNull.Value;

                SqlParameter pr_fld_currency_visible = cmd.Parameters.Add("@fld_currency_visible", SqlDbType.NChar);
                pr_fld_currency_visible.Value = set.fld_currency_visible;

                // The visibel1 parameter names are spelled as they stand. Because binding is by
                // name, they must match the procedure's declared parameters character for
                // character.
                SqlParameter pr_fld_barcode_visibel1 = cmd.Parameters.Add("@fld_barcode_visibel1", SqlDbType.NChar);
                pr_fld_barcode_visibel1.Value = set.fld_barcode_visibel1;

                SqlParameter pr_fld_currency_visibel1 = cmd.Parameters.Add("@fld_currency_visibel1", SqlDbType.NChar);
                pr_fld_currency_visibel1.Value = set.fld_currency_visibel1;

                cmd.Parameters.Add("@fld_barcode_displaytext", SqlDbType.NChar);
                cmd.Parameters["@fld_barcode_displaytext"].Value = (object)set.fld_barcode_displaytext ?? DBNull.Value;

                cmd.Parameters.Add("@fld_barcode_displaytext1", SqlDbType.NChar);
                cmd.Parameters["@fld_barcode_displaytext1"].Value = (object)set.fld_barcode_displaytext1 ?? DBNull.Value;

                cmd.Parameters.Add("@fld_barcode_location_x", SqlDbType.Int);
                cmd.Parameters["@fld_barcode_location_x"].Value = (object)set.fld_barcode_location_x ?? DBNull.Value;

                cmd.Parameters.Add("@fld_barcode_location_y", SqlDbType.Int);
                cmd.Parameters["@fld_barcode_location_y"].Value = (object)set.fld_barcode_location_y ?? DBNull.Value;

                // The insert has no @fld_barcode_size_width counterpart, so this width can only be
                // written through this update.
                cmd.Parameters.Add("@fld_barcode_size_width", SqlDbType.Int);
                cmd.Parameters["@fld_barcode_size_width"].Value = (object)set.fld_barcode_size_width ?? DBNull.Value;

                SqlParameter pr_fld_currency_location_x = cmd.Parameters.Add("@fld_currency_location_x", SqlDbType.Int);
                pr_fld_currency_location_x.Value = set.fld_currency_location_x;

                SqlParameter pr_fld_currency_location_y = cmd.Parameters.Add("@fld_currency_location_y", SqlDbType.Int);
                pr_fld_currency_location_y.Value = set.fld_currency_location_y;

                SqlParameter pr_fld_currency_size_height = cmd.Parameters.Add("@fld_currency_size_height", SqlDbType.Int);
                pr_fld_currency_size_height.Value = set.fld_currency_size_height;

                SqlParameter pr_fld_currency_size_width = cmd.Parameters.Add("@fld_currency_size_width", SqlDbType.Int);
                pr_fld_currency_size_width.Value = set.fld_currency_size_width;

                cmd.Parameters.Add("@fld_barcode_displaytext_font", SqlDbType.NChar);
                cmd.Parameters["@fld_barcode_displaytext_font"].Value = (object)set.fld_barcode_displaytext_font ?? DBNull.Value;

                cmd.Parameters.Add("@fld_currency_displaytext_font", SqlDbType.NChar);
                cmd.Parameters["@fld_currency_displaytext_font"].Value = (object)set.fld_currency_displaytext_font ?? DBNull.Value;

                cmd.Parameters.Add("@fld_barcode_displaytext_font_style", SqlDbType.NChar);
                cmd.Parameters["@fld_barcode_displaytext_font_style"].Value = (object)set.fld_barcode_displaytext_font_style ?? DBNull.Value;

                cmd.Parameters.Add("@fld_currency_displaytext_font_style", SqlDbType.NChar);
                cmd.Parameters["@fld_currency_displaytext_font_style"].Value = (object)set.fld_currency_displaytext_font_style ?? DBNull.Value;

                // Font sizes are declared as Float here, while the model value is assigned
                // unchanged. SqlClient converts it when the command executes.
                cmd.Parameters.Add("@fld_barcode_displaytext_font_size", SqlDbType.Float);
                cmd.Parameters["@fld_barcode_displaytext_font_size"].Value = (object)set.fld_barcode_displaytext_font_size ?? DBNull.Value;

                SqlParameter pr_fld_currency_displaytext_font_size = cmd.Parameters.Add("@fld_currency_displaytext_font_size", SqlDbType.Float);
                pr_fld_currency_displaytext_font_size.Value = set.fld_currency_displaytext_font_size;

                // Only the red channel of the barcode display text colour is sent, as its own Int
                // parameter. The insert sends whole colour values under the *_font_color names
                // instead.
                cmd.Parameters.Add("@fld_barcode_displaytext_font_color_r", SqlDbType.Int);
                cmd.Parameters["@fld_barcode_displaytext_font_color_r"].Value = (object)set.fld_barcode_displaytext_font_color_r ?? DBNull.Value;

                cmd.Parameters.Add("@fld_barcode_displaytext1_font", SqlDbType.NChar);
                cmd.Parameters["@fld_barcode_displaytext1_font"].Value = (object)set.fld_barcode_displaytext1_font ?? DBNull.Value;

                SqlParameter pr_fld_currency_displaytext1_font = cmd.Parameters.Add("@fld_currency_displaytext1_font", SqlDbType.NChar);
                pr_fld_currency_displaytext1_font.Value = set.fld_currency_displaytext1_font;

                cmd.Parameters.Add("@fld_barcode_displaytext1_font_style", SqlDbType.NChar);
                cmd.Parameters["@fld_barcode_displaytext1_font_style"].Value = (object)set.fld_barcode_displaytext1_font_style ?? DBNull.Value;

                cmd.Parameters.Add("@fld_currency_displaytext1_font_style", SqlDbType.NChar);
                cmd.Parameters["@fld_currency_displaytext1_font_style"].Value = (object)set.fld_currency_displaytext1_font_style ?? DBNull.Value;

                cmd.Parameters.Add("@fld_barcode_displaytext1_font_size", SqlDbType.Float);
                cmd.Parameters["@fld_barcode_displaytext1_font_size"].Value = (object)set.fld_barcode_displaytext1_font_size ?? DBNull.Value;

                SqlParameter pr_fld_currency_displaytext1_font_size = cmd.Parameters.Add("@fld_currency_displaytext1_font_size", SqlDbType.Float);
                pr_fld_currency_displaytext1_font_size.Value = set.fld_currency_displaytext1_font_size;

                // Each permission flag is declared as Bit. The model value is converted when the
                // command runs, so it must be a type that SqlClient can turn into a bit.
                SqlParameter pr_Active_Store = cmd.Parameters.Add("@Active_Store", SqlDbType.Bit);
                pr_Active_Store.Value = set.Active_Store;

                SqlParameter pr_Editable_Store = cmd.Parameters.Add("@Editable_Store", SqlDbType.Bit);
                pr_Editable_Store.Value = set.Editable_Store;

                SqlParameter pr_Visible_Store = cmd.Parameters.Add("@Visible_Store", SqlDbType.Bit);
                pr_Visible_Store.Value = set.Visible_Store;

                SqlParameter pr_Required_Store = cmd.Parameters.Add("@Required_Store", SqlDbType.Bit);
                pr_Required_Store.Value = set.Required_Store;

                SqlParameter pr_Enable_New_Store = cmd.Parameters.Add("@Enable_New_Store", SqlDbType.Bit);
                pr_Enable_New_Store.Value = set.Enable_New_Store;

                SqlParameter pr_Active_Store_Doc = cmd.Parameters.Add("@Active_Store_Doc", SqlDbType.Bit);
                pr_Active_Store_Doc.Value = set.Active_Store_Doc;

                SqlParameter pr_Editable_Store_Doc = cmd.Parameters.Add("@Editable_Store_Doc", SqlDbType.Bit);
                pr_Editable_Store_Doc.Value = set.Editable_Store_Doc;

                SqlParameter pr_Visible_Store_Doc = cmd.Parameters.Add("@Visible_Store_Doc", SqlDbType.Bit);
                pr_Visible_Store_Doc.Value = set.Visible_Store_Doc;

                SqlParameter pr_Required_Store_Doc = cmd.Parameters.Add("@Required_Store_Doc", SqlDbType.Bit);
                pr_Required_Store_Doc.Value = set.Required_Store_Doc;

                cmd.Parameters.Add("@Enable_New_Store_Doc", SqlDbType.Bit);
                // Within the Store_Doc group, only Enable_New_Store_Doc gets the DBNull fallback.
                // The other four flags are assigned directly.
                cmd.Parameters["@Enable_New_Store_Doc"].Value = (object)set.Enable_New_Store_Doc ?? DBNull.Value;

                // The Payment and Payment_Doc groups follow the same five-flag pattern as Store:
                // Active, Editable, Visible, Required and Enable_New.
                SqlParameter pr_Active_Payment = cmd.Parameters.Add("@Active_Payment", SqlDbType.Bit);
                pr_Active_Payment.Value = set.Active_Payment;

                SqlParameter pr_Editable_Payment = cmd.Parameters.Add("@Editable_Payment", SqlDbType.Bit);
                pr_Editable_Payment.Value = set.Editable_Payment;

                SqlParameter pr_Visible_Payment = cmd.Parameters.Add("@Visible_Payment", SqlDbType.Bit);
                pr_Visible_Payment.Value = set.Visible_Payment;

                SqlParameter pr_Required_Payment = cmd.Parameters.Add("@Required_Payment", SqlDbType.Bit);
                pr_Required_Payment.Value = set.Required_Payment;

                SqlParameter pr_Enable_New_Payment = cmd.Parameters.Add("@Enable_New_Payment", SqlDbType.Bit);
                pr_Enable_New_Payment.Value = set.Enable_New_Payment;

                SqlParameter pr_Active_Payment_Doc = cmd.Parameters.Add("@Active_Payment_Doc", SqlDbType.Bit);
                pr_Active_Payment_Doc.Value = set.Active_Payment_Doc;

                SqlParameter pr_Editable_Payment_Doc = cmd.Parameters.Add("@Editable_Payment_Doc", SqlDbType.Bit);
                pr_Editable_Payment_Doc.Value = set.Editable_Payment_Doc;

                SqlParameter pr_Visible_Payment_Doc = cmd.Parameters.Add("@Visible_Payment_Doc", SqlDbType.Bit);
                pr_Visible_Payment_Doc.Value = set.Visible_Payment_Doc;

                SqlParameter pr_Required_Payment_Doc = cmd.Parameters.Add("@Required_Payment_Doc", SqlDbType.Bit);
                pr_Required_Payment_Doc.Value = set.Required_Payment_Doc;

                cmd.Parameters.Add("@Enable_New_Payment_Doc", SqlDbType.Bit);
                cmd.Parameters["@Enable_New_Payment_Doc"].Value = (object)set.Enable_New_Payment_Doc ?? DBNull.Value;

                // The Entry_BOM groups have four flags each and no Enable_New flag, unlike the
                // Store and Payment groups.
                SqlParameter pr_Active_Entry_BOM = cmd.Parameters.Add("@Active_Entry_BOM", SqlDbType.Bit);
                pr_Active_Entry_BOM.Value = set.Active_Entry_BOM;

                SqlParameter pr_Editable_Entry_BOM = cmd.Parameters.Add("@Editable_Entry_BOM", SqlDbType.Bit);
                pr_Editable_Entry_BOM.Value = set.Editable_Entry_BOM;

                SqlParameter pr_Visible_Entry_BOM = cmd.Parameters.Add("@Visible_Entry_BOM", SqlDbType.Bit);
                pr_Visible_Entry_BOM.Value = set.Visible_Entry_BOM;

                SqlParameter pr_Required_Entry_BOM = cmd.Parameters.Add("@Required_Entry_BOM", SqlDbType.Bit);
                pr_Required_Entry_BOM.Value = set.Required_Entry_BOM;

                SqlParameter pr_Active_Entry_BOM_Doc = cmd.Parameters.Add("@Active_Entry_BOM_Doc", SqlDbType.Bit);
                pr_Active_Entry_BOM_Doc.Value = set.Active_Entry_BOM_Doc;

                SqlParameter pr_Editable_Entry_BOM_Doc = cmd.Parameters.Add("@Editable_Entry_BOM_Doc", SqlDbType.Bit);
                pr_Editable_Entry_BOM_Doc.Value = set.Editable_Entry_BOM_Doc;

                SqlParameter pr_Visible_Entry_BOM_Doc = cmd.Parameters.Add("@Visible_Entry_BOM_Doc", SqlDbType.Bit);
                pr_Visible_Entry_BOM_Doc.Value = set.Visible_Entry_BOM_Doc;

                SqlParameter pr_Required_Entry_BOM_Doc = cmd.Parameters.Add("@Required_Entry_BOM_Doc", SqlDbType.Bit);
                pr_Required_Entry_BOM_Doc.Value = set.Required_Entry_BOM_Doc;

                // The request-number field sends four Bit flags plus two Int length values, ISO
                // and UNIT, that sit alongside them.
                SqlParameter pr_Active_Fld_RequestNumber = cmd.Parameters.Add("@Active_Fld_RequestNumber", SqlDbType.Bit);
                pr_Active_Fld_RequestNumber.Value = set.Active_Fld_RequestNumber;

                SqlParameter pr_Editable_Fld_RequestNumber = cmd.Parameters.Add("@Editable_Fld_RequestNumber", SqlDbType.Bit);
                pr_Editable_Fld_RequestNumber.Value = set.Editable_Fld_RequestNumber;

                SqlParameter pr_Visible_Fld_RequestNumber = cmd.Parameters.Add("@Visible_Fld_RequestNumber", SqlDbType.Bit);
                pr_Visible_Fld_RequestNumber.Value = set.Visible_Fld_RequestNumber;

                SqlParameter pr_Required_Fld_RequestNumber = cmd.Parameters.Add("@Required_Fld_RequestNumber", SqlDbType.Bit);
                pr_Required_Fld_RequestNumber.Value = set.Required_Fld_RequestNumber;

                SqlParameter pr_ISO_MaxLength_Fld_RequestNumber = cmd.Parameters.Add("@ISO_MaxLength_Fld_RequestNumber", SqlDbType.Int);
                pr_ISO_MaxLength_Fld_RequestNumber.Value = set.ISO_MaxLength_Fld_RequestNumber;

                SqlParameter pr_UNIT_MaxLength_Fld_RequestNumber = cmd.Parameters.Add("@UNIT_MaxLength_Fld_RequestNumber", SqlDbType.Int);
                pr_UNIT_MaxLength_Fld_RequestNumber.Value = set.UNIT_MaxLength_Fld_RequestNumber;

                SqlParameter pr_Fld_Driver = cmd.Parameters.Add("@Fld_Driver", SqlDbType.Bit);
                pr_Fld_Driver.Value = set.Fld_Driver;

                SqlParameter pr_Fld_Dettlment_Account = cmd.Parameters.Add("@Fld_Dettlment_Account", SqlDbType.Bit);
                pr_Fld_Dettlment_Account.Value = set.Fld_Dettlment_Account;

                SqlParameter pr_fld_Balance = cmd.Parameters.Add("@fld_Balance", SqlDbType.NChar);
                pr_fld_Balance.Value = set.fld_Balance;

                SqlParameter pr_fld_Description = cmd.Parameters.Add("@fld_Description", SqlDbType.NChar);
                pr_fld_Description.Value = set.fld_Description;

                // From here the parameters carry print and after-save behaviour for the form:
                // barcode printing and copies, notify-before-save, document type, copies, paging
                // and page size, and print or preview after saving.
                SqlParameter pr_fld_BarCode_Print = cmd.Parameters.Add("@fld_BarCode_Print", SqlDbType.Bit);
                pr_fld_BarCode_Print.Value = set.fld_BarCode_Print;

                SqlParameter pr_fld_BarCode_Print_Copies = cmd.Parameters.Add("@fld_BarCode_Print_Copies", SqlDbType.Int);
                pr_fld_BarCode_Print_Copies.Value = set.fld_BarCode_Print_Copies;

                SqlParameter pr_fld_Do_Back_After_Save = cmd.Parameters.Add("@fld_Do_Back_After_Save", SqlDbType.Bit);
                pr_fld_Do_Back_After_Save.Value = set.fld_Do_Back_After_Save;

                SqlParameter pr_fld_Do_Notify_Before_Save = cmd.Parameters.Add("@fld_Do_Notify_Before_Save", SqlDbType.Bit);
                pr_fld_Do_Notify_Before_Save.Value = set.fld_Do_Notify_Before_Save;

                SqlParameter pr_fld_Print_Document_Type = cmd.Parameters.Add("@fld_Print_Document_Type", SqlDbType.Int);
                pr_fld_Print_Document_Type.Value = set.fld_Print_Document_Type;

                SqlParameter pr_fld_Print_Copies = cmd.Parameters.Add("@fld_Print_Copies", SqlDbType.Int);
                pr_fld_Print_Copies.Value = set.fld_Print_Copies;

                SqlParameter pr_fld_Print_Allow_Paging = cmd.Parameters.Add("@fld_Print_Allow_Paging", SqlDbType.Bit);
                pr_fld_Print_Allow_Paging.Value = set.fld_Print_Allow_Paging;

                SqlParameter pr_fld_Print_Allow_Paging_Size = cmd.Parameters.Add("@fld_Print_Allow_Paging_Size", SqlDbType.Int);
                pr_fld_Print_Allow_Paging_Size.Value = set.fld_Print_Allow_Paging_Size;

                SqlParameter pr_fld_Do_Print_After_Save = cmd.Parameters.Add("@fld_Do_Print_After_Save", SqlDbType.Bit);
                pr_fld_Do_Print_After_Save.Value = set.fld_Do_Print_After_Save;

                SqlParameter pr_fld_Do_Print_Preview_After_Save = cmd.Parameters.Add("@fld_Do_Print_Preview_After_Save", SqlDbType.Bit);
                pr_fld_Do_Print_Preview_After_Save.Value = set.fld_Do_Print_Preview_After_Save;

                cmd.Parameters.Add("@fld_favorit", SqlDbType.Bit);
                cmd.Parameters["@fld_favorit"].Value = (object)set.fld_favorit ?? DBNull.Value;

                // @form_size_heigh is a separate parameter from @form_size_height above. Both are
                // sent, so both names must exist on the procedure.
                cmd.Parameters.Add("@form_size_heigh", SqlDbType.Int);
                cmd.Parameters["@form_size_heigh"].Value = (object)set.form_size_heigh ?? DBNull.Value;

                // The affected-row count is not checked. Success here only means that no exception
                // was thrown before the commit.
                cmd.ExecuteNonQuery();

                trans.Commit();
                // The result becomes true only after the commit succeeds, so a failed commit
                // leaves it false.
                result = true;
            }
            catch (SqlException ex)
            {
                trans.Rollback();
                result = false;

                // This uses the same constraint-code check as the insert. A rethrown exception
                // still passes through the finally block that closes the connection.
                if (General.get_err_Constraint(ex) == 2627)
                    throw ex;
            }
            finally
            {
                clsConnection.close_connection(con);
            }
            return result;
        }

        /// <summary>
        /// An overload that updates only the visible and display values for one form kind through
        /// usp_setting_forms_Update_By_Settings. Unlike the overload above, it uses no transaction
        /// and turns every failure into false.
        /// </summary>
        public static bool Setting_Form_Update(string fld_visible, string fld_display, string form_name)
        {
            string q = "usp_setting_forms_Update_By_Settings";
            bool result = false;

            SqlConnection con = new SqlConnection();
            con.ConnectionString = DAL.DAL_GENERAL.str_connection_string;

            // No transaction is involved, so the procedure's own statements commit as the server
            // runs them.
            SqlCommand cmd = new SqlCommand(q, con);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter pr_fld_visible = cmd.Parameters.Add("@fld_visible", SqlDbType.NChar);
            pr_fld_visible.Value = fld_visible;

            SqlParameter pr_fld_visibel = cmd.Parameters.Add("@fld_display", SqlDbType.NChar);
            pr_fld_visibel.Value = fld_display;

            // The form_name argument is bound to the @form_kind parameter, so callers must pass
            // the kind value that the procedure filters on.
            SqlParameter pr_form_kind = cmd.Parameters.Add("@form_kind", SqlDbType.NVarChar);
            pr_form_kind.Value = form_name;

            try
            {
                // Opening inside the try block means that a connection failure also ends in the
                // catch block and returns false, unlike the transactional methods, which open
                // before the try.
                con.Open();
                cmd.ExecuteNonQuery();
                result = true;
            }
            catch (Exception)
            {
                // Every exception type is absorbed here, SQL or not, and nothing is rethrown. The
                // caller only learns that the update did not succeed.
                result = false;
            }
            finally
            {
                clsConnection.close_connection(con);
            }
            return result;
        }

        /// <summary>
        /// Loads the settings of one form by its kind through usp_setting_forms_Get_By_Kind and
        /// returns a new SETTING_FORM. When no row matches, the returned object has form_num 0 and
        /// every other property at the model's defaults.
        /// </summary>
        public static MODEL.SETTING_FORM Setting_Form_Get(string form_kind)
        {
            MODEL.SETTING_FORM result = new MODEL.SETTING_FORM();
            // form_num is set to 0 first so that callers can test it to see whether a row was
            // found. It is overwritten only from a matched row.
            result.form_num = 0;

            // DAL_GENERAL.Select receives the procedure name, one parameter name and its value,
            // and returns the result set as a DataTable.
            DataTable dt = DAL_GENERAL.Select("usp_setting_forms_Get_By_Kind", "@form_kind", form_kind);

            // With zero rows, nothing below runs, and the object from above is returned unchanged.
            if (dt.Rows.Count > 0)
            {
                // Only the first row is read. Any further rows that the procedure returns for the
                // same kind are ignored.
                var row = dt.Rows[0];
                // Only Editable_Store and Editable_Entry_BOM are checked for DBNull. For those
                // two, a database null leaves the model default in place instead of passing
                // anything to General.get_int.
                if (row["Editable_Store"] != DBNull.Value)
                    result.Editable_Store = General.get_int(row["Editable_Store"].ToString());
                // For unchecked columns, DBNull.ToString() produces an empty string, which is what
                // General.get_int, get_bool or get_float then receives.
                result.Active_Store = General.get_int(row["Active_Store"].ToString());
                result.Visible_Store = General.get_int(row["Visible_Store"].ToString());
                result.Required_Store = General.get_int(row["Required_Store"].ToString());
                result.Enable_New_Store = General.get_int(row["Enable_New_Store"].ToString());
                result.Active_Store_Doc = General.get_int(row["Active_Store_Doc"].ToString());
                // These three Store_Doc columns are copied as raw strings, not converted. A null
                // column becomes an empty string.
                result.Editable_Store_Doc = row["Editable_Store_Doc"].ToString();
                result.Visible_Store_Doc = row["Visible_Store_Doc"].ToString();
                result.Required_Store_Doc = row["Required_Store_Doc"].ToString();
                result.Enable_New_Store_Doc = General.get_int(row["Enable_New_Store_Doc"].ToString());
                result.Enable_Update_Store_Balance = General.get_int(row["Enable_Update_Store_Balance"].ToString());
                result.Active_Payment = General.get_int(row["Active_Payment"].ToString());
                result.Editable_Payment = General.get_int(row["Editable_Payment"].ToString());
                // Each column goes through the helper written for it here: get_int, get_bool,
                // get_float, or none. Changing a property type on SETTING_FORM means changing the
                // call here and in the by-id overload.
                result.Visible_Payment = General.get_bool(row["Visible_Payment"].ToString());
                result.Required_Payment = General.get_bool(row["Required_Payment"].ToString());
                result.Enable_New_Payment = General.get_bool(row["Enable_New_Payment"].ToString());
                result.Enable_Update_Payment_Balance = General.get_bool(row["Enable_Update_Payment_Balance"].ToString());
                result.Active_Payment_Doc = General.get_int(row["Active_Payment_Doc"].ToString());
                result.Editable_Payment_Doc = General.get_int(row["Editable_Payment_Doc"].ToString());
                result.Visible_Payment_Doc = General.get_int(row["Visible_Payment_Doc"].ToString());
                result.Required_Payment_Doc = General.get_int(row["Required_Payment_Doc"].ToString());
                result.Enable_New_Payment_Doc = General.get_int(row["Enable_New_Payment_Doc"].ToString());
                result.Active_Entry_BOM = General.get_int(row["Active_Entry_BOM"].ToString());
                if (row["Editable_Entry_BOM"] != DBNull.Value)
                    result.Editable_Entry_BOM = General.get_int(row["Editable_Entry_BOM"].ToString());
                result.Visible_Entry_BOM = General.get_int(row["Visible_Entry_BOM"].ToString());
                result.Required_Entry_BOM = General.get_int(row["Required_Entry_BOM"].ToString());
                // Active_Entry_BOM_Doc is the only column that goes through General.get_float. Its
                // neighbours use get_int.
                result.Active_Entry_BOM_Doc = General.get_float(row["Active_Entry_BOM_Doc"].ToString());
                result.Editable_Entry_BOM_Doc = General.get_int(row["Editable_Entry_BOM_Doc"].ToString());
                result.Visible_Entry_BOM_Doc = General.get_int(row["Visible_Entry_BOM_Doc"].ToString());
                result.Required_Entry_BOM_Doc = General.get_int(row["Required_Entry_BOM_Doc"].ToString());
                result.Active_Fld_RequestNumber = General.get_int(row["Active_Fld_RequestNumber"].ToString());
                result.Editable_Fld_RequestNumber = General.get_int(row["Editable_Fld_RequestNumber"].ToString());
                result.Visible_Fld_RequestNumber = General.get_int(row["Visible_Fld_RequestNumber"].ToString());
                result.Required_Fld_RequestNumber = General.get_bool(row["Required_Fld_RequestNumber"].ToString());
                result.ISO_MaxLength_Fld_RequestNumber = General.get_bool(row["ISO_MaxLength_Fld_RequestNumber"].ToString());
                result.UNIT_MaxLength_Fld_RequestNumber = General.get_bool(row["UNIT_MaxLength_Fld_RequestNumber"].ToString());
                result.Fld_Driver = General.get_int(row["Fld_Driver"].ToString());
                result.Fld_Dettlment_Account = General.get_int(row["Fld_Dettlment_Account"].ToString());
                result.fld_Balance = row["fld_Balance"].ToString();
                // form_num is assigned after every other column has been read. A matched row whose
                // form_num converts to 0 looks the same to a caller as no row at all.
                result.form_num = General.get_int(row["form_num"].ToString());
            }
            return result;
        }

        /// <summary>
        /// Loads one form's settings by its numeric id through usp_setting_forms_Get_By_ID, using
        /// the same sentinel and first-row rules as the by-kind overload. It also fills form_id,
        /// form_size_height, form_size_width and form_location_y, which the by-kind overload does
        /// not read.
        /// </summary>
        public static MODEL.SETTING_FORM Setting_Form_Get(int form_id)
        {
            MODEL.SETTING_FORM result = new MODEL.SETTING_FORM();
            result.form_num = 0;

            // The id is passed as the @form_id parameter, whereas the other overload passes
            // @form_kind.
            DataTable dt = DAL_GENERAL.Select("usp_setting_forms_Get_By_ID", "@form_id", form_id);

            if (dt.Rows.Count > 0)
            {
                var row = dt.Rows[0];
                if (row["Editable_Store"] != DBNull.Value)
                    result.Editable_Store = General.get_int(row["Editable_Store"].ToString());
                result.Active_Store = General.get_int(row["Active_Store"].ToString());
                result.Visible_Store = General.get_int(row["Visible_Store"].ToString());
                result.Required_Store = General.get_int(row["Required_Store"].ToString());
                result.Enable_New_Store = General.get_int(row["Enable_New_Store"].ToString());
                result.Active_Store_Doc = General.get_int(row["Active_Store_Doc"].ToString());
                result.Editable_Store_Doc = row["Editable_Store_Doc"].ToString();
                result.Visible_Store_Doc = row["Visible_Store_Doc"].ToString();
                result.Required_Store_Doc = row["Required_Store_Doc"].ToString();
                result.Enable_New_Store_Doc = General.get_int(row["Enable_New_Store_Doc"].ToString());
                result.Enable_Update_Store_Balance = General.get_int(row["Enable_Update_Store_Balance"].ToString());
                result.Active_Payment = General.get_int(row["Active_Payment"].ToString());
                result.Editable_Payment = General.get_int(row["Editable_Payment"].ToString());
                result.Visible_Payment = General.get_bool(row["Visible_Payment"].ToString());
                result.Required_Payment = General.get_bool(row["Required_Payment"].ToString());
                result.Enable_New_Payment = General.get_bool(row["Enable_New_Payment"].ToString());
                result.Enable_Update_Payment_Balance = General.get_bool(row["Enable_Update_Payment_Balance"].ToString());
                result.Active_Payment_Doc = General.get_int(row["Active_Payment_Doc"].ToString());
                result.Editable_Payment_Doc = General.get_int(row["Editable_Payment_Doc"].ToString());
                result.Visible_Payment_Doc = General.get_int(row["Visible_Payment_Doc"].ToString());
                result.Required_Payment_Doc = General.get_int(row["Required_Payment_Doc"].ToString());
                result.Enable_New_Payment_Doc = General.get_int(row["Enable_New_Payment_Doc"].ToString());
                result.Active_Entry_BOM = General.get_int(row["Active_Entry_BOM"].ToString());
                if (row["Editable_Entry_BOM"] != DBNull.Value)
                    result.Editable_Entry_BOM = General.get_int(row["Editable_Entry_BOM"].ToString());
                result.Visible_Entry_BOM = General.get_int(row["Visible_Entry_BOM"].ToString());
                result.Required_Entry_BOM = General.get_int(row["Required_Entry_BOM"].ToString());
                result.Active_Entry_BOM_Doc = General.get_float(row["Active_Entry_BOM_Doc"].ToString());
                result.Editable_Entry_BOM_Doc = General.get_int(row["Editable_Entry_BOM_Doc"].ToString());
                result.Visible_Entry_BOM_Doc = General.get_int(row["Visible_Entry_BOM_Doc"].ToString());
                result.Required_Entry_BOM_Doc = General.get_int(row["Required_Entry_BOM_Doc"].ToString());
                result.Active_Fld_RequestNumber = General.get_int(row["Active_Fld_RequestNumber"].ToString());
                result.Editable_Fld_RequestNumber = General.get_int(row["Editable_Fld_RequestNumber"].ToString());
                result.Visible_Fld_RequestNumber = General.get_int(row["Visible_Fld_RequestNumber"].ToString());

                // These geometry and identity columns are read only by this overload. A caller
                // that needs the form's size or id must use the by-id lookup.
                result.form_id = General.get_int(row["form_id"].ToString());
                result.form_size_height = General.get_int(row["form_size_height"].ToString());
                result.form_size_width = General.get_int(row["form_size_width"].ToString());
                result.form_location_y = General.get_int(row["form_location_y"].ToString());
                result.form_num = General.get_int(row["form_num"].ToString());

                result.Visible_Store_Doc = row["Visible_Store_Doc"].ToString();
                result.fld_Balance = row["fld_Balance"].ToString();
                result.Required_Fld_RequestNumber = General.get_bool(row["Required_Fld_RequestNumber"].ToString());
                result.ISO_MaxLength_Fld_RequestNumber = General.get_bool(row["ISO_MaxLength_Fld_RequestNumber"].ToString());
                result.UNIT_MaxLength_Fld_RequestNumber = General.get_bool(row["UNIT_MaxLength_Fld_RequestNumber"].ToString());
                result.Fld_Driver = General.get_int(row["Fld_Driver"].ToString());
                result.Fld_Dettlment_Account = General.get_int(row["Fld_Dettlment_Account"].ToString());
            }
            return result;
        }

        public static DataTable Setting_Forms_All_Get(string kind)
        {
            return DAL_GENERAL.Select("usp_setting_forms_Gets_All", "@kind", kind);
        }

        /// <summary>
        /// Reports whether a form id is still referenced elsewhere. It returns an empty string when
        /// no reference is found, or otherwise a message describing the reference. Three checks run
        /// in order, and each match overwrites the previous message, so the last matching check
        /// decides the text. For example, a form referenced by an action row with action_id above 0
        /// and also set as some user's user_form returns "this form used in User".
        /// </summary>
        public static string Setting_Forms_Is_Used(int form_id)
        {
            string result = string.Empty;
            // The id is an int, and it is concatenated into the SQL text. Any action row for this
            // form with a positive action_id sets the first message.
            DataTable dt = DAL_GENERAL.Select("select * from tbl_general_action where form_id = " + form_id + " and action_id > 0");
            if (dt.Rows.Count > 0)
                result = "this form used in Action of  App";

            // Checks whether an action row exists whose form_id equals the given id and belongs to
            // an existing user with user_id above 0.
            dt = DAL_GENERAL.Select("select * from tbl_general_action where form_id =" + form_id + " and user_id in (select user_id from tbl_users where user_id > 0)");
            // A match here replaces the first message, so users' actions take precedence over the
            // plain action check.
            if (dt.Rows.Count > 0)
                result = "this form used in Actoin  of Users";

            // This check runs last, so a form set as a user's user_form always produces this
            // message, whatever the two checks above found.
            dt = DAL_GENERAL.Select("select * from tbl_users where user_form = " + form_id);
            if (dt.Rows.Count > 0)
                result = "this form used in User";
            // An empty string means none of the three queries returned a row, so callers can test
            // for emptiness before deleting the form.
            return result;
        }

        /// <summary>
        /// Saves the shared DAL.DAL_GENERAL.current_settings object through the Setting_Update
        /// procedure inside a transaction. Values must be placed on that object before the call.
        /// Settings that Setting_General_Get reads but that are not sent here, such as
        /// System_Title_Image, System_Company_Vat_Number and the message and calculator options,
        /// are not written by this method.
        /// </summary>
        public static bool Setting_Update()
        {
            // When General.Is_Test_Version() returns true, the method returns false before any
            // connection is opened, so nothing is written.
            if (General.Is_Test_Version())
                return false;

            string q = "Setting_Update";
            bool result = false;

            SqlConnection con = new SqlConnection();
            con.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            // As in the form insert, opening before the try means that connect failures reach the
            // caller directly instead of returning false.
            con.Open();

            SqlTransaction trans = con.BeginTransaction();

            try
            {
                SqlCommand cmd = new SqlCommand(q, con, trans);
                cmd.CommandType = CommandType.StoredProcedure;

                // Every parameter reads from the same static object at call time. If another
                // caller replaces current_settings while these lines run, the parameters can come
                // from two different objects.
                SqlParameter pr_System_Title = cmd.Parameters.Add("@System_Title", SqlDbType.NVarChar);
                pr_System_Title.Value = DAL.DAL_GENERAL.current_settings.System_Title;

                SqlParameter pr_System_Company_Ar_Name = cmd.Parameters.Add("@System_Company_Ar_Name", SqlDbType.NVarChar);
                pr_System_Company_Ar_Name.Value = DAL.DAL_GENERAL.current_settings.System_Company_Ar_Name;

                SqlParameter pr_System_Company_En_Name = cmd.Parameters.Add("@System_Company_En_Name", SqlDbType.NVarChar);
                pr_System_Company_En_Name.Value = DAL.DAL_GENERAL.current_settings.System_Company_En_Name;

                SqlParameter pr_System_Company_Email = cmd.Parameters.Add("@System_Company_Email", SqlDbType.VarChar);
                pr_System_Company_Email.Value = DAL.DAL_GENERAL.current_settings.System_Company_Email;

                SqlParameter pr_System_Company_Phone = cmd.Parameters.Add("@System_Company_Phone", SqlDbType.NVarChar);
                pr_System_Company_Phone.Value = DAL.DAL_GENERAL.current_settings.System_Company_Phone;

                SqlParameter pr_System_Company_Mobile = cmd.Parameters.Add("@System_Company_Mobile", SqlDbType.NVarChar);
                pr_System_Company_Mobile.Value = DAL.DAL_GENERAL.current_settings.System_Company_Mobile;

                SqlParameter pr_System_Password_Ask_Level = cmd.Parameters.Add("@System_Password_Ask_Level", SqlDbType.Int);
                pr_System_Password_Ask_Level.Value = DAL.DAL_GENERAL.current_settings.System_Password_Ask_Level;

                SqlParameter pr_System_Language = cmd.Parameters.Add("@System_Language", SqlDbType.NVarChar);
                pr_System_Language.Value = DAL.DAL_GENERAL.current_settings.System_Language;

                SqlParameter pr_System_Font = cmd.Parameters.Add("@System_Font", SqlDbType.NVarChar);
                pr_System_Font.Value = DAL.DAL_GENERAL.current_settings.System_Font;

                SqlParameter pr_System_Font_Color = cmd.Parameters.Add("@System_Font_Color", SqlDbType.NVarChar);
                pr_System_Font_Color.Value = DAL.DAL_GENERAL.current_settings.System_Font_Color;

                SqlParameter pr_System_Back_Color = cmd.Parameters.Add("@System_Back_Color", SqlDbType.NVarChar);
                pr_System_Back_Color.Value = DAL.DAL_GENERAL.current_settings.System_Back_Color;

                SqlParameter pr_System_Title_Show = cmd.Parameters.Add("@System_Title_Show", SqlDbType.Bit);
                pr_System_Title_Show.Value = DAL.DAL_GENERAL.current_settings.System_Title_Show;

                SqlParameter pr_System_Header_Color = cmd.Parameters.Add("@System_Header_Color", SqlDbType.NVarChar);
                pr_System_Header_Color.Value = DAL.DAL_GENERAL.current_settings.System_Header_Color;

                SqlParameter pr_System_Copy_Rights = cmd.Parameters.Add("@System_Copy_Rights", SqlDbType.NVarChar);
                pr_System_Copy_Rights.Value = DAL.DAL_GENERAL.current_settings.System_Copy_Rights;

                SqlParameter pr_System_Machine_User = cmd.Parameters.Add("@System_Machine_User", SqlDbType.NVarChar);
                pr_System_Machine_User.Value = DAL.DAL_GENERAL.current_settings.System_Machine_User;

                SqlParameter pr_System_Machine_Name = cmd.Parameters.Add("@System_Machine_Name", SqlDbType.NVarChar);
                pr_System_Machine_Name.Value = DAL.DAL_GENERAL.current_settings.System_Machine_Name;

                SqlParameter pr_System_Machine_IP_Address = cmd.Parameters.Add("@System_Machine_IP_Address", SqlDbType.NVarChar);
                pr_System_Machine_IP_Address.Value = DAL.DAL_GENERAL.current_settings.System_Machine_IP_Address;

                SqlParameter pr_System_Machine_MAC_Address = cmd.Parameters.Add("@System_Machine_MAC_Address", SqlDbType.NVarChar);
                pr_System_Machine_MAC_Address.Value = DAL.DAL_GENERAL.current_settings.System_Machine_MAC_Address;

                SqlParameter pr_System_Company_Street = cmd.Parameters.Add("@System_Company_Street", SqlDbType.NVarChar);
                pr_System_Company_Street.Value = DAL.DAL_GENERAL.current_settings.System_Company_Street;

                SqlParameter pr_System_Company_Location = cmd.Parameters.Add("@System_Company_Location", SqlDbType.NVarChar);
                pr_System_Company_Location.Value = DAL.DAL_GENERAL.current_settings.System_Company_Location;

                SqlParameter pr_System_Company_PO_BOX = cmd.Parameters.Add("@System_Company_PO_BOX", SqlDbType.NVarChar);
                pr_System_Company_PO_BOX.Value = DAL.DAL_GENERAL.current_settings.System_Company_PO_BOX;

                SqlParameter pr_System_Company_Country = cmd.Parameters.Add("@System_Company_Country", SqlDbType.NVarChar);
                pr_System_Company_Country.Value = DAL.DAL_GENERAL.current_settings.System_Company_Country;

                SqlParameter pr_System_Language_Type = cmd.Parameters.Add("@System_Language_Type", SqlDbType.Int);
                pr_System_Language_Type.Value = DAL.DAL_GENERAL.current_settings.System_Language_Type;

                SqlParameter pr_System_Invoice_Cash = cmd.Parameters.Add("@System_Invoice_Cash", SqlDbType.Bit);
                pr_System_Invoice_Cash.Value = DAL.DAL_GENERAL.current_settings.System_Invoice_Cash;

                SqlParameter pr_System_Invoice_Sell_WithOut_Quantity = cmd.Parameters.Add("@System_Invoice_Sell_WithOut_Quantity", SqlDbType.Bit);
                pr_System_Invoice_Sell_WithOut_Quantity.Value = DAL.DAL_GENERAL.current_settings.System_Invoice_Sell_WithOut_Quantity;

                SqlParameter pr_System_Currency_Symbol = cmd.Parameters.Add("@System_Currency_Symbol", SqlDbType.NVarChar);
                pr_System_Currency_Symbol.Value = DAL.DAL_GENERAL.current_settings.System_Currency_Symbol;

                SqlParameter pr_System_Currency_Local_Ar_Name = cmd.Parameters.Add("@System_Currency_Local_Ar_Name", SqlDbType.NVarChar);
                pr_System_Currency_Local_Ar_Name.Value = DAL.DAL_GENERAL.current_settings.System_Currency_Local_Ar_Name;

                SqlParameter pr_System_Currency_Local_En_Name = cmd.Parameters.Add("@System_Currency_Local_En_Name", SqlDbType.NVarChar);
                pr_System_Currency_Local_En_Name.Value = DAL.DAL_GENERAL.current_settings.System_Currency_Local_En_Name;

                SqlParameter pr_System_Currency_Local_Ar_P_Name = cmd.Parameters.Add("@System_Currency_Local_Ar_P_Name", SqlDbType.NVarChar);
                pr_System_Currency_Local_Ar_P_Name.Value = DAL.DAL_GENERAL.current_settings.System_Currency_Local_Ar_P_Name;

                SqlParameter pr_System_Currency_Local_En_P_Name = cmd.Parameters.Add("@System_Currency_Local_En_P_Name", SqlDbType.NVarChar);
                pr_System_Currency_Local_En_P_Name.Value = DAL.DAL_GENERAL.current_settings.System_Currency_Local_En_P_Name;

                SqlParameter pr_System_Currency_Center_Ar_Name = cmd.Parameters.Add("@System_Currency_Center_Ar_Name", SqlDbType.NVarChar);
                pr_System_Currency_Center_Ar_Name.Value = DAL.DAL_GENERAL.current_settings.System_Currency_Center_Ar_Name;

                SqlParameter pr_System_Currency_Center_En_Name = cmd.Parameters.Add("@System_Currency_Center_En_Name", SqlDbType.NVarChar);
                pr_System_Currency_Center_En_Name.Value = DAL.DAL_GENERAL.current_settings.System_Currency_Center_En_Name;

                SqlParameter pr_System_Currency_Center_Ar_P_Name = cmd.Parameters.Add("@System_Currency_Center_Ar_P_Name", SqlDbType.NVarChar);
                pr_System_Currency_Center_Ar_P_Name.Value = DAL.DAL_GENERAL.current_settings.System_Currency_Center_Ar_P_Name;

                SqlParameter pr_System_Currency_Center_En_P_Name = cmd.Parameters.Add("@System_Currency_Center_En_P_Name", SqlDbType.NVarChar);
                pr_System_Currency_Center_En_P_Name.Value = DAL.DAL_GENERAL.current_settings.System_Currency_Center_En_P_Name;

                SqlParameter pr_System_Cancel_Line_Indicator = cmd.Parameters.Add("@System_Cancel_Line_Indicator", SqlDbType.NVarChar);
                pr_System_Cancel_Line_Indicator.Value = DAL.DAL_GENERAL.current_settings.System_Cancel_Line_Indicator;

                SqlParameter pr_System_Report_Screen_Width = cmd.Parameters.Add("@System_Report_Screen_Width", SqlDbType.Int);
                pr_System_Report_Screen_Width.Value = DAL.DAL_GENERAL.current_settings.System_Report_Screen_Width;

                SqlParameter pr_System_Report_Page_Margin = cmd.Parameters.Add("@System_Report_Page_Margin", SqlDbType.Int);
                pr_System_Report_Page_Margin.Value = DAL.DAL_GENERAL.current_settings.System_Report_Page_Margin;

                SqlParameter pr_System_Report_Page_Left_Margin = cmd.Parameters.Add("@System_Report_Page_Left_Margin", SqlDbType.Int);
                pr_System_Report_Page_Left_Margin.Value = DAL.DAL_GENERAL.current_settings.System_Report_Page_Left_Margin;

                SqlParameter pr_System_Report_Page_Right_Margin = cmd.Parameters.Add("@System_Report_Page_Right_Margin", SqlDbType.Int);
                pr_System_Report_Page_Right_Margin.Value = DAL.DAL_GENERAL.current_settings.System_Report_Page_Right_Margin;

                SqlParameter pr_System_Report_Page_Top_Margin = cmd.Parameters.Add("@System_Report_Page_Top_Margin", SqlDbType.Int);
                pr_System_Report_Page_Top_Margin.Value = DAL.DAL_GENERAL.current_settings.System_Report_Page_Top_Margin;

                SqlParameter pr_System_Report_Page_Botton_Margin = cmd.Parameters.Add("@System_Report_Page_Botton_Margin", SqlDbType.Int);
                pr_System_Report_Page_Botton_Margin.Value = DAL.DAL_GENERAL.current_settings.System_Report_Page_Botton_Margin;

                SqlParameter pr_System_Report_Printer_Name = cmd.Parameters.Add("@System_Report_Printer_Name", SqlDbType.NVarChar);
                pr_System_Report_Printer_Name.Value = DAL.DAL_GENERAL.current_settings.System_Report_Printer_Name;

                // The row count is ignored. Success only means that no exception occurred before
                // the commit.
                cmd.ExecuteNonQuery();
                trans.Commit();
                result = true;
            }
            catch (SqlException ex)
            {
                trans.Rollback();
                result = false;
                // This uses the same constraint-code rethrow rule as the form methods. Other
                // SqlExceptions end as false after the rollback.
                if (General.get_err_Constraint(ex) == 2627)
                    throw ex;
            }
            finally
            {
                clsConnection.close_connection(con);
            }
            return result;
        }

        /// <summary>
        /// Refreshes stored currency rates for one account number across three tables. Each table
        /// takes the rate from the ACC_currency row with the same currency number whose
        /// Currency_Location is 1, 5 or 9, and only rows whose ISO rate flag is 0 are updated. The
        /// account number is an int, and it is concatenated into each statement.
        /// </summary>
        public static bool Setting_Accourt_Currency_Update(int accourt)
        {
            // The three statements run one after another through General.ExecuteScalarByParameter,
            // with no shared transaction. If a later statement fails, the earlier ones stay
            // applied.
            bool result_accounts = General.ExecuteScalarByParameter(@"update ACC_Accounts_currency set Currency_Rate = (select currency_rate from  ACC_currency	where Currency_Num = ACC_Accounts_currency.Currency_Num and Currency_Location in (1,5,9))	where  fld_id in (select fld_id from ACC_Accounts	where ACC_Accounts.Account_Num = " + accourt + " and currency_rate_iso = 0)");
            bool result_balance = General.ExecuteScalarByParameter(@"update case_balance_Accounts_currencies set Curr_rate = (select currency_rate from  ACC_currency	where Currency_Num = case_balance_Accounts_currencies.Curr_Currency and Currency_Location in (1,5,9))	where case_balance_Accounts_currencies.Account_Num = " + accourt + " and Currency_Rate_ISO = 0");
            bool result_payment = General.ExecuteScalarByParameter(@"update case_general_Payment_currency set curr_rate = (select currency_rate from  ACC_currency	where Currency_Num = case_general_Payment_currency.curr_num and Currency_Location in (1,5,9))	where case_general_Payment_currency.Account_Num = " + accourt + " and currency_rate_iso = 0");
            // The non-short-circuit & means all three updates have already run by this point,
            // whatever their results. The method returns true only if all three calls returned
            // true.
            return result_accounts & result_balance & result_payment;
        }

        /// <summary>
        /// Sets the rate to 1 for one account's currency rows whose currency column is blank, in
        /// both ACC_Accounts_currency and case_balance_Accounts_currencies.
        /// </summary>
        public static bool Setting_Accourt_Quntity_Update(int accourt)
        {
            string sql = @"update ACC_Accounts_currency set currency_rate = 1 where currency_name = '' and account_num = " + accourt;
            string sql2 = @"update case_balance_Accounts_currencies set curr_rate = 1 where Curr_Currency = '' and account_num = " + accourt;
            // sql2 runs first, because an argument is evaluated before the call. Its result,
            // passed through General.get_bool, becomes the second argument of the call that runs
            // sql. The value returned is that outer call's result.
            return General.ExecuteScalarByParameter(sql, General.get_bool(General.ExecuteScalarByParameter(sql2)));
        }

        /// <summary>
        /// Reads the single general-settings row through usp_tbl_general_Setting_Get, fills a new
        /// SETTING_GENERAL from it, and publishes that object as DAL.DAL_GENERAL.current_settings.
        /// Setting_Update later reads from the same object.
        /// </summary>
        public static void Setting_General_Get()
        {
            var Tbl = DAL_GENERAL.Select("usp_tbl_general_Setting_Get");

            // The procedure must return at least one row. With an empty table, Rows[0] throws and
            // current_settings keeps its previous value.
            var row = Tbl.Rows[0];

            var set = new MODEL.SETTING_GENERAL();

            set.System_Title = row["System_Title"].ToString();
            set.System_Company_Ar_Name = row["System_Company_Ar_Name"].ToString();
            set.System_Company_En_Name = row["System_Company_En_Name"].ToString();
            set.System_Company_Email = row["System_Company_Email"].ToString();
            set.System_Company_Phone = row["System_Company_Phone"].ToString();

            set.System_Company_Mobile = row["System_Company_Mobile"].ToString();
            // Numeric and flag columns are passed to General.get_int and get_bool as raw objects
            // here, not as ToString() results as in the form getters.
            set.System_Password_Ask_Level = General.get_int(row["System_Password_Ask_Level"]);
            set.System_Language = row["System_Language"].ToString();
            set.System_Font = row["System_Font"].ToString();
            set.System_Font_Color = row["System_Font_Color"].ToString();

            set.System_Back_Color = row["System_Back_Color"].ToString();
            // The title-show flag goes through get_int first and then get_bool, so the stored
            // value is read as a number before it becomes a bool.
            set.System_Title_Show = General.get_bool(General.get_int(row["System_Title_Show"]));
            set.System_Header_Color = row["System_Header_Color"].ToString();

            // A binary title image is stored as its byte array, and a database null leaves the
            // property null. The cast to byte[] requires the column to hold binary data.
            if (row["System_Title_Image"] != DBNull.Value)
            {
                var ms = new System.IO.MemoryStream();
                var Image = (byte[])row["System_Title_Image"];
                foreach (var detail in Image)
                {
                    ms.WriteByte(detail);
                }
                set.System_Title_Image = Image;
            }
            else
            {
                set.System_Title_Image = null;
            }

            set.System_Copy_Rights = row["System_Copy_Rights"].ToString();
            set.System_Machine_User = row["System_Machine_User"].ToString();
            set.System_Machine_Name = row["System_Machine_Name"].ToString();
            set.System_Machine_IP_Address = row["System_Machine_IP_Address"].ToString();
            set.System_Machine_MAC_Address = row["System_Machine_MAC_Address"].ToString();

            set.System_Company_Street = row["System_Company_Street"].ToString();
            set.System_Company_Location = row["System_Company_Location"].ToString();
            set.System_Company_PO_BOX = row["System_Company_PO_BOX"].ToString();
            set.System_Company_Country = row["System_Company_Country"].ToString();
            set.System_Language_Type = General.get_int(row["System_Language_Type"]);

            set.System_Invoice_Cash = General.get_bool(row["System_Invoice_Cash"]);
            set.System_Invoice_Sell_WithOut_Quantity = General.get_bool(row["System_Invoice_Sell_WithOut_Quantity"]);
            set.System_Currency_Symbol = row["System_Currency_Symbol"].ToString();
            set.System_Currency_Local_Ar_Name = row["System_Currency_Local_Ar_Name"].ToString();
            set.System_Currency_Local_En_Name = row["System_Currency_Local_En_Name"].ToString();

            set.System_Currency_Local_Ar_P_Name = row["System_Currency_Local_Ar_P_Name"].ToString();
            set.System_Currency_Local_En_P_Name = row["System_Currency_Local_En_P_Name"].ToString();
            set.System_Currency_Center_Ar_Name = row["System_Currency_Center_Ar_Name"].ToString();
            set.System_Currency_Center_En_Name = row["System_Currency_Center_En_Name"].ToString();
            set.System_Currency_Center_Ar_P_Name = row["System_Currency_Center_Ar_P_Name"].ToString();

            set.System_Currency_Center_En_P_Name = row["System_Currency_Center_En_P_Name"].ToString();
            set.System_Cancel_Line_Indicator = row["System_Cancel_Line_Indicator"].ToString();
            set.System_Report_Screen_Width = General.get_int(row["System_Report_Screen_Width"]);
            set.System_Report_Page_Margin = General.get_int(row["System_Report_Page_Margin"]);
            set.System_Report_Page_Left_Margin = General.get_int(row["System_Report_Page_Left_Margin"]);

            set.System_Report_Page_Right_Margin = General.get_int(row["System_Report_Page_Right_Margin"]);
            set.System_Report_Page_Top_Margin = General.get_int(row["System_Report_Page_Top_Margin"]);
            set.System_Report_Page_Botton_Margin = General.get_int(row["System_Report_Page_Botton_Margin"]);
            set.System_Report_Printer_Name = row["System_Report_Printer_Name"].ToString();

            // A null Last_Success_Update column leaves the property null instead of passing DBNull
            // to General.get_datetime.
            if (row["Last_Success_Update"] == DBNull.Value)
            {
                set.Last_Success_Update = null;
            }
            else
            {
                set.Last_Success_Update =
                General.get_datetime(row["Last_Success_Update"]);
            }

            // When the stored centre-currency Arabic name converts to an int above 0, it is
            // treated as a currency code and looked up in acc_currency by ISO_3. For example, a
            // stored value of "12" gives 12, which is above 0, so the query matches ISO_3 = '12'.
            // Text that converts to 0 or less is kept as it is.
            if (General.get_int(set.System_Currency_Center_Ar_Name) > 0)
            {
                // Single quotes are doubled before the value goes into the literal, so a value
                // such as O'X becomes 'O''X' in the SQL text.
                var row_currency = General.ExecuteGetRow("select * from acc_currency where ISO_3 ='" + set.System_Currency_Center_Ar_Name.Replace("'", "''") + "'"
                    , new
                        { Currency_Center_Num = "numeric", Currency_Center_Ar_Name = "Text", Currency_Center_En_Name = "Text" }
                    );
                // When no currency row matches, the English name becomes empty, the Arabic name
                // becomes null, and Last_Success_Update is cleared, overriding the value read just
                // above.
                if (row_currency == null)
                {
                    set.System_Currency_Center_En_Name = "";
                    set.Last_Success_Update = null;
                    set.System_Currency_Center_Ar_Name = null;
                    set.Last_Success_Update = null;
                }
                else
                {
                    // When a row matches, both names are replaced with the row's
                    // Currency_Center_Ar_Name and Currency_Center_En_Name columns, so the code
                    // value does not reach current_settings.
                    set.System_Currency_Center_Ar_Name = row_currency["Currency_Center_Ar_Name"].ToString();
                    set.System_Currency_Center_En_Name = row_currency["Currency_Center_En_Name"].ToString();
                }
            }
            // These remaining columns are read after the currency lookup. If any of them is
            // missing from the result set, indexing throws before current_settings is replaced.
            set.System_Company_Vat_Number = row["System_Company_Vat_Number"].ToString();
            set.System_Is_Custom_Statment = General.get_bool(row["System_Is_Custom_Statment"]);
            set.System_Show_Stock_Items_Status_Bar = General.get_bool(row["System_Show_Stock_Items_Status_Bar"]);
            set.System_Show_Reminder_Notification = General.get_bool(row["System_Show_Reminder_Notification"]);
            set.System_Print_Duplicate_Back_Ground_Color = row["System_Print_Duplicate_Back_Ground_Color"].ToString();

            set.System_Messages_Font = row["System_Messages_Font"].ToString();
            set.System_On_Start_Button_Click = row["System_On_Start_Button_Click"].ToString();
            set.System_Pharmacy_Service_Minimum = row["System_Pharmacy_Service_Minimum"].ToString();
            set.System_Messages_Back_Ground_Img = row["System_Messages_Back_Ground_Img"].ToString();
            set.System_Messages_Back_Ground_Image_Path = row["System_Messages_Back_Ground_Image_Path"].ToString();

            set.System_Purchases_Auto_Lot_No_Sequence = row["System_Purchases_Auto_Lot_No_Sequence"].ToString();
            set.System_Mobile_No_Latin_Digets = General.get_bool(row["System_Mobile_No_Latin_Digets"]);
            set.System_Multi_User = General.get_bool(row["System_Multi_User"]);
            set.System_Active_Calculator = General.get_bool(row["System_Active_Calculator"]);
            // The shared settings are replaced only here, after every column has been read. An
            // exception earlier in the method leaves the previous current_settings in place.
            DAL.DAL_GENERAL.current_settings = set;
        }

        /// <summary>
        /// Saves the shared DAL.DAL_GENERAL.setting_resturant object through the
        /// Setting_Resturant_Update procedure, with no transaction. It returns false on any
        /// exception.
        /// </summary>
        public static bool Setting_Resturant_Update()
        {
            string q = "Setting_Resturant_Update";
            bool result = false;

            SqlConnection con = new SqlConnection();
            con.ConnectionString = DAL.DAL_GENERAL.str_connection_string;

            SqlCommand cmd = new SqlCommand(q, con);
            cmd.CommandType = CommandType.StoredProcedure;
            // Each value is attached through DAL_GENERAL.cmd_Add_Param to a parameter declared as
            // NVarChar, whatever the type of the setting.
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_language", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_language);
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_back_color", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_back_color);
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_font_type", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_font_type);
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_font_size", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_font_size);

            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_font_color", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_font_color);
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_display_order", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_display_order);
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_smoothing", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_smoothing);

            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_y_margin", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_y_margin);
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_file_path", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_file_path);
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_header_color", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_header_color);

            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_footer", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_footer);
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_bank_logo", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_bank_logo);
            // qr_code_type and qr_code_color are passed through General.get_int before being
            // attached, even though their parameters are declared as NVarChar.
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@qr_code_type", SqlDbType.NVarChar), General.get_int(DAL.DAL_GENERAL.setting_resturant.qr_code_type));

            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@qr_code_color", SqlDbType.NVarChar), General.get_int(DAL.DAL_GENERAL.setting_resturant.qr_code_color));
            DAL_GENERAL.cmd_Add_Param(cmd.Parameters.Add("@fld_file_path3", SqlDbType.NVarChar), DAL.DAL_GENERAL.setting_resturant.fld_file_path3);

            try
            {
                // The connection opens inside the try block, so connect failures also end as false
                // instead of throwing.
                con.Open();
                cmd.ExecuteNonQuery();
                result = true;
            }
            catch (Exception)
            {
                // Every exception is absorbed, and the caller only sees false.
                result = false;
            }
            finally
            {
                clsConnection.close_connection(con);
            }
            return result;
        }

        /// <summary>
        /// Replaces the whole contents behind the usp_tbl_Cost_Test_* procedures with the rows of
        /// dt_permission. Everything runs in one transaction, so either the delete and all inserts
        /// commit together or a SqlException rolls them all back. An empty table deletes everything
        /// and inserts nothing, and still returns true.
        /// </summary>
        public static bool Setting_Resturant_Update(DataTable dt_permission)
        {
            bool result = false;

            SqlConnection con = new SqlConnection();
            con.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            // Opening before the try means that connect failures reach the caller directly.
            con.Open();

            SqlTransaction trans = con.BeginTransaction();

            try
            {
                // The delete-all runs first, inside the transaction, so the old rows remain
                // visible to other readers until the commit.
                string q = "usp_tbl_Cost_Test_Delete_All";

                SqlCommand cmd = new SqlCommand(q, con, trans);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.ExecuteNonQuery();

                // Each row must have the columns Cost_Num, fld_Text, fld_display, fld_visible,
                // ClassName and fld_category. Indexing a missing column throws an exception that
                // is not a SqlException, so the catch block below does not handle it.
                foreach (DataRow row in dt_permission.Rows)
                {
                    q = "usp_tbl_Cost_Test_Insert";

                    // A new command is created for each row, bound to the same connection and
                    // transaction, so every insert belongs to the same commit.
                    cmd = new SqlCommand(q, con, trans);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@Cost_Num", row["Cost_Num"]);
                    cmd.Parameters.AddWithValue("@fld_Text", row["fld_Text"]);
                    cmd.Parameters.AddWithValue("@fld_display", row["fld_display"]);
                    cmd.Parameters.AddWithValue("@fld_visible", row["fld_visible"]);
                    cmd.Parameters.AddWithValue("@ClassName", row["ClassName"]);
                    cmd.Parameters.AddWithValue("@fld_category", row["fld_category"]);

                    cmd.ExecuteNonQuery();
                }
                // The commit happens once, after the last row, and the result becomes true only
                // after it succeeds.
                trans.Commit();
                result = true;
            }
            catch (SqlException)
            {
                // On a SqlException, the delete and any inserts already made are rolled back, and
                // the result stays false. The exception is not rethrown.
                trans.Rollback();
                clsConnection.close_connection(con);
            }
            finally
            {
                // This runs after success, after the catch block, and after any exception that is
                // not a SqlException.
                clsConnection.close_connection(con);
            }
            return result;
        }
    }
}
