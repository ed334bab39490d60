/*
 * Runs message-related stored procedures named FTSP_150077 to FTSP_150091, one Run overload per
 * parameter class. Each overload that takes a connection and transaction builds SqlParameter
 * objects from the parameter object's ParaDescription lookups. It puts a return-value parameter in
 * front of them and calls either the query data-access singleton, which yields a DataTable plus a
 * field hashtable, or the edit singleton, which yields only the hashtable. Exceptions from the
 * data layer are caught and turned into a failed CRunReturn carrying the message, and the caller's
 * transaction is rolled back on failure. The single-argument overloads open their own connection
 * and transaction, delegate to the matching three-argument overload, and commit only when it
 * reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using EvlaRa;
using DataComponent;
using DataComponent.SqlServer;
using PelteVio;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


namespace PelteVio.Message
{
	/// <summary>
	/// Summary description for CMessage.
	/// </summary>
	public partial class CMessage
	{
		/// <summary>
        ///保存用户消息
		/// </summary>
        public CRunReturn Run( CPara_150077 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses between the query path (true) and the edit path (false); it starts false and
            // is set only when EditMode is 0.
            bool bIsNew=false;
            // Starts as an empty table so CRunReturn gets a non-null table even when the edit path
            // runs or the query throws; only the query path replaces it.
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            // The query path fills this by ref and the edit path replaces it with the returned
            // hashtable, so on success it holds whatever the data layer extracted for the caller.
            System.Collections.Hashtable myFieldsHaaTable = new System.Collections.Hashtable();
            // Success flag for the call; it is cleared only in the catch blocks, so it stays true
            // whenever the data layer returns without throwing.
            bool bSelect=true;
            // Stays empty on success; on failure it carries the caught exception's Message into
            // CRunReturn.
            string vErrMsg = "";

            // Eight procedure parameters in a fixed order; the order matters because they are
            // copied as a block into slots 1 to 8 of the array sent to the data layer.
            SqlParameter[] ParaArray1 = new SqlParameter[8];
		    // Only an EditMode of exactly 0 takes the query path; any other value, negative ones
		    // included, takes the edit path.
		    if ( v_para.EditMode == 0 )
            {
                bIsNew = true;
            }
            
            // Each parameter takes its SqlDbType and Direction from ParaDescription, indexed by
            // the parameter name and the direction under which it is described, so every name used
            // here must be registered there under that direction. The value is then copied from
            // the same-named property.
            ParaArray1[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            ParaArray1[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            ParaArray1[0].Value = v_para.EditMode;
            
            ParaArray1[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            ParaArray1[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            ParaArray1[1].Value = v_para.ID;
            
            ParaArray1[2] = new SqlParameter("@GUID", v_para.ParaDescription["GUID", ParameterDirection.Input].DataType);
            ParaArray1[2].Direction = v_para.ParaDescription["GUID", ParameterDirection.Input].IoType;
            ParaArray1[2].Value = v_para.GUID;
            
            ParaArray1[3] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
            ParaArray1[3].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
            ParaArray1[3].Value = v_para.MsgType;
            
            ParaArray1[4] = new SqlParameter("@DelGarbage", v_para.ParaDescription["DelGarbage", ParameterDirection.Input].DataType);
            ParaArray1[4].Direction = v_para.ParaDescription["DelGarbage", ParameterDirection.Input].IoType;
            ParaArray1[4].Value = v_para.DelGarbage;
            
            ParaArray1[5] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
            ParaArray1[5].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
            ParaArray1[5].Value = v_para.ToUser;
            
            ParaArray1[6] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
            ParaArray1[6].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
            ParaArray1[6].Value = v_para.MsgID;
            
            ParaArray1[7] = new SqlParameter("@SendPart", v_para.ParaDescription["SendPart", ParameterDirection.Input].DataType);
            ParaArray1[7].Direction = v_para.ParaDescription["SendPart", ParameterDirection.Input].IoType;
            ParaArray1[7].Value = v_para.SendPart;
            

            #region 调用数据层进行查询
            // The query path expects result rows back as a DataTable; the edit path only collects
            // field values.
            if ( bIsNew)
            {
                try
                {
                    // One slot more than the input list: slot 0 is reserved for the procedure's
                    // return value, so with eight inputs @EditMode lands in slot 1 and @SendPart
                    // in slot 8.
                    SqlParameter[] ResultParaArray1 = new SqlParameter[9];  
		            if (ParaArray1.Length > 0)
                    {
                        // Array.CopyTo copies references, so the same SqlParameter objects sit in
                        // both arrays and any value the procedure writes to them is visible
                        // through either one.
                        ParaArray1.CopyTo(ResultParaArray1, 1);
                    }
      
                    // Holds the integer the stored procedure returns with RETURN; SqlClient fills
                    // return-value parameters after execution rather than sending them.
                    ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                    // The query access object returns the result table and fills the field
                    // hashtable through the ref argument, both inside the caller's transaction.
                    myDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150077",ResultParaArray1,v_connection,v_transaction, ref myFieldsHaaTable);
                }
                catch (System.Exception E)
                {
                    // The exception is not rethrown; failure is reported only through the returned
                    // CRunReturn, so callers must check IsSuccess.
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
            else
            {
                // Same nine-slot layout as the query path, with the return value at index 0 and
                // the inputs shifted up by one.
                SqlParameter[] ResultParaArray1 = new SqlParameter[9];  
		            if (ParaArray1.Length > 0)
                {
                    ParaArray1.CopyTo(ResultParaArray1, 1);
                }
      
                ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // The edit access returns only the field hashtable, so myDataTable stays the empty
                // table created at the start.
                myFieldsHaaTable=CSqlServerDataEditAcess.Instance().Run("FTSP_150077",ResultParaArray1,v_connection, v_transaction);
                }
                catch (System.Exception E)
                {
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
		    #endregion

            // The failure check that follows reads IsSuccess from the built result, so it relies
            // on CRunReturn deriving that from the success flag passed in.
            CRunReturn vReturn = new CRunReturn(bSelect,vErrMsg,myDataTable,myFieldsHaaTable);
            if(vReturn.IsSuccess==false)
            {
                // Rolls back only when a transaction was passed and still has a connection;
                // SqlTransaction.Connection becomes null once the transaction has been committed
                // or rolled back, so this avoids a second rollback on a finished transaction.
                if(v_transaction!=null && v_transaction.Connection!=null)
				    v_transaction.Rollback();
            }

		    // On failure the caller gets the result with the transaction already rolled back, so
		    // it must not commit afterwards.
		    return vReturn;
        }


		/// <summary>
        ///查询用户消息数量
		/// </summary>
        public CRunReturn Run( CPara_150080 v_para)
        {

            // The connection string comes from the CEnvironment singleton; the using block
            // disposes the connection on every exit, and disposing a connection with an
            // uncommitted transaction rolls that transaction back.
            using (SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                myConnection.Open();
                // The transaction is owned by this overload; the three-argument overload only
                // rolls it back on failure and never commits.
                SqlTransaction myTransaction = myConnection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_150080, which runs the
                // procedure inside this transaction.
                CRunReturn ReturnC = Run(v_para,myConnection,myTransaction);
                // Commits only on success; on failure the inner overload has already rolled back,
                // so there is nothing left to commit.
                if(ReturnC.IsSuccess)
                    myTransaction.Commit();
                // Returning from inside the using block still disposes the connection after the
                // commit.
                return ReturnC;
            }
        }

		/// <summary>
        ///查询用户消息数量
		/// </summary>
        public CRunReturn Run( CPara_150080 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Same mode switch as the other EditMode-driven overloads: EditMode 0 selects the
            // query path, anything else the edit path.
            bool bIsNew=false;
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            System.Collections.Hashtable myFieldsHaaTable = new System.Collections.Hashtable();
            bool bSelect=true;
            string vErrMsg = "";

            // Seven inputs in fixed order; they become slots 1 to 7 of the eight-slot array sent
            // to FTSP_150080.
            SqlParameter[] ParaArray1 = new SqlParameter[7];
		    if ( v_para.EditMode == 0 )
            {
                bIsNew = true;
            }
            
            // Types and directions come from ParaDescription under the Input key; the values are
            // copied from the same-named properties of the parameter object.
            ParaArray1[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            ParaArray1[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            ParaArray1[0].Value = v_para.EditMode;
            
            ParaArray1[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            ParaArray1[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            ParaArray1[1].Value = v_para.ID;
            
            ParaArray1[2] = new SqlParameter("@GUID", v_para.ParaDescription["GUID", ParameterDirection.Input].DataType);
            ParaArray1[2].Direction = v_para.ParaDescription["GUID", ParameterDirection.Input].IoType;
            ParaArray1[2].Value = v_para.GUID;
            
            ParaArray1[3] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
            ParaArray1[3].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
            ParaArray1[3].Value = v_para.MsgType;
            
            ParaArray1[4] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
            ParaArray1[4].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
            ParaArray1[4].Value = v_para.ToUser;
            
            ParaArray1[5] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
            ParaArray1[5].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
            ParaArray1[5].Value = v_para.MsgID;
            
            ParaArray1[6] = new SqlParameter("@SendPart", v_para.ParaDescription["SendPart", ParameterDirection.Input].DataType);
            ParaArray1[6].Direction = v_para.ParaDescription["SendPart", ParameterDirection.Input].IoType;
            ParaArray1[6].Value = v_para.SendPart;
            

            #region 调用数据层进行查询
            if ( bIsNew)
            {
                try
                {
                    // Eight slots: index 0 for the return value and indexes 1 to 7 for the seven
                    // inputs.
                    SqlParameter[] ResultParaArray1 = new SqlParameter[8];  
		            if (ParaArray1.Length > 0)
                    {
                        ParaArray1.CopyTo(ResultParaArray1, 1);
                    }
      
                    ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                    // Query path: the rows come back as the DataTable and the field hashtable is
                    // filled by ref.
                    myDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150080",ResultParaArray1,v_connection,v_transaction, ref myFieldsHaaTable);
                }
                catch (System.Exception E)
                {
                    // A data-layer exception becomes a failed result with its message, and the
                    // transaction is rolled back below.
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
            else
            {
                // Edit path uses the same eight-slot layout as the query path.
                SqlParameter[] ResultParaArray1 = new SqlParameter[8];  
		            if (ParaArray1.Length > 0)
                {
                    ParaArray1.CopyTo(ResultParaArray1, 1);
                }
      
                ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // Only the hashtable comes back here; the table stays empty.
                myFieldsHaaTable=CSqlServerDataEditAcess.Instance().Run("FTSP_150080",ResultParaArray1,v_connection, v_transaction);
                }
                catch (System.Exception E)
                {
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
		    #endregion

            // Bundles the success flag, message, table and hashtable for the caller.
            CRunReturn vReturn = new CRunReturn(bSelect,vErrMsg,myDataTable,myFieldsHaaTable);
            if(vReturn.IsSuccess==false)
            {
                // Skips the rollback when no transaction was passed or when it has already
                // completed.
                if(v_transaction!=null && v_transaction.Connection!=null)
				    v_transaction.Rollback();
            }

		    return vReturn;
        }


		/// <summary>
        ///添加用户消息删除附件
		/// </summary>
        public CRunReturn Run( CPara_150083 v_para)
        {

            // Opens its own connection from the CEnvironment connection string; the connection is
            // disposed when the block exits.
            using (SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                myConnection.Open();
                // The transaction covers the whole call to FTSP_150083 and is committed only
                // below.
                SqlTransaction myTransaction = myConnection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_150083.
                CRunReturn ReturnC = Run(v_para,myConnection,myTransaction);
                // A failed run was already rolled back by the inner overload, so only success is
                // committed here.
                if(ReturnC.IsSuccess)
                    myTransaction.Commit();
                return ReturnC;
            }
        }

		/// <summary>
        ///添加用户消息删除附件
		/// </summary>
        public CRunReturn Run( CPara_150083 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // EditMode 0 switches to the query path; other values use the edit path.
            bool bIsNew=false;
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            System.Collections.Hashtable myFieldsHaaTable = new System.Collections.Hashtable();
            bool bSelect=true;
            string vErrMsg = "";

            // Five parameters copied into slots 1 to 5 of the six-slot array.
            SqlParameter[] ParaArray1 = new SqlParameter[5];
		    if ( v_para.EditMode == 0 )
            {
                bIsNew = true;
            }
            
            // EditMode is sent to the procedure as well as deciding which data-access path runs.
            ParaArray1[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            ParaArray1[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            ParaArray1[0].Value = v_para.EditMode;
            
            ParaArray1[1] = new SqlParameter("@PurTempID", v_para.ParaDescription["PurTempID", ParameterDirection.Input].DataType);
            ParaArray1[1].Direction = v_para.ParaDescription["PurTempID", ParameterDirection.Input].IoType;
            ParaArray1[1].Value = v_para.PurTempID;
            
            // ChatOpList and PurIsSet are described under the InputOutput key instead of Input, so
            // their descriptors must exist under that direction; the direction actually applied is
            // whatever IoType returns, and the procedure may write values back into these
            // parameter objects.
            ParaArray1[2] = new SqlParameter("@ChatOpList", v_para.ParaDescription["ChatOpList", ParameterDirection.InputOutput].DataType);
            ParaArray1[2].Direction = v_para.ParaDescription["ChatOpList", ParameterDirection.InputOutput].IoType;
            ParaArray1[2].Value = v_para.ChatOpList;
            
            ParaArray1[3] = new SqlParameter("@PurIsSet", v_para.ParaDescription["PurIsSet", ParameterDirection.InputOutput].DataType);
            ParaArray1[3].Direction = v_para.ParaDescription["PurIsSet", ParameterDirection.InputOutput].IoType;
            ParaArray1[3].Value = v_para.PurIsSet;
            
            // OpCode goes back to an Input lookup and is the last input, ending up at index 5.
            ParaArray1[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            ParaArray1[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            ParaArray1[4].Value = v_para.OpCode;
            

            #region 调用数据层进行查询
            if ( bIsNew)
            {
                try
                {
                    // Six slots: the return value at index 0 followed by the five parameters.
                    SqlParameter[] ResultParaArray1 = new SqlParameter[6];  
		            if (ParaArray1.Length > 0)
                    {
                        ParaArray1.CopyTo(ResultParaArray1, 1);
                    }
      
                    ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                    // Query path for FTSP_150083, filling both the table and the hashtable.
                    myDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150083",ResultParaArray1,v_connection,v_transaction, ref myFieldsHaaTable);
                }
                catch (System.Exception E)
                {
                    // Any exception is caught here and reported through the result instead of
                    // being rethrown.
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
            else
            {
                // Same six-slot layout as the query path, with the return value first.
                SqlParameter[] ResultParaArray1 = new SqlParameter[6];  
		            if (ParaArray1.Length > 0)
                {
                    ParaArray1.CopyTo(ResultParaArray1, 1);
                }
      
                ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // Edit path: only the hashtable is returned.
                myFieldsHaaTable=CSqlServerDataEditAcess.Instance().Run("FTSP_150083",ResultParaArray1,v_connection, v_transaction);
                }
                catch (System.Exception E)
                {
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
		    #endregion

            // The result carries the data-layer output and the failure flag together.
            CRunReturn vReturn = new CRunReturn(bSelect,vErrMsg,myDataTable,myFieldsHaaTable);
            if(vReturn.IsSuccess==false)
            {
                // Rolls back only a transaction that is still open on a connection.
                if(v_transaction!=null && v_transaction.Connection!=null)
				    v_transaction.Rollback();
            }

		    return vReturn;
        }


		/// <summary>
        ///添加用户消息删除附件
		/// </summary>
        public CRunReturn Run( CPara_150086 v_para)
        {

            // Uses its own connection and transaction for the single FTSP_150086 call.
            using (SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                myConnection.Open();
                // Committed below only if the inner overload reports success.
                SqlTransaction myTransaction = myConnection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_150086.
                CRunReturn ReturnC = Run(v_para,myConnection,myTransaction);
                // On failure the inner overload has already rolled back.
                if(ReturnC.IsSuccess)
                    myTransaction.Commit();
                return ReturnC;
            }
        }

		/// <summary>
        ///添加用户消息删除附件
		/// </summary>
        public CRunReturn Run( CPara_150086 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to true at the start and never changed, because this parameter class has no
            // EditMode; the call goes through the query access.
            bool bIsNew=true;
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            System.Collections.Hashtable myFieldsHaaTable = new System.Collections.Hashtable();
            bool bSelect=true;
            string vErrMsg = "";

            // Three parameters, copied into slots 1 to 3 of the four-slot array.
            SqlParameter[] ParaArray1 = new SqlParameter[3];
		    
            // PurTempID is described under Input, while the two after it are described under
            // InputOutput.
            ParaArray1[0] = new SqlParameter("@PurTempID", v_para.ParaDescription["PurTempID", ParameterDirection.Input].DataType);
            ParaArray1[0].Direction = v_para.ParaDescription["PurTempID", ParameterDirection.Input].IoType;
            ParaArray1[0].Value = v_para.PurTempID;
            
            // Looked up under the InputOutput key, so the descriptor must be registered under that
            // direction; the procedure may write values back into these parameter objects.
            ParaArray1[1] = new SqlParameter("@ChatOpList", v_para.ParaDescription["ChatOpList", ParameterDirection.InputOutput].DataType);
            ParaArray1[1].Direction = v_para.ParaDescription["ChatOpList", ParameterDirection.InputOutput].IoType;
            ParaArray1[1].Value = v_para.ChatOpList;
            
            ParaArray1[2] = new SqlParameter("@PurIsSet", v_para.ParaDescription["PurIsSet", ParameterDirection.InputOutput].DataType);
            ParaArray1[2].Direction = v_para.ParaDescription["PurIsSet", ParameterDirection.InputOutput].IoType;
            ParaArray1[2].Value = v_para.PurIsSet;
            

            #region 调用数据层进行查询
            // With bIsNew fixed to true, the query access is the one used.
            if ( bIsNew)
            {
                try
                {
                    // Four slots: the return value at index 0 and the three parameters after it.
                    SqlParameter[] ResultParaArray1 = new SqlParameter[4];  
		            if (ParaArray1.Length > 0)
                    {
                        ParaArray1.CopyTo(ResultParaArray1, 1);
                    }
      
                    ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                    // Rows from FTSP_150086 come back as the table, and the field hashtable is
                    // filled by ref.
                    myDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150086",ResultParaArray1,v_connection,v_transaction, ref myFieldsHaaTable);
                }
                catch (System.Exception E)
                {
                    // The caught message is passed to CRunReturn, and the transaction is rolled
                    // back below.
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
            else
            {
                // Same four-slot layout as the query path.
                SqlParameter[] ResultParaArray1 = new SqlParameter[4];  
		            if (ParaArray1.Length > 0)
                {
                    ParaArray1.CopyTo(ResultParaArray1, 1);
                }
      
                ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // Edit access returns the hashtable only.
                myFieldsHaaTable=CSqlServerDataEditAcess.Instance().Run("FTSP_150086",ResultParaArray1,v_connection, v_transaction);
                }
                catch (System.Exception E)
                {
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
		    #endregion

            // The table is the query result, or the empty table when the call failed.
            CRunReturn vReturn = new CRunReturn(bSelect,vErrMsg,myDataTable,myFieldsHaaTable);
            if(vReturn.IsSuccess==false)
            {
                // Rolls back only when a live transaction was supplied.
                if(v_transaction!=null && v_transaction.Connection!=null)
				    v_transaction.Rollback();
            }

		    return vReturn;
        }


		/// <summary>
        ///添加消息附件
		/// </summary>
        public CRunReturn Run( CPara_150087 v_para)
        {

            // Opens a dedicated connection and transaction for FTSP_150087.
            using (SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                myConnection.Open();
                // Committed below only when the call succeeds.
                SqlTransaction myTransaction = myConnection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_150087.
                CRunReturn ReturnC = Run(v_para,myConnection,myTransaction);
                // A failure has already been rolled back by the inner overload.
                if(ReturnC.IsSuccess)
                    myTransaction.Commit();
                return ReturnC;
            }
        }

		/// <summary>
        ///添加消息附件
		/// </summary>
        public CRunReturn Run( CPara_150087 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed to true because there is no EditMode in this parameter class, so the query
            // access is used.
            bool bIsNew=true;
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            System.Collections.Hashtable myFieldsHaaTable = new System.Collections.Hashtable();
            bool bSelect=true;
            string vErrMsg = "";

            // One input followed by six parameters described under the ReturnValue key; all seven
            // go into slots 1 to 7.
            SqlParameter[] ParaArray1 = new SqlParameter[7];
		    
            // The only parameter given a value; it is looked up under Input.
            ParaArray1[0] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
            ParaArray1[0].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
            ParaArray1[0].Value = v_para.MsgID;
            
            // Parameters looked up under the ReturnValue key get a type and direction but no
            // Value; whatever IoType returns decides how SqlClient treats them.
            ParaArray1[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
            ParaArray1[1].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
            
            // This descriptor is fetched under the ReturnValue key, separate from the Input
            // descriptor of the same name used for index 0.
            ParaArray1[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].DataType);
            ParaArray1[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].IoType;
            
            // Like the other ReturnValue-keyed entries, it is sent without a Value.
            ParaArray1[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.ReturnValue].DataType);
            ParaArray1[3].Direction = v_para.ParaDescription["FieldName", ParameterDirection.ReturnValue].IoType;
            
            ParaArray1[4] = new SqlParameter("@FieldDesc", v_para.ParaDescription["FieldDesc", ParameterDirection.ReturnValue].DataType);
            ParaArray1[4].Direction = v_para.ParaDescription["FieldDesc", ParameterDirection.ReturnValue].IoType;
            
            ParaArray1[5] = new SqlParameter("@DataType", v_para.ParaDescription["DataType", ParameterDirection.ReturnValue].DataType);
            ParaArray1[5].Direction = v_para.ParaDescription["DataType", ParameterDirection.ReturnValue].IoType;
            
            ParaArray1[6] = new SqlParameter("@FieldType", v_para.ParaDescription["FieldType", ParameterDirection.ReturnValue].DataType);
            ParaArray1[6].Direction = v_para.ParaDescription["FieldType", ParameterDirection.ReturnValue].IoType;
            

            #region 调用数据层进行查询
            if ( bIsNew)
            {
                try
                {
                    // Eight slots: the return value at index 0, then the seven parameters at
                    // indexes 1 to 7.
                    SqlParameter[] ResultParaArray1 = new SqlParameter[8];  
		            if (ParaArray1.Length > 0)
                    {
                        ParaArray1.CopyTo(ResultParaArray1, 1);
                    }
      
                    ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                    // The query access runs FTSP_150087 and returns the rows as the table, with
                    // the field hashtable filled by ref.
                    myDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150087",ResultParaArray1,v_connection,v_transaction, ref myFieldsHaaTable);
                }
                catch (System.Exception E)
                {
                    // The exception is turned into a failed result and not rethrown.
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
            else
            {
                // Same eight-slot layout as the query path.
                SqlParameter[] ResultParaArray1 = new SqlParameter[8];  
		            if (ParaArray1.Length > 0)
                {
                    ParaArray1.CopyTo(ResultParaArray1, 1);
                }
      
                ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // Edit access returns only the hashtable.
                myFieldsHaaTable=CSqlServerDataEditAcess.Instance().Run("FTSP_150087",ResultParaArray1,v_connection, v_transaction);
                }
                catch (System.Exception E)
                {
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
		    #endregion

            // The result carries the table, the hashtable and the success flag to the caller.
            CRunReturn vReturn = new CRunReturn(bSelect,vErrMsg,myDataTable,myFieldsHaaTable);
            if(vReturn.IsSuccess==false)
            {
                // Skips the rollback when there is no transaction or it has already finished.
                if(v_transaction!=null && v_transaction.Connection!=null)
				    v_transaction.Rollback();
            }

		    return vReturn;
        }


		/// <summary>
        ///自动操作
		/// </summary>
        public CRunReturn Run( CPara_150090 v_para)
        {

            // Opens its own connection and transaction for FTSP_150090.
            using (SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                myConnection.Open();
                // Committed only after a successful run.
                SqlTransaction myTransaction = myConnection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_150090.
                CRunReturn ReturnC = Run(v_para,myConnection,myTransaction);
                // The inner overload has already rolled back on failure.
                if(ReturnC.IsSuccess)
                    myTransaction.Commit();
                return ReturnC;
            }
        }

		/// <summary>
        ///自动操作
		/// </summary>
        public CRunReturn Run( CPara_150090 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // EditMode 0 selects the query path; any other value selects the edit path.
            bool bIsNew=false;
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            System.Collections.Hashtable myFieldsHaaTable = new System.Collections.Hashtable();
            bool bSelect=true;
            string vErrMsg = "";

            // Eight inputs in fixed order, copied into slots 1 to 8 of the nine-slot array.
            SqlParameter[] ParaArray1 = new SqlParameter[8];
		    if ( v_para.EditMode == 0 )
            {
                bIsNew = true;
            }
            
            // Every parameter in this overload is described and sent as Input, each with a value
            // from the same-named property.
            ParaArray1[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            ParaArray1[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            ParaArray1[0].Value = v_para.EditMode;
            
            ParaArray1[1] = new SqlParameter("@AutoPurID", v_para.ParaDescription["AutoPurID", ParameterDirection.Input].DataType);
            ParaArray1[1].Direction = v_para.ParaDescription["AutoPurID", ParameterDirection.Input].IoType;
            ParaArray1[1].Value = v_para.AutoPurID;
            
            ParaArray1[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            ParaArray1[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            ParaArray1[2].Value = v_para.OpCode;
            
            ParaArray1[3] = new SqlParameter("@AutoTaskID", v_para.ParaDescription["AutoTaskID", ParameterDirection.Input].DataType);
            ParaArray1[3].Direction = v_para.ParaDescription["AutoTaskID", ParameterDirection.Input].IoType;
            ParaArray1[3].Value = v_para.AutoTaskID;
            
            // OpList and PurIsSet are looked up under Input here, unlike the InputOutput lookups
            // used for PurIsSet in the FTSP_150083 and FTSP_150086 calls.
            ParaArray1[4] = new SqlParameter("@OpList", v_para.ParaDescription["OpList", ParameterDirection.Input].DataType);
            ParaArray1[4].Direction = v_para.ParaDescription["OpList", ParameterDirection.Input].IoType;
            ParaArray1[4].Value = v_para.OpList;
            
            ParaArray1[5] = new SqlParameter("@PurIsSet", v_para.ParaDescription["PurIsSet", ParameterDirection.Input].DataType);
            ParaArray1[5].Direction = v_para.ParaDescription["PurIsSet", ParameterDirection.Input].IoType;
            ParaArray1[5].Value = v_para.PurIsSet;
            
            ParaArray1[6] = new SqlParameter("@AutoMode", v_para.ParaDescription["AutoMode", ParameterDirection.Input].DataType);
            ParaArray1[6].Direction = v_para.ParaDescription["AutoMode", ParameterDirection.Input].IoType;
            ParaArray1[6].Value = v_para.AutoMode;
            
            // ParaValues is the last input and ends up at index 8 after the shift.
            ParaArray1[7] = new SqlParameter("@ParaValues", v_para.ParaDescription["ParaValues", ParameterDirection.Input].DataType);
            ParaArray1[7].Direction = v_para.ParaDescription["ParaValues", ParameterDirection.Input].IoType;
            ParaArray1[7].Value = v_para.ParaValues;
            

            #region 调用数据层进行查询
            if ( bIsNew)
            {
                try
                {
                    // Nine slots: the return value at index 0, then the eight inputs.
                    SqlParameter[] ResultParaArray1 = new SqlParameter[9];  
		            if (ParaArray1.Length > 0)
                    {
                        ParaArray1.CopyTo(ResultParaArray1, 1);
                    }
      
                    ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                    // Query path for FTSP_150090, filling the table and, by ref, the hashtable.
                    myDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150090",ResultParaArray1,v_connection,v_transaction, ref myFieldsHaaTable);
                }
                catch (System.Exception E)
                {
                    // The failure is reported through the returned result instead of an exception.
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
            else
            {
                // Same nine-slot layout as the query path.
                SqlParameter[] ResultParaArray1 = new SqlParameter[9];  
		            if (ParaArray1.Length > 0)
                {
                    ParaArray1.CopyTo(ResultParaArray1, 1);
                }
      
                ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // Edit path: only the hashtable is returned.
                myFieldsHaaTable=CSqlServerDataEditAcess.Instance().Run("FTSP_150090",ResultParaArray1,v_connection, v_transaction);
                }
                catch (System.Exception E)
                {
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
		    #endregion

            // Bundles the outcome for the caller.
            CRunReturn vReturn = new CRunReturn(bSelect,vErrMsg,myDataTable,myFieldsHaaTable);
            if(vReturn.IsSuccess==false)
            {
                // Rolls back only a transaction that is still attached to a connection.
                if(v_transaction!=null && v_transaction.Connection!=null)
				    v_transaction.Rollback();
            }

		    return vReturn;
        }


		/// <summary>
        ///铌祎谄痂消息提醒
		/// </summary>
        public CRunReturn Run( CPara_150091 v_para)
        {

            // Opens a dedicated connection and transaction for FTSP_150091.
            using (SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                myConnection.Open();
                // Committed below only when the call reports success.
                SqlTransaction myTransaction = myConnection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_150091.
                CRunReturn ReturnC = Run(v_para,myConnection,myTransaction);
                // On failure the inner overload has already rolled back.
                if(ReturnC.IsSuccess)
                    myTransaction.Commit();
                return ReturnC;
            }
        }

		/// <summary>
        ///铌祎谄痂消息提醒
		/// </summary>
        public CRunReturn Run( CPara_150091 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed to true because this parameter class has no EditMode, so the query access
            // runs.
            bool bIsNew=true;
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            System.Collections.Hashtable myFieldsHaaTable = new System.Collections.Hashtable();
            bool bSelect=true;
            string vErrMsg = "";

            // Five parameters, none with a value, placed in slots 1 to 5 of the six-slot array.
            SqlParameter[] ParaArray1 = new SqlParameter[5];
		    
            // Each descriptor here is fetched under the ReturnValue key, and the parameter's
            // direction is whatever IoType returns.
            ParaArray1[0] = new SqlParameter("@MsgTaskType", v_para.ParaDescription["MsgTaskType", ParameterDirection.ReturnValue].DataType);
            ParaArray1[0].Direction = v_para.ParaDescription["MsgTaskType", ParameterDirection.ReturnValue].IoType;
            
            ParaArray1[1] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].DataType);
            ParaArray1[1].Direction = v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].IoType;
            
            ParaArray1[2] = new SqlParameter("@MsgName", v_para.ParaDescription["MsgName", ParameterDirection.ReturnValue].DataType);
            ParaArray1[2].Direction = v_para.ParaDescription["MsgName", ParameterDirection.ReturnValue].IoType;
            
            ParaArray1[3] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].DataType);
            ParaArray1[3].Direction = v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].IoType;
            
            ParaArray1[4] = new SqlParameter("@Checked", v_para.ParaDescription["Checked", ParameterDirection.ReturnValue].DataType);
            ParaArray1[4].Direction = v_para.ParaDescription["Checked", ParameterDirection.ReturnValue].IoType;
            

            #region 调用数据层进行查询
            if ( bIsNew)
            {
                try
                {
                    // Six slots: the return value at index 0 followed by the five parameters.
                    SqlParameter[] ResultParaArray1 = new SqlParameter[6];  
		            if (ParaArray1.Length > 0)
                    {
                        ParaArray1.CopyTo(ResultParaArray1, 1);
                    }
      
                    ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                    // The rows from FTSP_150091 are returned as the table, and the field hashtable
                    // is filled by ref.
                    myDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150091",ResultParaArray1,v_connection,v_transaction, ref myFieldsHaaTable);
                }
                catch (System.Exception E)
                {
                    // The caught message becomes the result's error text.
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
            else
            {
                // Same six-slot layout as the query path.
                SqlParameter[] ResultParaArray1 = new SqlParameter[6];  
		            if (ParaArray1.Length > 0)
                {
                    ParaArray1.CopyTo(ResultParaArray1, 1);
                }
      
                ResultParaArray1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ResultParaArray1[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // Edit access returns only the hashtable.
                myFieldsHaaTable=CSqlServerDataEditAcess.Instance().Run("FTSP_150091",ResultParaArray1,v_connection, v_transaction);
                }
                catch (System.Exception E)
                {
                    bSelect=false;
                    vErrMsg=E.Message;
                }
            }
		    #endregion

            // The table stays empty if the query threw.
            CRunReturn vReturn = new CRunReturn(bSelect,vErrMsg,myDataTable,myFieldsHaaTable);
            if(vReturn.IsSuccess==false)
            {
                // Rolls back only when a live transaction was passed in.
                if(v_transaction!=null && v_transaction.Connection!=null)
				    v_transaction.Rollback();
            }

		    return vReturn;
        }
    }
}
