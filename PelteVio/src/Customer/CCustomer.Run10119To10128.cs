/*
 * Runs customer stored procedures FTSP_10119 through FTSP_10128 and wraps each outcome in a
 * CRunReturn. Each parameter class has a three-argument Run. That overload builds SqlParameters
 * from the class's ParaDescription and puts a return-value slot ahead of them. It then calls
 * either the query access component, which returns a DataTable, or the edit access component,
 * which returns a Hashtable. The one-argument overloads open their own connection and transaction,
 * call the three-argument version, and commit only when it reports success. Failures are caught
 * and turned into an unsuccessful CRunReturn, and the caller's transaction is rolled back, so
 * exceptions from the stored procedure call do not reach the caller.
 */
using System;

namespace PelteVio.Customer {

public partial class CCustomer {

        //保存客户登陆信息
        public EvlaRa.DataLib.CRunReturn Run(CPara_10119 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction) {
            // This local flag decides which access component runs below; with false the edit path
            // runs and the result table stays empty.
            bool m_IsReturnDataSet = false;
            // Starts as an empty table so the CRunReturn built at the end gets a table even when
            // the edit path runs or the call throws.
            System.Data.DataTable _returntable = new System.Data.DataTable();			
            // Starts empty; the edit path replaces it with the Hashtable the edit component
            // returns, and the query path passes it by ref so that component can fill it.
            System.Collections.Hashtable _returnparam = new System.Collections.Hashtable();			
            // Only the catch blocks set this to false, so it stays true unless the stored
            // procedure call throws.
            bool _isSuccess = true;			
            // Stays empty on success; on failure it holds the exception message.
            string _message = "";			
        
			// Each entry is built from the ParaDescription entry looked up by plain name (without
			// '@') and direction: DataType goes to the constructor and IoType becomes Direction.
			System.Data.SqlClient.SqlParameter[] paras = new System.Data.SqlClient.SqlParameter[2];            
            paras[0]=new System.Data.SqlClient.SqlParameter("@CustID",v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            paras[0].Direction=v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
            // Customer id copied straight from the parameter object with no conversion.
            paras[0].Value=v_para.CustID;
            paras[1]=new System.Data.SqlClient.SqlParameter("@ChangeDate",v_para.ParaDescription["ChangeDate", System.Data.ParameterDirection.Input].DataType);
            // The direction set here comes from the description entry, not from the Input key used
            // for the lookup.
            paras[1].Direction=v_para.ParaDescription["ChangeDate",System.Data.ParameterDirection.Input].IoType;
			//add new code for pasa the data is null to database
			if(v_para.ChangeDate.Trim()=="" || v_para.ChangeDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				// Example: "" or "   " trims to empty, and "1900-01-01 00:00:00" contains the
				// marker, so both send SQL NULL in place of the string.
				paras[1].Value=System.DBNull.Value;
			}
			else
			{
				// Any other text, for example "2008-03-05", is sent unchanged, and the parameter
				// and the server turn it into the column's type.
				paras[1].Value=v_para.ChangeDate;
			}

			//2007-09-25 增加一个存储过程执行先前存储过程为空值的处理方式，有的时候执行过后，存储过程会把SqlParameter后面的值清空
			if(m_IsReturnDataSet)
			{
				// Only the query path builds its parameter array inside the try, so a failure
				// while building it is also reported through _isSuccess.
				try
				{
					// One slot longer than paras: slot 0 takes the return value and paras is
					// shifted to slots 1 and up. For two parameters the array has 3 entries.
					System.Data.SqlClient.SqlParameter[] _query_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                    // Skips the copy when there are no input parameters, leaving only the
                    // return-value slot.
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(_query_param_array, 1);
                    }
                    // The procedure's RETURN value is read back through this Int parameter; it is
                    // always at index 0, ahead of the named inputs.
                    _query_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_query_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// The query component returns the result rows as a DataTable and fills
					// _returnparam through the ref argument.
					_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10119",
						_query_param_array,
						v_connection,
						v_transaction,
						ref _returnparam
					);
				}
				catch(System.Exception ex)
				{
					// The exception is swallowed here; callers must check IsSuccess and Message
					// instead of relying on a throw.
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			else
			{	
				// Same layout as the query path: slot 0 for the return value, inputs from slot 1
				// on. Here the array is built outside the try block.
				System.Data.SqlClient.SqlParameter[] _edit_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                if (paras.Length > 0)
                {
                    paras.CopyTo(_edit_param_array, 1);
                }
                _edit_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _edit_param_array[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{		
					// The edit component's Hashtable replaces the empty one created above, while
					// _returntable stays as the empty table.
					_returnparam = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10119",
                         _edit_param_array,
						v_connection,
						v_transaction
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			
            // Bundles the flag, message, table and parameter hash so both paths give the caller
            // the same shape of result.
            EvlaRa.DataLib.CRunReturn _rt = new EvlaRa.DataLib.CRunReturn(
				_isSuccess,
				_message,
				_returntable,
				_returnparam
			);
			// Rolls back the caller's transaction only on failure. The Connection check skips a
			// transaction that has already finished, because a SqlTransaction drops its Connection
			// after commit or rollback. On success nothing is committed here; that is left to
			// whoever owns the transaction.
			if(!_rt.IsSuccess && v_transaction != null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
			// The caller gets the result whether or not it succeeded; a rollback has already
			// happened if it failed.
			return _rt;
        }
        //更新客户登陆信息
        public EvlaRa.DataLib.CRunReturn Run(CPara_10120 v_para) {
            // Opens a connection of its own from the environment's current connection string; the
            // using block closes it when the method returns.
            using (System.Data.SqlClient.SqlConnection _local_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                _local_connection.Open();
                // The transaction is passed down so the three-argument overload can roll it back
                // itself on failure.
                System.Data.SqlClient.SqlTransaction _local_transaction = _local_connection.BeginTransaction();
                // Errors from the stored procedure come back inside the result. Errors from Open
                // or BeginTransaction above are not caught and reach the caller.
                EvlaRa.DataLib.CRunReturn _localCRunReturn = Run(v_para, _local_connection, _local_transaction);
                if (_localCRunReturn.IsSuccess) {
                    // Commits only after a reported success; on failure the inner call has already
                    // rolled back, so no commit or rollback is needed here.
                    _local_transaction.Commit();
                }
                // Returning inside the using block still disposes the connection once the result
                // has been handed back.
                return _localCRunReturn;
            }
        }
        //更新客户登陆信息
		public EvlaRa.DataLib.CRunReturn Run(CPara_10120 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// False, so FTSP_10120 runs through the edit component and the returned table stays
			// empty.
			bool m_IsReturnDataSet = false;
			System.Data.DataTable _returntable = new System.Data.DataTable();			
			System.Collections.Hashtable _returnparam = new System.Collections.Hashtable();			
			bool _isSuccess = true;			
			string _message = "";			

			// Same two parameters as the login-save method, each built from its ParaDescription
			// entry.
			System.Data.SqlClient.SqlParameter[] paras = new System.Data.SqlClient.SqlParameter[2];            
            paras[0]=new System.Data.SqlClient.SqlParameter("@CustID",v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            paras[0].Direction=v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
            paras[0].Value=v_para.CustID;
            paras[1]=new System.Data.SqlClient.SqlParameter("@ChangeDate",v_para.ParaDescription["ChangeDate", System.Data.ParameterDirection.Input].DataType);
            paras[1].Direction=v_para.ParaDescription["ChangeDate",System.Data.ParameterDirection.Input].IoType;
            // Unlike the save method above, ChangeDate is sent as given: an empty string or a
            // 1900-01-01 value is not turned into SQL NULL.
            paras[1].Value=v_para.ChangeDate;

			//2007-09-25 增加一个存储过程执行先前存储过程为空值的处理方式，有的时候执行过后，存储过程会把SqlParameter后面的值清空
			if(m_IsReturnDataSet)
			{
				try
				{
					// Return-value slot at index 0, the two inputs at 1 and 2.
					System.Data.SqlClient.SqlParameter[] _query_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(_query_param_array, 1);
                    }
                    _query_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_query_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// Query component call for FTSP_10120; this path runs only when the flag above
					// is true.
					_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10120",
						_query_param_array,
						v_connection,
						v_transaction,
						ref _returnparam
					);
				}
				catch(System.Exception ex)
				{
					// Exception details are kept only as the message text.
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			else
			{	
				System.Data.SqlClient.SqlParameter[] _edit_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                if (paras.Length > 0)
                {
                    paras.CopyTo(_edit_param_array, 1);
                }
                _edit_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _edit_param_array[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{		
					// Edit component call; its Hashtable becomes the returned parameter set.
					_returnparam = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10120",
                         _edit_param_array,
						v_connection,
						v_transaction
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			
			EvlaRa.DataLib.CRunReturn _rt = new EvlaRa.DataLib.CRunReturn(
				_isSuccess,
				_message,
				_returntable,
				_returnparam
			);
			// Same rule as the other methods: roll back on failure only if the transaction has not
			// already been completed.
			if(!_rt.IsSuccess && v_transaction != null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
			return _rt;
		}
        //发送消息给指定用户
		public EvlaRa.DataLib.CRunReturn Run(CPara_10121 v_para)
		{
			// Opens its own connection and transaction, then hands both to the three-argument
			// overload for the message parameters.
			using(System.Data.SqlClient.SqlConnection _local_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				_local_connection.Open();
				System.Data.SqlClient.SqlTransaction _local_transaction = _local_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn _localCRunReturn = Run(v_para,_local_connection,_local_transaction);
				// Commits only on success; rollback on failure is done inside the overload it
				// called.
				if(_localCRunReturn.IsSuccess)
				{
					_local_transaction.Commit();
				}
				return _localCRunReturn;
			}
		}
        //发送消息给指定用户
		public EvlaRa.DataLib.CRunReturn Run(CPara_10121 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// False, so the message is sent through the edit component.
			bool m_IsReturnDataSet = false;
			System.Data.DataTable _returntable = new System.Data.DataTable();			
			System.Collections.Hashtable _returnparam = new System.Collections.Hashtable();			
			bool _isSuccess = true;			
			string _message = "";			

			// Three inputs: recipient, subject and body. The lookup names use the same casing as
			// the members of the parameter class.
			System.Data.SqlClient.SqlParameter[] paras = new System.Data.SqlClient.SqlParameter[3];            
            paras[0]=new System.Data.SqlClient.SqlParameter("@ToUser",v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].DataType);
            paras[0].Direction=v_para.ParaDescription["ToUser",System.Data.ParameterDirection.Input].IoType;
            paras[0].Value=v_para.ToUser;
            paras[1]=new System.Data.SqlClient.SqlParameter("@subject",v_para.ParaDescription["subject", System.Data.ParameterDirection.Input].DataType);
            paras[1].Direction=v_para.ParaDescription["subject",System.Data.ParameterDirection.Input].IoType;
            paras[1].Value=v_para.subject;
            paras[2]=new System.Data.SqlClient.SqlParameter("@content",v_para.ParaDescription["content", System.Data.ParameterDirection.Input].DataType);
            paras[2].Direction=v_para.ParaDescription["content",System.Data.ParameterDirection.Input].IoType;
            // Message body copied unchanged; any length limit is set by the DataType from the
            // description and by the procedure.
            paras[2].Value=v_para.content;

			//2007-09-25 增加一个存储过程执行先前存储过程为空值的处理方式，有的时候执行过后，存储过程会把SqlParameter后面的值清空
			if(m_IsReturnDataSet)
			{
				try
				{
					System.Data.SqlClient.SqlParameter[] _query_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
					// No length guard here; paras always has three entries, so they land in slots
					// 1 to 3 of the four-slot array.
					paras.CopyTo(_query_param_array,1);
					_query_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					_query_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
					_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10121",
						_query_param_array,
						v_connection,
						v_transaction,
						ref _returnparam
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			else
			{	
				// Four slots: @tradesysreturn at 0, then @ToUser, @subject and @content.
				System.Data.SqlClient.SqlParameter[] _edit_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
				paras.CopyTo(_edit_param_array,1);
				_edit_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				_edit_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{		
					// Runs FTSP_10121 on the caller's connection and transaction, so the send
					// takes part in whatever else that transaction covers.
					_returnparam = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10121",
						_edit_param_array,
						v_connection,
						v_transaction
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			
			EvlaRa.DataLib.CRunReturn _rt = new EvlaRa.DataLib.CRunReturn(
				_isSuccess,
				_message,
				_returntable,
				_returnparam
			);
			// A failed send rolls back the whole caller transaction, not only this call.
			if(!_rt.IsSuccess && v_transaction != null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
			return _rt;
		}
        //读取客户消息
		public EvlaRa.DataLib.CRunReturn Run(CPara_10122 v_para)
		{
			// Opens its own connection and transaction around the message read.
			using(System.Data.SqlClient.SqlConnection _local_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				_local_connection.Open();
				System.Data.SqlClient.SqlTransaction _local_transaction = _local_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn _localCRunReturn = Run(v_para,_local_connection,_local_transaction);
				// Commits even for this read-only-sounding call, because every one-argument
				// overload commits on success.
				if(_localCRunReturn.IsSuccess)
				{
					_local_transaction.Commit();
				}
				return _localCRunReturn;
			}
		}
        //读取客户消息
		public EvlaRa.DataLib.CRunReturn Run(CPara_10122 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// False, so despite reading messages this runs through the edit component, and any
			// rows come back only through what the edit component returns.
			bool m_IsReturnDataSet = false;
			System.Data.DataTable _returntable = new System.Data.DataTable();			
			System.Collections.Hashtable _returnparam = new System.Collections.Hashtable();			
			bool _isSuccess = true;			
			string _message = "";			

			// No input parameters; the procedure gets nothing but the return-value slot added
			// below.
			System.Data.SqlClient.SqlParameter[] paras = new System.Data.SqlClient.SqlParameter[0];            

			//2007-09-25 增加一个存储过程执行先前存储过程为空值的处理方式，有的时候执行过后，存储过程会把SqlParameter后面的值清空
			if(m_IsReturnDataSet)
			{
				try
				{
					// Length 0 + 1 = 1, so the array holds only @tradesysreturn.
					System.Data.SqlClient.SqlParameter[] _query_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
					paras.CopyTo(_query_param_array,1);
					_query_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					_query_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
					_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10122",
						_query_param_array,
						v_connection,
						v_transaction,
						ref _returnparam
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			else
			{	
				// Also a single-slot array; this path has no length guard before the copy, unlike
				// most of the other methods.
				System.Data.SqlClient.SqlParameter[] _edit_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
				paras.CopyTo(_edit_param_array,1);
				_edit_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				_edit_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{		
					// FTSP_10122 is called with only the return-value parameter.
					_returnparam = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10122",
						_edit_param_array,
						v_connection,
						v_transaction
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			
			EvlaRa.DataLib.CRunReturn _rt = new  EvlaRa.DataLib.CRunReturn(
				_isSuccess,
				_message,
				_returntable,
				_returnparam
			);
			// Rollback on failure, with the same check for a transaction that has already
			// finished.
			if(!_rt.IsSuccess && v_transaction != null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
			return _rt;
		}
        //更新客户延展信息
		public EvlaRa.DataLib.CRunReturn Run(CPara_10123 v_para)
		{
			// Opens its own connection and transaction around the update of the customer's
			// extended settings.
			using(System.Data.SqlClient.SqlConnection _local_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				_local_connection.Open();
				System.Data.SqlClient.SqlTransaction _local_transaction = _local_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn _localCRunReturn = Run(v_para,_local_connection,_local_transaction);
				// Commit happens only after the inner call reports success.
				if(_localCRunReturn.IsSuccess)
				{
					_local_transaction.Commit();
				}
				return _localCRunReturn;
			}
		}
        //更新客户延展信息
		public EvlaRa.DataLib.CRunReturn Run(CPara_10123 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// False, so FTSP_10123 runs through the edit component.
			bool m_IsReturnDataSet = false;
			System.Data.DataTable _returntable = new System.Data.DataTable();			
			System.Collections.Hashtable _returnparam = new System.Collections.Hashtable();			
			bool _isSuccess = true;			
			string _message = "";			

			// Seven parameters: customer id, delay date and five day or interval counts, each
			// typed from its description entry.
			System.Data.SqlClient.SqlParameter[] paras = new System.Data.SqlClient.SqlParameter[7];            
            paras[0]=new System.Data.SqlClient.SqlParameter("@CustID",v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            paras[0].Direction=v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
            paras[0].Value=v_para.CustID;
            // DelayDate is the only entry looked up under InputOutput rather than Input, so its
            // type and direction come from the InputOutput entry of ParaDescription.
            paras[1]=new System.Data.SqlClient.SqlParameter("@DelayDate",v_para.ParaDescription["DelayDate", System.Data.ParameterDirection.InputOutput].DataType);
            paras[1].Direction=v_para.ParaDescription["DelayDate",System.Data.ParameterDirection.InputOutput].IoType;
            // Sent as the initial value; whether anything comes back in it depends on the
            // procedure and the direction given by its description.
            paras[1].Value=v_para.DelayDate;
            paras[2]=new System.Data.SqlClient.SqlParameter("@NoDays",v_para.ParaDescription["NoDays", System.Data.ParameterDirection.Input].DataType);
            paras[2].Direction=v_para.ParaDescription["NoDays",System.Data.ParameterDirection.Input].IoType;
            // The numeric values are copied as given; their range is enforced only by the declared
            // DataType and the procedure.
            paras[2].Value=v_para.NoDays;
            paras[3]=new System.Data.SqlClient.SqlParameter("@NoRecInteval",v_para.ParaDescription["NoRecInteval", System.Data.ParameterDirection.Input].DataType);
            paras[3].Direction=v_para.ParaDescription["NoRecInteval",System.Data.ParameterDirection.Input].IoType;
            paras[3].Value=v_para.NoRecInteval;
            paras[4]=new System.Data.SqlClient.SqlParameter("@NoSendInteval",v_para.ParaDescription["NoSendInteval", System.Data.ParameterDirection.Input].DataType);
            paras[4].Direction=v_para.ParaDescription["NoSendInteval",System.Data.ParameterDirection.Input].IoType;
            paras[4].Value=v_para.NoSendInteval;
            paras[5]=new System.Data.SqlClient.SqlParameter("@NoContractDays",v_para.ParaDescription["NoContractDays", System.Data.ParameterDirection.Input].DataType);
            paras[5].Direction=v_para.ParaDescription["NoContractDays",System.Data.ParameterDirection.Input].IoType;
            paras[5].Value=v_para.NoContractDays;
            paras[6]=new System.Data.SqlClient.SqlParameter("@NoEditDays",v_para.ParaDescription["NoEditDays", System.Data.ParameterDirection.Input].DataType);
            paras[6].Direction=v_para.ParaDescription["NoEditDays",System.Data.ParameterDirection.Input].IoType;
            paras[6].Value=v_para.NoEditDays;

			//2007-09-25 增加一个存储过程执行先前存储过程为空值的处理方式，有的时候执行过后，存储过程会把SqlParameter后面的值清空
			if(m_IsReturnDataSet)
			{
				try
				{
					// Eight slots: return value at 0, then the seven inputs in the order built
					// above.
					System.Data.SqlClient.SqlParameter[] _query_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(_query_param_array, 1);
                    }
                    _query_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_query_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
					_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10123",
						_query_param_array,
						v_connection,
						v_transaction,
						ref _returnparam
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			else
			{	
				// Same eight-slot layout for the edit path, built before the try block.
				System.Data.SqlClient.SqlParameter[] _edit_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                if (paras.Length > 0)
                {
                    paras.CopyTo(_edit_param_array, 1);
                }
                _edit_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _edit_param_array[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{		
					// The Hashtable returned here replaces _returnparam and is handed back in the
					// result.
					_returnparam = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10123",
                         _edit_param_array,
						v_connection,
						v_transaction
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			
			EvlaRa.DataLib.CRunReturn _rt = new EvlaRa.DataLib.CRunReturn(
				_isSuccess,
				_message,
				_returntable,
				_returnparam
			);
			// On failure the caller's transaction is rolled back if it is still live.
			if(!_rt.IsSuccess && v_transaction != null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
			return _rt;
		}
        //创建客户的子客户
		public EvlaRa.DataLib.CRunReturn Run(CPara_10124 v_para)
		{
			// Opens its own connection and transaction for creating the child customer link.
			using(System.Data.SqlClient.SqlConnection _local_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				_local_connection.Open();
				System.Data.SqlClient.SqlTransaction _local_transaction = _local_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn _localCRunReturn = Run(v_para,_local_connection,_local_transaction);
				// Commits only on success, so a failed create leaves nothing behind in this
				// transaction.
				if(_localCRunReturn.IsSuccess)
				{
					_local_transaction.Commit();
				}
				return _localCRunReturn;
			}
		}
        //创建客户的子客户
		public EvlaRa.DataLib.CRunReturn Run(CPara_10124 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// False, so FTSP_10124 runs through the edit component.
			bool m_IsReturnDataSet = false;
			System.Data.DataTable _returntable = new System.Data.DataTable();			
			System.Collections.Hashtable _returnparam = new System.Collections.Hashtable();			
			bool _isSuccess = true;			
			string _message = "";			

			// Two inputs: the new child's customer id and its parent's id.
			System.Data.SqlClient.SqlParameter[] paras = new System.Data.SqlClient.SqlParameter[2];            
            paras[0]=new System.Data.SqlClient.SqlParameter("@CustID",v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            paras[0].Direction=v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
            paras[0].Value=v_para.CustID;
            paras[1]=new System.Data.SqlClient.SqlParameter("@ParentID",v_para.ParaDescription["ParentID", System.Data.ParameterDirection.Input].DataType);
            paras[1].Direction=v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].IoType;
            // Parent id copied as given; the procedure is left to check that it exists or differs
            // from CustID.
            paras[1].Value=v_para.ParentID;

			//2007-09-25 增加一个存储过程执行先前存储过程为空值的处理方式，有的时候执行过后，存储过程会把SqlParameter后面的值清空
			if(m_IsReturnDataSet)
			{
				try
				{
					// Three slots: return value, then @CustID and @ParentID.
					System.Data.SqlClient.SqlParameter[] _query_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(_query_param_array, 1);
                    }
					_query_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					_query_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
					_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10124",
						_query_param_array,
						v_connection,
						v_transaction,
						ref _returnparam
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			else
			{	
				// Same three-slot layout for the edit path.
				System.Data.SqlClient.SqlParameter[] _edit_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                if (paras.Length > 0)
                {
                    paras.CopyTo(_edit_param_array, 1);
                }
                _edit_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _edit_param_array[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{		
					// Runs on the caller's connection and transaction.
					_returnparam = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10124",
						_edit_param_array,
						v_connection,
						v_transaction
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			
			EvlaRa.DataLib.CRunReturn _rt = new EvlaRa.DataLib.CRunReturn(
				_isSuccess,
				_message,
				_returntable,
				_returnparam
			);
			// Rollback on failure, if the transaction is still live.
			if(!_rt.IsSuccess && v_transaction != null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
			return _rt;
		}
		//更新客户点评状态
		public EvlaRa.DataLib.CRunReturn Run(CPara_10127 v_para)
		{
			// Opens its own connection and transaction for the review-status update.
			using(System.Data.SqlClient.SqlConnection _local_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				_local_connection.Open();
				System.Data.SqlClient.SqlTransaction _local_transaction = _local_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn _localCRunReturn = Run(v_para,_local_connection,_local_transaction);
				// Commits only after a reported success.
				if(_localCRunReturn.IsSuccess)
				{
					_local_transaction.Commit();
				}
				return _localCRunReturn;
			}
		}
		//更新客户点评状态
		public EvlaRa.DataLib.CRunReturn Run(CPara_10127 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// False, so FTSP_10127 runs through the edit component.
			bool m_IsReturnDataSet = false;
			System.Data.DataTable _returntable = new System.Data.DataTable();			
			System.Collections.Hashtable _returnparam = new System.Collections.Hashtable();			
			bool _isSuccess = true;			
			string _message = "";			
			
			// Two inputs: the customer id and the new approval status.
			System.Data.SqlClient.SqlParameter[] paras = new System.Data.SqlClient.SqlParameter[2];            
            paras[0]=new System.Data.SqlClient.SqlParameter("@CustID",v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            paras[0].Direction=v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
            paras[0].Value=v_para.CustID;
            paras[1]=new System.Data.SqlClient.SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus", System.Data.ParameterDirection.Input].DataType);
            paras[1].Direction=v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.Input].IoType;
            // Status value copied unchanged; which values are allowed is decided by the DataType
            // and the procedure.
            paras[1].Value=v_para.ApproveStatus;

			//2007-09-25 增加一个存储过程执行先前存储过程为空值的处理方式，有的时候执行过后，存储过程会把SqlParameter后面的值清空
			if(m_IsReturnDataSet)
			{
				try
				{
					// Three slots: return value first, then the two inputs.
					System.Data.SqlClient.SqlParameter[] _query_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(_query_param_array, 1);
                    }
                    _query_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_query_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
					_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10127",
						_query_param_array,
						v_connection,
						v_transaction,
						ref _returnparam
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			else
			{	
				// Same layout for the edit path.
				System.Data.SqlClient.SqlParameter[] _edit_param_array = new System.Data.SqlClient.SqlParameter[paras.Length+1];
                if (paras.Length > 0)
                {
                    paras.CopyTo(_edit_param_array, 1);
                }
                _edit_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _edit_param_array[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{		
					// The edit component's result Hashtable is what the caller receives as the
					// parameter set.
					_returnparam = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10127",
						_edit_param_array,
						v_connection,
						v_transaction
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			
			EvlaRa.DataLib.CRunReturn _rt = new EvlaRa.DataLib.CRunReturn(
				_isSuccess,
				_message,
				_returntable,
				_returnparam
			);
			// Rollback on failure, if the transaction is still live.
			if(!_rt.IsSuccess && v_transaction != null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
			return _rt;
		}
		/// <summary>
		/// One-argument form for the grouped query: opens a connection and transaction, runs the
		/// query and commits on success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10128 v_para)
		{
			using(System.Data.SqlClient.SqlConnection _local_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				_local_connection.Open();
				System.Data.SqlClient.SqlTransaction _local_transaction = _local_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn _localCRunReturn = Run(v_para,_local_connection,_local_transaction);
				// The commit also runs after this query path, since every one-argument overload
				// commits whenever the result reports success.
				if(_localCRunReturn.IsSuccess)
				{
					_local_transaction.Commit();
				}
				return _localCRunReturn;
			}
		}
		public EvlaRa.DataLib.CRunReturn Run(CPara_10128 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// True, the only method here that takes the query path, so the rows from FTSP_10128
			// come back in the result table.
			bool m_IsReturnDataSet = true;
			System.Data.DataTable _returntable = new System.Data.DataTable();			
			System.Collections.Hashtable _returnparam = new System.Collections.Hashtable();			
			bool _isSuccess = true;			
			string _message = "";			

            // Seventeen inputs that describe the grouping, display, ordering, join and filter
            // settings, plus operator and customer values; all are looked up under Input.
            System.Data.SqlClient.SqlParameter[] paras = new System.Data.SqlClient.SqlParameter[17];            
            paras[0]=new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            paras[0].Direction=v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
            paras[0].Value=v_para.OpCode;
            paras[1]=new System.Data.SqlClient.SqlParameter("@GroupField1",v_para.ParaDescription["GroupField1", System.Data.ParameterDirection.Input].DataType);
            paras[1].Direction=v_para.ParaDescription["GroupField1",System.Data.ParameterDirection.Input].IoType;
            paras[1].Value=v_para.GroupField1;
            paras[2]=new System.Data.SqlClient.SqlParameter("@GroupField2",v_para.ParaDescription["GroupField2", System.Data.ParameterDirection.Input].DataType);
            paras[2].Direction=v_para.ParaDescription["GroupField2",System.Data.ParameterDirection.Input].IoType;
            paras[2].Value=v_para.GroupField2;
            paras[3]=new System.Data.SqlClient.SqlParameter("@GroupField3",v_para.ParaDescription["GroupField3", System.Data.ParameterDirection.Input].DataType);
            paras[3].Direction=v_para.ParaDescription["GroupField3",System.Data.ParameterDirection.Input].IoType;
            paras[3].Value=v_para.GroupField3;
            paras[4]=new System.Data.SqlClient.SqlParameter("@ShowField",v_para.ParaDescription["ShowField", System.Data.ParameterDirection.Input].DataType);
            paras[4].Direction=v_para.ParaDescription["ShowField",System.Data.ParameterDirection.Input].IoType;
            paras[4].Value=v_para.ShowField;
            paras[5]=new System.Data.SqlClient.SqlParameter("@OrderField",v_para.ParaDescription["OrderField", System.Data.ParameterDirection.Input].DataType);
            paras[5].Direction=v_para.ParaDescription["OrderField",System.Data.ParameterDirection.Input].IoType;
            paras[5].Value=v_para.OrderField;
            paras[6]=new System.Data.SqlClient.SqlParameter("@JoinSql",v_para.ParaDescription["JoinSql", System.Data.ParameterDirection.Input].DataType);
            paras[6].Direction=v_para.ParaDescription["JoinSql",System.Data.ParameterDirection.Input].IoType;
            // JoinSql is passed as a plain parameter value; whatever the procedure does with it is
            // decided on the server side.
            paras[6].Value=v_para.JoinSql;
            paras[7]=new System.Data.SqlClient.SqlParameter("@Grouptype",v_para.ParaDescription["Grouptype", System.Data.ParameterDirection.Input].DataType);
            paras[7].Direction=v_para.ParaDescription["Grouptype",System.Data.ParameterDirection.Input].IoType;
            paras[7].Value=v_para.Grouptype;
            paras[8]=new System.Data.SqlClient.SqlParameter("@OpSort",v_para.ParaDescription["OpSort", System.Data.ParameterDirection.Input].DataType);
            paras[8].Direction=v_para.ParaDescription["OpSort",System.Data.ParameterDirection.Input].IoType;
            paras[8].Value=v_para.OpSort;
            paras[9]=new System.Data.SqlClient.SqlParameter("@FilterValue",v_para.ParaDescription["FilterValue", System.Data.ParameterDirection.Input].DataType);
            paras[9].Direction=v_para.ParaDescription["FilterValue",System.Data.ParameterDirection.Input].IoType;
            paras[9].Value=v_para.FilterValue;
            paras[10]=new System.Data.SqlClient.SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.Input].DataType);
            paras[10].Direction=v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.Input].IoType;
            paras[10].Value=v_para.CustOpCode;
            paras[11]=new System.Data.SqlClient.SqlParameter("@CustId",v_para.ParaDescription["CustId", System.Data.ParameterDirection.Input].DataType);
            paras[11].Direction=v_para.ParaDescription["CustId",System.Data.ParameterDirection.Input].IoType;
            // The lookup key and parameter name here are CustId, with a lower-case d, unlike
            // CustID in the other methods, and the key must match this class's description entry.
            paras[11].Value=v_para.CustId;
            paras[12]=new System.Data.SqlClient.SqlParameter("@FilterName",v_para.ParaDescription["FilterName", System.Data.ParameterDirection.Input].DataType);
            paras[12].Direction=v_para.ParaDescription["FilterName",System.Data.ParameterDirection.Input].IoType;
            paras[12].Value=v_para.FilterName;
            paras[13]=new System.Data.SqlClient.SqlParameter("@Field1",v_para.ParaDescription["Field1", System.Data.ParameterDirection.Input].DataType);
            paras[13].Direction=v_para.ParaDescription["Field1",System.Data.ParameterDirection.Input].IoType;
            paras[13].Value=v_para.Field1;
            paras[14]=new System.Data.SqlClient.SqlParameter("@Field2",v_para.ParaDescription["Field2", System.Data.ParameterDirection.Input].DataType);
            paras[14].Direction=v_para.ParaDescription["Field2",System.Data.ParameterDirection.Input].IoType;
            paras[14].Value=v_para.Field2;
            paras[15]=new System.Data.SqlClient.SqlParameter("@Field3",v_para.ParaDescription["Field3", System.Data.ParameterDirection.Input].DataType);
            paras[15].Direction=v_para.ParaDescription["Field3",System.Data.ParameterDirection.Input].IoType;
            paras[15].Value=v_para.Field3;
            paras[16]=new System.Data.SqlClient.SqlParameter("@isShare",v_para.ParaDescription["isShare", System.Data.ParameterDirection.Input].DataType);
            paras[16].Direction=v_para.ParaDescription["isShare",System.Data.ParameterDirection.Input].IoType;
            // The last input; it ends up at slot 17 of the 18-slot array once the return value is
            // put first.
            paras[16].Value=v_para.isShare;

			//2007-09-25 增加一个存储过程执行先前存储过程为空值的处理方式，有的时候执行过后，存储过程会把SqlParameter后面的值清空
			if(m_IsReturnDataSet)
			{
				try
				{
					// Length 17 + 1 = 18: @tradesysreturn at 0 and paras[i] at slot i + 1.
					System.Data.SqlClient.SqlParameter[] _query_param_array = new System.Data.SqlClient.SqlParameter[paras.Length + 1];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(_query_param_array, 1);
                    }
                    _query_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_query_param_array[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// Returns the query rows as a DataTable and fills _returnparam through the ref
					// argument, so both reach the caller.
					_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10128",
						_query_param_array,
						v_connection,
						v_transaction,
						ref _returnparam
					);
				}
				catch(System.Exception ex)
				{
					// A failed query leaves _returntable as the empty table it started as, with
					// the message set.
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			else
			{	
                // Runs only when the flag is false; with the flag set to true above, this method
                // goes through the query component.
                System.Data.SqlClient.SqlParameter[] _edit_param_array = new System.Data.SqlClient.SqlParameter[paras.Length + 1];
                if (paras.Length > 0)
                {
                    paras.CopyTo(_edit_param_array, 1);
                }
                _edit_param_array[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _edit_param_array[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{		
					_returnparam = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10128",
						_edit_param_array,
						v_connection,
						v_transaction
					);
				}
				catch(System.Exception ex)
				{
					_isSuccess=false;					
					_message=ex.Message;
				}
			}
			
			// Here the result carries the rows returned by the query as well as the parameter
			// hash.
			EvlaRa.DataLib.CRunReturn _rt = new EvlaRa.DataLib.CRunReturn(
				_isSuccess,
				_message,
				_returntable,
				_returnparam
			);
			// Rolls back the caller's transaction on failure, as in the other methods.
			if(!_rt.IsSuccess && v_transaction != null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
			// The caller reads the rows from the result's table and checks IsSuccess first.
			return _rt;
		}
}
}
