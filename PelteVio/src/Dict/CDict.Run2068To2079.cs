/*
 * Runs the dictionary stored procedures FTSP_2068, FTSP_2069, FTSP_2072, FTSP_2073, FTSP_2076 and
 * FTSP_2077 on SQL Server, each taking its own parameter class. Each three-argument overload
 * builds SqlParameters from the parameter object, taking each one's SQL type and direction from
 * its ParaDescription. It puts a return-value slot in front of them and calls the query accessor
 * when EditMode is ADD, which yields a DataTable, or the edit accessor otherwise, which yields a
 * Hashtable. Exceptions become a failed CRunReturn carrying the message, and the caller's
 * transaction is then rolled back. The single-argument overloads open a connection from
 * CEnvironment's current connection string, begin a transaction, delegate to their three-argument
 * counterpart and commit only on success. Callers can therefore run one call as its own unit of
 * work, or pass one transaction to several three-argument calls to group them.
 */
namespace PelteVio.Dict
{
    using System;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;

    public partial class CDict
    {
        /// <summary>
        /// CDict.FTSP_2068
        /// </summary>
        public CRunReturn Run( CPara_2068 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            // Set to true only when EditMode is ADD; it decides which accessor runs the procedure
            // further down.
            bool l_flag = false;
            // Both result holders start empty, so the CRunReturn built at the end never receives
            // null: on the edit path l_dt stays this empty table, and on failure each keeps
            // whatever it held when the exception was thrown.
            DataTable l_dt = new DataTable();
            Hashtable l_ht = new Hashtable();
            // Success is assumed until one of the catch blocks below clears it and stores the
            // exception message in l_reason; a successful run therefore carries an empty reason.
            bool l_isSuccess = true;
            string l_reason = "";
            
            // Seven procedure parameters, in the order they are filled below; the array actually
            // sent is one slot larger to make room for the return value.
            SqlParameter[] l_paras = new SqlParameter[7];
            
            // Equals compares against the ADD enum value, so every other mode takes the edit path.
            if( v_para.EditMode.Equals(VELBELIOCmdItem.EnumEditMode.ADD))
                l_flag = true;
            
            // Each parameter takes its SQL type and direction from the ParaDescription entry
            // stored under the same name and direction pair, and its value from the matching
            // property on v_para.
            l_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            l_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            l_paras[0].Value = v_para.EditMode;

            // DistinctID is looked up with the InputOutput key rather than Input, so the procedure
            // may write a value back into this parameter; this method does not copy that value
            // into v_para.
            l_paras[1] = new SqlParameter("@DistinctID",v_para.ParaDescription["DistinctID",ParameterDirection.InputOutput].DataType);
            l_paras[1].Direction = v_para.ParaDescription["DistinctID",ParameterDirection.InputOutput].IoType;
            l_paras[1].Value = v_para.DistinctID;

            l_paras[2] = new SqlParameter("@StorageID",v_para.ParaDescription["StorageID",ParameterDirection.Input].DataType);
            l_paras[2].Direction = v_para.ParaDescription["StorageID",ParameterDirection.Input].IoType;
            l_paras[2].Value = v_para.StorageID;

            l_paras[3] = new SqlParameter("@DistinctName",v_para.ParaDescription["DistinctName",ParameterDirection.Input].DataType);
            l_paras[3].Direction = v_para.ParaDescription["DistinctName",ParameterDirection.Input].IoType;
            l_paras[3].Value = v_para.DistinctName;

            l_paras[4] = new SqlParameter("@DistinctDesc",v_para.ParaDescription["DistinctDesc",ParameterDirection.Input].DataType);
            l_paras[4].Direction = v_para.ParaDescription["DistinctDesc",ParameterDirection.Input].IoType;
            l_paras[4].Value = v_para.DistinctDesc;

            l_paras[5] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            l_paras[5].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            l_paras[5].Value = v_para.SortID;

            l_paras[6] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            l_paras[6].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
            l_paras[6].Value = v_para.Status;

            
            
            
		// The ADD path uses the query accessor, which returns a DataTable and also fills l_ht
		// through its ref argument; the other path uses the edit accessor, which returns only a
		// Hashtable.
		if(l_flag)
		{
			try
			{
				// This array must always be one longer than l_paras; if a parameter is added to
				// l_paras without growing this array, CopyTo throws because the destination is too
				// short.
				SqlParameter[] l_para = new SqlParameter[8];
				if(l_paras.Length>0)
				{
				    // Copying from index 1 leaves slot 0 free, so the seven built parameters land
				    // in slots 1 to 7 of the eight.
				    l_paras.CopyTo(l_para, 1);
				}
				// Slot 0 receives the procedure's integer return code under @tradesysreturn;
				// because its direction is ReturnValue, no value is sent for it.
				l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// The procedure runs on the caller's connection and inside the caller's
				// transaction, so its changes become permanent only when that transaction is
				// committed.
				l_dt =  CSqlServerDataQueryAcess.Instance().Run("FTSP_2068",l_para,v_connection, v_transaction, ref l_ht);
			}
			catch(System.Exception e)
			{
				// Any exception thrown by the accessor or the database becomes a failed result
				// instead of propagating, and only its message text is kept.
				l_isSuccess = false;
				l_reason = e.Message;
			}
		}
		else
		{
			// Same layout as the ADD path: eight slots, with the return value in slot 0 and the
			// seven parameters after it.
			SqlParameter[] l_para = new SqlParameter[8];													
			if(l_paras.Length>0)											
			{												
				l_paras.CopyTo(l_para, 1);											
			}												
			l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);										
			l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;											
			try										
			{											
				// The edit accessor's Hashtable replaces the empty one created at the top; l_dt is
				// not touched on this path.
				l_ht =  CSqlServerDataEditAcess.Instance().Run("FTSP_2068",l_para,v_connection, v_transaction);								
			}											
			catch(System.Exception e)										
			{											
				l_isSuccess = false;									
				l_reason = e.Message;									
			}											
		}
            // On failure the caller's transaction is rolled back, which undoes everything done in
            // it, including work from earlier calls that shared it. A SqlTransaction reports a
            // null Connection once it has been committed or rolled back. The check therefore keeps
            // Rollback from being called on a finished transaction, which would throw.
            CRunReturn l_runReturn = new CRunReturn(l_isSuccess,l_reason,l_dt,l_ht);			if( ! l_runReturn.IsSuccess ) {				if( v_transaction != null && v_transaction.Connection != null )				    v_transaction.Rollback();			}						
            // Callers must read IsSuccess, because failures of the procedure call are reported
            // through this object rather than thrown.
            return l_runReturn;           
        }
        
