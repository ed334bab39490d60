/*
 * Runs a set of customer and customer-group stored procedures, one Run overload per parameter
 * class, each calling the procedure named FTSP_ plus that class's code number. Every
 * three-argument overload builds SqlParameters from the parameter object's ParaDescription and
 * puts a return-value slot in front of them. It then sends the list either through the query
 * accessor, which yields a DataTable and can fill an output Hashtable, or through the edit
 * accessor, which yields only the Hashtable. Exceptions from the accessor are caught into a
 * CRunReturn, and on failure the caller's transaction is rolled back if it is still live. The
 * one-argument overloads open their own connection and transaction, delegate to the three-argument
 * form and commit only when it reports success, so callers either supply a shared transaction or
 * let the wrapper own one.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;

using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
	/// <summary>
	/// CCustomer 的摘要说明。
	/// </summary>
	public partial class CCustomer
	{
		#region 方法说明
		/*
		 * 创建自定义客户组类型
		 * 
		 */
		#endregion
		#region 10027:创建自定义客户组类型
		public CRunReturn Run(CPara_10027 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{
			// Fixed to true, so procedure 10027 goes through the query accessor and the else
			// branch is not taken; switching it to false would route the call through the edit
			// accessor and leave v_tIn as the empty table created below.
			bool v_blnQuery = true;
			// Stays an empty, column-less table unless the query path replaces it, so callers get
			// a non-null table on failure and on the edit path.
			DataTable v_tIn = new DataTable();                           //带回参数
			// Starts empty so that CRunReturn still receives a non-null Hashtable when the
			// accessor throws before anything is assigned.
			Hashtable v_htOut = new Hashtable();                         //输送参数

			// Starts as success and is changed only by a caught accessor exception; it is passed
			// into CRunReturn, whose IsSuccess decides the rollback at the end.
			bool v_blnFlag = true;
			string v_strMsg = "";
			
			#region 构造过程调用
			// Building happens outside the try block, so anything thrown while reading
			// ParaDescription or the parameter values goes straight to the caller instead of
			// becoming a failed CRunReturn, and no rollback is done for it here.
			SqlParameter[] v_sqlPara = new SqlParameter[3];
			v_sqlPara[0] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_sqlPara[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_sqlPara[0].Value=v_para.OpCode;
			v_sqlPara[1] = new SqlParameter("@ChildOpCodes",v_para.ParaDescription["ChildOpCodes",ParameterDirection.Input].DataType);
			v_sqlPara[1].Direction=v_para.ParaDescription["ChildOpCodes",ParameterDirection.Input].IoType;
			v_sqlPara[1].Value=v_para.ChildOpCodes;
			v_sqlPara[2] = new SqlParameter("@HasShare",v_para.ParaDescription["HasShare",ParameterDirection.Input].DataType);
			v_sqlPara[2].Direction=v_para.ParaDescription["HasShare",ParameterDirection.Input].IoType;
			v_sqlPara[2].Value=v_para.HasShare;
			#endregion

			if ( v_blnQuery ) 
			{
				try
				{
					// Slot 0 is reserved for the procedure's integer return value and the caller's
					// parameters are shifted up by one: for 10027 the three parameters land at
					// indexes 1 to 3 of a four-element array, so this size must stay one more than
					// v_sqlPara.
					SqlParameter[] v_sqlSysPara = new SqlParameter[4];
					if ( v_sqlPara.Length > 0 ) 
					{
						v_sqlPara.CopyTo(v_sqlSysPara,1);
					}
					// Set after CopyTo so it fills the slot the copy left empty; with ReturnValue
					// direction ADO.NET places the procedure's RETURN status into this parameter
					// after execution.
					v_sqlSysPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;

					// The query accessor returns the procedure's rows as a DataTable and can
					// replace v_htOut through the ref argument.
					v_tIn = CSqlServerDataQueryAcess.Instance().Run("FTSP_10027", v_sqlSysPara, v_connection, v_transaction, ref v_htOut);
				}
				catch ( Exception v_e )
				{
					// Any exception, SQL errors included, becomes a failed result that keeps only
					// the message text; the exception type and stack trace are dropped.
					v_blnFlag = false;
					v_strMsg = v_e.Message;
				}
			}
			else
			{
                #region 构造过程调用
                // Same layout as the query branch: return slot at index 0, caller parameters from
                // index 1.
                SqlParameter[] v_sqlSysPara = new SqlParameter[4];
                if (v_sqlPara.Length > 0)
                {
                    v_sqlPara.CopyTo(v_sqlSysPara, 1);
                }
                v_sqlSysPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;
                #endregion
                try
                {

                    // The edit accessor returns only the output Hashtable, so on this path v_tIn
                    // stays the empty table created at the top.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_10027", v_sqlSysPara, v_connection, v_transaction);
                }
                catch (Exception v_e)
                {
                    v_blnFlag = false;
                    v_strMsg = v_e.Message;
                }
			}

			// The same kind of object is returned on success and on failure, so callers must check
			// IsSuccess rather than wait for an exception.
			CRunReturn v_ret = new CRunReturn(v_blnFlag ,v_strMsg, v_tIn,v_htOut);

			if ( !v_ret.IsSuccess ) 
			{
				// Rolls back only a caller-supplied transaction that is still active:
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back. A null transaction means nothing is undone here. After this
				// rollback the caller's transaction is finished and cannot be reused for later
				// calls.
				if ( v_transaction != null && v_transaction.Connection !=null) 
				{
					v_transaction.Rollback();
				}
			}
			return v_ret;
		}
		#endregion

		#region 方法说明
		/*
		 * 编辑自定义客户组类型
		 * 
		 */
		#endregion
		#region 10029:编辑自定义客户组类型
		public CRunReturn Run(CPara_10029 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{
			// Defaults to the edit path; only EditMode 0 switches to the query path.
			bool v_blnQuery = false;
			DataTable v_tIn = new DataTable();                           //带回参数
			Hashtable v_htOut = new Hashtable();                         //输送参数

			bool v_blnFlag = true;
			string v_strMsg = "";
			// Example: EditMode 0 sends FTSP_10029 through the query accessor and its rows come
			// back in v_tIn; EditMode 1, or any other value, goes through the edit accessor and
			// v_tIn stays empty.
			if (v_para.EditMode == 0)
			{
				v_blnQuery = true;
			}

			#region 构造过程调用
			SqlParameter[] v_sqlPara = new SqlParameter[5];
			v_sqlPara[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_sqlPara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_sqlPara[0].Value=v_para.EditMode;
			// ID is looked up with InputOutput direction, so depending on the IoType in the
			// description the procedure can write a value back into it; the remaining four are
			// looked up as Input.
			v_sqlPara[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_sqlPara[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_sqlPara[1].Value=v_para.ID;
			v_sqlPara[2] = new SqlParameter("@CustType",v_para.ParaDescription["CustType",ParameterDirection.Input].DataType);
			v_sqlPara[2].Direction=v_para.ParaDescription["CustType",ParameterDirection.Input].IoType;
			v_sqlPara[2].Value=v_para.CustType;
			v_sqlPara[3] = new SqlParameter("@Checked",v_para.ParaDescription["Checked",ParameterDirection.Input].DataType);
			v_sqlPara[3].Direction=v_para.ParaDescription["Checked",ParameterDirection.Input].IoType;
			v_sqlPara[3].Value=v_para.Checked;
			v_sqlPara[4] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_sqlPara[4].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_sqlPara[4].Value=v_para.SortID;
			#endregion

			if ( v_blnQuery ) 
			{
				try
				{
					// Six slots: the return value at 0 and EditMode, ID, CustType, Checked and
					// SortID at 1 to 5.
					SqlParameter[] v_sqlSysPara = new SqlParameter[6];
					if ( v_sqlPara.Length > 0 ) 
					{
						v_sqlPara.CopyTo(v_sqlSysPara,1);
					}
					v_sqlSysPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;

					v_tIn = CSqlServerDataQueryAcess.Instance().Run("FTSP_10029",v_sqlSysPara, v_connection, v_transaction, ref v_htOut);
				}
				catch ( Exception v_e )
				{
					v_blnFlag = false;
					v_strMsg = v_e.Message;
				}
			}
			else
			{
                #region 构造过程调用
                // Rebuilt separately in this branch with the same six-slot layout; both copies
                // must change together when a parameter is added.
                SqlParameter[] v_sqlSysPara = new SqlParameter[6];
                if (v_sqlPara.Length > 0)
                {
                    v_sqlPara.CopyTo(v_sqlSysPara, 1);
                }
                v_sqlSysPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;
                #endregion
                try
                {

                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_10029", v_sqlSysPara, v_connection, v_transaction);
                }
                catch (Exception v_e)
                {
                    v_blnFlag = false;
                    v_strMsg = v_e.Message;
                }
			}

			CRunReturn v_ret = new CRunReturn(v_blnFlag ,v_strMsg, v_tIn,v_htOut);

			// Only a failed result triggers the rollback; a successful one leaves committing to
			// whoever owns the transaction.
			if ( !v_ret.IsSuccess ) 
			{
				if ( v_transaction != null && v_transaction.Connection !=null) 
				{
					v_transaction.Rollback();
				}
			}
			return v_ret;
		}



		/// 加转入临时事务
		public CRunReturn Run(CPara_10029 v_para)
		{
			// Opens a dedicated connection from the current environment's connection string, so
			// the edit runs atomically without the caller managing a transaction.
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();

				// The transaction is passed down so that a failure is rolled back inside the
				// three-argument overload; this method handles only the success case.
				SqlTransaction v_tran=v_conn.BeginTransaction();
				CRunReturn v_ret=Run(v_para,v_conn,v_tran);
				// Commits only on success, because a failed call has already rolled back. The
				// using block disposes the connection in both cases, and an exception from Open or
				// BeginTransaction is not caught here.
				if(v_ret.IsSuccess)
				{
					v_tran.Commit();
				}
				return v_ret;
			}
		}
		#endregion

		#region 方法说明
		/*
		 * 删除客户组
		 * 
		 */
		#endregion
		#region 10032:删除客户组
		public CRunReturn Run(CPara_10032 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{
			// Fixed to false, so deletion 10032 uses the edit accessor and v_tIn is returned
			// empty.
			bool v_blnQuery = false;
			DataTable v_tIn = new DataTable();                           //带回参数
			Hashtable v_htOut = new Hashtable();                         //输送参数

			bool v_blnFlag = true;
			string v_strMsg = "";

			#region 构造过程调用
			SqlParameter[] v_sqlPara = new SqlParameter[2];
			v_sqlPara[0] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_sqlPara[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_sqlPara[0].Value=v_para.OpCode;
			// SqlConditions is looked up with InputOutput direction, and its value is forwarded
			// unchanged; this method neither builds nor inspects it, so its content is up to the
			// caller.
			v_sqlPara[1] = new SqlParameter("@SqlConditions",v_para.ParaDescription["SqlConditions",ParameterDirection.InputOutput].DataType);
			v_sqlPara[1].Direction=v_para.ParaDescription["SqlConditions",ParameterDirection.InputOutput].IoType;
			v_sqlPara[1].Value=v_para.SqlConditions;
			#endregion

			if ( v_blnQuery ) 
			{
				try
				{
					// Three slots: the return value, OpCode and SqlConditions.
					SqlParameter[] v_sqlSysPara = new SqlParameter[3];
					if ( v_sqlPara.Length > 0 ) 
					{
						v_sqlPara.CopyTo(v_sqlSysPara,1);
					}
					v_sqlSysPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;

					v_tIn = CSqlServerDataQueryAcess.Instance().Run("FTSP_10032",v_sqlSysPara, v_connection, v_transaction, ref v_htOut);
				}
				catch ( Exception v_e )
				{
					v_blnFlag = false;
					v_strMsg = v_e.Message;
				}
			}
			else
			{
                #region 构造过程调用
                SqlParameter[] v_sqlSysPara = new SqlParameter[3];
                if (v_sqlPara.Length > 0)
                {
                    v_sqlPara.CopyTo(v_sqlSysPara, 1);
                }
                v_sqlSysPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;
                #endregion
                try
                {

                    // The outcome of the delete reaches the caller only through v_htOut and the
                    // success flag.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_10032", v_sqlSysPara, v_connection, v_transaction);
                }
                catch (Exception v_e)
                {
                    v_blnFlag = false;
                    v_strMsg = v_e.Message;
                }
			}

			CRunReturn v_ret = new CRunReturn(v_blnFlag ,v_strMsg, v_tIn,v_htOut);

			if ( !v_ret.IsSuccess ) 
			{
				// As in the other overloads, a transaction already finished by the caller is left
				// alone.
				if ( v_transaction != null && v_transaction.Connection !=null) 
				{
					v_transaction.Rollback();
				}
			}
			return v_ret;
		}



		/// 加转入临时事务
		public CRunReturn Run(CPara_10032 v_para)
		{
			// Same self-owned transaction pattern as the 10029 wrapper: commit on success,
			// otherwise the inner rollback stands.
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();

				SqlTransaction v_tran=v_conn.BeginTransaction();
				CRunReturn v_ret=Run(v_para,v_conn,v_tran);
				if(v_ret.IsSuccess)
				{
					v_tran.Commit();
				}
				return v_ret;
			}
		}
		#endregion

		#region 方法说明
		/*
		 * 客户管理维护
		 * 
		 */
		#endregion
		#region 10033:客户管理维护
		public CRunReturn Run(CPara_10033 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{
			// Fixed to true, so the maintenance call returns rows through the query accessor.
			bool v_blnQuery = true;
			DataTable v_tIn = new DataTable();                           //带回参数
			Hashtable v_htOut = new Hashtable();                         //输送参数

			bool v_blnFlag = true;
			string v_strMsg = "";
			
			#region 构造过程调用
			SqlParameter[] v_sqlPara = new SqlParameter[19];
			v_sqlPara[0] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_sqlPara[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_sqlPara[0].Value=v_para.OpCode;
			v_sqlPara[1] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			v_sqlPara[1].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_sqlPara[1].Value=v_para.CustID;
			// From LinkID to LinkOpCode each parameter is looked up with ReturnValue direction and
			// gets no Value, so nothing from the parameter object is sent for them; only OpCode
			// and CustID carry input. Their direction on the wire is whatever IoType the
			// description gives.
			v_sqlPara[2] = new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[2].Direction=v_para.ParaDescription["LinkID",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[3] = new SqlParameter("@LinkName",v_para.ParaDescription["LinkName",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[3].Direction=v_para.ParaDescription["LinkName",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[4] = new SqlParameter("@LinkEmail",v_para.ParaDescription["LinkEmail",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[4].Direction=v_para.ParaDescription["LinkEmail",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[5] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[5].Direction=v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[6] = new SqlParameter("@Shortname",v_para.ParaDescription["Shortname",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[6].Direction=v_para.ParaDescription["Shortname",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[7] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[7].Direction=v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[8] = new SqlParameter("@Address",v_para.ParaDescription["Address",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[8].Direction=v_para.ParaDescription["Address",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[9] = new SqlParameter("@LinkTel",v_para.ParaDescription["LinkTel",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[9].Direction=v_para.ParaDescription["LinkTel",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[10] = new SqlParameter("@LinkFax",v_para.ParaDescription["LinkFax",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[10].Direction=v_para.ParaDescription["LinkFax",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[11] = new SqlParameter("@LinkMSN",v_para.ParaDescription["LinkMSN",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[11].Direction=v_para.ParaDescription["LinkMSN",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[12] = new SqlParameter("@LinkSkype",v_para.ParaDescription["LinkSkype",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[12].Direction=v_para.ParaDescription["LinkSkype",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[13] = new SqlParameter("@LinkQQ",v_para.ParaDescription["LinkQQ",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[13].Direction=v_para.ParaDescription["LinkQQ",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[14] = new SqlParameter("@SoonAddr",v_para.ParaDescription["SoonAddr",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[14].Direction=v_para.ParaDescription["SoonAddr",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[15] = new SqlParameter("@HeadShip",v_para.ParaDescription["HeadShip",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[15].Direction=v_para.ParaDescription["HeadShip",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[16] = new SqlParameter("@BornDate",v_para.ParaDescription["BornDate",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[16].Direction=v_para.ParaDescription["BornDate",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[17] = new SqlParameter("@LinkMobile",v_para.ParaDescription["LinkMobile",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[17].Direction=v_para.ParaDescription["LinkMobile",ParameterDirection.ReturnValue].IoType;
			v_sqlPara[18] = new SqlParameter("@LinkOpCode",v_para.ParaDescription["LinkOpCode",ParameterDirection.ReturnValue].DataType);
			v_sqlPara[18].Direction=v_para.ParaDescription["LinkOpCode",ParameterDirection.ReturnValue].IoType;
			#endregion

			if ( v_blnQuery ) 
			{
				try
				{
					// Twenty slots: the return status at 0 and the nineteen parameters at 1 to 19.
					// Adding a parameter means growing v_sqlPara and both copies of this array
					// together, or CopyTo will throw for lack of room.
					SqlParameter[] v_sqlSysPara = new SqlParameter[20];
					if ( v_sqlPara.Length > 0 ) 
					{
						v_sqlPara.CopyTo(v_sqlSysPara,1);
					}
					v_sqlSysPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;

					// Rows from FTSP_10033 come back in v_tIn, and the accessor can also refill
					// v_htOut through the ref argument.
					v_tIn = CSqlServerDataQueryAcess.Instance().Run("FTSP_10033", v_sqlSysPara, v_connection, v_transaction, ref v_htOut);
				}
				catch ( Exception v_e )
				{
					v_blnFlag = false;
					v_strMsg = v_e.Message;
				}
			}
			else
			{
                #region 构造过程调用
                SqlParameter[] v_sqlSysPara = new SqlParameter[20];
                if (v_sqlPara.Length > 0)
                {
                    v_sqlPara.CopyTo(v_sqlSysPara, 1);
                }
                v_sqlSysPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;
                #endregion
                try
                {

                    // Not taken while v_blnQuery is fixed to true, but it keeps the same array
                    // layout so that the flag alone can switch paths.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_10033", v_sqlSysPara, v_connection, v_transaction);
                }
                catch (Exception v_e)
                {
                    v_blnFlag = false;
                    v_strMsg = v_e.Message;
                }
			}

			CRunReturn v_ret = new CRunReturn(v_blnFlag ,v_strMsg, v_tIn,v_htOut);

			if ( !v_ret.IsSuccess ) 
			{
				if ( v_transaction != null && v_transaction.Connection !=null) 
				{
					v_transaction.Rollback();
				}
			}
			return v_ret;
		}



		/// 加转入临时事务
		public CRunReturn Run(CPara_10033 v_para)
		{
			// Wraps the maintenance call in its own connection and transaction; the call succeeds
			// or fails as a unit.
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();

				SqlTransaction v_tran=v_conn.BeginTransaction();
				CRunReturn v_ret=Run(v_para,v_conn,v_tran);
				if(v_ret.IsSuccess)
				{
					v_tran.Commit();
				}
				return v_ret;
			}
		}
		#endregion

		#region 方法说明
		/*
		 * 更新客户所属分组
		 * 
		 */
		#endregion
		#region 10038:更新客户所属分组
		public CRunReturn Run(CPara_10038 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{
			// Fixed to false: updating a customer's group goes through the edit accessor and
			// returns no table.
			bool v_blnQuery = false;
			DataTable v_tIn = new DataTable();                           //带回参数
			Hashtable v_htOut = new Hashtable();                         //输送参数

			bool v_blnFlag = true;
			string v_strMsg = "";

			#region 构造过程调用
			SqlParameter[] v_sqlPara = new SqlParameter[3];
			v_sqlPara[0] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			v_sqlPara[0].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_sqlPara[0].Value=v_para.CustID;
			v_sqlPara[1] = new SqlParameter("@GroupType",v_para.ParaDescription["GroupType",ParameterDirection.Input].DataType);
			v_sqlPara[1].Direction=v_para.ParaDescription["GroupType",ParameterDirection.Input].IoType;
			v_sqlPara[1].Value=v_para.GroupType;
			// Spelled Opcode here, unlike OpCode elsewhere in this class; the SQL name, the
			// ParaDescription key and the property all use this spelling, so renaming one means
			// renaming the others.
			v_sqlPara[2] = new SqlParameter("@Opcode",v_para.ParaDescription["Opcode",ParameterDirection.Input].DataType);
			v_sqlPara[2].Direction=v_para.ParaDescription["Opcode",ParameterDirection.Input].IoType;
			v_sqlPara[2].Value=v_para.Opcode;
			#endregion

			if ( v_blnQuery ) 
			{
				try
				{
					// Four slots: the return value, CustID, GroupType and Opcode.
					SqlParameter[] v_sqlSysPara = new SqlParameter[4];
					if ( v_sqlPara.Length > 0 ) 
					{
						v_sqlPara.CopyTo(v_sqlSysPara,1);
					}
					v_sqlSysPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;

					v_tIn = CSqlServerDataQueryAcess.Instance().Run("FTSP_10038",v_sqlSysPara, v_connection, v_transaction, ref v_htOut);
				}
				catch ( Exception v_e )
				{
					v_blnFlag = false;
					v_strMsg = v_e.Message;
				}
			}
			else
			{
                #region 构造过程调用
                SqlParameter[] v_sqlSysPara = new SqlParameter[4];
                if (v_sqlPara.Length > 0)
                {
                    v_sqlPara.CopyTo(v_sqlSysPara, 1);
                }
                v_sqlSysPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;
                #endregion
                try
                {

                    // Output values from FTSP_10038 are available to callers only through the
                    // returned Hashtable.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_10038", v_sqlSysPara, v_connection, v_transaction);
                }
                catch (Exception v_e)
                {
                    v_blnFlag = false;
                    v_strMsg = v_e.Message;
                }
			}

			CRunReturn v_ret = new CRunReturn(v_blnFlag ,v_strMsg, v_tIn,v_htOut);

			if ( !v_ret.IsSuccess ) 
			{
				if ( v_transaction != null && v_transaction.Connection !=null) 
				{
					v_transaction.Rollback();
				}
			}
			return v_ret;
		}



		/// 加转入临时事务
		public CRunReturn Run(CPara_10038 v_para)
		{
			// Runs the group update in a transaction of its own and commits only when the inner
			// call reports success.
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();

				SqlTransaction v_tran=v_conn.BeginTransaction();
				CRunReturn v_ret=Run(v_para,v_conn,v_tran);
				if(v_ret.IsSuccess)
				{
					v_tran.Commit();
				}
				return v_ret;
			}
		}
		#endregion

		#region 方法说明
		/*
		 * 更新可查客户信息
		 * 
		 */
		#endregion
		#region 10039:更新可查客户信息
		public CRunReturn Run(CPara_10039 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{
			// Fixed to false, so the update goes through the edit accessor and v_tIn is returned
			// empty.
			bool v_blnQuery = false;
			DataTable v_tIn = new DataTable();                           //带回参数
			Hashtable v_htOut = new Hashtable();                         //输送参数

			bool v_blnFlag = true;
			string v_strMsg = "";

			#region 构造过程调用
			SqlParameter[] v_sqlPara = new SqlParameter[2];
			v_sqlPara[0] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			v_sqlPara[0].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_sqlPara[0].Value=v_para.CustID;
			v_sqlPara[1] = new SqlParameter("@CustFromSrc",v_para.ParaDescription["CustFromSrc",ParameterDirection.Input].DataType);
			v_sqlPara[1].Direction=v_para.ParaDescription["CustFromSrc",ParameterDirection.Input].IoType;
			v_sqlPara[1].Value=v_para.CustFromSrc;
			#endregion

			if ( v_blnQuery ) 
			{
				try
				{
					// Three slots: the return value, CustID and CustFromSrc.
					SqlParameter[] v_sqlSysPara = new SqlParameter[3];
					if ( v_sqlPara.Length > 0 ) 
					{
						v_sqlPara.CopyTo(v_sqlSysPara,1);
					}
					v_sqlSysPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;

					v_tIn = CSqlServerDataQueryAcess.Instance().Run("FTSP_10039",v_sqlSysPara, v_connection, v_transaction, ref v_htOut);
				}
				catch ( Exception v_e )
				{
					v_blnFlag = false;
					v_strMsg = v_e.Message;
				}
			}
			else
			{
                #region 构造过程调用
                SqlParameter[] v_sqlSysPara = new SqlParameter[3];
                if (v_sqlPara.Length > 0)
                {
                    v_sqlPara.CopyTo(v_sqlSysPara, 1);
                }
                v_sqlSysPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;
                #endregion
                try
                {

                    // A failure here is turned into a failed result carrying the message, and the
                    // supplied transaction is rolled back below.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_10039", v_sqlSysPara, v_connection, v_transaction);
                }
                catch (Exception v_e)
                {
                    v_blnFlag = false;
                    v_strMsg = v_e.Message;
                }
			}

			CRunReturn v_ret = new CRunReturn(v_blnFlag ,v_strMsg, v_tIn,v_htOut);

			if ( !v_ret.IsSuccess ) 
			{
				if ( v_transaction != null && v_transaction.Connection !=null) 
				{
					v_transaction.Rollback();
				}
			}
			return v_ret;
		}



		/// 加转入临时事务
		public CRunReturn Run(CPara_10039 v_para)
		{
			// Same self-owned transaction pattern; use the three-argument overload instead when
			// this update must share a transaction with other calls.
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();

				SqlTransaction v_tran=v_conn.BeginTransaction();
				CRunReturn v_ret=Run(v_para,v_conn,v_tran);
				if(v_ret.IsSuccess)
				{
					v_tran.Commit();
				}
				return v_ret;
			}
		}
		#endregion

		#region 方法说明
		/*
		 * 更新客户在特定业务下的参与类别
		 * 
		 */
		#endregion
		#region 10040:更新客户在特定业务下的参与类别
		public CRunReturn Run(CPara_10040 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{
			// Fixed to false: the business-type update returns no rows and uses only the edit
			// accessor.
			bool v_blnQuery = false;
			DataTable v_tIn = new DataTable();                           //带回参数
			Hashtable v_htOut = new Hashtable();                         //输送参数

			bool v_blnFlag = true;
			string v_strMsg = "";

			#region 构造过程调用
			SqlParameter[] v_sqlPara = new SqlParameter[2];
			v_sqlPara[0] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			v_sqlPara[0].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_sqlPara[0].Value=v_para.CustID;
			v_sqlPara[1] = new SqlParameter("@BussType",v_para.ParaDescription["BussType",ParameterDirection.Input].DataType);
			v_sqlPara[1].Direction=v_para.ParaDescription["BussType",ParameterDirection.Input].IoType;
			v_sqlPara[1].Value=v_para.BussType;
			#endregion

			if ( v_blnQuery ) 
			{
				try
				{
					// Three slots: the return value, CustID and BussType.
					SqlParameter[] v_sqlSysPara = new SqlParameter[3];
					if ( v_sqlPara.Length > 0 ) 
					{
						v_sqlPara.CopyTo(v_sqlSysPara,1);
					}
					v_sqlSysPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;

					v_tIn = CSqlServerDataQueryAcess.Instance().Run("FTSP_10040", v_sqlSysPara, v_connection, v_transaction, ref v_htOut);
				}
				catch ( Exception v_e )
				{
					v_blnFlag = false;
					v_strMsg = v_e.Message;
				}
			}
			else
			{
                #region 构造过程调用
                SqlParameter[] v_sqlSysPara = new SqlParameter[3];
                if (v_sqlPara.Length > 0)
                {
                    v_sqlPara.CopyTo(v_sqlSysPara, 1);
                }
                v_sqlSysPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sqlSysPara[0].Direction = ParameterDirection.ReturnValue;
                #endregion
                try
                {

                    // Output values come back only through this Hashtable, and the empty v_tIn is
                    // passed through unchanged.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_10040", v_sqlSysPara, v_connection, v_transaction);
                }
                catch (Exception v_e)
                {
                    v_blnFlag = false;
                    v_strMsg = v_e.Message;
                }
			}

			CRunReturn v_ret = new CRunReturn(v_blnFlag ,v_strMsg, v_tIn,v_htOut);

			if ( !v_ret.IsSuccess ) 
			{
				if ( v_transaction != null && v_transaction.Connection !=null) 
				{
					v_transaction.Rollback();
				}
			}
			return v_ret;
		}



		/// 加转入临时事务
		public CRunReturn Run(CPara_10040 v_para)
		{
			// Opens, runs and commits in one place; the connection is disposed when the using
			// block ends, whether or not a commit happened.
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();

				SqlTransaction v_tran=v_conn.BeginTransaction();
				CRunReturn v_ret=Run(v_para,v_conn,v_tran);
				if(v_ret.IsSuccess)
				{
					v_tran.Commit();
				}
				return v_ret;
			}
		}
		#endregion

		#region 方法说明
		/*
		 * 删除客户
		 * 
		 */
		#endregion
		#region 10041:删除客户
		/// 加转入临时事务
		public CRunReturn Run(CPara_10041 v_para)
		{
			// Opens its own connection and transaction around the three-argument CPara_10041
			// overload and commits only when that call reports success; the using block disposes
			// the connection either way.
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();

				SqlTransaction v_tran=v_conn.BeginTransaction();
				CRunReturn v_ret=Run(v_para,v_conn,v_tran);
				if(v_ret.IsSuccess)
				{
					v_tran.Commit();
				}
				return v_ret;
			}
		}
		#endregion

	}
}
