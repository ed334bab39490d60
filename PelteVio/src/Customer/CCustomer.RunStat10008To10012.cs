/*
 * Runs five statistics stored procedures on SQL Server, with one three-argument Run overload per
 * CPara_stat parameter class and, for some classes, a one-argument overload that manages its own
 * transaction. Each three-argument overload turns the fields of its parameter object into an
 * SqlParameter array. Types and directions come from the object's ParaDescription, and blank or
 * placeholder date strings are sent as DBNull. It then prepends an integer return-value slot and
 * passes the array to a shared data-access singleton. Any exception from that call becomes a
 * CRunReturn with IsSuccess false, and the transaction is rolled back. The one-argument overloads
 * open a connection from CEnvironment's current connection string, begin a transaction, call the
 * three-argument form, and commit only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Security.Permissions;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Collections.Generic;
namespace PelteVio.Customer
{
    public partial class CCustomer
    {
        /// <summary>
        /// Runs FTStatSP_10008 on v_connection inside v_transaction, which the caller must have
        /// opened and begun. This method never commits; that is the caller's job. It does roll back
        /// itself when the call fails. The result bundles the success flag, the exception message,
        /// a DataTable and the Hashtable from the data-access call.
        /// </summary>
        public CRunReturn Run(CPara_stat10008 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
        {
              // Chooses which data-access class and procedure name are used below; being a local,
              // only editing this line changes the path.
              bool isDebugMode=false;
              // Stays empty unless the query path fills it, yet is always passed into CRunReturn,
              // so callers receive a non-null table either way.
              DataTable v_dataTable = new DataTable();
              // Replaced by the edit-access result on the normal path; on the query path it goes
              // by ref so that call can fill or replace it.
              Hashtable v_hashtable = new Hashtable();
              // Success flag and message start as pass and empty and are changed only inside the
              // catch blocks, so any run that throws nothing is reported as successful.
              bool v_isPass=true;
              string v_passMsg="";
              
              //sql参数设定
              SqlParameter[] v_parametersInput=
              {
                  new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType),
                  new SqlParameter("@CreateDateBegin", v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].DataType),
                  new SqlParameter("@CreateDateEnd", v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].DataType),
                  new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType),
                  new SqlParameter("@CustGrade", v_para.ParaDescription["CustGrade", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@CustNum", v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@NumPercent", v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@SignNum", v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType)

               };
              
              //初始化参数
              v_parametersInput[0].Direction=v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
              // Each index used below must match the order in the array literal above, and that
              // order survives the shift by one slot before execution. OpCodes is passed as given,
              // with no blank check.
              v_parametersInput[0].Value=v_para.OpCodes;
              
              v_parametersInput[1].Direction=v_para.ParaDescription["CreateDateBegin",ParameterDirection.Input].IoType;
              // A value that is blank after Trim, or that contains the text 1900-01-01 anywhere,
              // is sent as DBNull. For example, "   " and "1900-01-01 00:00:00" both become NULL,
              // while any other text goes through unparsed as a string. A null string makes Trim
              // throw here, before any try block, so that exception reaches the caller rather than
              // becoming a failed result.
              if((v_para.CreateDateBegin.Trim()==""||v_para.CreateDateBegin.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[1].Value=System.DBNull.Value;
              else
                   v_parametersInput[1].Value=v_para.CreateDateBegin;
              
              // Direction again comes from the Input-keyed description, so the procedure's view of
              // the parameter is driven by ParaDescription rather than fixed here.
              v_parametersInput[2].Direction=v_para.ParaDescription["CreateDateEnd",ParameterDirection.Input].IoType;
              // Same rule for the end of the range; the two bounds are tested independently, so
              // one can be NULL while the other carries a value.
              if((v_para.CreateDateEnd.Trim()==""||v_para.CreateDateEnd.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[2].Value=System.DBNull.Value;
              else
                   v_parametersInput[2].Value=v_para.CreateDateEnd;
              
              v_parametersInput[3].Direction=v_para.ParaDescription["CustType",ParameterDirection.Input].IoType;
              // CustType gets no DBNull mapping, so an empty string reaches the procedure as an
              // empty string, not NULL.
              v_parametersInput[3].Value=v_para.CustType;
              
              // This and the following parameters get only a direction and no Value, taken from
              // the ReturnValue-keyed entries in ParaDescription. If that direction lets the
              // procedure write back, the value lands on these same objects, because the copy
              // below shares them.
              v_parametersInput[4].Direction=v_para.ParaDescription["CustGrade",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[5].Direction=v_para.ParaDescription["CustNum",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[6].Direction=v_para.ParaDescription["NumPercent",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[7].Direction=v_para.ParaDescription["SignNum",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[8].Direction=v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[9].Direction=v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].IoType;
              // When true, the procedure runs through CSqlServerDataQueryAcess under its FTSP_
              // name and can return a DataTable; otherwise CSqlServerDataEditAcess runs the
              // FTStatSP_ name and only a Hashtable comes back.
              if(isDebugMode==true)//调试模式
              {

                   // On this path the try also wraps building the extended array, so even a
                   // failure while preparing parameters becomes a failed result.
                   try
                   {
                        SqlParameter[] v_parametersInputDebug;
                        // One extra slot leaves room for the return-value parameter at index 0.
                        v_parametersInputDebug= new SqlParameter[v_parametersInput.Length + 1];
                        if (v_parametersInput.Length > 0)
                        {
                             v_parametersInput.CopyTo(v_parametersInputDebug,1 );
                        }
                         v_parametersInputDebug[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                         v_parametersInputDebug[0].Direction = ParameterDirection.ReturnValue;
                         // The query access takes v_hashtable by ref, so on this path both the
                         // table and the hashtable can carry results.
                         v_dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10008",v_parametersInputDebug,v_connection,v_transaction,ref v_hashtable);
                   }
                   catch(Exception v_e)
                   {
                         // The message is captured for the caller; the transaction is not touched
                         // here but in the shared rollback step after both branches.
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }
              }
              else
              {
                   SqlParameter[] v_parametersInputSp;
                   // With ten parameters in v_parametersInput this array holds eleven, and
                   // v_parametersInput[k] ends up at v_parametersInputSp[k+1].
                   v_parametersInputSp= new SqlParameter[v_parametersInput.Length + 1];
                   // Guards CopyTo against an empty list; with the fixed literal above it always
                   // holds.
                   if (v_parametersInput.Length > 0)
                   {
                        // CopyTo copies references, so both arrays point at the same SqlParameter
                        // objects, and values written during execution are also visible through
                        // v_parametersInput.
                        v_parametersInput.CopyTo(v_parametersInputSp,1 );
                   }
                   // The integer slot must go in after the copy, which starts at index 1 and
                   // leaves index 0 free for it.
                   v_parametersInputSp[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                   // A ReturnValue parameter receives the integer status set by the procedure's
                   // RETURN statement when the command is executed as a stored procedure.
                   v_parametersInputSp[0].Direction = ParameterDirection.ReturnValue;
                   // Only the data-access call sits inside this try, so exceptions while preparing
                   // parameters above propagate to the caller, while anything thrown by the call
                   // itself becomes a failed CRunReturn.
                   try
                   {
                       // The returned Hashtable replaces the empty one created at the top; if the
                       // call throws, the empty one is what the caller receives.
                       v_hashtable=CSqlServerDataEditAcess.Instance().Run("FTStatSP_10008",v_parametersInputSp,v_connection,v_transaction);
                   }
                   catch(Exception v_e)
                   {
                         // Only the message survives; the exception type and stack trace are
                         // dropped.
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }

              }
              //执行失败事务回滚
              CRunReturn v_cr=new CRunReturn(v_isPass,v_passMsg,v_dataTable,v_hashtable);
              // On failure the caller's transaction is rolled back here, so a caller passing its
              // own transaction finds it finished and must neither commit nor reuse it.
              if(!v_cr.IsSuccess)
              {
                   // SqlTransaction.Connection becomes null once the transaction is committed or
                   // rolled back, so this check skips a completed transaction, and the null test
                   // covers callers that pass none.
                   if(v_transaction!=null&&v_transaction.Connection!=null)
                   {
                        v_transaction.Rollback();
                   }
              }

              // On success nothing is committed here; committing remains with whoever began the
              // transaction.
              return v_cr;

        }
        /// <summary>
        /// Opens its own connection and transaction for FTStatSP_10009, delegates to the
        /// three-argument overload, and commits only when it reports success.
        /// </summary>
        public CRunReturn Run(CPara_stat10009 v_para)
        {
        // The using block disposes the connection on every exit, including the return inside it
        // and any exception, and disposing rolls back a transaction still open on it.
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
                // The connection must be open before BeginTransaction is called on the next line,
                // or that call throws.
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The same connection and transaction are handed down, so every command in the
                // inner method joins this transaction.
                CRunReturn v_cr= Run(v_para,v_connection,v_transaction);
                // On failure the inner method has already rolled back, so Commit is skipped;
                // calling it on a finished transaction would throw.
                if(v_cr.IsSuccess)
                {
                v_transaction.Commit();
                }
                // The result is returned as produced by the inner method; the connection is closed
                // by the using block on the way out.
                return v_cr;
        }
      }
        /// <summary>
        /// Runs FTStatSP_10009 with three inputs and four direction-only parameters: OpCodes and
        /// the dtfBargain/dttBargain range, then CustFromSrc, SumNum, nBargainNum and nBargainRate.
        /// The caller owns the connection and commit, and this method rolls back on failure.
        /// </summary>
        public CRunReturn Run(CPara_stat10009 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
        {
              bool isDebugMode=false;
              DataTable v_dataTable = new DataTable();
              Hashtable v_hashtable = new Hashtable();
              bool v_isPass=true;
              string v_passMsg="";
              
              //sql参数设定
              SqlParameter[] v_parametersInput=
              {
                  new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType),
                  new SqlParameter("@dtfBargain", v_para.ParaDescription["dtfBargain", ParameterDirection.Input].DataType),
                  new SqlParameter("@dttBargain", v_para.ParaDescription["dttBargain", ParameterDirection.Input].DataType),
                  new SqlParameter("@CustFromSrc", v_para.ParaDescription["CustFromSrc", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@SumNum", v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@nBargainNum", v_para.ParaDescription["nBargainNum", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@nBargainRate", v_para.ParaDescription["nBargainRate", ParameterDirection.ReturnValue].DataType)

               };
              
              //初始化参数
              v_parametersInput[0].Direction=v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
              // Index map for this procedure: 0 OpCodes, 1 dtfBargain, 2 dttBargain, 3 to 6
              // direction-only. Adding a parameter means inserting it in the literal and
              // renumbering every later index.
              v_parametersInput[0].Value=v_para.OpCodes;
              
              v_parametersInput[1].Direction=v_para.ParaDescription["dtfBargain",ParameterDirection.Input].IoType;
              // Trim is used only for the blank and placeholder test; when the value is kept, the
              // original untrimmed string is what gets sent.
              if((v_para.dtfBargain.Trim()==""||v_para.dtfBargain.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[1].Value=System.DBNull.Value;
              else
                   v_parametersInput[1].Value=v_para.dtfBargain;
              
              v_parametersInput[2].Direction=v_para.ParaDescription["dttBargain",ParameterDirection.Input].IoType;
              // Checked separately from the start of the range, so either bound alone may be NULL.
              if((v_para.dttBargain.Trim()==""||v_para.dttBargain.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[2].Value=System.DBNull.Value;
              else
                   v_parametersInput[2].Value=v_para.dttBargain;
              
              // The four trailing parameters get no Value, only a direction from their
              // ReturnValue-keyed descriptions.
              v_parametersInput[3].Direction=v_para.ParaDescription["CustFromSrc",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[4].Direction=v_para.ParaDescription["SumNum",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[5].Direction=v_para.ParaDescription["nBargainNum",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[6].Direction=v_para.ParaDescription["nBargainRate",ParameterDirection.ReturnValue].IoType;
              // Same switch as in the other overloads, selecting the query access with FTSP_10009
              // or the edit access with FTStatSP_10009.
              if(isDebugMode==true)//调试模式
              {

                   try
                   {
                        SqlParameter[] v_parametersInputDebug;
                        v_parametersInputDebug= new SqlParameter[v_parametersInput.Length + 1];
                        if (v_parametersInput.Length > 0)
                        {
                             v_parametersInput.CopyTo(v_parametersInputDebug,1 );
                        }
                         v_parametersInputDebug[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                         v_parametersInputDebug[0].Direction = ParameterDirection.ReturnValue;
                         // This path names FTSP_10009, a different procedure from the
                         // FTStatSP_10009 called on the normal path.
                         v_dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10009",v_parametersInputDebug,v_connection,v_transaction,ref v_hashtable);
                   }
                   catch(Exception v_e)
                   {
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }
              }
              else
              {
                   SqlParameter[] v_parametersInputSp;
                   // Seven parameters above give an eight-slot array, with the return slot at
                   // index 0.
                   v_parametersInputSp= new SqlParameter[v_parametersInput.Length + 1];
                   if (v_parametersInput.Length > 0)
                   {
                        v_parametersInput.CopyTo(v_parametersInputSp,1 );
                   }
                   v_parametersInputSp[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                   v_parametersInputSp[0].Direction = ParameterDirection.ReturnValue;
                   try
                   {
                       // Same contract as the other overloads: the Hashtable replaces the empty
                       // one, and exceptions from this call become a failed result.
                       v_hashtable=CSqlServerDataEditAcess.Instance().Run("FTStatSP_10009",v_parametersInputSp,v_connection,v_transaction);
                   }
                   catch(Exception v_e)
                   {
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }

              }
              //执行失败事务回滚
              CRunReturn v_cr=new CRunReturn(v_isPass,v_passMsg,v_dataTable,v_hashtable);
              // Rollback on failure leaves the caller's transaction completed; the one-argument
              // overload relies on this when it skips Commit.
              if(!v_cr.IsSuccess)
              {
                   if(v_transaction!=null&&v_transaction.Connection!=null)
                   {
                        v_transaction.Rollback();
                   }
              }

              // Returned whether or not the run succeeded; callers must check IsSuccess.
              return v_cr;

        }
        /// <summary>
        /// Same wrapper pattern for FTStatSP_10010: own connection, own transaction, commit only on
        /// success.
        /// </summary>
        public CRunReturn Run(CPara_stat10010 v_para)
        {
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
                v_connection.Open();
                // Needs the open connection from the previous line.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_cr= Run(v_para,v_connection,v_transaction);
                if(v_cr.IsSuccess)
                {
                // Reached only when the inner method caught no exception.
                v_transaction.Commit();
                }
                return v_cr;
        }
      }
        /// <summary>
        /// Runs FTStatSP_10010 with five inputs: OpCodes, the dtfCreate/dttCreate range, PGroupType
        /// and POrganizeID. These are followed by four direction-only parameters, OpCode,
        /// OrganizeID, CustName and GroupType.
        /// </summary>
        public CRunReturn Run(CPara_stat10010 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
        {
              bool isDebugMode=false;
              DataTable v_dataTable = new DataTable();
              Hashtable v_hashtable = new Hashtable();
              bool v_isPass=true;
              string v_passMsg="";
              
              //sql参数设定
              SqlParameter[] v_parametersInput=
              {
                  new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType),
                  new SqlParameter("@dtfCreate", v_para.ParaDescription["dtfCreate", ParameterDirection.Input].DataType),
                  new SqlParameter("@dttCreate", v_para.ParaDescription["dttCreate", ParameterDirection.Input].DataType),
                  new SqlParameter("@PGroupType", v_para.ParaDescription["PGroupType", ParameterDirection.Input].DataType),
                  new SqlParameter("@POrganizeID", v_para.ParaDescription["POrganizeID", ParameterDirection.Input].DataType),
                  new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@GroupType", v_para.ParaDescription["GroupType", ParameterDirection.ReturnValue].DataType)

               };
              
              //初始化参数
              v_parametersInput[0].Direction=v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
              // Indexes 0 to 4 are inputs and 5 to 8 are direction-only, matching the literal
              // above.
              v_parametersInput[0].Value=v_para.OpCodes;
              
              v_parametersInput[1].Direction=v_para.ParaDescription["dtfCreate",ParameterDirection.Input].IoType;
              // Blank or placeholder-containing creation start becomes DBNull; otherwise the
              // string is sent untouched.
              if((v_para.dtfCreate.Trim()==""||v_para.dtfCreate.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[1].Value=System.DBNull.Value;
              else
                   v_parametersInput[1].Value=v_para.dtfCreate;
              
              v_parametersInput[2].Direction=v_para.ParaDescription["dttCreate",ParameterDirection.Input].IoType;
              // Same DBNull rule for the end of the creation range.
              if((v_para.dttCreate.Trim()==""||v_para.dttCreate.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[2].Value=System.DBNull.Value;
              else
                   v_parametersInput[2].Value=v_para.dttCreate;
              
              v_parametersInput[3].Direction=v_para.ParaDescription["PGroupType",ParameterDirection.Input].IoType;
              // PGroupType and POrganizeID are sent as given, with no DBNull mapping for blanks.
              v_parametersInput[3].Value=v_para.PGroupType;
              
              v_parametersInput[4].Direction=v_para.ParaDescription["POrganizeID",ParameterDirection.Input].IoType;
              v_parametersInput[4].Value=v_para.POrganizeID;
              
              // From here on only directions are set; these objects carry any values written back
              // by the procedure.
              v_parametersInput[5].Direction=v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[6].Direction=v_para.ParaDescription["OrganizeID",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[7].Direction=v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[8].Direction=v_para.ParaDescription["GroupType",ParameterDirection.ReturnValue].IoType;
              // The debug switch chooses FTSP_10010 through the query access, or FTStatSP_10010
              // through the edit access.
              if(isDebugMode==true)//调试模式
              {

                   try
                   {
                        SqlParameter[] v_parametersInputDebug;
                        v_parametersInputDebug= new SqlParameter[v_parametersInput.Length + 1];
                        if (v_parametersInput.Length > 0)
                        {
                             v_parametersInput.CopyTo(v_parametersInputDebug,1 );
                        }
                         v_parametersInputDebug[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                         v_parametersInputDebug[0].Direction = ParameterDirection.ReturnValue;
                         // On this path the DataTable can be filled, and v_hashtable may be
                         // replaced through the ref argument.
                         v_dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10010",v_parametersInputDebug,v_connection,v_transaction,ref v_hashtable);
                   }
                   catch(Exception v_e)
                   {
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }
              }
              else
              {
                   SqlParameter[] v_parametersInputSp;
                   // Nine parameters in the literal give ten slots here; v_parametersInput[4]
                   // (POrganizeID) lands at index 5.
                   v_parametersInputSp= new SqlParameter[v_parametersInput.Length + 1];
                   if (v_parametersInput.Length > 0)
                   {
                        v_parametersInput.CopyTo(v_parametersInputSp,1 );
                   }
                   v_parametersInputSp[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                   v_parametersInputSp[0].Direction = ParameterDirection.ReturnValue;
                   try
                   {
                       // Exceptions from this call are caught below and reported through
                       // v_passMsg.
                       v_hashtable=CSqlServerDataEditAcess.Instance().Run("FTStatSP_10010",v_parametersInputSp,v_connection,v_transaction);
                   }
                   catch(Exception v_e)
                   {
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }

              }
              //执行失败事务回滚
              CRunReturn v_cr=new CRunReturn(v_isPass,v_passMsg,v_dataTable,v_hashtable);
              // Rolls back the caller's transaction on failure before the result is returned.
              if(!v_cr.IsSuccess)
              {
                   if(v_transaction!=null&&v_transaction.Connection!=null)
                   {
                        v_transaction.Rollback();
                   }
              }

              return v_cr;

        }
        /// <summary>
        /// Wrapper for FTStatSP_10011 following the same open, begin, run, commit-on-success
        /// sequence.
        /// </summary>
        public CRunReturn Run(CPara_stat10011 v_para)
        {
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Runs the three-argument overload inside this method's own transaction.
                CRunReturn v_cr= Run(v_para,v_connection,v_transaction);
                if(v_cr.IsSuccess)
                {
                // A failed run has already been rolled back inside, so commit happens only on
                // success.
                v_transaction.Commit();
                }
                return v_cr;
        }
      }
        /// <summary>
        /// Runs FTStatSP_10011 with a transfer-date range and OpCodeIn as inputs, and no OpCodes
        /// parameter. Seven direction-only parameters follow, from CustName to NewGroupType.
        /// </summary>
        public CRunReturn Run(CPara_stat10011 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
        {
              bool isDebugMode=false;
              DataTable v_dataTable = new DataTable();
              Hashtable v_hashtable = new Hashtable();
              bool v_isPass=true;
              string v_passMsg="";
              
              //sql参数设定
              SqlParameter[] v_parametersInput=
              {
                  new SqlParameter("@dtfTrans", v_para.ParaDescription["dtfTrans", ParameterDirection.Input].DataType),
                  new SqlParameter("@dttTrans", v_para.ParaDescription["dttTrans", ParameterDirection.Input].DataType),
                  new SqlParameter("@OpCodeIn", v_para.ParaDescription["OpCodeIn", ParameterDirection.Input].DataType),
                  new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@LogDate", v_para.ParaDescription["LogDate", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@NewOpCode", v_para.ParaDescription["NewOpCode", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@OldOpCode", v_para.ParaDescription["OldOpCode", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@OldGroupType", v_para.ParaDescription["OldGroupType", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@NewGroupType", v_para.ParaDescription["NewGroupType", ParameterDirection.ReturnValue].DataType)

               };
              
              //初始化参数
              v_parametersInput[0].Direction=v_para.ParaDescription["dtfTrans",ParameterDirection.Input].IoType;
              // Without OpCodes the date range occupies indexes 0 and 1 here, unlike the 10008 to
              // 10010 overloads; the blank or 1900-01-01 rule still maps them to DBNull.
              if((v_para.dtfTrans.Trim()==""||v_para.dtfTrans.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[0].Value=System.DBNull.Value;
              else
                   v_parametersInput[0].Value=v_para.dtfTrans;
              
              v_parametersInput[1].Direction=v_para.ParaDescription["dttTrans",ParameterDirection.Input].IoType;
              // End of the transfer range, tested independently of the start.
              if((v_para.dttTrans.Trim()==""||v_para.dttTrans.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[1].Value=System.DBNull.Value;
              else
                   v_parametersInput[1].Value=v_para.dttTrans;
              
              v_parametersInput[2].Direction=v_para.ParaDescription["OpCodeIn",ParameterDirection.Input].IoType;
              // OpCodeIn is sent as given, so an empty string is passed as an empty string rather
              // than NULL.
              v_parametersInput[2].Value=v_para.OpCodeIn;
              
              // Indexes 3 to 9 receive only directions; no Value is assigned to them.
              v_parametersInput[3].Direction=v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[4].Direction=v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[5].Direction=v_para.ParaDescription["LogDate",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[6].Direction=v_para.ParaDescription["NewOpCode",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[7].Direction=v_para.ParaDescription["OldOpCode",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[8].Direction=v_para.ParaDescription["OldGroupType",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[9].Direction=v_para.ParaDescription["NewGroupType",ParameterDirection.ReturnValue].IoType;
              // Chooses FTSP_10011 through the query access or FTStatSP_10011 through the edit
              // access.
              if(isDebugMode==true)//调试模式
              {

                   try
                   {
                        SqlParameter[] v_parametersInputDebug;
                        v_parametersInputDebug= new SqlParameter[v_parametersInput.Length + 1];
                        if (v_parametersInput.Length > 0)
                        {
                             v_parametersInput.CopyTo(v_parametersInputDebug,1 );
                        }
                         v_parametersInputDebug[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                         v_parametersInputDebug[0].Direction = ParameterDirection.ReturnValue;
                         // Both the table and, through ref, the hashtable can come back from this
                         // call.
                         v_dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10011",v_parametersInputDebug,v_connection,v_transaction,ref v_hashtable);
                   }
                   catch(Exception v_e)
                   {
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }
              }
              else
              {
                   SqlParameter[] v_parametersInputSp;
                   // Ten parameters give eleven slots; the last, NewGroupType, moves from index 9
                   // to 10.
                   v_parametersInputSp= new SqlParameter[v_parametersInput.Length + 1];
                   if (v_parametersInput.Length > 0)
                   {
                        v_parametersInput.CopyTo(v_parametersInputSp,1 );
                   }
                   v_parametersInputSp[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                   v_parametersInputSp[0].Direction = ParameterDirection.ReturnValue;
                   try
                   {
                       // The result Hashtable replaces the empty one; on an exception the empty
                       // one stays.
                       v_hashtable=CSqlServerDataEditAcess.Instance().Run("FTStatSP_10011",v_parametersInputSp,v_connection,v_transaction);
                   }
                   catch(Exception v_e)
                   {
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }

              }
              //执行失败事务回滚
              CRunReturn v_cr=new CRunReturn(v_isPass,v_passMsg,v_dataTable,v_hashtable);
              // Failure rolls back the transaction passed in, whether it came from the wrapper or
              // another caller.
              if(!v_cr.IsSuccess)
              {
                   if(v_transaction!=null&&v_transaction.Connection!=null)
                   {
                        v_transaction.Rollback();
                   }
              }

              // Returned in both cases; the caller decides what to do with IsSuccess and the
              // message.
              return v_cr;

        }
        /// <summary>
        /// Wrapper for FTStatSP_10012: opens a connection, begins a transaction, runs, and commits
        /// only on success.
        /// </summary>
        public CRunReturn Run(CPara_stat10012 v_para)
        {
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Passes its own connection and transaction so the inner call enlists in them.
                CRunReturn v_cr= Run(v_para,v_connection,v_transaction);
                if(v_cr.IsSuccess)
                {
                // Reached only after a run with no caught exception.
                v_transaction.Commit();
                }
                return v_cr;
        }
      }
        /// <summary>
        /// Runs FTStatSP_10012 with the same three inputs as the 10011 overload, but with only five
        /// direction-only parameters, ending at OldOpCode. Caller ownership of the commit and the
        /// rollback on failure are the same.
        /// </summary>
        public CRunReturn Run(CPara_stat10012 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
        {
              bool isDebugMode=false;
              DataTable v_dataTable = new DataTable();
              Hashtable v_hashtable = new Hashtable();
              bool v_isPass=true;
              string v_passMsg="";
              
              //sql参数设定
              SqlParameter[] v_parametersInput=
              {
                  new SqlParameter("@dtfTrans", v_para.ParaDescription["dtfTrans", ParameterDirection.Input].DataType),
                  new SqlParameter("@dttTrans", v_para.ParaDescription["dttTrans", ParameterDirection.Input].DataType),
                  new SqlParameter("@OpCodeIn", v_para.ParaDescription["OpCodeIn", ParameterDirection.Input].DataType),
                  new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@LogDate", v_para.ParaDescription["LogDate", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@NewOpCode", v_para.ParaDescription["NewOpCode", ParameterDirection.ReturnValue].DataType),
                  new SqlParameter("@OldOpCode", v_para.ParaDescription["OldOpCode", ParameterDirection.ReturnValue].DataType)

               };
              
              //初始化参数
              v_parametersInput[0].Direction=v_para.ParaDescription["dtfTrans",ParameterDirection.Input].IoType;
              // The date range again occupies indexes 0 and 1, with blank or placeholder text
              // mapped to DBNull.
              if((v_para.dtfTrans.Trim()==""||v_para.dtfTrans.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[0].Value=System.DBNull.Value;
              else
                   v_parametersInput[0].Value=v_para.dtfTrans;
              
              v_parametersInput[1].Direction=v_para.ParaDescription["dttTrans",ParameterDirection.Input].IoType;
              // Checked separately, so a missing end bound does not affect the start bound.
              if((v_para.dttTrans.Trim()==""||v_para.dttTrans.Trim().IndexOf("1900-01-01")!=-1))
                   v_parametersInput[1].Value=System.DBNull.Value;
              else
                   v_parametersInput[1].Value=v_para.dttTrans;
              
              v_parametersInput[2].Direction=v_para.ParaDescription["OpCodeIn",ParameterDirection.Input].IoType;
              // Sent as given, with no DBNull mapping.
              v_parametersInput[2].Value=v_para.OpCodeIn;
              
              // Indexes 3 to 7 get only directions from their ReturnValue-keyed descriptions.
              v_parametersInput[3].Direction=v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[4].Direction=v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[5].Direction=v_para.ParaDescription["LogDate",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[6].Direction=v_para.ParaDescription["NewOpCode",ParameterDirection.ReturnValue].IoType;
              
              v_parametersInput[7].Direction=v_para.ParaDescription["OldOpCode",ParameterDirection.ReturnValue].IoType;
              // Chooses FTSP_10012 through the query access or FTStatSP_10012 through the edit
              // access.
              if(isDebugMode==true)//调试模式
              {

                   try
                   {
                        SqlParameter[] v_parametersInputDebug;
                        v_parametersInputDebug= new SqlParameter[v_parametersInput.Length + 1];
                        if (v_parametersInput.Length > 0)
                        {
                             v_parametersInput.CopyTo(v_parametersInputDebug,1 );
                        }
                         v_parametersInputDebug[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                         v_parametersInputDebug[0].Direction = ParameterDirection.ReturnValue;
                         // Fills the DataTable and may update v_hashtable by ref.
                         v_dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10012",v_parametersInputDebug,v_connection,v_transaction,ref v_hashtable);
                   }
                   catch(Exception v_e)
                   {
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }
              }
              else
              {
                   SqlParameter[] v_parametersInputSp;
                   // Eight parameters give nine slots, with @tradesysreturn at 0.
                   v_parametersInputSp= new SqlParameter[v_parametersInput.Length + 1];
                   if (v_parametersInput.Length > 0)
                   {
                        v_parametersInput.CopyTo(v_parametersInputSp,1 );
                   }
                   v_parametersInputSp[0]=new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
                   v_parametersInputSp[0].Direction = ParameterDirection.ReturnValue;
                   try
                   {
                       // Exceptions here become a failed CRunReturn instead of propagating.
                       v_hashtable=CSqlServerDataEditAcess.Instance().Run("FTStatSP_10012",v_parametersInputSp,v_connection,v_transaction);
                   }
                   catch(Exception v_e)
                   {
                         v_isPass=false;
                         v_passMsg=v_e.Message;
                   }

              }
              //执行失败事务回滚
              CRunReturn v_cr=new CRunReturn(v_isPass,v_passMsg,v_dataTable,v_hashtable);
              // On failure the transaction is rolled back here, so the wrapper above skips its
              // Commit.
              if(!v_cr.IsSuccess)
              {
                   if(v_transaction!=null&&v_transaction.Connection!=null)
                   {
                        v_transaction.Rollback();
                   }
              }

              // Returns the combined result; nothing is committed in this method.
              return v_cr;

        }
  }
  }