        /// <summary>
        /// FTSP_2069
        /// </summary>
        public CRunReturn Run( CPara_2069 v_para )
        {
            // The connection string is read from the CEnvironment singleton at call time, and the
            // using block closes the connection on every exit, including a return from inside it.
            using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Exceptions from Open, BeginTransaction or Commit are not caught in this overload
                // and reach the caller directly.
                l_connection.Open();
                // Each call gets one transaction, and the three-argument overload does all of its
                // work inside it.
                SqlTransaction l_transaction = l_connection.BeginTransaction();
                // Overload resolution on CPara_2069 sends this call to the
                // connection-and-transaction form defined next.
                CRunReturn l_runReturn = Run(v_para,l_connection,l_transaction);
                // Commit happens only on success; on failure the inner overload has already rolled
                // the transaction back, and nothing more is done with it here.
                if(l_runReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                // Returning inside the using block still disposes the connection after the result
                // has been computed.
                return l_runReturn;
            }	
            
        }
        
        /// <summary>
        /// FTSP_2069
        /// </summary>
        public CRunReturn Run( CPara_2069 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            bool l_flag = false;
            // As in the other overloads, l_dt and l_ht start empty so the result object never
            // holds null.
            DataTable l_dt = new DataTable();
            Hashtable l_ht = new Hashtable();
            bool l_isSuccess = true;
            string l_reason = "";
            
            // Six parameters here, and every one is looked up with the Input direction key, so the
            // array sent has seven slots.
            SqlParameter[] l_paras = new SqlParameter[6];
            
            // ADD selects the query accessor; every other EditMode selects the edit accessor.
            if( v_para.EditMode.Equals(VELBELIOCmdItem.EnumEditMode.ADD))
                l_flag = true;
            
            l_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            l_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            l_paras[0].Value = v_para.EditMode;

            // SourceBrandID and NewBrandID are sent side by side, with values taken straight from
            // v_para and no checks made here.
            l_paras[1] = new SqlParameter("@SourceBrandID",v_para.ParaDescription["SourceBrandID",ParameterDirection.Input].DataType);
            l_paras[1].Direction = v_para.ParaDescription["SourceBrandID",ParameterDirection.Input].IoType;
            l_paras[1].Value = v_para.SourceBrandID;

            l_paras[2] = new SqlParameter("@NewBrandID",v_para.ParaDescription["NewBrandID",ParameterDirection.Input].DataType);
            l_paras[2].Direction = v_para.ParaDescription["NewBrandID",ParameterDirection.Input].IoType;
            l_paras[2].Value = v_para.NewBrandID;

            l_paras[3] = new SqlParameter("@DictName",v_para.ParaDescription["DictName",ParameterDirection.Input].DataType);
            l_paras[3].Direction = v_para.ParaDescription["DictName",ParameterDirection.Input].IoType;
            l_paras[3].Value = v_para.DictName;

            // IsProductUsing and IsBusinessUsing pass v_para's values unchanged, with their SQL
            // types coming from ParaDescription.
            l_paras[4] = new SqlParameter("@IsProductUsing",v_para.ParaDescription["IsProductUsing",ParameterDirection.Input].DataType);
            l_paras[4].Direction = v_para.ParaDescription["IsProductUsing",ParameterDirection.Input].IoType;
            l_paras[4].Value = v_para.IsProductUsing;

            l_paras[5] = new SqlParameter("@IsBusinessUsing",v_para.ParaDescription["IsBusinessUsing",ParameterDirection.Input].DataType);
            l_paras[5].Direction = v_para.ParaDescription["IsBusinessUsing",ParameterDirection.Input].IoType;
            l_paras[5].Value = v_para.IsBusinessUsing;

            
            
            
		// The branch chooses only the accessor and the shape of the result; the parameter list is
		// identical on both sides.
		if(l_flag)
		{
			try
			{
				// Seven slots: the six copied parameters from index 1 onward, plus the return
				// value in slot 0.
				SqlParameter[] l_para = new SqlParameter[7];
				if(l_paras.Length>0)
				{
				    l_paras.CopyTo(l_para, 1);
				}
				l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// The query accessor's DataTable becomes l_dt, and any entries it places in l_ht
				// come back through the ref argument.
				l_dt =  CSqlServerDataQueryAcess.Instance().Run("FTSP_2069",l_para,v_connection, v_transaction, ref l_ht);
			}
			catch(System.Exception e)
			{
				l_isSuccess = false;
				l_reason = e.Message;
			}
		}
		else
		{
			// Same seven-slot layout as the ADD path, with the return value first.
			SqlParameter[] l_para = new SqlParameter[7];													
			if(l_paras.Length>0)											
			{												
				l_paras.CopyTo(l_para, 1);											
			}												
			l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);										
			l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;											
			try										
			{											
				// On this path the result table stays the empty one created at the start of the
				// method.
				l_ht =  CSqlServerDataEditAcess.Instance().Run("FTSP_2069",l_para,v_connection, v_transaction);								
			}											
			catch(System.Exception e)										
			{											
				l_isSuccess = false;									
				l_reason = e.Message;									
			}											
		}
            // A failed result means the caller's transaction was rolled back if it was still open,
            // so a caller sharing it across several calls should stop here rather than continue or
            // commit.
            CRunReturn l_runReturn = new CRunReturn(l_isSuccess,l_reason,l_dt,l_ht);			if( ! l_runReturn.IsSuccess ) {				if( v_transaction != null && v_transaction.Connection != null )				    v_transaction.Rollback();			}						
            return l_runReturn;           
        }
        
        /// <summary>
        /// FTSP_2072
        /// </summary>
        public CRunReturn Run( CPara_2072 v_para )
        {
            // Same wrapper pattern as for CPara_2069: a fresh connection, one transaction, and a
            // commit only on success.
            using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                // The transaction is begun after Open because BeginTransaction needs an open
                // connection.
                SqlTransaction l_transaction = l_connection.BeginTransaction();
                CRunReturn l_runReturn = Run(v_para,l_connection,l_transaction);
                if(l_runReturn.IsSuccess)
                {
                    // When this overload is used, this commit is the only point at which the
                    // procedure's changes become permanent.
                    l_transaction.Commit();
                }
                // A failed result is returned without a commit, and the connection closes as the
                // using block ends.
                return l_runReturn;
            }	
            
        }
        
        /// <summary>
        /// FTSP_2072
        /// </summary>
        public CRunReturn Run( CPara_2072 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            bool l_flag = false;
            DataTable l_dt = new DataTable();
            Hashtable l_ht = new Hashtable();
            bool l_isSuccess = true;
            string l_reason = "";
            
            // Seven parameters, so the array passed to the accessor has eight slots, with slot 0
            // holding the return value.
            SqlParameter[] l_paras = new SqlParameter[7];
            
            if( v_para.EditMode.Equals(VELBELIOCmdItem.EnumEditMode.ADD))
                l_flag = true;
            
            l_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            l_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            l_paras[0].Value = v_para.EditMode;

            // ID is looked up with the InputOutput key, which lets the procedure send a value back
            // through it; v_para.ID is not updated by this method.
            l_paras[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            l_paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            l_paras[1].Value = v_para.ID;

            // ColumnName and DictKey go to the procedure exactly as v_para holds them.
            l_paras[2] = new SqlParameter("@ColumnName",v_para.ParaDescription["ColumnName",ParameterDirection.Input].DataType);
            l_paras[2].Direction = v_para.ParaDescription["ColumnName",ParameterDirection.Input].IoType;
            l_paras[2].Value = v_para.ColumnName;

            l_paras[3] = new SqlParameter("@DictKey",v_para.ParaDescription["DictKey",ParameterDirection.Input].DataType);
            l_paras[3].Direction = v_para.ParaDescription["DictKey",ParameterDirection.Input].IoType;
            l_paras[3].Value = v_para.DictKey;

            l_paras[4] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
            l_paras[4].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
            l_paras[4].Value = v_para.Memo;

            l_paras[5] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            l_paras[5].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            l_paras[5].Value = v_para.SortID;

            l_paras[6] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            l_paras[6].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
            l_paras[6].Value = v_para.Status;

            
            
            
		if(l_flag)
		{
			try
			{
				// For example, l_paras holds 7 entries, so after CopyTo they occupy indexes 1 to 7
				// and index 0 receives @tradesysreturn.
				SqlParameter[] l_para = new SqlParameter[8];
				if(l_paras.Length>0)
				{
				    l_paras.CopyTo(l_para, 1);
				}
				l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// Runs FTSP_2072 on the passed connection, and the transaction argument is passed
				// on unchanged.
				l_dt =  CSqlServerDataQueryAcess.Instance().Run("FTSP_2072",l_para,v_connection, v_transaction, ref l_ht);
			}
			catch(System.Exception e)
			{
				// Only the exception's message is kept; the exception object and its stack trace
				// are dropped.
				l_isSuccess = false;
				l_reason = e.Message;
			}
		}
		else
		{
			SqlParameter[] l_para = new SqlParameter[8];													
			if(l_paras.Length>0)											
			{												
				l_paras.CopyTo(l_para, 1);											
			}												
			l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);										
			l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;											
			try										
			{											
				// The Hashtable returned by the edit accessor becomes the second payload of the
				// result.
				l_ht =  CSqlServerDataEditAcess.Instance().Run("FTSP_2072",l_para,v_connection, v_transaction);								
			}											
			catch(System.Exception e)										
			{											
				l_isSuccess = false;									
				l_reason = e.Message;									
			}											
		}
            // Rollback runs only when a transaction was passed in and is still tied to a
            // connection; with a null transaction nothing is rolled back here.
            CRunReturn l_runReturn = new CRunReturn(l_isSuccess,l_reason,l_dt,l_ht);			if( ! l_runReturn.IsSuccess ) {				if( v_transaction != null && v_transaction.Connection != null )				    v_transaction.Rollback();			}						
            return l_runReturn;           
        }
        
        /// <summary>
        /// FTSP_2073
        /// </summary>
        public CRunReturn Run( CPara_2073 v_para )
        {
            // Each call opens its own connection, so two calls through this overload never share a
            // transaction.
            using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                SqlTransaction l_transaction = l_connection.BeginTransaction();
                CRunReturn l_runReturn = Run(v_para,l_connection,l_transaction);
                // IsSuccess decides between committing and leaving the already rolled-back
                // transaction alone.
                if(l_runReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                return l_runReturn;
            }	
            
        }
        
        /// <summary>
        /// FTSP_2073
        /// </summary>
        public CRunReturn Run( CPara_2073 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            bool l_flag = false;
            DataTable l_dt = new DataTable();
            Hashtable l_ht = new Hashtable();
            bool l_isSuccess = true;
            string l_reason = "";
            
            // Same seven-parameter shape as FTSP_2072, with RowName in the slot where FTSP_2072
            // takes ColumnName.
            SqlParameter[] l_paras = new SqlParameter[7];
            
            if( v_para.EditMode.Equals(VELBELIOCmdItem.EnumEditMode.ADD))
                l_flag = true;
            
            l_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            l_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            l_paras[0].Value = v_para.EditMode;

            // ID is the only entry looked up with the InputOutput key; the other six use Input.
            l_paras[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            l_paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            l_paras[1].Value = v_para.ID;

            l_paras[2] = new SqlParameter("@RowName",v_para.ParaDescription["RowName",ParameterDirection.Input].DataType);
            l_paras[2].Direction = v_para.ParaDescription["RowName",ParameterDirection.Input].IoType;
            l_paras[2].Value = v_para.RowName;

            l_paras[3] = new SqlParameter("@DictKey",v_para.ParaDescription["DictKey",ParameterDirection.Input].DataType);
            l_paras[3].Direction = v_para.ParaDescription["DictKey",ParameterDirection.Input].IoType;
            l_paras[3].Value = v_para.DictKey;

            l_paras[4] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
            l_paras[4].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
            l_paras[4].Value = v_para.Memo;

            l_paras[5] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            l_paras[5].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            l_paras[5].Value = v_para.SortID;

            l_paras[6] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            l_paras[6].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
            l_paras[6].Value = v_para.Status;

            
            
            
		if(l_flag)
		{
			try
			{
				SqlParameter[] l_para = new SqlParameter[8];
				if(l_paras.Length>0)
				{
				    l_paras.CopyTo(l_para, 1);
				}
				l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// The ADD path expects a DataTable back from FTSP_2073, alongside any values the
				// accessor puts into l_ht.
				l_dt =  CSqlServerDataQueryAcess.Instance().Run("FTSP_2073",l_para,v_connection, v_transaction, ref l_ht);
			}
			catch(System.Exception e)
			{
				l_isSuccess = false;
				l_reason = e.Message;
			}
		}
		else
		{
			SqlParameter[] l_para = new SqlParameter[8];													
			if(l_paras.Length>0)											
			{												
				l_paras.CopyTo(l_para, 1);											
			}												
			l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);										
			l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;											
			try										
			{											
				// Non-ADD modes use the edit accessor and leave l_dt as the empty table.
				l_ht =  CSqlServerDataEditAcess.Instance().Run("FTSP_2073",l_para,v_connection, v_transaction);								
			}											
			catch(System.Exception e)										
			{											
				l_isSuccess = false;									
				l_reason = e.Message;									
			}											
		}
            // The result carries success, reason, table and hashtable together; on failure the
            // table and hashtable hold whatever they had when the exception occurred.
            CRunReturn l_runReturn = new CRunReturn(l_isSuccess,l_reason,l_dt,l_ht);			if( ! l_runReturn.IsSuccess ) {				if( v_transaction != null && v_transaction.Connection != null )				    v_transaction.Rollback();			}						
            return l_runReturn;           
        }
        
        /// <summary>
        /// FTSP_2076
        /// </summary>
        public CRunReturn Run( CPara_2076 v_para )
        {
            // Wraps the FTSP_2076 overload in its own connection and transaction, committing only
            // when it succeeds.
            using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                SqlTransaction l_transaction = l_connection.BeginTransaction();
                CRunReturn l_runReturn = Run(v_para,l_connection,l_transaction);
                if(l_runReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                // The connection is disposed after this return, whether or not the transaction was
                // committed.
                return l_runReturn;
            }	
            
        }
        
        /// <summary>
        /// FTSP_2076
        /// </summary>
        public CRunReturn Run( CPara_2076 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            bool l_flag = false;
            DataTable l_dt = new DataTable();
            Hashtable l_ht = new Hashtable();
            bool l_isSuccess = true;
            string l_reason = "";
            
            // The order of this array is the order the parameters follow the return-value slot
            // once copied, at indexes 1 to 7.
            SqlParameter[] l_paras = new SqlParameter[7];
            
            if( v_para.EditMode.Equals(VELBELIOCmdItem.EnumEditMode.ADD))
                l_flag = true;
            
            l_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            l_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            l_paras[0].Value = v_para.EditMode;

            l_paras[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            l_paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            l_paras[1].Value = v_para.ID;

            // Each value is taken from v_para as it is; nothing is trimmed or validated before it
            // reaches the procedure.
            l_paras[2] = new SqlParameter("@DictValue",v_para.ParaDescription["DictValue",ParameterDirection.Input].DataType);
            l_paras[2].Direction = v_para.ParaDescription["DictValue",ParameterDirection.Input].IoType;
            l_paras[2].Value = v_para.DictValue;

            l_paras[3] = new SqlParameter("@DictMemo",v_para.ParaDescription["DictMemo",ParameterDirection.Input].DataType);
            l_paras[3].Direction = v_para.ParaDescription["DictMemo",ParameterDirection.Input].IoType;
            l_paras[3].Value = v_para.DictMemo;

            l_paras[4] = new SqlParameter("@DictKey",v_para.ParaDescription["DictKey",ParameterDirection.Input].DataType);
            l_paras[4].Direction = v_para.ParaDescription["DictKey",ParameterDirection.Input].IoType;
            l_paras[4].Value = v_para.DictKey;

            l_paras[5] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            l_paras[5].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            l_paras[5].Value = v_para.SortID;

            l_paras[6] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            l_paras[6].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
            l_paras[6].Value = v_para.Status;

            
            
            
		if(l_flag)
		{
			try
			{
				SqlParameter[] l_para = new SqlParameter[8];
				if(l_paras.Length>0)
				{
				    l_paras.CopyTo(l_para, 1);
				}
				l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// In ADD mode FTSP_2076 returns its rows as l_dt, with l_ht filled through the ref
				// argument.
				l_dt =  CSqlServerDataQueryAcess.Instance().Run("FTSP_2076",l_para,v_connection, v_transaction, ref l_ht);
			}
			catch(System.Exception e)
			{
				l_isSuccess = false;
				l_reason = e.Message;
			}
		}
		else
		{
			SqlParameter[] l_para = new SqlParameter[8];													
			if(l_paras.Length>0)											
			{												
				l_paras.CopyTo(l_para, 1);											
			}												
			l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);										
			l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;											
			try										
			{											
				// For other modes the edit accessor's Hashtable is the only payload, and l_dt
				// stays empty.
				l_ht =  CSqlServerDataEditAcess.Instance().Run("FTSP_2076",l_para,v_connection, v_transaction);								
			}											
			catch(System.Exception e)										
			{											
				l_isSuccess = false;									
				l_reason = e.Message;									
			}											
		}
            // On failure the passed transaction is rolled back if it is still active; either way
            // the result is then returned to the caller.
            CRunReturn l_runReturn = new CRunReturn(l_isSuccess,l_reason,l_dt,l_ht);			if( ! l_runReturn.IsSuccess ) {				if( v_transaction != null && v_transaction.Connection != null )				    v_transaction.Rollback();			}						
            return l_runReturn;           
        }
        
        /// <summary>
        /// FTSP_2077
        /// </summary>
        public CRunReturn Run( CPara_2077 v_para )
        {
            // Standalone entry point for FTSP_2077: it opens a connection, begins a transaction,
            // delegates and commits on success.
            using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                SqlTransaction l_transaction = l_connection.BeginTransaction();
                CRunReturn l_runReturn = Run(v_para,l_connection,l_transaction);
                // Without this commit the transaction would be rolled back when the connection
                // closes at the end of the using block.
                if(l_runReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                return l_runReturn;
            }	
            
        }
        
        /// <summary>
        /// FTSP_2077
        /// </summary>
        public CRunReturn Run( CPara_2077 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            bool l_flag = false;
            DataTable l_dt = new DataTable();
            Hashtable l_ht = new Hashtable();
            bool l_isSuccess = true;
            string l_reason = "";
            
            // Twelve parameters, the largest set in this file, so the array passed to the accessor
            // has thirteen slots.
            SqlParameter[] l_paras = new SqlParameter[12];
            
            if( v_para.EditMode.Equals(VELBELIOCmdItem.EnumEditMode.ADD))
                l_flag = true;
            
            l_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            l_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            l_paras[0].Value = v_para.EditMode;

            // ID is looked up with the InputOutput key, so the procedure may hand a value back
            // through it.
            l_paras[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            l_paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            l_paras[1].Value = v_para.ID;

            l_paras[2] = new SqlParameter("@DictName",v_para.ParaDescription["DictName",ParameterDirection.Input].DataType);
            l_paras[2].Direction = v_para.ParaDescription["DictName",ParameterDirection.Input].IoType;
            l_paras[2].Value = v_para.DictName;

            l_paras[3] = new SqlParameter("@DictCName",v_para.ParaDescription["DictCName",ParameterDirection.Input].DataType);
            l_paras[3].Direction = v_para.ParaDescription["DictCName",ParameterDirection.Input].IoType;
            l_paras[3].Value = v_para.DictCName;

            l_paras[4] = new SqlParameter("@TableName",v_para.ParaDescription["TableName",ParameterDirection.Input].DataType);
            l_paras[4].Direction = v_para.ParaDescription["TableName",ParameterDirection.Input].IoType;
            l_paras[4].Value = v_para.TableName;

            l_paras[5] = new SqlParameter("@KeyField",v_para.ParaDescription["KeyField",ParameterDirection.Input].DataType);
            l_paras[5].Direction = v_para.ParaDescription["KeyField",ParameterDirection.Input].IoType;
            l_paras[5].Value = v_para.KeyField;

            l_paras[6] = new SqlParameter("@ValueField",v_para.ParaDescription["ValueField",ParameterDirection.Input].DataType);
            l_paras[6].Direction = v_para.ParaDescription["ValueField",ParameterDirection.Input].IoType;
            l_paras[6].Value = v_para.ValueField;

            l_paras[7] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            l_paras[7].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            l_paras[7].Value = v_para.SortID;

            l_paras[8] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            l_paras[8].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
            l_paras[8].Value = v_para.Status;

            // ParentDict, ParentDictCName and FilterField come after Status; their positions 9 to
            // 11 shift to 10 to 12 once copied.
            l_paras[9] = new SqlParameter("@ParentDict",v_para.ParaDescription["ParentDict",ParameterDirection.Input].DataType);
            l_paras[9].Direction = v_para.ParaDescription["ParentDict",ParameterDirection.Input].IoType;
            l_paras[9].Value = v_para.ParentDict;

            // ParentDictCName is the second InputOutput entry after ID, so the procedure may
            // return values through two parameters, and neither is copied into v_para here.
            l_paras[10] = new SqlParameter("@ParentDictCName",v_para.ParaDescription["ParentDictCName",ParameterDirection.InputOutput].DataType);
            l_paras[10].Direction = v_para.ParaDescription["ParentDictCName",ParameterDirection.InputOutput].IoType;
            l_paras[10].Value = v_para.ParentDictCName;

            l_paras[11] = new SqlParameter("@FilterField",v_para.ParaDescription["FilterField",ParameterDirection.Input].DataType);
            l_paras[11].Direction = v_para.ParaDescription["FilterField",ParameterDirection.Input].IoType;
            l_paras[11].Value = v_para.FilterField;

            
            
            
		if(l_flag)
		{
			try
			{
				// Thirteen slots, with the return value at index 0 and the twelve parameters at 1
				// to 12; adding a parameter to l_paras means growing this array too.
				SqlParameter[] l_para = new SqlParameter[13];
				if(l_paras.Length>0)
				{
				    l_paras.CopyTo(l_para, 1);
				}
				l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// Runs FTSP_2077 in ADD mode on the caller's connection and transaction, returning
				// a DataTable.
				l_dt =  CSqlServerDataQueryAcess.Instance().Run("FTSP_2077",l_para,v_connection, v_transaction, ref l_ht);
			}
			catch(System.Exception e)
			{
				l_isSuccess = false;
				l_reason = e.Message;
			}
		}
		else
		{
			SqlParameter[] l_para = new SqlParameter[13];													
			if(l_paras.Length>0)											
			{												
				l_paras.CopyTo(l_para, 1);											
			}												
			l_para[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);										
			l_para[0].Direction=System.Data.ParameterDirection.ReturnValue;											
			try										
			{											
				// Other modes go through the edit accessor, whose Hashtable replaces l_ht.
				l_ht =  CSqlServerDataEditAcess.Instance().Run("FTSP_2077",l_para,v_connection, v_transaction);								
			}											
			catch(System.Exception e)										
			{											
				l_isSuccess = false;									
				l_reason = e.Message;									
			}											
		}
            // Failure rolls back the caller's transaction while it is still open, and success
            // leaves the commit to the caller.
            CRunReturn l_runReturn = new CRunReturn(l_isSuccess,l_reason,l_dt,l_ht);			if( ! l_runReturn.IsSuccess ) {				if( v_transaction != null && v_transaction.Connection != null )				    v_transaction.Rollback();			}						
            return l_runReturn;           
        }
        
        /// <summary>
        /// FTSP_2079
        /// </summary>
        public CRunReturn Run( CPara_2079 v_para )
        {
            // The connection string is read from CEnvironment at call time, and the using block
            // disposes the connection on return.
            using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                // The transaction is created here and owned by this method, so it is committed
                // only below.
                SqlTransaction l_transaction = l_connection.BeginTransaction();
                // Resolves to the Run overload that takes CPara_2079 with a connection and
                // transaction, which makes the procedure call.
                CRunReturn l_runReturn = Run(v_para,l_connection,l_transaction);
                // Only a successful result is committed; otherwise the result is returned as it
                // is, and closing the connection ends the uncommitted transaction.
                if(l_runReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                // The result is handed back after the commit decision, and the connection is
                // disposed as the using block exits.
                return l_runReturn;
            }	
            
        }
    }
}
