/*
 * Stores, changes, removes and loads document records in MySQL through the DBbase helpers. Each
 * method builds its own connection from the shared DAL_GENERAL.str_connection_string and closes it
 * before returning. The three write methods run one command inside a transaction. They commit when
 * it succeeds, roll back when a MySqlException is caught, and report the outcome as a status
 * value. The lookup fills a DataTable and copies its first row into a DOCUMENT. The SQL text comes
 * from Constant: add and update bind named parameters, while delete and lookup append the integer
 * id to the text.
 */
using DAL;
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;


namespace DAL
{
    public class DAL_DOCUMENT
    {
        public DAL_DOCUMENT() { }

        #region 添加

        /// <summary>
        /// 添加文件  
        /// </summary>
        public static int DOCUMENT_ADD(DOCUMENT doc)
        {
            // Starts as Constant.BAD and is replaced by the scalar result on success or by
            // CONSTRAINT_VIOLATION on failure. Exceptions other than MySqlException are not
            // caught, so they leave the method after the finally block closes the connection.
            int execution_result = Constant.BAD;
            MySqlConnection objConn = DBbase.Connection();
            DBbase.ConnectionString(objConn, DAL_GENERAL.str_connection_string);
            DBbase.OpenConnection(objConn);

            MySqlTransaction objMySqlTransaction = DBbase.BeginTrans(objConn);
            try
            {
                string strSql = Constant.sql_document_add;
                MySqlCommand objComm = DBbase.Command(strSql, objConn, objMySqlTransaction);
                DBbase.CommType(objComm, CommandType.Text);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_PATH, doc.DOC_PATH);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_NAME, doc.DOC_NAME);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_OLD_NAME, doc.DOC_OLD_NAME );
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_CASUAL, doc.DOC_CASUAL);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_WORKDESC, doc.DOC_WORKDESC);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_DESCRIPTION, doc.DOC_DESCRIPTION);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_SIZE, doc.DOC_SIZE);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_ID_KIND, doc.ID_KIND);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_ID_PK, doc.ID_PK);
                // Reads the shared DAL_GENERAL.Entered_user, so the current user must be set
                // before this method is called.
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_ENTERED_USER_CODE, Misc.toInt32(DAL_GENERAL.Entered_user.usr_id));
               
                // The method's return value is this scalar result as an int. It is read before
                // the commit, so a failure here rolls the transaction back.
                execution_result = DBbase.ExecSQLScalar(objComm);
                DBbase.CommitTrans(objMySqlTransaction);
            }
            catch (MySqlException ex)
            {
                DBbase.RollbackTrans(objMySqlTransaction);
                DBbase.CloseConnection(objConn);
                // Every MySqlException maps to this code, whatever its cause, so callers cannot
                // tell a constraint failure from any other database error.
                execution_result = Constant.CONSTRAINT_VIOLATION;
            }
            finally
            {
                DBbase.CloseConnection(objConn);
            }

            return execution_result;
        }

       
        #endregion

        #region 更新操作

        /// <summary>
        /// 修改公文
        /// </summary>
        public static bool DOCUMENT_UPDATE(DOCUMENT doc)
        {
            // The flag is derived by comparing the int status constants with zero. The result is
            // true exactly when the chosen constant is nonzero, on failure here and on success
            // below.
            bool blnUpdate = Constant.BAD != 0;
            MySqlConnection objConn = DBbase.Connection();

            DBbase.ConnectionString(objConn, DAL_GENERAL.str_connection_string);
            DBbase.OpenConnection(objConn);
            MySqlTransaction objMySqlTransaction = DBbase.BeginTrans(objConn);
            try
            {
                string strSql = Constant.sql_document_update;
                MySqlCommand objComm = DBbase.Command(strSql, objConn, objMySqlTransaction);
                DBbase.CommType(objComm, CommandType.Text);
                // Only the id and six content fields are bound. Size, kind, the ID_PK value and
                // the entering user are not passed, so this command cannot change them.
                DBbase.Param(DBbase.Parameters(objComm),Constant.param_DOC_ID, doc.DOC_ID);

                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_PATH, doc.DOC_PATH);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_NAME, doc.DOC_NAME);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_OLD_NAME, doc.DOC_OLD_NAME);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_CASUAL, doc.DOC_CASUAL);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_WORKDESC, doc.DOC_WORKDESC);
                DBbase.Param(DBbase.Parameters(objComm), Constant.param_DOC_DESCRIPTION, doc.DOC_DESCRIPTION);

                // The row count from ExecSQL is ignored, so an id that matches no row still
                // commits and returns the success flag.
                DBbase.ExecSQL(objComm);
                DBbase.CommitTrans(objMySqlTransaction);
                blnUpdate = Constant.OK != 0;
            }
            catch (MySqlException ex)
            {
                DBbase.RollbackTrans(objMySqlTransaction);
                DBbase.CloseConnection(objConn);
                blnUpdate = Constant.BAD != 0;
            }
            finally
            {
                DBbase.CloseConnection(objConn);
            }
            return blnUpdate;
        }

        #endregion

        #region 删除
        /// <summary>
        /// 删除公文
        /// </summary>
        public static bool DOCUMENT_DELETE( int id)
        {
            bool blnDelete = Constant.BAD != 0;
            MySqlConnection objConn = DBbase.Connection();

            DBbase.ConnectionString(objConn, DAL_GENERAL.str_connection_string);
            DBbase.OpenConnection(objConn);
            MySqlTransaction objMySqlTransaction = DBbase.BeginTrans(objConn);
            try
            {
                // The id is appended as text, so Constant.sql_document_delete must end where an
                // integer literal completes the statement.
                string strSql = Constant.sql_document_delete + id.ToString();
                MySqlCommand objComm = DBbase.Command(strSql, objConn, objMySqlTransaction);
                DBbase.CommType(objComm, CommandType.Text);
                DBbase.ExecSQL(objComm);
                // The affected-row count is not checked, so an id with no matching row
                // still commits without an exception.
                DBbase.CommitTrans(objMySqlTransaction);
                blnDelete = Constant.OK != 0;

            }
            catch (MySqlException ex)
            {
                DBbase.RollbackTrans(objMySqlTransaction);
                DBbase.CloseConnection(objConn);
                blnDelete = Constant.BAD != 0;
            }
            DBbase.CloseConnection(objConn);
            return blnDelete;
        }
        #endregion


        #region 根据关键字查询
       
        /// <summary>
        /// 根据ID获取
        /// </summary>
        public static DOCUMENT DOCUMENT_GET_BY_ID(int DOC_ID)
        {
            DataTable dataTable = DBbase.DtTable();
            MySqlConnection objConn = DBbase.Connection();

            // Created before the query runs. An id with no matching row therefore returns this
            // factory-made document unchanged instead of null.
            DOCUMENT document = Factory.Doc_factory.create_document();

            DBbase.ConnectionString(objConn, DAL_GENERAL.str_connection_string);
            // Uses the same append pattern as delete: sql_document_bykey must be finished by the
            // id digits.
            string strSql = Constant.sql_document_bykey + DOC_ID.ToString();
            try
            {
                DBbase.OpenConnection(objConn);
                MySqlDataAdapter MySqlCommand = DBbase.DtBase(strSql, objConn);
                DBbase.FillData(MySqlCommand, dataTable);
                // Constant.BAD serves both as the row-count threshold and as the index of the row
                // that is read. Only that single row is mapped, even if several come back.
                if (DBbase.Rows(dataTable).Count > Constant.BAD)
                {
                    // Map table column to objects 
                    document.DOC_ID = (int)(DBbase.Rows_Index(DBbase.Rows(dataTable), Constant.BAD)[Constant.column_DOC_ID]);
                    // The direct casts require the DOC_ID column to arrive as Int32 and
                    // DOC_IS_DELETED as DateTime. A NULL or any other type throws
                    // InvalidCastException, which the MySqlException handler does not catch.
                    document.DOC_IS_DELETED = (DateTime)(DBbase.Rows_Index(DBbase.Rows(dataTable), Constant.BAD)[Constant.column_DOC_IS_DELETED]);
                    // Only the path goes through Misc.String_clean. The other text fields use
                    // Convert.ToString, which turns a database NULL into an empty string.
                    document.DOC_PATH = Misc.String_clean(Convert.ToString(DBbase.Rows_Index(DBbase.Rows(dataTable), Constant.BAD)[Constant.column_DOC_PATH]));
                    document.DOC_NAME = Convert.ToString(DBbase.Rows_Index(DBbase.Rows(dataTable), Constant.BAD)[Constant.column_DOC_NAME]);
                    document.DOC_OLD_NAME = Convert.ToString(DBbase.Rows_Index(DBbase.Rows(dataTable), Constant.BAD)[Constant.column_DOC_OLD_NAME]);
                    document.DOC_DESCRIPTION = Convert.ToString(DBbase.Rows_Index(DBbase.Rows(dataTable), Constant.BAD)[Constant.column_DOC_DESCRIPTION]);
                }
            }
            catch (MySqlException ex)
            {
                // Rethrows the database error to the caller; the finally block still closes the
                // connection first.
                throw ex;
            }
            finally
            {
                DBbase.CloseConnection(objConn);
            }
            return document;
        }
        #endregion

    }
}
