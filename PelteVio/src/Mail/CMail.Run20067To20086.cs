/*
 * Runs stored procedures named FTSP_20067 through FTSP_20086 through Run overloads keyed by CPara_
 * parameter types, each returning a CRunReturn that carries a success flag, an error message, a
 * DataTable and a Hashtable. The one-argument overloads open a connection from CEnvironment's
 * current connection string and begin a transaction. They pass both to the matching three-argument
 * overload and commit only when it reports success. The three-argument overloads build
 * SqlParameters from the parameter object's ParaDescription and put an integer return-value slot
 * in front. They then send the call either to CSqlServerDataQueryAcess, which yields a DataTable
 * plus a Hashtable, or to CSqlServerDataEditAcess, which yields only a Hashtable. Exceptions
 * caught around the data call become a false result plus a rollback of the shared transaction
 * rather than being rethrown, so callers must check IsSuccess.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using DataComponent;

namespace PelteVio.Mail
{
    public partial class CMail
    {
        /// <summary>
        /// Runs FTSP_20067 with four inputs (OpCode, BlackType, BlackValue, IsPublic) on the
        /// caller's connection and transaction. It never commits: a successful call leaves the
        /// commit to whoever opened the transaction, while a failed call rolls it back here before
        /// returning.
        /// </summary>
        public CRunReturn Run (CPara_20067 v_para,SqlConnection  v_connection,SqlTransaction v_transaction)
        {
            // Nothing in this overload changes the flag, so FTSP_20067 always goes through the
            // edit component, and the returned DataTable stays the empty one created next.
            bool to_use_query_component = false;           
            // Both containers are created up front so CRunReturn receives non-null objects even
            // when the call fails or takes the path that fills only one of them.
            DataTable po_dattable=new DataTable ();
            Hashtable po_hashtable=new Hashtable ();
            // Starts as success; only a caught exception flips it to false, and ls_errmsg then
            // holds that exception's Message.
            bool lb_result=true;
            string ls_errmsg="";
            
            #region 暂时记录构造参数
            // Each parameter's SQL type comes from ParaDescription, looked up by name and
            // direction. The positions here must line up with the indexed Direction and Value
            // assignments below: index 0 is OpCode and index 3 is IsPublic.
            SqlParameter[] new_paras={
                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
                new SqlParameter("@BlackType",v_para.ParaDescription["BlackType",ParameterDirection.Input].DataType),
                new SqlParameter("@BlackValue",v_para.ParaDescription["BlackValue",ParameterDirection.Input].DataType),
                new SqlParameter("@IsPublic",v_para.ParaDescription["IsPublic",ParameterDirection.Input].DataType),
            };
            // Direction is taken from the description's IoType rather than fixed to Input, so the
            // description, not this code, decides how each parameter is sent.
            new_paras[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            new_paras[0].Value=v_para.OpCode;
            new_paras[1].Direction=v_para.ParaDescription["BlackType",ParameterDirection.Input].IoType;
            new_paras[1].Value=v_para.BlackType;
            new_paras[2].Direction=v_para.ParaDescription["BlackValue",ParameterDirection.Input].IoType;
            new_paras[2].Value=v_para.BlackValue;
            new_paras[3].Direction=v_para.ParaDescription["IsPublic",ParameterDirection.Input].IoType;
            new_paras[3].Value=v_para.IsPublic;
            
            SqlParameter[] lstr_paras;
            // Switching on a bool: true selects the query component, and every other case falls to
            // default, which uses the edit component.
            switch (to_use_query_component)
            {
                case true:
                    try
                    {
                        // The array is one longer than new_paras. Slot 0 holds the integer return
                        // value, and the four inputs are copied into slots 1 to 4 in their
                        // original order.
                        lstr_paras=new SqlParameter[new_paras.Length+1];
                        lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                        lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                        // When there are no inputs, only the return-value slot would be sent.
                        if (new_paras.Length>0)
                        {new_paras.CopyTo(lstr_paras,1);}
                        // Query path: the component returns the result set as a DataTable and also
                        // fills po_hashtable through the ref argument.
                        po_dattable=CSqlServerDataQueryAcess.Instance().Run ("FTSP_20067",lstr_paras,v_connection,v_transaction,ref po_hashtable);
                    }
                    catch(Exception e)
                    {
                        // Any exception from building the array or running the query is recorded
                        // rather than rethrown; the rollback check below then handles the
                        // transaction.
                        lb_result=false;
                        ls_errmsg=e.Message;
                    }
                break;
                default:
                    // Unlike the query path, the array is built outside the try, so only
                    // exceptions from the data call itself are turned into a failed result.
                    lstr_paras=new SqlParameter[new_paras.Length+1];
                    lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                    if (new_paras.Length>0)
                    {new_paras.CopyTo(lstr_paras,1);}
                    try
                    {
                        // Edit path: the hashtable returned by the component replaces the empty
                        // one, and po_dattable is left empty.
                        po_hashtable=CSqlServerDataEditAcess.Instance().Run ("FTSP_20067",lstr_paras,v_connection,v_transaction);
                    }
			        catch(Exception e)
			        {
				        lb_result=false;
				        ls_errmsg=e.Message;
			        }
                break;
            }

            // CRunReturn bundles the flag, message, table and hashtable, and its IsSuccess is
            // tested immediately to decide on rollback.
            CRunReturn le_return=new CRunReturn (lb_result,ls_errmsg,po_dattable,po_hashtable);
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back. This check therefore skips a finished transaction, and the null test
            // lets callers pass no transaction at all, in which case the failure is only reported.
            if (!le_return.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback ();
            }
            return le_return;
            #endregion 
        }
        
        /// <summary>
        /// Self-contained entry for FTSP_20068. It opens a connection from CEnvironment's current
        /// connection string, runs the three-argument overload inside a new transaction, and
        /// commits only on success. The using block disposes the connection on every exit,
        /// including an exception raised outside the inner try blocks, such as a failed
        /// ParaDescription lookup.
        /// </summary>
        public CRunReturn Run (CPara_20068 v_para)
        {
            using (SqlConnection v_connection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction can be called on it.
                v_connection.Open ();
                SqlTransaction  v_transaction=v_connection.BeginTransaction();
                // The same connection and transaction are passed down, so all work done by
                // FTSP_20068 belongs to this one transaction.
                CRunReturn le_return= Run (v_para,v_connection,v_transaction);
                // On failure the inner overload has already rolled back, so the transaction is
                // complete and calling Commit on it would throw; skipping it returns the failed
                // result instead.
                if (le_return.IsSuccess)
                { v_transaction.Commit ();}
                return le_return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_20068 with six values (EditMode, ID, BlackType, BlackValue, OpCode, IsPublic)
        /// on the caller's connection and transaction. EditMode decides which data component is
        /// used, so the shape of the result depends on it.
        /// </summary>
        public CRunReturn Run (CPara_20068 v_para,SqlConnection  v_connection,SqlTransaction v_transaction)
        {
            bool to_use_query_component = false;           
            DataTable po_dattable=new DataTable ();
            Hashtable po_hashtable=new Hashtable ();
            bool lb_result=true;
            string ls_errmsg="";
            // For example, EditMode Input sets the flag to true, and the result carries a
            // DataTable plus a hashtable. Any other mode leaves the flag false, and only the
            // hashtable is filled.
            if (v_para.EditMode==EditModeEnum.Input)
            {
                to_use_query_component=true;
            }
            
            #region 暂时记录构造参数
            SqlParameter[] new_paras={
                new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
                new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType),
                new SqlParameter("@BlackType",v_para.ParaDescription["BlackType",ParameterDirection.Input].DataType),
                new SqlParameter("@BlackValue",v_para.ParaDescription["BlackValue",ParameterDirection.Input].DataType),
                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
                new SqlParameter("@IsPublic",v_para.ParaDescription["IsPublic",ParameterDirection.Input].DataType),
            };
            // EditMode is sent as the enum value itself; its SQL type comes from the description
            // entry for EditMode.
            new_paras[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            new_paras[0].Value=v_para.EditMode;
            // ID is looked up under InputOutput rather than Input, both here and in the type
            // lookup above. The two keys must stay in step, or the type and direction would come
            // from different description entries.
            new_paras[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            new_paras[1].Value=v_para.ID;
            new_paras[2].Direction=v_para.ParaDescription["BlackType",ParameterDirection.Input].IoType;
            new_paras[2].Value=v_para.BlackType;
            new_paras[3].Direction=v_para.ParaDescription["BlackValue",ParameterDirection.Input].IoType;
            new_paras[3].Value=v_para.BlackValue;
            new_paras[4].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            new_paras[4].Value=v_para.OpCode;
            new_paras[5].Direction=v_para.ParaDescription["IsPublic",ParameterDirection.Input].IoType;
            new_paras[5].Value=v_para.IsPublic;
            
            SqlParameter[] lstr_paras;
            // The choice made from EditMode above is applied here.
            switch (to_use_query_component)
            {
                case true:
                    try
                    {
                        // Seven slots: the return value at 0 and the six inputs at 1 to 6, so
                        // index n in new_paras lands at index n+1.
                        lstr_paras=new SqlParameter[new_paras.Length+1];
                        lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                        lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                        if (new_paras.Length>0)
                        {new_paras.CopyTo(lstr_paras,1);}
                        // Reached only when EditMode is Input; rows come back in po_dattable.
                        po_dattable=CSqlServerDataQueryAcess.Instance().Run ("FTSP_20068",lstr_paras,v_connection,v_transaction,ref po_hashtable);
                    }
                    catch(Exception e)
                    {
                        lb_result=false;
                        ls_errmsg=e.Message;
                    }
                break;
                default:
                    lstr_paras=new SqlParameter[new_paras.Length+1];
                    lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                    if (new_paras.Length>0)
                    {new_paras.CopyTo(lstr_paras,1);}
                    try
                    {
                        // Reached for every EditMode other than Input; po_dattable stays empty.
                        po_hashtable=CSqlServerDataEditAcess.Instance().Run ("FTSP_20068",lstr_paras,v_connection,v_transaction);
                    }
			        catch(Exception e)
			        {
				        lb_result=false;
				        ls_errmsg=e.Message;
			        }
                break;
            }

            CRunReturn le_return=new CRunReturn (lb_result,ls_errmsg,po_dattable,po_hashtable);
            // A failed FTSP_20068 call rolls back everything already done on this transaction,
            // including work by earlier calls that shared it, not just this procedure's changes.
            if (!le_return.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback ();
            }
            return le_return;
            #endregion 
        }
        
        /// <summary>
        /// Self-contained FTSP_20074 call: it opens its own connection and transaction, delegates
        /// to the three-argument overload, and commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run (CPara_20074 v_para)
        {
            using (SqlConnection v_connection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open ();
                SqlTransaction  v_transaction=v_connection.BeginTransaction();
                CRunReturn le_return= Run (v_para,v_connection,v_transaction);
                if (le_return.IsSuccess)
                { v_transaction.Commit ();}
                return le_return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_20074 with NoteID, NoteName, Color, UseRange and OpCode. No input changes the
        /// flag, so this overload always uses the edit component and returns an empty DataTable.
        /// </summary>
        public CRunReturn Run (CPara_20074 v_para,SqlConnection  v_connection,SqlTransaction v_transaction)
        {
            bool to_use_query_component = false;           
            DataTable po_dattable=new DataTable ();
            Hashtable po_hashtable=new Hashtable ();
            bool lb_result=true;
            string ls_errmsg="";
            
            #region 暂时记录构造参数
            // Five parameters, each typed from ParaDescription; the assignments that follow depend
            // on their positions 0 to 4.
            SqlParameter[] new_paras={
                new SqlParameter("@NoteID",v_para.ParaDescription["NoteID",ParameterDirection.Input].DataType),
                new SqlParameter("@NoteName",v_para.ParaDescription["NoteName",ParameterDirection.Input].DataType),
                new SqlParameter("@Color",v_para.ParaDescription["Color",ParameterDirection.Input].DataType),
                new SqlParameter("@UseRange",v_para.ParaDescription["UseRange",ParameterDirection.Input].DataType),
                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
            };
            new_paras[0].Direction=v_para.ParaDescription["NoteID",ParameterDirection.Input].IoType;
            new_paras[0].Value=v_para.NoteID;
            new_paras[1].Direction=v_para.ParaDescription["NoteName",ParameterDirection.Input].IoType;
            new_paras[1].Value=v_para.NoteName;
            new_paras[2].Direction=v_para.ParaDescription["Color",ParameterDirection.Input].IoType;
            new_paras[2].Value=v_para.Color;
            new_paras[3].Direction=v_para.ParaDescription["UseRange",ParameterDirection.Input].IoType;
            new_paras[3].Value=v_para.UseRange;
            new_paras[4].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            new_paras[4].Value=v_para.OpCode;
            
            SqlParameter[] lstr_paras;
            switch (to_use_query_component)
            {
                case true:
                    try
                    {
                        // Six slots for five inputs: the return value first, then NoteID through
                        // OpCode in slots 1 to 5.
                        lstr_paras=new SqlParameter[new_paras.Length+1];
                        lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                        lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                        if (new_paras.Length>0)
                        {new_paras.CopyTo(lstr_paras,1);}
                        po_dattable=CSqlServerDataQueryAcess.Instance().Run ("FTSP_20074",lstr_paras,v_connection,v_transaction,ref po_hashtable);
                    }
                    catch(Exception e)
                    {
                        lb_result=false;
                        ls_errmsg=e.Message;
                    }
                break;
                default:
                    lstr_paras=new SqlParameter[new_paras.Length+1];
                    lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                    if (new_paras.Length>0)
                    {new_paras.CopyTo(lstr_paras,1);}
                    try
                    {
                        // Callers read results from this hashtable, because no rows are fetched on
                        // this path.
                        po_hashtable=CSqlServerDataEditAcess.Instance().Run ("FTSP_20074",lstr_paras,v_connection,v_transaction);
                    }
			        catch(Exception e)
			        {
				        lb_result=false;
				        ls_errmsg=e.Message;
			        }
                break;
            }

            CRunReturn le_return=new CRunReturn (lb_result,ls_errmsg,po_dattable,po_hashtable);
            // Rolls back only while the transaction is still live; a null transaction leaves the
            // failure to be reported through the returned CRunReturn alone.
            if (!le_return.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback ();
            }
            return le_return;
            #endregion 
        }
        
        /// <summary>
        /// Owns the connection and transaction for FTSP_20075. On success it commits; on failure
        /// the inner call has rolled back, and the returned CRunReturn carries the message.
        /// </summary>
        public CRunReturn Run (CPara_20075 v_para)
        {
            using (SqlConnection v_connection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open ();
                SqlTransaction  v_transaction=v_connection.BeginTransaction();
                // Passing the new transaction down means the inner overload's rollback on failure
                // applies to this transaction.
                CRunReturn le_return= Run (v_para,v_connection,v_transaction);
                if (le_return.IsSuccess)
                { v_transaction.Commit ();}
                return le_return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_20075 with nine values, from EditMode through SortID. Like the FTSP_20068
        /// overload, it switches to the query component when EditMode is Input.
        /// </summary>
        public CRunReturn Run (CPara_20075 v_para,SqlConnection  v_connection,SqlTransaction v_transaction)
        {
            bool to_use_query_component = false;           
            DataTable po_dattable=new DataTable ();
            Hashtable po_hashtable=new Hashtable ();
            bool lb_result=true;
            string ls_errmsg="";
            // With EditMode Input, the call returns a DataTable and a hashtable; with any other
            // mode, only the hashtable is filled.
            if (v_para.EditMode==EditModeEnum.Input)
            {
                to_use_query_component=true;
            }
            
            #region 暂时记录构造参数
            SqlParameter[] new_paras={
                new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
                new SqlParameter("@AuditID",v_para.ParaDescription["AuditID",ParameterDirection.InputOutput].DataType),
                new SqlParameter("@SendType",v_para.ParaDescription["SendType",ParameterDirection.Input].DataType),
                new SqlParameter("@AuditCondition",v_para.ParaDescription["AuditCondition",ParameterDirection.Input].DataType),
                new SqlParameter("@AuditOper",v_para.ParaDescription["AuditOper",ParameterDirection.Input].DataType),
                new SqlParameter("@AuditValue",v_para.ParaDescription["AuditValue",ParameterDirection.Input].DataType),
                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
                new SqlParameter("@Auditor",v_para.ParaDescription["Auditor",ParameterDirection.Input].DataType),
                new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType),
            };
            new_paras[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            new_paras[0].Value=v_para.EditMode;
            // AuditID keeps the InputOutput key in both lookups. Whether a value is read back into
            // this parameter depends on the IoType that the description returns.
            new_paras[1].Direction=v_para.ParaDescription["AuditID",ParameterDirection.InputOutput].IoType;
            new_paras[1].Value=v_para.AuditID;
            new_paras[2].Direction=v_para.ParaDescription["SendType",ParameterDirection.Input].IoType;
            new_paras[2].Value=v_para.SendType;
            new_paras[3].Direction=v_para.ParaDescription["AuditCondition",ParameterDirection.Input].IoType;
            new_paras[3].Value=v_para.AuditCondition;
            new_paras[4].Direction=v_para.ParaDescription["AuditOper",ParameterDirection.Input].IoType;
            new_paras[4].Value=v_para.AuditOper;
            new_paras[5].Direction=v_para.ParaDescription["AuditValue",ParameterDirection.Input].IoType;
            new_paras[5].Value=v_para.AuditValue;
            new_paras[6].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            new_paras[6].Value=v_para.OpCode;
            new_paras[7].Direction=v_para.ParaDescription["Auditor",ParameterDirection.Input].IoType;
            new_paras[7].Value=v_para.Auditor;
            // SortID is the last input, at index 8, so it ends up in slot 9 of the array sent to
            // the procedure.
            new_paras[8].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            new_paras[8].Value=v_para.SortID;
            
            SqlParameter[] lstr_paras;
            switch (to_use_query_component)
            {
                case true:
                    try
                    {
                        // Ten slots: the return value at 0 and the nine inputs at 1 to 9, in the
                        // same order as new_paras.
                        lstr_paras=new SqlParameter[new_paras.Length+1];
                        lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                        lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                        if (new_paras.Length>0)
                        {new_paras.CopyTo(lstr_paras,1);}
                        // Reached only when EditMode is Input.
                        po_dattable=CSqlServerDataQueryAcess.Instance().Run ("FTSP_20075",lstr_paras,v_connection,v_transaction,ref po_hashtable);
                    }
                    catch(Exception e)
                    {
                        lb_result=false;
                        ls_errmsg=e.Message;
                    }
                break;
                default:
                    lstr_paras=new SqlParameter[new_paras.Length+1];
                    lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                    if (new_paras.Length>0)
                    {new_paras.CopyTo(lstr_paras,1);}
                    try
                    {
                        // Reached for every EditMode other than Input; po_dattable stays empty.
                        po_hashtable=CSqlServerDataEditAcess.Instance().Run ("FTSP_20075",lstr_paras,v_connection,v_transaction);
                    }
			        catch(Exception e)
			        {
				        lb_result=false;
				        ls_errmsg=e.Message;
			        }
                break;
            }

            CRunReturn le_return=new CRunReturn (lb_result,ls_errmsg,po_dattable,po_hashtable);
            // As in the other overloads, a caught failure undoes the whole shared transaction
            // while it is still live.
            if (!le_return.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback ();
            }
            return le_return;
            #endregion 
        }
        
        /// <summary>
        /// Opens a connection and transaction for FTSP_20077 and commits only if the three-argument
        /// overload reports success.
        /// </summary>
        public CRunReturn Run (CPara_20077 v_para)
        {
            using (SqlConnection v_connection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open ();
                SqlTransaction  v_transaction=v_connection.BeginTransaction();
                CRunReturn le_return= Run (v_para,v_connection,v_transaction);
                if (le_return.IsSuccess)
                { v_transaction.Commit ();}
                return le_return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_20077 with MailID, CustID and LinkerID. The flag stays false, so the call
        /// always goes through the edit component, and only the hashtable carries results.
        /// </summary>
        public CRunReturn Run (CPara_20077 v_para,SqlConnection  v_connection,SqlTransaction v_transaction)
        {
            bool to_use_query_component = false;           
            DataTable po_dattable=new DataTable ();
            Hashtable po_hashtable=new Hashtable ();
            bool lb_result=true;
            string ls_errmsg="";
            
            #region 暂时记录构造参数
            // Three inputs, each typed from ParaDescription under the Input direction; their
            // positions 0 to 2 match the assignments below.
            SqlParameter[] new_paras={
                new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType),
                new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType),
                new SqlParameter("@LinkerID",v_para.ParaDescription["LinkerID",ParameterDirection.Input].DataType),
            };
            new_paras[0].Direction=v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
            new_paras[0].Value=v_para.MailID;
            new_paras[1].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
            new_paras[1].Value=v_para.CustID;
            new_paras[2].Direction=v_para.ParaDescription["LinkerID",ParameterDirection.Input].IoType;
            new_paras[2].Value=v_para.LinkerID;
            
            SqlParameter[] lstr_paras;
            switch (to_use_query_component)
            {
                case true:
                    try
                    {
                        // Four slots: the return value, then MailID, CustID and LinkerID.
                        lstr_paras=new SqlParameter[new_paras.Length+1];
                        lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                        lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                        if (new_paras.Length>0)
                        {new_paras.CopyTo(lstr_paras,1);}
                        po_dattable=CSqlServerDataQueryAcess.Instance().Run ("FTSP_20077",lstr_paras,v_connection,v_transaction,ref po_hashtable);
                    }
                    catch(Exception e)
                    {
                        lb_result=false;
                        ls_errmsg=e.Message;
                    }
                break;
                default:
                    lstr_paras=new SqlParameter[new_paras.Length+1];
                    lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                    if (new_paras.Length>0)
                    {new_paras.CopyTo(lstr_paras,1);}
                    try
                    {
                        // Edit path, and the only path this overload takes.
                        po_hashtable=CSqlServerDataEditAcess.Instance().Run ("FTSP_20077",lstr_paras,v_connection,v_transaction);
                    }
			        catch(Exception e)
			        {
				        lb_result=false;
				        ls_errmsg=e.Message;
			        }
                break;
            }

            CRunReturn le_return=new CRunReturn (lb_result,ls_errmsg,po_dattable,po_hashtable);
            // Rollback is skipped when no transaction was passed or it has already completed.
            if (!le_return.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback ();
            }
            return le_return;
            #endregion 
        }
        
        /// <summary>
        /// Opens a connection and transaction for FTSP_20078, delegates, and commits only on
        /// success.
        /// </summary>
        public CRunReturn Run (CPara_20078 v_para)
        {
            using (SqlConnection v_connection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open ();
                SqlTransaction  v_transaction=v_connection.BeginTransaction();
                CRunReturn le_return= Run (v_para,v_connection,v_transaction);
                if (le_return.IsSuccess)
                { v_transaction.Commit ();}
                return le_return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_20078 with MailID and SortID through the edit component; the flag is never
        /// set, so the DataTable returned is always empty.
        /// </summary>
        public CRunReturn Run (CPara_20078 v_para,SqlConnection  v_connection,SqlTransaction v_transaction)
        {
            bool to_use_query_component = false;           
            DataTable po_dattable=new DataTable ();
            Hashtable po_hashtable=new Hashtable ();
            bool lb_result=true;
            string ls_errmsg="";
            
            #region 暂时记录构造参数
            // Two inputs, MailID at 0 and SortID at 1, matching the index-based assignments below.
            SqlParameter[] new_paras={
                new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType),
                new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType),
            };
            new_paras[0].Direction=v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
            new_paras[0].Value=v_para.MailID;
            new_paras[1].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            new_paras[1].Value=v_para.SortID;
            
            SqlParameter[] lstr_paras;
            switch (to_use_query_component)
            {
                case true:
                    try
                    {
                        // Three slots: the return value at 0, MailID at 1 and SortID at 2.
                        lstr_paras=new SqlParameter[new_paras.Length+1];
                        lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                        lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                        if (new_paras.Length>0)
                        {new_paras.CopyTo(lstr_paras,1);}
                        po_dattable=CSqlServerDataQueryAcess.Instance().Run ("FTSP_20078",lstr_paras,v_connection,v_transaction,ref po_hashtable);
                    }
                    catch(Exception e)
                    {
                        lb_result=false;
                        ls_errmsg=e.Message;
                    }
                break;
                default:
                    lstr_paras=new SqlParameter[new_paras.Length+1];
                    lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                    if (new_paras.Length>0)
                    {new_paras.CopyTo(lstr_paras,1);}
                    try
                    {
                        // Edit path, and the only path this overload takes.
                        po_hashtable=CSqlServerDataEditAcess.Instance().Run ("FTSP_20078",lstr_paras,v_connection,v_transaction);
                    }
			        catch(Exception e)
			        {
				        lb_result=false;
				        ls_errmsg=e.Message;
			        }
                break;
            }

            CRunReturn le_return=new CRunReturn (lb_result,ls_errmsg,po_dattable,po_hashtable);
            // A failure here rolls back any earlier work on the same transaction too.
            if (!le_return.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback ();
            }
            return le_return;
            #endregion 
        }
        
        /// <summary>
        /// Opens a connection and transaction for FTSP_20081 and commits only when the inner run
        /// succeeds.
        /// </summary>
        public CRunReturn Run (CPara_20081 v_para)
        {
            using (SqlConnection v_connection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open ();
                SqlTransaction  v_transaction=v_connection.BeginTransaction();
                CRunReturn le_return= Run (v_para,v_connection,v_transaction);
                if (le_return.IsSuccess)
                { v_transaction.Commit ();}
                return le_return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_20081 with MailID alone, always through the edit component.
        /// </summary>
        public CRunReturn Run (CPara_20081 v_para,SqlConnection  v_connection,SqlTransaction v_transaction)
        {
            bool to_use_query_component = false;           
            DataTable po_dattable=new DataTable ();
            Hashtable po_hashtable=new Hashtable ();
            bool lb_result=true;
            string ls_errmsg="";
            
            #region 暂时记录构造参数
            // With a single input, new_paras.Length is 1, so the copy below fills slot 1 of a
            // two-slot array.
            SqlParameter[] new_paras={
                new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType),
            };
            new_paras[0].Direction=v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
            new_paras[0].Value=v_para.MailID;
            
            SqlParameter[] lstr_paras;
            switch (to_use_query_component)
            {
                case true:
                    try
                    {
                        // Two slots: the return value at 0 and MailID at 1.
                        lstr_paras=new SqlParameter[new_paras.Length+1];
                        lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                        lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                        if (new_paras.Length>0)
                        {new_paras.CopyTo(lstr_paras,1);}
                        po_dattable=CSqlServerDataQueryAcess.Instance().Run ("FTSP_20081",lstr_paras,v_connection,v_transaction,ref po_hashtable);
                    }
                    catch(Exception e)
                    {
                        lb_result=false;
                        ls_errmsg=e.Message;
                    }
                break;
                default:
                    lstr_paras=new SqlParameter[new_paras.Length+1];
                    lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                    if (new_paras.Length>0)
                    {new_paras.CopyTo(lstr_paras,1);}
                    try
                    {
                        // Edit path, and the only path this overload takes; results arrive only in
                        // the hashtable.
                        po_hashtable=CSqlServerDataEditAcess.Instance().Run ("FTSP_20081",lstr_paras,v_connection,v_transaction);
                    }
			        catch(Exception e)
			        {
				        lb_result=false;
				        ls_errmsg=e.Message;
			        }
                break;
            }

            CRunReturn le_return=new CRunReturn (lb_result,ls_errmsg,po_dattable,po_hashtable);
            // The rollback condition is the same as in every three-argument overload here.
            if (!le_return.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback ();
            }
            return le_return;
            #endregion 
        }
        
        /// <summary>
        /// Opens a connection and transaction for FTSP_20082 and commits only on success.
        /// </summary>
        public CRunReturn Run (CPara_20082 v_para)
        {
            using (SqlConnection v_connection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open ();
                SqlTransaction  v_transaction=v_connection.BeginTransaction();
                CRunReturn le_return= Run (v_para,v_connection,v_transaction);
                if (le_return.IsSuccess)
                { v_transaction.Commit ();}
                return le_return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_20082 with OpCode and Groupid, always through the edit component.
        /// </summary>
        public CRunReturn Run (CPara_20082 v_para,SqlConnection  v_connection,SqlTransaction v_transaction)
        {
            bool to_use_query_component = false;           
            DataTable po_dattable=new DataTable ();
            Hashtable po_hashtable=new Hashtable ();
            bool lb_result=true;
            string ls_errmsg="";
            
            #region 暂时记录构造参数
            // Two inputs, OpCode at 0 and Groupid at 1, each with its type and direction from
            // ParaDescription.
            SqlParameter[] new_paras={
                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
                new SqlParameter("@Groupid",v_para.ParaDescription["Groupid",ParameterDirection.Input].DataType),
            };
            new_paras[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            new_paras[0].Value=v_para.OpCode;
            new_paras[1].Direction=v_para.ParaDescription["Groupid",ParameterDirection.Input].IoType;
            new_paras[1].Value=v_para.Groupid;
            
            SqlParameter[] lstr_paras;
            switch (to_use_query_component)
            {
                case true:
                    try
                    {
                        // Three slots: the return value at 0, OpCode at 1 and Groupid at 2.
                        lstr_paras=new SqlParameter[new_paras.Length+1];
                        lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                        lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                        if (new_paras.Length>0)
                        {new_paras.CopyTo(lstr_paras,1);}
                        po_dattable=CSqlServerDataQueryAcess.Instance().Run ("FTSP_20082",lstr_paras,v_connection,v_transaction,ref po_hashtable);
                    }
                    catch(Exception e)
                    {
                        lb_result=false;
                        ls_errmsg=e.Message;
                    }
                break;
                default:
                    lstr_paras=new SqlParameter[new_paras.Length+1];
                    lstr_paras[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    lstr_paras[0].Direction=ParameterDirection.ReturnValue;
                    if (new_paras.Length>0)
                    {new_paras.CopyTo(lstr_paras,1);}
                    try
                    {
                        // Edit path, and the only path this overload takes.
                        po_hashtable=CSqlServerDataEditAcess.Instance().Run ("FTSP_20082",lstr_paras,v_connection,v_transaction);
                    }
			        catch(Exception e)
			        {
				        lb_result=false;
				        ls_errmsg=e.Message;
			        }
                break;
            }

            CRunReturn le_return=new CRunReturn (lb_result,ls_errmsg,po_dattable,po_hashtable);
            // A null or already finished transaction skips the rollback and only reports the
            // failure.
            if (!le_return.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback ();
            }
            return le_return;
            #endregion 
        }
        
        /// <summary>
        /// Opens its own connection and transaction for the CPara_20086 call and hands both to the
        /// three-argument overload for that type. It commits only when IsSuccess is true; otherwise
        /// the transaction is left uncommitted, and the connection is disposed when the using block
        /// ends.
        /// </summary>
        public CRunReturn Run (CPara_20086 v_para)
        {
            using (SqlConnection v_connection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open ();
                SqlTransaction  v_transaction=v_connection.BeginTransaction();
                // Whatever the inner overload returns is passed back unchanged; this method adds
                // only the commit.
                CRunReturn le_return= Run (v_para,v_connection,v_transaction);
                if (le_return.IsSuccess)
                { v_transaction.Commit ();}
                return le_return;
            }
        }
        
    }
}
