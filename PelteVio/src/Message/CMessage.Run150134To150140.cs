/*
 * Sends the fields of a parameter object to its matching FTSP_1501xx stored procedure inside a SQL
 * transaction and wraps the outcome in a CRunReturn. Each record type has two overloads. The
 * one-argument Run opens its own connection and transaction, calls the three-argument Run, and
 * commits only when IsSuccess is true. The three-argument Run builds a SqlParameter array from the
 * object's ParaDescription, executes it, and rolls back on failure. EditMode picks the path: 0
 * goes through the query accessor and yields a DataTable, while any other value goes through the
 * edit accessor and yields only the Hashtable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Message
{
    public partial class CMessage
    {
        /// <summary>
        /// Opens a connection for this call alone and runs the CPara_150134 work inside one
        /// transaction. On failure the three-argument overload has already rolled back, so nothing
        /// is committed here.
        /// </summary>
        public CRunReturn Run(CPara_150134 v_para)
        { 
            // The connection string is read from the CEnvironment singleton on every call. The
            // using block closes the connection when the method returns or throws, so the
            // transaction cannot outlive it.
            using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The connection must be open before BeginTransaction. The same connection and
                // transaction are passed down so that the procedure call runs in this one unit of
                // work.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn RR = Run(v_para,connection, transaction);
                // IsSuccess is false only when the inner overload caught an exception and rolled
                // back, so only the success path reaches Commit.
                if (RR.IsSuccess)
                {
                    transaction.Commit();
                }
                // Returned after the commit, so a caller seeing IsSuccess true knows the change
                // has been committed. An exception raised outside the inner try blocks propagates
                // out of here without a commit.
                return RR;
            }
        }
        //货代舱单方案类型    150134
        public CRunReturn Run(CPara_150134 v_para,SqlConnection v_connection ,SqlTransaction v_transaction)
        {
            // isAdd is true only for EditMode 0 and chooses the accessor below. For example,
            // EditMode 0 returns the procedure's result table, while EditMode 1 leaves dt as an
            // empty table.
            bool isAdd = false;
            // dt and rt start as empty objects, so the CRunReturn built at the end gets non-null
            // values even when the database call throws or the edit path never assigns dt.
            DataTable dt = new DataTable();
            Hashtable rt = new Hashtable();
            // isSuccess and errorMsg change only in the catch blocks. The exception's message
            // becomes errorMsg, and the exception itself is not rethrown.
            bool isSuccess = true;
            string errorMsg = "";

            // There are five fields, in the order EditMode, SchemeTypeID, SchemeTypeName, SortID,
            // Status. Later they are shifted one slot right, behind the return-value parameter.
            SqlParameter[] sqlParasOrgin = new SqlParameter[5];
		     if (v_para.EditMode==0){ 
		         isAdd = true; 
		     }
				// Each parameter's SQL type and direction come from the parameter object's
				// ParaDescription, looked up by field name plus the direction used as key. Types
				// are therefore defined there rather than in this method.
				sqlParasOrgin[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				sqlParasOrgin[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
				sqlParasOrgin[0].Value = v_para.EditMode;
				
				sqlParasOrgin[1] = new SqlParameter("@SchemeTypeID", v_para.ParaDescription["SchemeTypeID",ParameterDirection.Input].DataType);
				sqlParasOrgin[1].Direction = v_para.ParaDescription["SchemeTypeID",ParameterDirection.Input].IoType;
				sqlParasOrgin[1].Value = v_para.SchemeTypeID;
				
				sqlParasOrgin[2] = new SqlParameter("@SchemeTypeName", v_para.ParaDescription["SchemeTypeName",ParameterDirection.Input].DataType);
				sqlParasOrgin[2].Direction = v_para.ParaDescription["SchemeTypeName",ParameterDirection.Input].IoType;
				sqlParasOrgin[2].Value = v_para.SchemeTypeName;
				
				sqlParasOrgin[3] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
				sqlParasOrgin[3].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
				sqlParasOrgin[3].Value = v_para.SortID;
				
				sqlParasOrgin[4] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
				sqlParasOrgin[4].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
				sqlParasOrgin[4].Value = v_para.Status;
				
		        // Both branches build the same six-slot array. They differ only in which accessor
		        // runs FTSP_150134 and in what comes back.
		        if (isAdd)
		        {
		            try 
	                 {
		                // Slot 0 is reserved for the return value, so this array is one longer
		                // than sqlParasOrgin. CopyTo with start index 1 puts @EditMode at
		                // sqlParas[1] and @Status at sqlParas[5].
		                SqlParameter[] sqlParas = new SqlParameter[6];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		                // Because the direction is ParameterDirection.ReturnValue, this parameter
		                // receives the procedure's integer RETURN value instead of sending
		                // anything.
		                sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		                sqlParas[0].Direction = ParameterDirection.ReturnValue;
		                // The query accessor returns the result set as dt and also fills rt
		                // through the ref argument. Any exception it throws is turned into
		                // isSuccess false.
		                dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_150134",sqlParas,v_connection,v_transaction, ref rt);
	                }
	                catch (Exception ex)
	                {
	                    isSuccess = false;
	                    errorMsg = ex.Message;
	                }
		        }
		        else
		        {
                     // The layout matches the add path: the return value sits at slot 0 and the
                     // five fields fill slots 1 to 5.
                     SqlParameter[] sqlParas = new SqlParameter[6];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		             sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		             sqlParas[0].Direction = ParameterDirection.ReturnValue;
	              try 
	                  {
		             // The edit accessor returns only a Hashtable, which replaces the empty rt. dt
		             // stays the empty table created at the top.
		             rt = CSqlServerDataEditAcess.Instance().Run("FTSP_150134",sqlParas,v_connection,v_transaction);
		             }
		          catch (Exception ex)
	            {
	                isSuccess = false;
	                errorMsg = ex.Message;
	            }
		         
		        }
		        
		       // The result carries the flag, message, table and hashtable together. After a
		       // failure, dt and rt still hold whatever they had when the exception hit, for
		       // example the empty objects from the start.
		       CRunReturn v_RunInfo = new CRunReturn(isSuccess, errorMsg, dt, rt);

				// After Commit or Rollback, a SqlTransaction's Connection becomes null, so this
				// check skips a transaction that is already finished. A caller-supplied
				// transaction is rolled back here as well, but committing it is left to the
				// caller.
				if (!v_RunInfo.IsSuccess && v_transaction!=null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
		        return v_RunInfo;
        }

        /// <summary>
        /// Follows the same open, run, commit-on-success pattern as the CPara_150134 wrapper, here
        /// for CPara_150135 and procedure FTSP_150135.
        /// </summary>
        public CRunReturn Run(CPara_150135 v_para)
        { 
            using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is begun on the freshly opened connection and handed down. The
                // inner overload never commits, so this method is where a successful run is made
                // permanent.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn RR = Run(v_para,connection, transaction);
                if (RR.IsSuccess)
                {
                    transaction.Commit();
                }
                return RR;
            }
        }
        //货代舱单方案选项表    150135
        public CRunReturn Run(CPara_150135 v_para,SqlConnection v_connection ,SqlTransaction v_transaction)
        {
            // isAdd again depends only on EditMode being 0; for example, EditMode 2 takes the edit
            // accessor and returns no table.
            bool isAdd = false;
            DataTable dt = new DataTable();
            Hashtable rt = new Hashtable();
            bool isSuccess = true;
            string errorMsg = "";

            // Nine fields here, so the final array has ten slots.
            SqlParameter[] sqlParasOrgin = new SqlParameter[9];
		     if (v_para.EditMode==0){ 
		         isAdd = true; 
		     }
				sqlParasOrgin[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				sqlParasOrgin[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
				sqlParasOrgin[0].Value = v_para.EditMode;
				
				// SchemeID is the only field here whose description is fetched with the
				// InputOutput key. The direction actually applied is the IoType held in that
				// entry.
				sqlParasOrgin[1] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID",ParameterDirection.InputOutput].DataType);
				sqlParasOrgin[1].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.InputOutput].IoType;
				sqlParasOrgin[1].Value = v_para.SchemeID;
				
				sqlParasOrgin[2] = new SqlParameter("@SchemeTypeID", v_para.ParaDescription["SchemeTypeID",ParameterDirection.Input].DataType);
				sqlParasOrgin[2].Direction = v_para.ParaDescription["SchemeTypeID",ParameterDirection.Input].IoType;
				sqlParasOrgin[2].Value = v_para.SchemeTypeID;
				
				sqlParasOrgin[3] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName",ParameterDirection.Input].DataType);
				sqlParasOrgin[3].Direction = v_para.ParaDescription["SchemeName",ParameterDirection.Input].IoType;
				sqlParasOrgin[3].Value = v_para.SchemeName;
				
				sqlParasOrgin[4] = new SqlParameter("@SchemeCondition", v_para.ParaDescription["SchemeCondition",ParameterDirection.Input].DataType);
				sqlParasOrgin[4].Direction = v_para.ParaDescription["SchemeCondition",ParameterDirection.Input].IoType;
				sqlParasOrgin[4].Value = v_para.SchemeCondition;
				
				sqlParasOrgin[5] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
				sqlParasOrgin[5].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
				sqlParasOrgin[5].Value = v_para.OpCode;
				
				// For CreateTime, the type and direction come from ParaDescription, but the value
				// is chosen by the check below rather than copied directly.
				sqlParasOrgin[6] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
				sqlParasOrgin[6].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
				          
				       // A blank value or one containing "1900-01-01" is sent as DBNull. For
				       // example, "  " trims to "" and "1900-01-01 00:00:00" contains the marker,
				       // so both become NULL; any other text is passed as the raw string. Trim
				       // runs outside any try block, so a null CreateTime throws before the
				       // database is reached.
				       if (v_para.CreateTime.Trim() == "" ||v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
                      {
                        sqlParasOrgin[6].Value =DBNull.Value;
                       } 
                      else
                        {
				        sqlParasOrgin[6].Value = v_para.CreateTime;
				        }     
				
				sqlParasOrgin[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
				sqlParasOrgin[7].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
				sqlParasOrgin[7].Value = v_para.SortID;
				
				sqlParasOrgin[8] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
				sqlParasOrgin[8].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
				sqlParasOrgin[8].Value = v_para.Status;
				
		        // The add path uses the query accessor so that the procedure's result set comes
		        // back as dt.
		        if (isAdd)
		        {
		            try 
	                 {
		                // Ten slots: the return value at 0, then the nine fields, so @Status lands
		                // at sqlParas[9].
		                SqlParameter[] sqlParas = new SqlParameter[10];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		                sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		                sqlParas[0].Direction = ParameterDirection.ReturnValue;
		                // Any exception here is caught and recorded, and the rollback happens
		                // further down.
		                dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_150135",sqlParas,v_connection,v_transaction, ref rt);
	                }
	                catch (Exception ex)
	                {
	                    isSuccess = false;
	                    errorMsg = ex.Message;
	                }
		        }
		        else
		        {
                     SqlParameter[] sqlParas = new SqlParameter[10];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		             sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		             sqlParas[0].Direction = ParameterDirection.ReturnValue;
	              try 
	                  {
		             // On the edit path only rt is filled; dt remains the empty table.
		             rt = CSqlServerDataEditAcess.Instance().Run("FTSP_150135",sqlParas,v_connection,v_transaction);
		             }
		          catch (Exception ex)
	            {
	                isSuccess = false;
	                errorMsg = ex.Message;
	            }
		         
		        }
		        
		       CRunReturn v_RunInfo = new CRunReturn(isSuccess, errorMsg, dt, rt);

				// This rolls back only on failure and only while the transaction is still attached
				// to a connection.
				if (!v_RunInfo.IsSuccess && v_transaction!=null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
		        return v_RunInfo;
        }

        /// <summary>
        /// Wrapper for CPara_150136 and FTSP_150136. It commits only when the three-argument
        /// overload reports success.
        /// </summary>
        public CRunReturn Run(CPara_150136 v_para)
        { 
            using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // One transaction covers the single procedure call made by the overload below.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn RR = Run(v_para,connection, transaction);
                if (RR.IsSuccess)
                {
                    transaction.Commit();
                }
                return RR;
            }
        }
        //货代舱单节假日    150136
        public CRunReturn Run(CPara_150136 v_para,SqlConnection v_connection ,SqlTransaction v_transaction)
        {
            // EditMode 0 selects the query accessor; every other value selects the edit accessor.
            bool isAdd = false;
            DataTable dt = new DataTable();
            Hashtable rt = new Hashtable();
            bool isSuccess = true;
            string errorMsg = "";

            // Thirteen fields, so the final array has fourteen slots.
            SqlParameter[] sqlParasOrgin = new SqlParameter[13];
		     if (v_para.EditMode==0){ 
		         isAdd = true; 
		     }
				sqlParasOrgin[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				sqlParasOrgin[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
				sqlParasOrgin[0].Value = v_para.EditMode;
				
				// SetID is fetched from ParaDescription under the InputOutput key, while SchemeID
				// and the rest use Input.
				sqlParasOrgin[1] = new SqlParameter("@SetID", v_para.ParaDescription["SetID",ParameterDirection.InputOutput].DataType);
				sqlParasOrgin[1].Direction = v_para.ParaDescription["SetID",ParameterDirection.InputOutput].IoType;
				sqlParasOrgin[1].Value = v_para.SetID;
				
				sqlParasOrgin[2] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
				sqlParasOrgin[2].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
				sqlParasOrgin[2].Value = v_para.SchemeID;
				
				sqlParasOrgin[3] = new SqlParameter("@HolidayName", v_para.ParaDescription["HolidayName",ParameterDirection.Input].DataType);
				sqlParasOrgin[3].Direction = v_para.ParaDescription["HolidayName",ParameterDirection.Input].IoType;
				sqlParasOrgin[3].Value = v_para.HolidayName;
				
				// HolidayMonth and HolidayDay are passed exactly as given. No range check happens
				// here, so a month of 13 reaches the procedure unchanged.
				sqlParasOrgin[4] = new SqlParameter("@HolidayMonth", v_para.ParaDescription["HolidayMonth",ParameterDirection.Input].DataType);
				sqlParasOrgin[4].Direction = v_para.ParaDescription["HolidayMonth",ParameterDirection.Input].IoType;
				sqlParasOrgin[4].Value = v_para.HolidayMonth;
				
				sqlParasOrgin[5] = new SqlParameter("@HolidayDay", v_para.ParaDescription["HolidayDay",ParameterDirection.Input].DataType);
				sqlParasOrgin[5].Direction = v_para.ParaDescription["HolidayDay",ParameterDirection.Input].IoType;
				sqlParasOrgin[5].Value = v_para.HolidayDay;
				
				// ForwardDays and Priority are likewise copied without validation.
				sqlParasOrgin[6] = new SqlParameter("@ForwardDays", v_para.ParaDescription["ForwardDays",ParameterDirection.Input].DataType);
				sqlParasOrgin[6].Direction = v_para.ParaDescription["ForwardDays",ParameterDirection.Input].IoType;
				sqlParasOrgin[6].Value = v_para.ForwardDays;
				
				sqlParasOrgin[7] = new SqlParameter("@Priority", v_para.ParaDescription["Priority",ParameterDirection.Input].DataType);
				sqlParasOrgin[7].Direction = v_para.ParaDescription["Priority",ParameterDirection.Input].IoType;
				sqlParasOrgin[7].Value = v_para.Priority;
				
				sqlParasOrgin[8] = new SqlParameter("@Content", v_para.ParaDescription["Content",ParameterDirection.Input].DataType);
				sqlParasOrgin[8].Direction = v_para.ParaDescription["Content",ParameterDirection.Input].IoType;
				sqlParasOrgin[8].Value = v_para.Content;
				
				sqlParasOrgin[9] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
				sqlParasOrgin[9].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
				sqlParasOrgin[9].Value = v_para.OpCode;
				
				sqlParasOrgin[10] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
				sqlParasOrgin[10].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
				          
				       // The same rule as the other CreateTime checks applies at slot 10: blank or
				       // containing "1900-01-01" becomes DBNull, otherwise the trimmed test passes
				       // and the untrimmed string is sent. CreateTime must not be null.
				       if (v_para.CreateTime.Trim() == "" ||v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
                      {
                        sqlParasOrgin[10].Value =DBNull.Value;
                       } 
                      else
                        {
				        sqlParasOrgin[10].Value = v_para.CreateTime;
				        }     
				
				sqlParasOrgin[11] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
				sqlParasOrgin[11].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
				sqlParasOrgin[11].Value = v_para.SortID;
				
				sqlParasOrgin[12] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
				sqlParasOrgin[12].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
				sqlParasOrgin[12].Value = v_para.Status;
				
		        if (isAdd)
		        {
		            try 
	                 {
		                // Fourteen slots: CopyTo at index 1 moves @EditMode to sqlParas[1] and
		                // @Status to sqlParas[13].
		                SqlParameter[] sqlParas = new SqlParameter[14];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		                sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		                sqlParas[0].Direction = ParameterDirection.ReturnValue;
		                // The result set from FTSP_150136 becomes dt, and output values are
		                // gathered into rt by reference.
		                dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_150136",sqlParas,v_connection,v_transaction, ref rt);
	                }
	                catch (Exception ex)
	                {
	                    isSuccess = false;
	                    errorMsg = ex.Message;
	                }
		        }
		        else
		        {
                     SqlParameter[] sqlParas = new SqlParameter[14];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		             sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		             sqlParas[0].Direction = ParameterDirection.ReturnValue;
	              try 
	                  {
		             // The edit path leaves dt empty and takes its results only from the returned
		             // Hashtable.
		             rt = CSqlServerDataEditAcess.Instance().Run("FTSP_150136",sqlParas,v_connection,v_transaction);
		             }
		          catch (Exception ex)
	            {
	                isSuccess = false;
	                errorMsg = ex.Message;
	            }
		         
		        }
		        
		       CRunReturn v_RunInfo = new CRunReturn(isSuccess, errorMsg, dt, rt);

				// On failure the shared transaction is rolled back here, before the result reaches
				// the wrapper.
				if (!v_RunInfo.IsSuccess && v_transaction!=null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
		        return v_RunInfo;
        }

        /// <summary>
        /// Wrapper for CPara_150137 and FTSP_150137, with the same commit-on-success rule.
        /// </summary>
        public CRunReturn Run(CPara_150137 v_para)
        { 
            using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn RR = Run(v_para,connection, transaction);
                if (RR.IsSuccess)
                {
                    transaction.Commit();
                }
                return RR;
            }
        }
        //货代舱单SMS预设消息    150137
        public CRunReturn Run(CPara_150137 v_para,SqlConnection v_connection ,SqlTransaction v_transaction)
        {
            // isAdd decides between a returned table (EditMode 0) and a Hashtable-only result.
            bool isAdd = false;
            DataTable dt = new DataTable();
            Hashtable rt = new Hashtable();
            bool isSuccess = true;
            string errorMsg = "";

            // Nine fields and ten slots. ContentID is the InputOutput-keyed field, and SendTime is
            // the only field given the DBNull treatment.
            SqlParameter[] sqlParasOrgin = new SqlParameter[9];
		     if (v_para.EditMode==0){ 
		         isAdd = true; 
		     }
				sqlParasOrgin[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				sqlParasOrgin[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
				sqlParasOrgin[0].Value = v_para.EditMode;
				
				sqlParasOrgin[1] = new SqlParameter("@ContentID", v_para.ParaDescription["ContentID",ParameterDirection.InputOutput].DataType);
				sqlParasOrgin[1].Direction = v_para.ParaDescription["ContentID",ParameterDirection.InputOutput].IoType;
				sqlParasOrgin[1].Value = v_para.ContentID;
				
				sqlParasOrgin[2] = new SqlParameter("@SMSMessType", v_para.ParaDescription["SMSMessType",ParameterDirection.Input].DataType);
				sqlParasOrgin[2].Direction = v_para.ParaDescription["SMSMessType",ParameterDirection.Input].IoType;
				sqlParasOrgin[2].Value = v_para.SMSMessType;
				
				sqlParasOrgin[3] = new SqlParameter("@Priority", v_para.ParaDescription["Priority",ParameterDirection.Input].DataType);
				sqlParasOrgin[3].Direction = v_para.ParaDescription["Priority",ParameterDirection.Input].IoType;
				sqlParasOrgin[3].Value = v_para.Priority;
				
				sqlParasOrgin[4] = new SqlParameter("@SMSContent", v_para.ParaDescription["SMSContent",ParameterDirection.Input].DataType);
				sqlParasOrgin[4].Direction = v_para.ParaDescription["SMSContent",ParameterDirection.Input].IoType;
				sqlParasOrgin[4].Value = v_para.SMSContent;
				
				sqlParasOrgin[5] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
				sqlParasOrgin[5].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
				sqlParasOrgin[5].Value = v_para.OpCode;
				
				sqlParasOrgin[6] = new SqlParameter("@OpName", v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
				sqlParasOrgin[6].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
				sqlParasOrgin[6].Value = v_para.OpName;
				
				sqlParasOrgin[7] = new SqlParameter("@SendTime", v_para.ParaDescription["SendTime",ParameterDirection.Input].DataType);
				sqlParasOrgin[7].Direction = v_para.ParaDescription["SendTime",ParameterDirection.Input].IoType;
				          
				       // A SendTime that is blank or contains "1900-01-01" is sent as DBNull, so
				       // "" and "1900-01-01 12:00" both become NULL. SendTime must be non-null
				       // because Trim is called on it outside any try block.
				       if (v_para.SendTime.Trim() == "" ||v_para.SendTime.Trim().IndexOf("1900-01-01") != -1)
                      {
                        sqlParasOrgin[7].Value =DBNull.Value;
                       } 
                      else
                        {
				        sqlParasOrgin[7].Value = v_para.SendTime;
				        }     
				
				sqlParasOrgin[8] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
				sqlParasOrgin[8].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
				sqlParasOrgin[8].Value = v_para.Status;
				
		        if (isAdd)
		        {
		            try 
	                 {
		                // Ten slots, with the return value in front, so @Status ends at
		                // sqlParas[9].
		                SqlParameter[] sqlParas = new SqlParameter[10];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		                sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		                sqlParas[0].Direction = ParameterDirection.ReturnValue;
		                // Exceptions from the query accessor are caught below and reported through
		                // errorMsg.
		                dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_150137",sqlParas,v_connection,v_transaction, ref rt);
	                }
	                catch (Exception ex)
	                {
	                    isSuccess = false;
	                    errorMsg = ex.Message;
	                }
		        }
		        else
		        {
                     SqlParameter[] sqlParas = new SqlParameter[10];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		             sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		             sqlParas[0].Direction = ParameterDirection.ReturnValue;
	              try 
	                  {
		             // The edit accessor's Hashtable replaces rt, while dt stays empty.
		             rt = CSqlServerDataEditAcess.Instance().Run("FTSP_150137",sqlParas,v_connection,v_transaction);
		             }
		          catch (Exception ex)
	            {
	                isSuccess = false;
	                errorMsg = ex.Message;
	            }
		         
		        }
		        
		       CRunReturn v_RunInfo = new CRunReturn(isSuccess, errorMsg, dt, rt);

				// Rolls back only on failure and only if the transaction has not already been
				// completed.
				if (!v_RunInfo.IsSuccess && v_transaction!=null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
		        return v_RunInfo;
        }

        /// <summary>
        /// Wrapper for CPara_150138 and FTSP_150138. It commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_150138 v_para)
        { 
            using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn RR = Run(v_para,connection, transaction);
                if (RR.IsSuccess)
                {
                    transaction.Commit();
                }
                return RR;
            }
        }
        //货代舱单消息接受人表    150138
        public CRunReturn Run(CPara_150138 v_para,SqlConnection v_connection ,SqlTransaction v_transaction)
        {
            // EditMode 0 runs through the query accessor; any other value runs through the edit
            // accessor.
            bool isAdd = false;
            DataTable dt = new DataTable();
            Hashtable rt = new Hashtable();
            bool isSuccess = true;
            string errorMsg = "";

            // Nine fields and ten slots. ReceiverID is keyed as InputOutput, while ContentID is
            // plain Input here. With no date field, every value is passed exactly as given.
            SqlParameter[] sqlParasOrgin = new SqlParameter[9];
		     if (v_para.EditMode==0){ 
		         isAdd = true; 
		     }
				sqlParasOrgin[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				sqlParasOrgin[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
				sqlParasOrgin[0].Value = v_para.EditMode;
				
				sqlParasOrgin[1] = new SqlParameter("@ReceiverID", v_para.ParaDescription["ReceiverID",ParameterDirection.InputOutput].DataType);
				sqlParasOrgin[1].Direction = v_para.ParaDescription["ReceiverID",ParameterDirection.InputOutput].IoType;
				sqlParasOrgin[1].Value = v_para.ReceiverID;
				
				sqlParasOrgin[2] = new SqlParameter("@ContentID", v_para.ParaDescription["ContentID",ParameterDirection.Input].DataType);
				sqlParasOrgin[2].Direction = v_para.ParaDescription["ContentID",ParameterDirection.Input].IoType;
				sqlParasOrgin[2].Value = v_para.ContentID;
				
				sqlParasOrgin[3] = new SqlParameter("@CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
				sqlParasOrgin[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
				sqlParasOrgin[3].Value = v_para.CustID;
				
				sqlParasOrgin[4] = new SqlParameter("@CustLinkerID", v_para.ParaDescription["CustLinkerID",ParameterDirection.Input].DataType);
				sqlParasOrgin[4].Direction = v_para.ParaDescription["CustLinkerID",ParameterDirection.Input].IoType;
				sqlParasOrgin[4].Value = v_para.CustLinkerID;
				
				sqlParasOrgin[5] = new SqlParameter("@ReceiverOpCode", v_para.ParaDescription["ReceiverOpCode",ParameterDirection.Input].DataType);
				sqlParasOrgin[5].Direction = v_para.ParaDescription["ReceiverOpCode",ParameterDirection.Input].IoType;
				sqlParasOrgin[5].Value = v_para.ReceiverOpCode;
				
				sqlParasOrgin[6] = new SqlParameter("@ReceiverOpName", v_para.ParaDescription["ReceiverOpName",ParameterDirection.Input].DataType);
				sqlParasOrgin[6].Direction = v_para.ParaDescription["ReceiverOpName",ParameterDirection.Input].IoType;
				sqlParasOrgin[6].Value = v_para.ReceiverOpName;
				
				sqlParasOrgin[7] = new SqlParameter("@Mobile", v_para.ParaDescription["Mobile",ParameterDirection.Input].DataType);
				sqlParasOrgin[7].Direction = v_para.ParaDescription["Mobile",ParameterDirection.Input].IoType;
				// Mobile is sent as given, with no format or length check at this layer.
				sqlParasOrgin[7].Value = v_para.Mobile;
				
				sqlParasOrgin[8] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
				sqlParasOrgin[8].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
				sqlParasOrgin[8].Value = v_para.Status;
				
		        if (isAdd)
		        {
		            try 
	                 {
		                // The same six-step layout again: the return value at slot 0, then the
		                // nine fields from slot 1 onward.
		                SqlParameter[] sqlParas = new SqlParameter[10];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		                sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		                sqlParas[0].Direction = ParameterDirection.ReturnValue;
		                dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_150138",sqlParas,v_connection,v_transaction, ref rt);
	                }
	                catch (Exception ex)
	                {
	                    isSuccess = false;
	                    errorMsg = ex.Message;
	                }
		        }
		        else
		        {
                     SqlParameter[] sqlParas = new SqlParameter[10];
		                if (sqlParasOrgin.Length > 0)
		                {
		                   sqlParasOrgin.CopyTo(sqlParas, 1);
		                }
		             sqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		             sqlParas[0].Direction = ParameterDirection.ReturnValue;
	              try 
	                  {
		             // Exceptions from the edit accessor mark the run as failed and trigger the
		             // rollback below.
		             rt = CSqlServerDataEditAcess.Instance().Run("FTSP_150138",sqlParas,v_connection,v_transaction);
		             }
		          catch (Exception ex)
	            {
	                isSuccess = false;
	                errorMsg = ex.Message;
	            }
		         
		        }
		        
		       CRunReturn v_RunInfo = new CRunReturn(isSuccess, errorMsg, dt, rt);

				// If the earlier call failed, the transaction is rolled back here, and the wrapper
				// then skips its commit.
				if (!v_RunInfo.IsSuccess && v_transaction!=null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
		        return v_RunInfo;
        }

        /// <summary>
        /// Wrapper for CPara_150140. It hands its own connection and transaction to the
        /// three-argument CPara_150140 overload and commits only when that reports success.
        /// </summary>
        public CRunReturn Run(CPara_150140 v_para)
        { 
            using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // The connection was opened just before, so the overload receives a live
                // connection and an active transaction.
                CRunReturn RR = Run(v_para,connection, transaction);
                if (RR.IsSuccess)
                {
                    // Commit happens only on success; in every other case the using block closes
                    // the connection without committing.
                    transaction.Commit();
                }
                return RR;
            }
        }
    }
}
