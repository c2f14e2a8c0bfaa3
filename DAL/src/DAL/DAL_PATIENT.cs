/*
 * Stores patients and their hospital visits in MySQL through stored procedures and plain SQL, and
 * turns a visit's charges into a balanced table of debit and credit lines. Every add, update and
 * delete method first calls DAL_GENERAL.Check_dongle and returns null when it fails. Otherwise it
 * opens its own connection and transaction, and returns the new id or 1 on success. On a
 * duplicate-key error (MySQL 1062) it rolls back and returns -1; any other MySqlException is
 * rolled back and rethrown. VISIT_ADD and VISIT_UPDATE write the visit header and its treatment,
 * monitoring, analysis and doctor rows, then a debit header plus one cig line for each row that
 * Build_Visit_Debit produces. GET and VISIT_GET return objects whose id stays -1 when nothing
 * matches, and they load their detail tables through DAL_GENERAL.select.
 */
using Dongle;
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// Holds only static methods and no fields, so each call builds its own connection and commands
    /// and no state carries over between calls.
    /// </summary>
    public class DAL_PATIENT
    {
        /// <summary>
        /// Asks the sppatientID procedure for the next patient id and parses its single scalar
        /// result as a long. Any failure is swallowed and reported as -1, so callers must treat -1
        /// as "no id". Such failures include a connection error, a null scalar (whose ToString
        /// throws) and text that is not a number. Unlike the write methods, this one does not check
        /// the dongle.
        /// </summary>
        public static long PATEINT_ID_GENERATE()
        {
            MySqlCommand MyCommand = new MySqlCommand();
            long ID=0;
            MySqlConnection MyConnection = new MySqlConnection();
            MyConnection.ConnectionString = DAL_GENERAL.str_connection_string;
            MyCommand.Connection = MyConnection;
            MyCommand.CommandType = CommandType.Text;
            MyCommand.CommandText = "CALL sppatientID()";
            try
            {
                MyConnection.Open();
                
                // The scalar goes through its text form, so a numeric result of any provider type
                // parses the same way, for example 1005 gives the long 1005.
                ID = long.Parse(MyCommand.ExecuteScalar().ToString());

                return ID;
            }
            catch (System.Exception)
            {

                return -1;
            }
            finally
            {
                // This runs after either return statement, so the connection is closed whether the
                // id was read or -1 is being returned.
                MyConnection.Close();
            }
            
        }
        /// <summary>
        /// Inserts a patient through sppatientadd inside a transaction and returns the id MySQL
        /// reports for that insert. It returns null when the dongle check fails. The connection is
        /// opened before the try, so a failure to open reaches the caller directly and no
        /// transaction exists to roll back.
        /// </summary>
        public static int? ADD(PATIENT PAT)
        {
            if (DAL_GENERAL.Check_dongle(DAL_GENERAL.is_singel)==false)
            { 
                return null;
            
            }
            int R = 0;
            MySqlConnection myConnection = new MySqlConnection();
            myConnection.ConnectionString = DAL_GENERAL.str_connection_string;
            myConnection.Open();
            // The transaction covers the single procedure call, so a failing call is rolled back
            // as a whole.
            MySqlTransaction myTrns = myConnection.BeginTransaction();
            try
            {
                string SQL = "CALL sppatientadd(?PAT_ID,?ACC_ID,?PAT_ADDRESS,?PAT_BIRTHDATE,?PAT_BLOD,?PAT_ILLNESS, ?PAT_INHERTS, ?PAT_MOBILE,?PAT_NAME, ?PAT_NUMBER, ?PAT_PHONE,?PAT_SESNTIVE,?PAT_SEX,?PAT_STATUS,?PAT_SURGURY )";

               

                MySqlCommand MyCommand = new MySqlCommand(SQL, myConnection, myTrns);

                MyCommand.CommandType = CommandType.Text;

                // A patient without a linked account is stored with a NULL account id rather than
                // a number.
                if (PAT.ACC_ID == null)
                {
                    MyCommand.Parameters.AddWithValue("?ACC_ID", System.DBNull.Value);
                }
                else
                {
                    MyCommand.Parameters.AddWithValue("?ACC_ID", PAT.ACC_ID);
                }
                

               
                
                
                // Leading and trailing whitespace is stripped from the address only; every other
                // text field is sent as given. A null address throws NullReferenceException here,
                // which the MySqlException catch does not handle; the finally block still closes
                // the connection.
                MyCommand.Parameters.AddWithValue("?PAT_ADDRESS", PAT.PAT_ADDRESS.TrimStart().TrimEnd());
                
                MyCommand.Parameters.AddWithValue("?PAT_BIRTHDATE", PAT.PAT_BIRTHDATE);
                MyCommand.Parameters.AddWithValue("?PAT_BLOD", PAT.PAT_BLOD);
              
                MyCommand.Parameters.AddWithValue("?PAT_ILLNESS", PAT.PAT_ILLNESS);
                MyCommand.Parameters.AddWithValue("?PAT_INHERTS", PAT.PAT_INHERTS);
                MyCommand.Parameters.AddWithValue("?PAT_MOBILE", PAT.PAT_MOBILE);
                MyCommand.Parameters.AddWithValue("?PAT_NAME", PAT.PAT_NAME);
                MyCommand.Parameters.AddWithValue("?PAT_NUMBER", PAT.PAT_NUMBER);
                MyCommand.Parameters.AddWithValue("?PAT_PHONE", PAT.PAT_PHONE);
                MyCommand.Parameters.AddWithValue("?PAT_SESNTIVE", PAT.PAT_SESNTIVE);
                
                MyCommand.Parameters.AddWithValue("?PAT_SEX", PAT.PAT_SEX);
                MyCommand.Parameters.AddWithValue("?PAT_STATUS", PAT.PAT_STATUS);
                MyCommand.Parameters.AddWithValue("?PAT_SURGURY", PAT.PAT_SURGURY);
                
                MyCommand.ExecuteNonQuery();
                // LastInsertedId is a long and is narrowed to int here. It becomes the method's
                // result once the commit below succeeds.
                R = (int)MyCommand.LastInsertedId;

                myTrns.Commit();
            }
            catch (MySqlException ex)
            {
                myTrns.Rollback();
                R = -1;
                // 1062 is MySQL's duplicate-entry code. That one failure is reported to the caller
                // as -1, while every other database error propagates after the rollback.
                if (ex.Number != 1062)
                {
                    throw (ex);
                }
            }
            finally
            {
                myConnection.Close();

            }
            return R;
        }
        /// <summary>
        /// Rewrites the stored fields of the patient identified by PAT.PAT_ID through
        /// sppatientupdate, filling parameters the same way ADD does. It returns 1 once the call
        /// commits, whether or not a row matched the id. It returns -1 after a rolled-back
        /// duplicate-key error and null when the dongle check fails.
        /// </summary>
        public static int? UPDATE(PATIENT PAT)
        {
            if (DAL_GENERAL.Check_dongle(DAL_GENERAL.is_singel)==false)
            {
                return null;

            }
            int R = 0;
            MySqlConnection myConnection = new MySqlConnection();
            myConnection.ConnectionString = DAL_GENERAL.str_connection_string;
            myConnection.Open();
            MySqlTransaction myTrns = myConnection.BeginTransaction();
            try
            {
                string SQL = "CALL sppatientupdate(?ACC_ID,?PAT_ADDRESS,?PAT_BIRTHDATE,?PAT_BLOD,?PAT_ILLNESS,?PAT_INHERTS,?PAT_MOBILE,?PAT_NAME,?PAT_NUMBER,?PAT_PHONE, ?PAT_SESNTIVE, ?PAT_SEX,?PAT_STATUS,?PAT_SURGURY,?PAT_ID ) ";



                MySqlCommand MyCommand = new MySqlCommand(SQL, myConnection, myTrns);

                MyCommand.CommandType = CommandType.Text;

                if (PAT.ACC_ID == null)
                {
                    MyCommand.Parameters.AddWithValue("?ACC_ID", System.DBNull.Value);
                }
                else
                    MyCommand.Parameters.AddWithValue("?ACC_ID", PAT.ACC_ID);

                // The address is trimmed exactly as in ADD, so both write paths store it the same
                // way.
                MyCommand.Parameters.AddWithValue("?PAT_ADDRESS", PAT.PAT_ADDRESS.TrimStart().TrimEnd());
                MyCommand.Parameters.AddWithValue("?PAT_BIRTHDATE", PAT.PAT_BIRTHDATE);
                MyCommand.Parameters.AddWithValue("?PAT_BLOD", PAT.PAT_BLOD);
                MyCommand.Parameters.AddWithValue("?PAT_ILLNESS", PAT.PAT_ILLNESS);
                MyCommand.Parameters.AddWithValue("?PAT_INHERTS", PAT.PAT_INHERTS);
                MyCommand.Parameters.AddWithValue("?PAT_MOBILE", PAT.PAT_MOBILE);
                MyCommand.Parameters.AddWithValue("?PAT_NAME", PAT.PAT_NAME);
                MyCommand.Parameters.AddWithValue("?PAT_NUMBER", PAT.PAT_NUMBER);
                MyCommand.Parameters.AddWithValue("?PAT_PHONE", PAT.PAT_PHONE);
                MyCommand.Parameters.AddWithValue("?PAT_SESNTIVE", PAT.PAT_SESNTIVE);
                MyCommand.Parameters.AddWithValue("?PAT_SEX", PAT.PAT_SEX);
                MyCommand.Parameters.AddWithValue("?PAT_STATUS", PAT.PAT_STATUS);
                MyCommand.Parameters.AddWithValue("?PAT_SURGURY", PAT.PAT_SURGURY);
                // The id is bound last, matching its position at the end of the CALL's argument
                // list.
                MyCommand.Parameters.AddWithValue("?PAT_ID", PAT.PAT_ID);

                 
                MyCommand.ExecuteNonQuery();
                R = 1;

                myTrns.Commit();
            }
            catch (MySqlException ex)
            {
                myTrns.Rollback();
                R = -1;
                if (ex.Number != 1062)
                {
                    throw (ex);
                }
            }
            finally
            {
                myConnection.Close();

            }
            return R;
        }
        /// <summary>
        /// Removes the patient row by id with a plain DELETE inside a transaction and returns 1. It
        /// returns -1 after a rolled-back duplicate-key error, or null when the dongle check fails.
        /// </summary>
        public static int? DELETE(int PAT_ID)
        {
            if (DAL_GENERAL.Check_dongle(DAL_GENERAL.is_singel)==false)
            {
                return null;

            }
            int R = 0;
            MySqlConnection myConnection = new MySqlConnection();
            myConnection.ConnectionString = DAL_GENERAL.str_connection_string;
            myConnection.Open();
            MySqlTransaction myTrns = myConnection.BeginTransaction();
            try
            {
                // The id is an int, so the statement text holds only its digits: PAT_ID 42 gives
                // DELETE FROM tbl_PATIENT WHERE PAT_ID=42.
                string SQL = "DELETE FROM tbl_PATIENT WHERE PAT_ID=" + PAT_ID.ToString();
                MySqlCommand MyCommand = new MySqlCommand(SQL, myConnection, myTrns);
                MyCommand.CommandType = CommandType.Text;
                MyCommand.ExecuteNonQuery();
                myTrns.Commit();
                // R becomes 1 only after Commit returns; a commit that throws a MySqlException
                // goes to the catch instead.
                R = 1;
            }
            catch (MySqlException ex)
            {
                myTrns.Rollback();
                R = -1;
                if (ex.Number != 1062)
                {
                    throw (ex);
                }

            }
            myConnection.Close();
            
            return R;
        }
        
        
        //Visit
        public static DataTable Build_Visit_Debit(PATIENT_VISIT vst)
        {

            // AMOUNT collects the credit for the closing row: every treatment and analysis cost,
            // plus each doctor row's treat_COST less its dr_cost. Worked example: treatment 100,
            // analysis 50 and one doctor row with treat_COST 80 and dr_cost 30 give AMOUNT = 100 +
            // 50 + 80 − 30 = 200. The table then holds debits of 100 + 50 + 80 = 230 against
            // credits of 30 + 200 = 230, so the lines balance.
            decimal AMOUNT=0;
            
            // GET opens its own connection, so when this runs from VISIT_ADD or VISIT_UPDATE, the
            // patient is read outside their open transaction. The patient's ACC_ID becomes the
            // account of every charge row, and PAT_NAME appears in the doctor and closing
            // descriptions.
            PATIENT PAT = DAL_PATIENT.GET(vst.PAT_ID);//get patient----------------
            //Create matrix
            DataTable m = new DataTable();

            //DEBIT------------
            m.Columns.Add("DEBIT_DEBIT", System.Type.GetType("System.Decimal"));
            // CREDIT =0-----------------------
            m.Columns.Add("DEBIT_CREDIT", System.Type.GetType("System.Decimal"));
            //accounts number
            m.Columns.Add("ACC_ID", System.Type.GetType("System.Int32"));
            //divie
            m.Columns.Add("obj_id", System.Type.GetType("System.Int32"));
            //form
            m.Columns.Add("form_id", System.Type.GetType("System.Int32"));
            //price
            m.Columns.Add("OBJ_UNIT_PRICE", System.Type.GetType("System.Decimal"));
            //accuntn name
            m.Columns.Add("DEBIT_ACC_NAME", System.Type.GetType("System.String"));
            // cell_desc and obj_rate travel with each row to whoever uses the returned table. The
            // visit methods read only DEBIT_DEBIT, DEBIT_CREDIT, ACC_ID, obj_id, OBJ_UNIT_PRICE
            // and DEBIT_ACC_NAME from it.
            m.Columns.Add("cell_desc", System.Type.GetType("System.String"));
            m.Columns.Add("doctor_user_id", System.Type.GetType("System.Int32"));
            m.Columns.Add("obj_rate", System.Type.GetType("System.Int32"));
            //treatment
           
            foreach (DataRow DR in vst.DT_TREATMENT.Rows)
            {
                DataRow dr2;
                // One debit row is added per treatment line: the patient's account is charged
                // treat_COST, obj_id is the line's ACT_ID, and OBJ_UNIT_PRICE is 0. The visit
                // methods later look up obj_id as sys_currency_id in DAL_GENERAL.dt_cur, so each
                // value placed here needs a matching row there.
                dr2 = m.NewRow();
                //debit
                dr2["DEBIT_DEBIT"] = DR["treat_COST"];
                //credit
                dr2["DEBIT_CREDIT"] = 0;
                //accout
                dr2["ACC_ID"] = PAT.ACC_ID;
                //divie
                dr2["obj_id"] = int.Parse(DR["ACT_ID"].ToString());
                //from
                dr2["form_id"] = 3;
                //price
                dr2["OBJ_UNIT_PRICE"] = 0;
                //accounnt name
                dr2["DEBIT_ACC_NAME"] = DAL_ACCOUNT.GET(int.Parse(DR["ACT_ID"].ToString())).ACC_NAME;
                dr2["cell_desc"] = "خدمات";
                dr2["obj_rate"] = System.DBNull.Value;
                m.Rows.Add(dr2);
                // The cost is parsed from its text form. A DBNull cost turns into an empty string
                // and throws FormatException, even though the assignment to DEBIT_DEBIT above
                // accepts it.
                AMOUNT = AMOUNT + decimal.Parse(DR["treat_COST"].ToString());
            }
           
            //analysis---------
            foreach (DataRow DR in vst.DT_ANALYSIS.Rows)
            {
                DataRow dr2;
                // Analysis lines are charged like treatments, reading the same treat_COST and
                // ACT_ID columns, but with OBJ_UNIT_PRICE 1 and a different Arabic label.
                dr2 = m.NewRow();
                //debit
                dr2["DEBIT_DEBIT"] = DR["treat_COST"];
                //credit
                dr2["DEBIT_CREDIT"] = 0;
                //accout
                dr2["ACC_ID"] = PAT.ACC_ID;
                //divie
                dr2["obj_id"] = int.Parse(DR["ACT_ID"].ToString());
                //from
                dr2["form_id"] = 3;
                //price
                dr2["OBJ_UNIT_PRICE"] = 1;
                //accounnt name
                dr2["DEBIT_ACC_NAME"] = DAL_ACCOUNT.GET(int.Parse(DR["ACT_ID"].ToString())).ACC_NAME;
                dr2["cell_desc"] = "تحليل";
                dr2["obj_rate"] = System.DBNull.Value;
                m.Rows.Add(dr2);
                AMOUNT = AMOUNT + decimal.Parse(DR["treat_COST"].ToString());
            }
            //doctors
            foreach (DataRow DR in vst.DT_DOCTOR.Rows)
            {
                DataRow dr2;
                // In this first pass over the doctor rows, the patient's account is charged each
                // row's full treat_COST.
                dr2 = m.NewRow();
                //debit
                dr2["DEBIT_DEBIT"] = DR["treat_COST"];
                //credit
                dr2["DEBIT_CREDIT"] = 0;
                //accout
                dr2["ACC_ID"] = PAT.ACC_ID;

                //divie
                dr2["obj_id"] = int.Parse(DR["ACT_ID"].ToString());
                //from
                dr2["form_id"] = 3;
                //price
                dr2["OBJ_UNIT_PRICE"] = 0;
                //accounnt name
                dr2["DEBIT_ACC_NAME"] = DAL_ACCOUNT.GET(int.Parse(DR["ACT_ID"].ToString())).ACC_NAME;
                dr2["cell_desc"] = "تحليل";
                dr2["obj_rate"] = System.DBNull.Value;
                m.Rows.Add(dr2);
                // Only the clinic's share goes into AMOUNT: a treat_COST of 80 with a dr_cost of
                // 30 adds 50. The doctor's 30 is credited separately to the doctor's own account
                // in the second pass.
                AMOUNT= AMOUNT+ decimal.Parse(DR["treat_COST"].ToString())-decimal.Parse(DR["dr_cost"].ToString());

            }
            //and this also 
            foreach (DataRow DR in vst.DT_DOCTOR.Rows)
            {
                DataRow dr2;
                // This second pass over the same doctor rows adds the matching credits after all
                // doctor debits, so the table lists every doctor debit before any doctor credit.
                // Here ACT_ID serves as the credited account id itself, and obj_id is 0.
                dr2 = m.NewRow();
                // debit
                dr2["DEBIT_DEBIT"] = 0;
                //credit
                dr2["DEBIT_CREDIT"] = DR["dr_cost"];
                //accountid
                dr2["ACC_ID"] = int.Parse(DR["ACT_ID"].ToString());
                //divie
                dr2["obj_id"] = 0;
                //from
                dr2["form_id"] = 3;
                //price
                dr2["OBJ_UNIT_PRICE"] = 0;
                //accounnt name
                dr2["DEBIT_ACC_NAME"] ="دكتور "+  DAL_ACCOUNT.GET(int.Parse(DR["ACT_ID"].ToString())).ACC_NAME +" مريض "+PAT.PAT_NAME;
                dr2["cell_desc"] ="وزر";
                dr2["obj_rate"] = System.DBNull.Value;
                m.Rows.Add(dr2);
           
            }
            //patintvisit
            DataRow dr1;
            // The closing row credits AMOUNT to account 1 with obj_id 1, form_id 1 and unit price
            // 1. It is added last, after every charge and doctor credit row.
            dr1 = m.NewRow();
            //debit
            dr1["DEBIT_DEBIT"] = 0;
            //credit
            dr1["DEBIT_CREDIT"] = AMOUNT;
            //accouno
            dr1["ACC_ID"] = 1;
            //divie
            dr1["obj_id"] = 1;
            //from
            dr1["form_id"] = 1;
            //price
            dr1["OBJ_UNIT_PRICE"] = 1;
            //accounnt name
            dr1["DEBIT_ACC_NAME"] ="فاتورة مصاريف "+PAT.PAT_NAME;
            dr1["cell_desc"] = "وزر";
            dr1["obj_rate"] = System.DBNull.Value;
            m.Rows.Add(dr1);
           
           



            // Rows come back in a fixed order: treatments, analyses, doctor debits, doctor
            // credits, then the closing credit. Rows in DT_MONITOR add nothing to this table.
            return m;
        }
        //retrive data
        public static PATIENT GET(int pat_id)
        {
            // Reads one patient through sppatientget and maps the first returned row onto a new
            // PATIENT. Callers test PAT_ID against -1 rather than null. Only MySqlException is
            // caught, and it is rethrown; the finally block closes the connection in every case.
            DataTable dt = new DataTable();

            MySqlConnection conn = new MySqlConnection();
            PATIENT pat = new PATIENT();
            // -1 marks "not found" and is what the caller sees when the procedure returns no rows.
            pat.PAT_ID = -1;
            conn.ConnectionString = DAL_GENERAL.str_connection_string;

            // pat_id is an int, so the text is only digits: 7 gives CALL sppatientget( 7).
            string SQL = "CALL sppatientget( " + pat_id.ToString() + ")";
            try
            {
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(SQL, conn);
                da.Fill(dt);
                // Only the first row is read if the procedure returns several.
                if (dt.Rows.Count > 0)
                {
                    pat.PAT_ID = int.Parse(dt.Rows[0]["PAT_ID"].ToString());
                    // ACC_ID is the one nullable number here. The other numeric columns go through
                    // int.Parse of their text, so a NULL in PAT_BIRTHDATE, PAT_NUMBER, PAT_SEX or
                    // PAT_STATUS becomes an empty string and throws FormatException, which is not
                    // caught here.
                    if (dt.Rows[0]["ACC_ID"] != System.DBNull.Value)
                        pat.ACC_ID = int.Parse(dt.Rows[0]["ACC_ID"].ToString());
                    else
                        pat.ACC_ID = null;
                    pat.PAT_ADDRESS = dt.Rows[0]["PAT_ADDRESS"].ToString();
                    pat.PAT_BIRTHDATE = int.Parse(dt.Rows[0]["PAT_BIRTHDATE"].ToString());
                    pat.PAT_BLOD = dt.Rows[0]["PAT_BLOD"].ToString();
                    pat.PAT_ILLNESS = dt.Rows[0]["PAT_ILLNESS"].ToString();
                    pat.PAT_INHERTS = dt.Rows[0]["PAT_INHERTS"].ToString();
                    pat.PAT_MOBILE = dt.Rows[0]["PAT_MOBILE"].ToString();
                    pat.PAT_NAME = dt.Rows[0]["PAT_NAME"].ToString();
                    pat.PAT_NUMBER = int.Parse(dt.Rows[0]["PAT_NUMBER"].ToString());
                    pat.PAT_PHONE = dt.Rows[0]["PAT_PHONE"].ToString();
                    pat.PAT_SESNTIVE = dt.Rows[0]["PAT_SESNTIVE"].ToString();
                    pat.PAT_SEX = int.Parse(dt.Rows[0]["PAT_SEX"].ToString());
                    pat.PAT_STATUS = int.Parse(dt.Rows[0]["PAT_STATUS"].ToString());
                    pat.PAT_SURGURY = dt.Rows[0]["PAT_SURGURY"].ToString();
                    // The visit list comes from the vwpatint_visit view through
                    // DAL_GENERAL.select. It is loaded only when a patient row was found.
                    pat.DT_VISITT = DAL_GENERAL.select(" select * from vwpatint_visit where pat_id=" + pat_id.ToString());

                }
                
           }
            catch (MySqlException ex)
            {
                pat.PAT_ID = -1;
                throw (ex);
            }
            finally
            {
                conn.Close();
            }
            return pat;
        }
   //visirt
        public static int? VISIT_ADD(PATIENT_VISIT VST)
        {
            // Saves a new visit and its bill as one transaction. It writes the visit header, then
            // the treatment, monitoring, analysis and doctor rows keyed by the new visit id. It
            // then adds a debit header and one cig line per row of Build_Visit_Debit, and finally
            // clears the matching tmp_person rows. It returns the new visit id, -1 after a
            // rolled-back duplicate-key error, or null when the dongle check fails, before
            // anything is read or written.
            if (DAL_GENERAL.Check_dongle(DAL_GENERAL.is_singel) == false)
            {
                return null;

            }
            // Both ids are requested before this method's connection opens, so they are obtained
            // outside its transaction. debit_id keys the debit header and every cig line written
            // below, so they share one value.
            int debit_id = DAL_GENERAL.New_ID("debit", "debit_id");
            int cig_id = DAL_GENERAL.New_ID("cig", "cig_id");
            int R = 0;
            MySqlConnection myConnection = new MySqlConnection();
            myConnection.ConnectionString = DAL_GENERAL.str_connection_string;
            myConnection.Open();
            MySqlTransaction myTrns = myConnection.BeginTransaction();
        
            try
            {
                //------add visit
                string varSQL = "CALL spvisitadd(?run_date_out,?doctor_user_id,?run_date_in,?pat_id,?VST_DESCRIPTION,?ROM_ID, ?VST_SURGY,?RISULT)";



                MySqlCommand MyCommand = new MySqlCommand(varSQL, myConnection, myTrns);
                MyCommand.CommandType = CommandType.Text;
                // VST_DATE_OUT is nullable: a visit with no discharge date is stored with NULL,
                // and otherwise the cast unwraps the value.
                if (VST.VST_DATE_OUT == null)
                    MyCommand.Parameters.AddWithValue("?run_date_out", System.DBNull.Value);
                else
                    MyCommand.Parameters.AddWithValue("?run_date_out", (DateTime)VST.VST_DATE_OUT);
                // A visit without an assigned doctor stores a NULL doctor_user_id.
                if (VST.acc_id_doctor == null)
                {
                    MyCommand.Parameters.AddWithValue("?doctor_user_id", System.DBNull.Value);
                }
                else
                {
                    MyCommand.Parameters.AddWithValue("?doctor_user_id", VST.acc_id_doctor);


                }
                MyCommand.Parameters.AddWithValue("?run_date_in", VST.VST_DATE_IN);
                MyCommand.Parameters.AddWithValue("?pat_id", VST.PAT_ID);
                MyCommand.Parameters.AddWithValue("?VST_DESCRIPTION", VST.VST_DESCRIPTION);
                MyCommand.Parameters.AddWithValue("?ROM_ID", VST.ROM_ID);
                MyCommand.Parameters.AddWithValue("?VST_SURGY", VST.VST_SURGY);
                MyCommand.ExecuteNonQuery();
                // R keeps the visit id from LastInsertedId. Every child row below is written with
                // it, and it is the method's result on success.
                R = (int)MyCommand.LastInsertedId;
                //------------add treatment
                foreach (DataRow dr in VST.DT_TREATMENT.Rows)
                {
                    // Each treatment row is inserted with its own command on the shared connection
                    // and transaction, so any failing row rolls back the visit header too. The
                    // table must carry treat_type, ACT_ID, var_name, treat_description,
                    // treat_COST, treat_string and count; a missing column makes the DataRow
                    // indexer throw ArgumentException.
                    string SQL = "CALL SPvisittreatmenttreatmentadd(?VST_ID,?treat_type,?var_ACT_ID,?var_name,?treat_description, ?treat_cost,?treat_string,?count)";



                    MySqlCommand myCommand = new MySqlCommand(SQL, myConnection, myTrns);
                    myCommand.CommandType = CommandType.Text;
                    myCommand.Parameters.AddWithValue("?VST_ID", R);
                    myCommand.Parameters.AddWithValue("?treat_type", dr["treat_type"]);
                    myCommand.Parameters.AddWithValue("?var_ACT_ID", dr["ACT_ID"]);
                    myCommand.Parameters.AddWithValue("?var_name", dr["var_name"]);
                    myCommand.Parameters.AddWithValue("?treat_description", dr["treat_description"]);
                    myCommand.Parameters.AddWithValue("?treat_cost", dr["treat_COST"]);
                    myCommand.Parameters.AddWithValue("?treat_string", dr["treat_string"]);
                    myCommand.Parameters.AddWithValue("?count", dr["count"]);

                    myCommand.ExecuteNonQuery();
                }
                //-----------monitrot
                foreach (DataRow dr in VST.DT_MONITOR.Rows)
                {
                    // Monitoring rows follow the same pattern with test_* columns. They are stored
                    // with the visit but are not part of the table that Build_Visit_Debit returns.
                    string SQL = "CALL SPvisitmonitoringadd(?VST_ID,?test_type,?var_ACT_ID,?var_name,?test_description,  ?test_cost,?test_string,?count)";



                    MySqlCommand myCommand = new MySqlCommand(SQL, myConnection, myTrns);
                    myCommand.CommandType = CommandType.Text;
                    myCommand.Parameters.AddWithValue("?VST_ID", R);
                    myCommand.Parameters.AddWithValue("?test_type", dr["test_type"]);
                    myCommand.Parameters.AddWithValue("?var_ACT_ID", dr["ACT_ID"]);
                    myCommand.Parameters.AddWithValue("?var_name", dr["var_name"]);
                    myCommand.Parameters.AddWithValue("?test_description", dr["test_description"]);
                    myCommand.Parameters.AddWithValue("?test_cost", dr["test_cost"]);
                    myCommand.Parameters.AddWithValue("?test_string", dr["test_string"]);
                    myCommand.Parameters.AddWithValue("?count", dr["count"]);
                    myCommand.ExecuteNonQuery();
                }
                //-------analysis
                foreach (DataRow dr in VST.DT_ANALYSIS.Rows)
                {
                    // Analysis rows are stored from analysis_cost, while the bill built below
                    // reads treat_COST from the same rows.
                    string SQL = "CALL SPvisitanalysisadd(?VST_ID,?analysis_type,?var_ACT_ID,?var_name,?analysis_description,    ?analysis_cost,?count)";



                    MySqlCommand myCommand = new MySqlCommand(SQL, myConnection, myTrns);
                    myCommand.CommandType = CommandType.Text;
                    myCommand.Parameters.AddWithValue("?VST_ID", R);
                    myCommand.Parameters.AddWithValue("?analysis_type", dr["analysis_type"]);
                    myCommand.Parameters.AddWithValue("?var_ACT_ID", dr["ACT_ID"]);
                    myCommand.Parameters.AddWithValue("?var_name", dr["var_name"]);
                    myCommand.Parameters.AddWithValue("?analysis_description", dr["analysis_description"]);
                    myCommand.Parameters.AddWithValue("?analysis_cost", dr["analysis_cost"]);
                    myCommand.Parameters.AddWithValue("?count", dr["count"]);
                    myCommand.ExecuteNonQuery();
                }
                //------doctors
                foreach (DataRow dr in VST.DT_DOCTOR.Rows)
                {
                    // Doctor rows send both dr_cost and doctor_cost to the procedure. The bill
                    // uses dr_cost as the doctor's share.
                    string SQL = "CALL spdoctorvisitadd(?VST_ID,?dr_type,?dr_ACT_ID,?dr_name, ?dt_description,?dr_cost,?dr_string,?count,?doctor_cost)";



                    MySqlCommand myCommand = new MySqlCommand(SQL, myConnection, myTrns);
                    myCommand.CommandType = CommandType.Text;
                    myCommand.Parameters.AddWithValue("?VST_ID", R);
                    myCommand.Parameters.AddWithValue("?dr_type", dr["dr_type"]);
                    myCommand.Parameters.AddWithValue("?dr_ACT_ID", dr["ACT_ID"]);
                    myCommand.Parameters.AddWithValue("?dr_name", dr["dr_name"]);
                    myCommand.Parameters.AddWithValue("?dt_description", dr["dt_description"]);
                    myCommand.Parameters.AddWithValue("?dr_cost", dr["dr_cost"]);
                    myCommand.Parameters.AddWithValue("?dr_string", dr["dr_string"]);
                    myCommand.Parameters.AddWithValue("?count", dr["count"]);
                    myCommand.Parameters.AddWithValue("?doctor_cost", dr["doctor_cost"]);
                    myCommand.ExecuteNonQuery();
                }
                //---------change update to complete
                VST.VST_ID = R;
                // This runs after VST.VST_ID is set to R, so later steps that read VST.VST_ID see
                // the new visit. The returned rows are written below against debit_id.
                DataTable dtdebit = Build_Visit_Debit(VST);


                string SQL1 = "CALL spdebetadd(?debit_date,?debit_date_insert,?debit_no,?doc_no,?Wsl_id,?debit_price_total,?form_id,?user_id,  ?pat_id,?visit_id)";

                MySqlCommand Cd = new MySqlCommand(SQL1, myConnection, myTrns);
                Cd.CommandType = CommandType.Text;
                // The debit is dated on the discharge date when one exists, and otherwise on the
                // admission date.
                if (VST.VST_DATE_OUT == null)
                {


                    Cd.Parameters.AddWithValue("?debit_date", VST.VST_DATE_IN);

                }
                else
                {


                    Cd.Parameters.AddWithValue("?debit_date", VST.VST_DATE_OUT);

                }
                // The insert time comes from this machine's local clock and is independent of the
                // visit's own dates.
                Cd.Parameters.AddWithValue("?debit_date_insert", DateTime.Now);
                // A new debit number is fetched from DAL_Debit on every save.
                Cd.Parameters.AddWithValue("?debit_no", DAL_Debit.Debit_New_NO());
                Cd.Parameters.AddWithValue("?doc_no", System.DBNull.Value);
                Cd.Parameters.AddWithValue("?form_id", DAL_SETTING.Setting_Form_Get("debit").form_id);
                // The current user's id comes from the dt_cur row whose property_idname is
                // user_id. If no such row exists, Select returns an empty array and [0] throws
                // IndexOutOfRangeException, which is not a MySqlException.
                Cd.Parameters.AddWithValue("?user_id", (Int32)DAL_GENERAL.dt_cur.Select("property_idname='user_id'")[0]["property_value"]);
                Cd.Parameters.AddWithValue("?Doc_original_type_id", 4);

                // The dt_cur row with id 1 must hold a boxed bool; it is sent as 1 or 0 in
                // auditing_bool.
                if ((bool)DAL_GENERAL.dt_cur.Select("id=1")[0]["property_value"] == true)
                    Cd.Parameters.AddWithValue("?auditing_bool", 1);
                else
                    Cd.Parameters.AddWithValue("?auditing_bool", 0);
                Cd.Parameters.AddWithValue("?obj_code", 1);
                Cd.Parameters.AddWithValue("?obj_description", "فاتورة مريض ");
                Cd.Parameters.AddWithValue("?visit_id", VST.VST_ID);
                Cd.Parameters.AddWithValue("?exchang_id", System.DBNull.Value);

                // debit_price_total carries debit_id, the same value every cig line below sends.
                Cd.Parameters.AddWithValue("?debit_price_total", debit_id);



                Cd.ExecuteNonQuery();

                // One spcig_add call is made per matrix row, in the matrix's order.
                // cig_currency_amount is always 1, and both currency amount columns are 0.
                foreach (DataRow dr in dtdebit.Rows)
                {
                    string SQL2 = "CALL spcig_add( ?debit_price_total,?cig_debit,?cig_credit,?acc_id,?cig_currency,?cig_currency_price,?cig_currency_amount,?cig_credit_currency,?cig_debit_currency,?cig_unit_price ,?cig_credit_unit_amount,?cig_debit_unit_amount,?cig_date,?cig_description,?cig_unit_id)";
                    MySqlCommand CG = new MySqlCommand(SQL2, myConnection, myTrns);
                    CG.CommandType = CommandType.Text;
                    CG.Parameters.AddWithValue("?debit_price_total", debit_id);
                    CG.Parameters.AddWithValue("?cig_debit", dr["DEBIT_DEBIT"]);
                    CG.Parameters.AddWithValue("?cig_credit", dr["DEBIT_CREDIT"]);
                    CG.Parameters.AddWithValue("?acc_id", dr["ACC_ID"]);
                    CG.Parameters.AddWithValue("?cig_currency", dr["obj_id"]);
                    CG.Parameters.AddWithValue("?cig_currency_price", dr["OBJ_UNIT_PRICE"]);
                    CG.Parameters.AddWithValue("?cig_currency_amount", 1);
                    CG.Parameters.AddWithValue("?cig_credit_currency", 0);
                    CG.Parameters.AddWithValue("?cig_debit_currency", 0);

                    // obj_id selects the dt_cur row with the matching sys_currency_id. When that
                    // row's sys_currency_is_additional is true, the unit price is sent unchanged;
                    // otherwise it is sent as its reciprocal, so an OBJ_UNIT_PRICE of 4 would go
                    // out as 0.25. The (decimal) cast works because the matrix column is typed
                    // Decimal.
                    if ((bool)DAL_GENERAL.dt_cur.Select("sys_currency_id=" + dr["obj_id"]?.ToString())[0]["sys_currency_is_additional"] == true)
                        CG.Parameters.AddWithValue("?cig_unit_price", dr["OBJ_UNIT_PRICE"]);
                    else
                        CG.Parameters.AddWithValue("?cig_unit_price", (1 / (decimal)dr["OBJ_UNIT_PRICE"]));

                    CG.Parameters.AddWithValue("?cig_credit_unit_amount", 0);
                    CG.Parameters.AddWithValue("?cig_debit_unit_amount", 0);
                    CG.Parameters.AddWithValue("?cig_description", dr["DEBIT_ACC_NAME"]);
                    CG.Parameters.AddWithValue("?cig_unit_id", dr["obj_id"]);


                    CG.ExecuteNonQuery();
                }



                // Clears the tmp_person rows for this patient (stored in Wsl_id) and this visit
                // inside the same transaction, so they disappear only if the whole save commits.
                string SQL3 = "DELETE FROM `tmp_person` WHERE tmp_person.Wsl_id=" + VST.PAT_ID.ToString() + " and tmp_person.visit_id =" + VST.VST_ID.ToString();
                MySqlCommand MyCommand3 = new MySqlCommand(SQL3, myConnection, myTrns);
                MyCommand3.CommandType = CommandType.Text;
                MyCommand3.ExecuteNonQuery();

                myTrns.Commit();

            }
            catch (MySqlException ex)
            {
                // This rollback undoes the header, the detail rows, the debit and its lines
                // together. R then becomes -1, replacing the visit id.
                myTrns.Rollback();
                R = -1;
                if (ex.Number != 1062)
                {
                    throw (ex);
                }
            }
            myConnection.Close();
            return R;
        }
        /// <summary>
        /// Rewrites an existing visit, identified by VST.VST_ID, in one transaction. It runs
        /// spvisitupdate for the header, re-adds the detail rows, rebuilds the debit header and its
        /// cig lines from Build_Visit_Debit, then clears the matching tmp_person rows. It returns 1
        /// after the commit, -1 after a rolled-back duplicate-key error, or null when the dongle
        /// check fails. The existing visit id is reused throughout instead of a new one.
        /// </summary>
        public static int? VISIT_UPDATE(PATIENT_VISIT VST)
        {
            if (DAL_GENERAL.Check_dongle(DAL_GENERAL.is_singel) == false)
            {
                return null;

            }
            int R = 0;
            MySqlConnection myConnection = new MySqlConnection();
            myConnection.ConnectionString = DAL_GENERAL.str_connection_string;
            myConnection.Open();
            MySqlTransaction myTrns = myConnection.BeginTransaction();
            try
            {
                //------update visit
                string varSQL = "CALL spvisitupdate(?run_id,?run_date_out,?doctor_user_id,?run_date_in,?pat_id,?VST_DESCRIPTION,?ROM_ID, ?VST_SURGY);";

                MySqlCommand myCommand = new MySqlCommand(varSQL, myConnection, myTrns);
                myCommand.CommandType = CommandType.Text;
                // run_id names the visit being rewritten; the remaining parameters are filled as
                // in VISIT_ADD.
                myCommand.Parameters.AddWithValue("?run_id", VST.VST_ID);
                if (VST.VST_DATE_OUT == null)
                    myCommand.Parameters.AddWithValue("?run_date_out", System.DBNull.Value);
                else
                    myCommand.Parameters.AddWithValue("?run_date_out", (DateTime)VST.VST_DATE_OUT);

                if (VST.acc_id_doctor == null)
                {
                    myCommand.Parameters.AddWithValue("?doctor_user_id", System.DBNull.Value);
                }
                else
                {
                    myCommand.Parameters.AddWithValue("?doctor_user_id", VST.acc_id_doctor);


                }

                myCommand.Parameters.AddWithValue("?run_date_in", VST.VST_DATE_IN);
                myCommand.Parameters.AddWithValue("?pat_id", VST.PAT_ID);
                myCommand.Parameters.AddWithValue("?VST_DESCRIPTION", VST.VST_DESCRIPTION);
                myCommand.Parameters.AddWithValue("?ROM_ID", VST.ROM_ID);
                myCommand.Parameters.AddWithValue("?VST_SURGY", VST.VST_SURGY);
                myCommand.ExecuteNonQuery();
                //------delte old end add new


                string SQL1 = "DELETE FROM `tmp_treatment` WHERE VST_ID=" + VST.VST_ID.ToString();



                // Removes the visit's stored treatment rows so that the loop below re-inserts the
                // current DT_TREATMENT contents instead of adding to them.
                MySqlCommand MyCommand1 = new MySqlCommand(SQL1, myConnection, myTrns);
                MyCommand1.CommandType = CommandType.Text;
                MyCommand1.ExecuteNonQuery();
                //---treatment
                foreach (DataRow dr in VST.DT_TREATMENT.Rows)
                {
                    string SQL = "CALL SPvisittreatmenttreatmentadd(?VST_ID,?treat_type,?var_ACT_ID,?var_name,?treat_description, ?treat_cost,?treat_string,?count)";



                    MySqlCommand MyCommand = new MySqlCommand(SQL, myConnection, myTrns);
                    MyCommand.CommandType = CommandType.Text;
                    // Rows are written with the existing VST.VST_ID, so the visit keeps its id
                    // across updates.
                    MyCommand.Parameters.AddWithValue("?VST_ID", VST.VST_ID);
                    MyCommand.Parameters.AddWithValue("?treat_type", dr["treat_type"]);
                    MyCommand.Parameters.AddWithValue("?var_ACT_ID", dr["ACT_ID"]);
                    MyCommand.Parameters.AddWithValue("?var_name", dr["var_name"]);
                    MyCommand.Parameters.AddWithValue("?treat_description", dr["treat_description"]);
                    MyCommand.Parameters.AddWithValue("?treat_cost", dr["treat_COST"]);
                    MyCommand.Parameters.AddWithValue("?treat_string", dr["treat_string"]);
                    MyCommand.Parameters.AddWithValue("?count", dr["count"]);

                    MyCommand.ExecuteNonQuery();
                }
                //-----------monitrot
                foreach (DataRow dr in VST.DT_MONITOR.Rows)
                {
                    string SQL = "CALL SPvisitmonitoringadd(?VST_ID,?test_type,?var_ACT_ID,?var_name,?test_description,  ?test_cost,?test_string,?count)";
                    MySqlCommand MyCommand = new MySqlCommand(SQL, myConnection, myTrns);
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.Parameters.AddWithValue("?VST_ID", VST.VST_ID);
                    MyCommand.Parameters.AddWithValue("?test_type", dr["test_type"]);
                    MyCommand.Parameters.AddWithValue("?var_ACT_ID", dr["ACT_ID"]);
                    MyCommand.Parameters.AddWithValue("?var_name", dr["var_name"]);
                    MyCommand.Parameters.AddWithValue("?test_description", dr["test_description"]);
                    MyCommand.Parameters.AddWithValue("?test_cost", dr["test_cost"]);
                    MyCommand.Parameters.AddWithValue("?test_string", dr["test_string"]);
                    MyCommand.Parameters.AddWithValue("?count", dr["count"]);
                    MyCommand.ExecuteNonQuery();
                }
                //-------analysis
                foreach (DataRow dr in VST.DT_ANALYSIS.Rows)
                {
                    string SQL = "CALL SPvisitanalysisadd(?VST_ID,?analysis_type,?var_ACT_ID,?var_name,?analysis_description,    ?analysis_cost,?count)";



                    MySqlCommand MyCommand = new MySqlCommand(SQL, myConnection, myTrns);
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.Parameters.AddWithValue("?VST_ID", VST.VST_ID);
                    MyCommand.Parameters.AddWithValue("?analysis_type", dr["analysis_type"]);
                    MyCommand.Parameters.AddWithValue("?var_ACT_ID", dr["ACT_ID"]);
                    MyCommand.Parameters.AddWithValue("?var_name", dr["var_name"]);
                    MyCommand.Parameters.AddWithValue("?analysis_description", dr["analysis_description"]);
                    MyCommand.Parameters.AddWithValue("?analysis_cost", dr["analysis_cost"]);
                    MyCommand.Parameters.AddWithValue("?count", dr["count"]);
                    MyCommand.ExecuteNonQuery();
                }
                //------doctors
                foreach (DataRow dr in VST.DT_DOCTOR.Rows)
                {
                    string SQL = "CALL spdoctorvisitadd(?VST_ID,?dr_type,?dr_ACT_ID,?dr_name, ?dt_description,?dr_cost,?dr_string,?count,?doctor_cost)";



                    MySqlCommand MyCommand = new MySqlCommand(SQL, myConnection, myTrns);
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.Parameters.AddWithValue("?VST_ID", VST.VST_ID);
                    MyCommand.Parameters.AddWithValue("?dr_type", dr["dr_type"]);
                    MyCommand.Parameters.AddWithValue("?dr_ACT_ID", dr["ACT_ID"]);
                    MyCommand.Parameters.AddWithValue("?dr_name", dr["dr_name"]);
                    MyCommand.Parameters.AddWithValue("?dt_description", dr["dt_description"]);
                    MyCommand.Parameters.AddWithValue("?dr_cost", dr["dr_cost"]);
                    MyCommand.Parameters.AddWithValue("?dr_string", dr["dr_string"]);
                    MyCommand.Parameters.AddWithValue("?count", dr["count"]);
                    MyCommand.Parameters.AddWithValue("?doctor_cost", dr["doctor_cost"]);
                    MyCommand.ExecuteNonQuery();
                }
                //-----DELETE OLD DEBTI
                string SQL3 = "DELETE FROM `debit` WHERE visit_id=" + VST.VST_ID.ToString() + ";";


                // Removes the visit's current debit header inside the transaction, before a new
                // header is added below.
                MySqlCommand MyCommand3 = new MySqlCommand(SQL3, myConnection, myTrns);
                MyCommand3.CommandType = CommandType.Text;
                MyCommand3.ExecuteNonQuery();

                //------------
                DataTable dd = DAL_GENERAL.select("select * from debit where visit_id=" + VST.VST_ID.ToString());
                DataTable dtdebit = Build_Visit_Debit(VST);

                int debit_id = (Int32)dd.Rows[0][0];
                string SQL4 = "DELETE FROM `cig` WHERE debit_id=" + debit_id.ToString() + ";";

                // Removes the cig lines stored under debit_id, so only the lines rebuilt from
                // dtdebit remain for that key.
                MySqlCommand MyCommand4 = new MySqlCommand(SQL4, myConnection, myTrns);
                MyCommand4.CommandType = CommandType.Text;
                MyCommand4.ExecuteNonQuery();
                //---------new add

                string SQL1a = "CALL spdebetadd(?debit_date,?debit_date_insert,?debit_no,?doc_no,?pat_id,?debit_price_total,?form_id,?user_id,  ?visit_id)";

                MySqlCommand Cd = new MySqlCommand(SQL1a, myConnection, myTrns);
                Cd.CommandType = CommandType.Text;
                // The date rule is the same as in VISIT_ADD: the discharge date when set,
                // otherwise the admission date.
                if (VST.VST_DATE_OUT == null)
                {


                    Cd.Parameters.AddWithValue("?debit_date", VST.VST_DATE_IN);

                }
                else
                {


                    Cd.Parameters.AddWithValue("?debit_date", VST.VST_DATE_OUT);

                }
                Cd.Parameters.AddWithValue("?debit_date_insert", DateTime.Now);
                Cd.Parameters.AddWithValue("?debit_no", DAL_Debit.Debit_New_NO());
                Cd.Parameters.AddWithValue("?doc_no", System.DBNull.Value);
                // This header call also carries the patient id, named pat_id in the CALL text.
                Cd.Parameters.AddWithValue("?pat_id", VST.PAT_ID);
                Cd.Parameters.AddWithValue("?form_id", DAL_SETTING.Setting_Form_Get("debit").form_id);
                Cd.Parameters.AddWithValue("?user_id", (Int32)DAL_GENERAL.dt_cur.Select("property_idname='user_id'")[0]["property_value"]);
               
                Cd.Parameters.AddWithValue("?visit_id", VST.VST_ID);

                // The same debit_id keys the new header and every line added in the loop below.
                Cd.Parameters.AddWithValue("?debit_price_total", debit_id);



                Cd.ExecuteNonQuery();

                foreach (DataRow dr in dtdebit.Rows)
                {
                    string SQL2 = "CALL spcig_add( ?debit_price_total,?cig_debit,?cig_credit,?acc_id,?cig_currency,?cig_currency_price,?cig_currency_amount,?cig_credit_currency,?cig_debit_currency,?cig_unit_price ,?cig_credit_unit_amount,?cig_debit_unit_amount,?cig_date,?cig_description,?cig_unit_id)";
                    MySqlCommand CG = new MySqlCommand(SQL2, myConnection, myTrns);
                    CG.CommandType = CommandType.Text;
                    CG.Parameters.AddWithValue("?debit_price_total", debit_id);
                    CG.Parameters.AddWithValue("?cig_debit", dr["DEBIT_DEBIT"]);
                    CG.Parameters.AddWithValue("?cig_credit", dr["DEBIT_CREDIT"]);
                    CG.Parameters.AddWithValue("?acc_id", dr["ACC_ID"]);
                    CG.Parameters.AddWithValue("?cig_currency", dr["obj_id"]);
                    CG.Parameters.AddWithValue("?cig_currency_price", dr["OBJ_UNIT_PRICE"]);
                    CG.Parameters.AddWithValue("?cig_currency_amount", 1);
                    CG.Parameters.AddWithValue("?cig_credit_currency", 0);
                    CG.Parameters.AddWithValue("?cig_debit_currency", 0);
                    // The currency rule is the same as in VISIT_ADD: an additional currency keeps
                    // OBJ_UNIT_PRICE, and any other uses 1 divided by it.
                    if ((bool)DAL_GENERAL.dt_cur.Select("sys_currency_id=" + dr["obj_id"]?.ToString())[0]["sys_currency_is_additional"] == true)
                        CG.Parameters.AddWithValue("?cig_unit_price", dr["OBJ_UNIT_PRICE"]);
                    else
                        CG.Parameters.AddWithValue("?cig_unit_price", (1 / (decimal)dr["OBJ_UNIT_PRICE"]));
                    CG.Parameters.AddWithValue("?cig_credit_unit_amount", 0);
                    CG.Parameters.AddWithValue("?cig_debit_unit_amount", 0);
                    CG.Parameters.AddWithValue("?cig_description", dr["DEBIT_ACC_NAME"]);
                    CG.Parameters.AddWithValue("?cig_unit_id", dr["obj_id"]);


                    CG.ExecuteNonQuery();
                }


                // Clears the patient's tmp_person rows for this visit, committed together with the
                // rest of the update.
                string SQL5 = "DELETE FROM `tmp_person` WHERE tmp_person.Wsl_id=" + VST.PAT_ID.ToString() + " and tmp_person.visit_id =" + VST.VST_ID.ToString();
                MySqlCommand MyCommand5 = new MySqlCommand(SQL5, myConnection, myTrns);
                MyCommand5.CommandType = CommandType.Text;
                MyCommand5.ExecuteNonQuery();

                myTrns.Commit();
                // R becomes 1 only after the commit succeeds.
                R = 1;
            }
            catch (MySqlException ex)
            {
                myTrns.Rollback();
                R = -1;
                if (ex.Number != 1062)
                {
                    throw (ex);
                }
            }
            myConnection.Close();
            return R;
        }
        /// <summary>
        /// Removes a visit's stored details in one transaction: the treatment, analysis and doctor
        /// rows keyed by VST_ID, the debit header keyed by visit_id, and the tmp_person rows for
        /// the patient and visit. It returns 1 after the commit, -1 after a rolled-back
        /// duplicate-key error, or null when the dongle check fails. Only vst.VST_ID and vst.PAT_ID
        /// are read from the argument.
        /// </summary>
        public static int? VISIT_DELETE(PATIENT_VISIT  vst)
        {
            if (DAL_GENERAL.Check_dongle(DAL_GENERAL.is_singel) == false)
            {
                return null;

            }
            int R = 0;
            MySqlConnection myConnection = new MySqlConnection();
            myConnection.ConnectionString = DAL_GENERAL.str_connection_string;
            myConnection.Open();
            MySqlTransaction myTrns = myConnection.BeginTransaction();
            try
            {
              
                // VST_ID is an int, so each statement's text holds plain digits: VST_ID 15 gives
                // DELETE FROM `tmp_treatment` WHERE VST_ID=15.
                string SQL1 = "DELETE FROM `tmp_treatment` WHERE VST_ID=" + vst.VST_ID.ToString();



                MySqlCommand MyCommand1 = new MySqlCommand(SQL1, myConnection, myTrns);
                MyCommand1.CommandType = CommandType.Text;
                MyCommand1.ExecuteNonQuery();

                string SQL2 = "DELETE FROM `tmp_analysis` WHERE VST_ID=" + vst.VST_ID.ToString();



                MySqlCommand MyCommand2 = new MySqlCommand(SQL2, myConnection, myTrns);
                MyCommand2.CommandType = CommandType.Text;
                
                MyCommand2.ExecuteNonQuery();

                string SQL3 = "DELETE FROM `debit` WHERE visit_id=" + vst.VST_ID.ToString() + ";";


                MySqlCommand MyCommand3 = new MySqlCommand(SQL3, myConnection, myTrns);
                MyCommand3.CommandType = CommandType.Text;
                MyCommand3.ExecuteNonQuery();

                string SQL4 = "DELETE FROM `tmp_docrtor` WHERE VST_ID=" + vst.VST_ID.ToString();



                MySqlCommand MyCommand4 = new MySqlCommand(SQL4, myConnection, myTrns);
                MyCommand4.CommandType = CommandType.Text;
                MyCommand4.ExecuteNonQuery();
                // tmp_person rows are matched on both the patient id (in Wsl_id) and the visit id,
                // so other visits of the same patient keep theirs.
                string SQL5 = "DELETE FROM `tmp_person` WHERE tmp_person.Wsl_id=" + vst.PAT_ID.ToString() + " and tmp_person.visit_id =" + vst.VST_ID.ToString();
                MySqlCommand MyCommand5 = new MySqlCommand(SQL5, myConnection, myTrns);
                MyCommand5.CommandType = CommandType.Text;
                MyCommand5.ExecuteNonQuery();

                // All five deletes commit together; if any of them fails, the rollback restores
                // every table.
                myTrns.Commit();
                R = 1;
            }
            catch (MySqlException ex)
            {
                myTrns.Rollback();
                R = -1;
                if (ex.Number != 1062)
                {
                    throw (ex);
                }

            }
            myConnection.Close();

            return R;
        }
        /// <summary>
        /// Loads one visit through the vstget procedure, then its four detail tables, each with a
        /// separate DAL_GENERAL.select filtered by the same id. VST_ID stays -1 when no row is
        /// found, and the detail tables are then not loaded. A MySqlException is rethrown, and the
        /// finally block still closes the connection.
        /// </summary>
        public static PATIENT_VISIT VISIT_GET(int vst_id)
        {
            DataTable dt = new DataTable();

            MySqlConnection conn = new MySqlConnection();
            PATIENT_VISIT VST = new PATIENT_VISIT();
            VST.VST_ID = -1;
            conn.ConnectionString = DAL_GENERAL.str_connection_string;

            // vst_id is an int, so the text is only digits: 15 gives CALL vstget(15).
            string SQL = "CALL vstget(" + vst_id.ToString() + ")";
            try
            {
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(SQL, conn);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    VST.VST_ID = int.Parse(dt.Rows[0]["VST_ID"].ToString());
                    // Dates make a round trip through text: the value is turned into a string and
                    // read back with DateTime.Parse. By default both steps use the current
                    // culture.
                    if (dt.Rows[0]["run_date_out"] != System.DBNull.Value)
                        VST.VST_DATE_OUT = DateTime.Parse(dt.Rows[0]["run_date_out"].ToString());
                    else
                        VST.VST_DATE_OUT = null;
                    VST.VST_DATE_IN = DateTime.Parse(dt.Rows[0]["run_date_in"].ToString());
                    VST.VST_DESCRIPTION = dt.Rows[0]["VST_DESCRIPTION"].ToString();
                    // ROM_ID and pat_id go through int.Parse of their text, so a NULL in either
                    // column throws FormatException.
                    VST.ROM_ID = int.Parse(dt.Rows[0]["ROM_ID"].ToString());
                    VST.VST_SURGY = dt.Rows[0]["VST_SURGY"].ToString();
                    VST.PAT_ID = int.Parse(dt.Rows[0]["pat_id"].ToString());
                    // doctor_user_id is the nullable doctor reference; a NULL leaves acc_id_doctor
                    // null, as VISIT_ADD stores it when no doctor is set.
                    if (dt.Rows[0]["doctor_user_id"] != System.DBNull.Value)
                        VST.acc_id_doctor = int.Parse(dt.Rows[0]["doctor_user_id"].ToString());
                    else

                        VST.acc_id_doctor = null;



                    // Each detail table is read straight from its storage table, so the DataTables
                    // that VISIT_UPDATE later receives carry whatever columns those tables hold.
                    // VISIT_UPDATE and Build_Visit_Debit then read columns such as ACT_ID,
                    // treat_COST and dr_cost from them.
                    VST.DT_TREATMENT = DAL_GENERAL.select("SELECT * FROM tmp_treatment where VST_ID=" + vst_id.ToString());
                    VST.DT_MONITOR = DAL_GENERAL.select("SELECT * FROM tmp_monitoring where VST_ID=" + vst_id.ToString());
                    VST.DT_ANALYSIS = DAL_GENERAL.select("SELECT * FROM tmp_analysis where VST_ID=" + vst_id.ToString());
                    VST.DT_DOCTOR = DAL_GENERAL.select("SELECT * FROM tmp_docrtor where VST_ID=" + vst_id.ToString());






                }
            }
            catch (MySqlException ex)
            {
                VST.VST_ID = -1;
                throw (ex);
            }
            finally
            {
                conn.Close();
            }
            return VST;
        }
    }
}
