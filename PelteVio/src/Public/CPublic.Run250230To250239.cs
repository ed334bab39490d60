/*
 * Runs numbered FTSP_ stored procedures through overloads of Run, each keyed by its CPara_
 * parameter class. The three-argument overload turns the fields of the CPara object into
 * SqlParameters, taking each type and direction from the object's ParaDescription. It puts an
 * integer return-value slot in front and calls the procedure through either the query accessor,
 * which yields a DataTable, or the edit accessor, which yields a Hashtable. Where the object has
 * an EditMode, that value picks the accessor. Any exception from the call becomes a failed
 * CRunReturn, and a failed run rolls back the transaction that was passed in. The one-argument
 * overload opens its own connection and transaction, calls the three-argument overload, and
 * commits only when the result reports success.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

	namespace PelteVio.Public				 //命名空间;
{
	public partial class CPublic				//公共函数;
	{
		#region 数据表编辑、指定ID值编辑;
		#region CPara_250230_模板数据表编辑、指定ID值编辑;
		/// <summary>
		/// CPublic 函数 250230 模板数据表编辑、指定ID值编辑 Run 运行主体,事务完成后返回成功.如果没有提交事务,要返回 Rollback 控制来回滚事务
		/// CPublic 工程 公共函数
		/// </summary>
		/// <returns>CRunReturn 有返回值数据集的函数预留了扩展变量;如果你想优化他的结构,你可以参照109009,返回数据集与返回值用Properties带回;也可以完全废掉CRunReturn类型;</returns>
		public CRunReturn Run(CPara_250230 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 变量定义区;
			// Runs FTSP_250230 on the caller's connection and transaction: it builds seven
			// parameters from v_para, picks the accessor from EditMode, catches any failure, and
			// rolls back on failure; committing on success is left to the caller.
			bool v_blnEditMode = false; //编辑方式: True 新建方式, False 修改方式;
			// Stays an empty table unless the query accessor runs, so edit-mode callers always get
			// a DataTable with no columns rather than null.
			DataTable dtReturn = new DataTable();
			// Receives the procedure's returned values, from the edit accessor's result or from
			// the query accessor's ref argument; it starts empty so CRunReturn never gets null.
			Hashtable hsReturn = new Hashtable();
			// Starts true and is cleared only inside a catch, so success here means only that no
			// exception escaped the accessor call.
			bool bSuccess = true; //运行成功: 运行成功/不成功;
			string sMessage = ""; //运行失败消息: 运行不成功中失败的消息;
			#endregion

			#region 变量赋值区;
			// Seven procedure parameters in the order the procedure call uses; the array passed to
			// the accessor is one slot longer to make room for the return value.
			SqlParameter[] parasInput = new SqlParameter[7];

			// 根据编辑方式(编辑模式)确定是是否采用增加记录方式(新建方式),在新建方式下,后台返回的是新记录的ID值;
			if (v_para.EditMode == 0)
			{
				// EditMode 0 selects the query path below, which returns a result table such as a
				// new record's ID; any other value, for example 1 or -1, selects the edit path.
				v_blnEditMode = true;
			}

			// Each parameter's SqlDbType and Direction come from ParaDescription, looked up by
			// field name and a direction key, so the name and key must match an entry that v_para
			// describes.
			parasInput[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			parasInput[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parasInput[0].Value     = v_para.EditMode;

			// The template ID is looked up under InputOutput, so the procedure can send a value
			// back through this parameter after it runs.
			parasInput[1] = new SqlParameter("@templateid", v_para.ParaDescription["templateid", ParameterDirection.InputOutput].DataType);
			parasInput[1].Direction = v_para.ParaDescription["templateid", ParameterDirection.InputOutput].IoType;
			parasInput[1].Value     = v_para.templateid;

			parasInput[2] = new SqlParameter("@templatename", v_para.ParaDescription["templatename", ParameterDirection.Input].DataType);
			parasInput[2].Direction = v_para.ParaDescription["templatename", ParameterDirection.Input].IoType;
			parasInput[2].Value     = v_para.templatename;

			parasInput[3] = new SqlParameter("@templatememo", v_para.ParaDescription["templatememo", ParameterDirection.Input].DataType);
			parasInput[3].Direction = v_para.ParaDescription["templatememo", ParameterDirection.Input].IoType;
			parasInput[3].Value     = v_para.templatememo;

			parasInput[4] = new SqlParameter("@fieldid", v_para.ParaDescription["fieldid", ParameterDirection.Input].DataType);
			parasInput[4].Direction = v_para.ParaDescription["fieldid", ParameterDirection.Input].IoType;
			parasInput[4].Value     = v_para.fieldid;

			// This slot reuses the name @templateid with the ReturnValue description and sets no
			// Value; whatever the procedure puts here comes back through the accessor.
			parasInput[5] = new SqlParameter("@templateid", v_para.ParaDescription["templateid", ParameterDirection.ReturnValue].DataType);
			parasInput[5].Direction = v_para.ParaDescription["templateid", ParameterDirection.ReturnValue].IoType;

			parasInput[6] = new SqlParameter("@templatevalue", v_para.ParaDescription["templatevalue", ParameterDirection.Input].DataType);
			parasInput[6].Direction = v_para.ParaDescription["templatevalue", ParameterDirection.Input].IoType;
			parasInput[6].Value     = v_para.templatevalue;

			#endregion
			
			#region 处理数据区;
			// Query path: the procedure's result set comes back as dtReturn, and the Hashtable is
			// filled through the ref argument.
			if (v_blnEditMode)
			{
				try
				{
					// One more slot than parasInput: the seven inputs are copied into positions 1
					// to 7, leaving position 0 for the return value.
					SqlParameter[] parasSystem = new SqlParameter[8];
					if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

					// 21: 交易系统返回值;
					parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					// Position 0 receives the procedure's integer return code under the name
					// @tradesysreturn; it is built anew on each call, not taken from
					// ParaDescription.
					parasSystem[0].Direction = ParameterDirection.ReturnValue;

					// Both the parameter construction and this call sit inside the try, so any
					// exception here is turned into a failed result instead of being thrown.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250230", parasSystem, v_connection, v_transaction, ref hsReturn);
				}
				catch (Exception err)
				{
					// The exception is not rethrown; only its message is carried out, and the
					// rollback check further down undoes the transaction.
					bSuccess = false;
					sMessage = err.Message;
				}
			}
			else
			{
				// On the edit path the parameter array is built outside the try, so only the
				// accessor call itself is guarded.
				SqlParameter[] parasSystem = new SqlParameter[8];
				if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

				// 21: 交易系统返回值;
				parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasSystem[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor returns only a Hashtable; dtReturn keeps its empty initial
					// table, and on an exception hsReturn stays the empty Hashtable from the
					// start.
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250230", parasSystem, v_connection, v_transaction);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}

			#endregion
			#region 构造函数设定返回值;
			// Packs the success flag, message, table and Hashtable into the single value every
			// caller inspects.
			CRunReturn vreturn = new CRunReturn(bSuccess, sMessage, dtReturn, hsReturn);
			#endregion

			// Rolls back only when the run failed and the transaction still has a connection; a
			// null Connection means the transaction can no longer be used, so Rollback is skipped.
			if (!vreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			// On success the transaction is left open; the caller decides whether to commit.
			return vreturn;
		}
		#endregion

		#region CPara_250231_cbo模板数据表编辑、指定ID值编辑;
		/// <summary>
		/// CPublic 函数 250231 cbo模板数据表编辑、指定ID值编辑 Run 运行主体,事务完成后返回成功.如果没有提交事务,要返回 Rollback 控制来回滚事务
		/// CPublic 工程 公共函数
		/// </summary>
		/// <returns>CRunReturn 有返回值数据集的函数预留了扩展变量;如果你想优化他的结构,你可以参照109009,返回数据集与返回值用Properties带回;也可以完全废掉CRunReturn类型;</returns>
		public CRunReturn Run(CPara_250231 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 变量定义区;
			// Same flow as the 250230 overload, but it sends seven plain input fields to
			// FTSP_250231; none of them is described as InputOutput or ReturnValue.
			bool v_blnEditMode = false; //编辑方式: True 新建方式, False 修改方式;
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			bool bSuccess = true; //运行成功: 运行成功/不成功;
			string sMessage = ""; //运行失败消息: 运行不成功中失败的消息;
			#endregion

			#region 变量赋值区;
			// Seven inputs, which become positions 1 to 7 of the eight-slot array built below.
			SqlParameter[] parasInput = new SqlParameter[7];

			// 根据编辑方式(编辑模式)确定是是否采用增加记录方式(新建方式),在新建方式下,后台返回的是新记录的ID值;
			if (v_para.EditMode == 0)
			{
				// With EditMode 0 the query accessor runs and the caller gets a DataTable;
				// otherwise it gets only the Hashtable.
				v_blnEditMode = true;
			}

			parasInput[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			parasInput[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parasInput[0].Value     = v_para.EditMode;

			// All fields from here on use the Input direction key for their ParaDescription
			// lookups.
			parasInput[1] = new SqlParameter("@NavigationID", v_para.ParaDescription["NavigationID", ParameterDirection.Input].DataType);
			parasInput[1].Direction = v_para.ParaDescription["NavigationID", ParameterDirection.Input].IoType;
			parasInput[1].Value     = v_para.NavigationID;

			parasInput[2] = new SqlParameter("@DateViewField", v_para.ParaDescription["DateViewField", ParameterDirection.Input].DataType);
			parasInput[2].Direction = v_para.ParaDescription["DateViewField", ParameterDirection.Input].IoType;
			parasInput[2].Value     = v_para.DateViewField;

			parasInput[3] = new SqlParameter("@GroupViewField", v_para.ParaDescription["GroupViewField", ParameterDirection.Input].DataType);
			parasInput[3].Direction = v_para.ParaDescription["GroupViewField", ParameterDirection.Input].IoType;
			parasInput[3].Value     = v_para.GroupViewField;

			parasInput[4] = new SqlParameter("@GroupCollapse", v_para.ParaDescription["GroupCollapse", ParameterDirection.Input].DataType);
			parasInput[4].Direction = v_para.ParaDescription["GroupCollapse", ParameterDirection.Input].IoType;
			parasInput[4].Value     = v_para.GroupCollapse;

			parasInput[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			parasInput[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			parasInput[5].Value     = v_para.SortID;

			parasInput[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			parasInput[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			parasInput[6].Value     = v_para.Status;

			#endregion
			
			#region 处理数据区;
			// Query path for FTSP_250231, guarded as a whole by the try.
			if (v_blnEditMode)
			{
				try
				{
					// 7 inputs plus 1 return slot gives 8; this size must change together with
					// parasInput.
					SqlParameter[] parasSystem = new SqlParameter[8];
					if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

					// 21: 交易系统返回值;
					parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasSystem[0].Direction = ParameterDirection.ReturnValue;

					// The Hashtable is passed by ref so the accessor can fill it alongside the
					// returned table.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250231", parasSystem, v_connection, v_transaction, ref hsReturn);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}
			else
			{
				// Built before the try, so an exception here would leave the method without
				// setting bSuccess or rolling back.
				SqlParameter[] parasSystem = new SqlParameter[8];
				if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

				// 21: 交易系统返回值;
				parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasSystem[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The Hashtable from the edit accessor replaces the empty one created at the
					// start.
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250231", parasSystem, v_connection, v_transaction);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}

			#endregion
			#region 构造函数设定返回值;
			// dtReturn is still the empty table here when the edit path ran.
			CRunReturn vreturn = new CRunReturn(bSuccess, sMessage, dtReturn, hsReturn);
			#endregion

			// Same guarded rollback as in 250230; after it, the one-argument overload below only
			// has to decide whether to commit.
			if (!vreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			// The transaction is still open after a success; the one-argument overload commits it.
			return vreturn;
		}
		/// <summary>
		/// CPublic 函数 250231 cbo模板数据表编辑、指定ID值编辑 Run 运行幕后,独立启用事务开始返回最终运行成功与否
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_250231 v_para)
		{
			// Self-contained form: takes the connection string from the CEnvironment singleton, so
			// it runs against whatever database is current for the environment.
			string v_ConnectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection connection = new SqlConnection(v_ConnectionStr)) 
			{
				// The connection must be open before BeginTransaction; the transaction then goes
				// with it into the three-argument overload.
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				
				// The same connection and transaction go into the worker, which rolls back itself
				// if it fails.
				CRunReturn vreturn = Run(v_para, connection, transaction);

				if (vreturn.IsSuccess)
				{
					// Commits only on success; on failure nothing more is done here, and the using
					// block disposes the connection.
					transaction.Commit();
				}
				// Returning from inside the using still disposes the connection, so the caller
				// gets the result but no live connection.
				return vreturn;
			}
		}
		#endregion

		#region CPara_250232_取属性版式明细表数据;
		/// <summary>
		/// CPublic 函数 250232 取属性版式明细表数据 运行幕后,独立启用事务开始返回最终运行成功与否
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_250232 v_para)
		{
			// Opens its own connection and transaction for FTSP_250232 and commits when the
			// three-argument overload reports success.
			string v_ConnectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection connection = new SqlConnection(v_ConnectionStr)) 
			{
				connection.Open();
				// The transaction started here is handed down; the three-argument overload uses it
				// for the procedure call and any rollback.
				SqlTransaction transaction = connection.BeginTransaction();
				
				CRunReturn vreturn = Run(v_para, connection, transaction);

				if (vreturn.IsSuccess)
				{
					// Reached only when no exception was caught inside; a rollback on failure is
					// done by the three-argument overload.
					transaction.Commit();
				}
				return vreturn;
			}
		}

		/// <summary>
		/// CPublic 函数 250232 取属性版式明细表数据 Run 运行主体,事务完成后返回成功.如果没有提交事务,要返回 Rollback 控制来回滚事务
		/// CPublic 工程 公共函数
		/// </summary>
		/// <returns>CRunReturn 有返回值数据集的函数预留了扩展变量;如果你想优化他的结构,你可以参照109009,返回数据集与返回值用Properties带回;也可以完全废掉CRunReturn类型;</returns>
		public CRunReturn Run(CPara_250232 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 变量定义区;
			// Nothing in this overload sets v_blnEditMode, so FTSP_250232 is always called through
			// the edit accessor and dtReturn comes back as an empty table.
			bool v_blnEditMode = false; //编辑方式: True 新建方式, False 修改方式;
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			bool bSuccess = true; //运行成功: 运行成功/不成功;
			string sMessage = ""; //运行失败消息: 运行不成功中失败的消息;
			#endregion

			#region 变量赋值区;
			// One input, the form ID, followed by six output slots whose values the procedure
			// supplies.
			SqlParameter[] parasInput = new SqlParameter[7];

			// The only parameter given a Value; it selects which record FTSP_250232 reads.
			parasInput[0] = new SqlParameter("@PropFormID", v_para.ParaDescription["PropFormID", ParameterDirection.Input].DataType);
			parasInput[0].Direction = v_para.ParaDescription["PropFormID", ParameterDirection.Input].IoType;
			parasInput[0].Value     = v_para.PropFormID;

			// These six slots get no Value; each is looked up under the ReturnValue key, and its
			// direction comes from ParaDescription.
			parasInput[1] = new SqlParameter("@ManageID", v_para.ParaDescription["ManageID", ParameterDirection.ReturnValue].DataType);
			parasInput[1].Direction = v_para.ParaDescription["ManageID", ParameterDirection.ReturnValue].IoType;

			parasInput[2] = new SqlParameter("@PropertyForm", v_para.ParaDescription["PropertyForm", ParameterDirection.ReturnValue].DataType);
			parasInput[2].Direction = v_para.ParaDescription["PropertyForm", ParameterDirection.ReturnValue].IoType;

			parasInput[3] = new SqlParameter("@FormDesc", v_para.ParaDescription["FormDesc", ParameterDirection.ReturnValue].DataType);
			parasInput[3].Direction = v_para.ParaDescription["FormDesc", ParameterDirection.ReturnValue].IoType;

			parasInput[4] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].DataType);
			parasInput[4].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].IoType;

			parasInput[5] = new SqlParameter("@ParentPropForm", v_para.ParaDescription["ParentPropForm", ParameterDirection.ReturnValue].DataType);
			parasInput[5].Direction = v_para.ParaDescription["ParentPropForm", ParameterDirection.ReturnValue].IoType;

			parasInput[6] = new SqlParameter("@ParentPropFormNo", v_para.ParaDescription["ParentPropFormNo", ParameterDirection.ReturnValue].DataType);
			parasInput[6].Direction = v_para.ParaDescription["ParentPropFormNo", ParameterDirection.ReturnValue].IoType;

			#endregion
			
			#region 处理数据区;
			if (v_blnEditMode)
			{
				try
				{
					SqlParameter[] parasSystem = new SqlParameter[8];
					if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

					// 21: 交易系统返回值;
					parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasSystem[0].Direction = ParameterDirection.ReturnValue;

					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250232", parasSystem, v_connection, v_transaction, ref hsReturn);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}
			else
			{
				// Eight slots: the return code at 0 and the seven parameters at 1 to 7.
				SqlParameter[] parasSystem = new SqlParameter[8];
				if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

				// 21: 交易系统返回值;
				parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasSystem[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The path taken for this procedure; the values FTSP_250232 hands back are
					// read from the returned Hashtable, not from dtReturn.
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250232", parasSystem, v_connection, v_transaction);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}

			#endregion
			#region 构造函数设定返回值;
			CRunReturn vreturn = new CRunReturn(bSuccess, sMessage, dtReturn, hsReturn);
			#endregion

			// A read that throws still rolls back the transaction, even though this procedure only
			// fetches data.
			if (!vreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return vreturn;
		}
		#endregion

		#region CPara_250234_模板字段数据表编辑、指定ID值编辑;
		/// <summary>
		/// CPublic 函数 250234 模板字段数据表编辑、指定ID值编辑 Run 运行幕后,独立启用事务开始返回最终运行成功与否
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_250234 v_para)
		{
			// Opens a connection from the current environment, starts a transaction, and delegates
			// to the three-argument overload for FTSP_250234.
			string v_ConnectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection connection = new SqlConnection(v_ConnectionStr)) 
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				
				// Any rollback on failure happens inside this call, before control returns here.
				CRunReturn vreturn = Run(v_para, connection, transaction);

				if (vreturn.IsSuccess)
				{
					// Commit is the last step; if it throws, the exception leaves this method,
					// since no catch wraps it here.
					transaction.Commit();
				}
				return vreturn;
			}
		}

		/// <summary>
		/// CPublic 函数 250234 模板字段数据表编辑、指定ID值编辑 Run 运行主体,事务完成后返回成功.如果没有提交事务,要返回 Rollback 控制来回滚事务
		/// CPublic 工程 公共函数
		/// </summary>
		/// <returns>CRunReturn 有返回值数据集的函数预留了扩展变量;如果你想优化他的结构,你可以参照109009,返回数据集与返回值用Properties带回;也可以完全废掉CRunReturn类型;</returns>
		public CRunReturn Run(CPara_250234 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 变量定义区;
			// Sends nine field-definition values to FTSP_250234 and follows the same EditMode
			// rule: 0 gives a result table, any other value gives only the Hashtable.
			bool v_blnEditMode = false; //编辑方式: True 新建方式, False 修改方式;
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			bool bSuccess = true; //运行成功: 运行成功/不成功;
			string sMessage = ""; //运行失败消息: 运行不成功中失败的消息;
			#endregion

			#region 变量赋值区;
			// Nine inputs, so the arrays below hold ten slots instead of eight.
			SqlParameter[] parasInput = new SqlParameter[9];

			// 根据编辑方式(编辑模式)确定是是否采用增加记录方式(新建方式),在新建方式下,后台返回的是新记录的ID值;
			if (v_para.EditMode == 0)
			{
				// Only the exact value 0 counts as new mode; any other number goes to the edit
				// accessor.
				v_blnEditMode = true;
			}

			parasInput[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			parasInput[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parasInput[0].Value     = v_para.EditMode;

			// The ID uses the InputOutput description, so the procedure can send the record's ID
			// back through the same parameter.
			parasInput[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			parasInput[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			parasInput[1].Value     = v_para.ID;

			parasInput[2] = new SqlParameter("@TreeKindID", v_para.ParaDescription["TreeKindID", ParameterDirection.Input].DataType);
			parasInput[2].Direction = v_para.ParaDescription["TreeKindID", ParameterDirection.Input].IoType;
			parasInput[2].Value     = v_para.TreeKindID;

			parasInput[3] = new SqlParameter("@ImportDetailID", v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].DataType);
			parasInput[3].Direction = v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].IoType;
			parasInput[3].Value     = v_para.ImportDetailID;

			parasInput[4] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			parasInput[4].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			parasInput[4].Value     = v_para.FieldName;

			parasInput[5] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption", ParameterDirection.Input].DataType);
			parasInput[5].Direction = v_para.ParaDescription["FieldCaption", ParameterDirection.Input].IoType;
			parasInput[5].Value     = v_para.FieldCaption;

			parasInput[6] = new SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible", ParameterDirection.Input].DataType);
			parasInput[6].Direction = v_para.ParaDescription["IsVisible", ParameterDirection.Input].IoType;
			parasInput[6].Value     = v_para.IsVisible;

			parasInput[7] = new SqlParameter("@IsCreate", v_para.ParaDescription["IsCreate", ParameterDirection.Input].DataType);
			parasInput[7].Direction = v_para.ParaDescription["IsCreate", ParameterDirection.Input].IoType;
			parasInput[7].Value     = v_para.IsCreate;

			parasInput[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			parasInput[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			parasInput[8].Value     = v_para.SortID;

			#endregion
			
			#region 处理数据区;
			if (v_blnEditMode)
			{
				try
				{
					// 9 inputs plus the return code gives 10; CopyTo would throw if this were
					// smaller, and that exception would be caught below as a failure.
					SqlParameter[] parasSystem = new SqlParameter[10];
					if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

					// 21: 交易系统返回值;
					parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasSystem[0].Direction = ParameterDirection.ReturnValue;

					// The table returned in new mode is where the caller reads the procedure's
					// result rows.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250234", parasSystem, v_connection, v_transaction, ref hsReturn);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}
			else
			{
				// Same ten-slot layout as the new-mode path; the two must stay in step with
				// parasInput.
				SqlParameter[] parasSystem = new SqlParameter[10];
				if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

				// 21: 交易系统返回值;
				parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasSystem[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor's Hashtable becomes the only returned data for non-zero
					// EditMode.
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250234", parasSystem, v_connection, v_transaction);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}

			#endregion
			#region 构造函数设定返回值;
			CRunReturn vreturn = new CRunReturn(bSuccess, sMessage, dtReturn, hsReturn);
			#endregion

			// Rolls back the shared transaction, so work done earlier on it by the same caller is
			// undone too.
			if (!vreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return vreturn;
		}
		#endregion

		#region CPara_250235_模板预览数据表编辑、指定ID值编辑;
		/// <summary>
		/// CPublic 函数 250235 模板预览数据表编辑、指定ID值编辑 Run 运行主体,事务完成后返回成功.如果没有提交事务,要返回 Rollback 控制来回滚事务
		/// CPublic 工程 公共函数
		/// </summary>
		/// <returns>CRunReturn 有返回值数据集的函数预留了扩展变量;如果你想优化他的结构,你可以参照109009,返回数据集与返回值用Properties带回;也可以完全废掉CRunReturn类型;</returns>
		public CRunReturn Run(CPara_250235 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 变量定义区;
			// Same flow for FTSP_250235 with seven inputs; the ID is InputOutput and all other
			// fields are plain inputs.
			bool v_blnEditMode = false; //编辑方式: True 新建方式, False 修改方式;
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			bool bSuccess = true; //运行成功: 运行成功/不成功;
			string sMessage = ""; //运行失败消息: 运行不成功中失败的消息;
			#endregion

			#region 变量赋值区;
			// Seven inputs into the eight-slot arrays below.
			SqlParameter[] parasInput = new SqlParameter[7];

			// 根据编辑方式(编辑模式)确定是是否采用增加记录方式(新建方式),在新建方式下,后台返回的是新记录的ID值;
			if (v_para.EditMode == 0)
			{
				v_blnEditMode = true;
			}

			parasInput[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			parasInput[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parasInput[0].Value     = v_para.EditMode;

			// InputOutput again, so the procedure can send a value back through @ID.
			parasInput[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			parasInput[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			parasInput[1].Value     = v_para.ID;

			parasInput[2] = new SqlParameter("@TreeKind", v_para.ParaDescription["TreeKind", ParameterDirection.Input].DataType);
			parasInput[2].Direction = v_para.ParaDescription["TreeKind", ParameterDirection.Input].IoType;
			parasInput[2].Value     = v_para.TreeKind;

			// The key used for the ParaDescription lookup must match the field name exactly, since
			// the lookup is by string.
			parasInput[3] = new SqlParameter("@ImportProductDetailID", v_para.ParaDescription["ImportProductDetailID", ParameterDirection.Input].DataType);
			parasInput[3].Direction = v_para.ParaDescription["ImportProductDetailID", ParameterDirection.Input].IoType;
			parasInput[3].Value     = v_para.ImportProductDetailID;

			parasInput[4] = new SqlParameter("@MasterID", v_para.ParaDescription["MasterID", ParameterDirection.Input].DataType);
			parasInput[4].Direction = v_para.ParaDescription["MasterID", ParameterDirection.Input].IoType;
			parasInput[4].Value     = v_para.MasterID;

			parasInput[5] = new SqlParameter("@SourceBills", v_para.ParaDescription["SourceBills", ParameterDirection.Input].DataType);
			parasInput[5].Direction = v_para.ParaDescription["SourceBills", ParameterDirection.Input].IoType;
			parasInput[5].Value     = v_para.SourceBills;

			parasInput[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			parasInput[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			parasInput[6].Value     = v_para.Status;

			#endregion
			
			#region 处理数据区;
			if (v_blnEditMode)
			{
				try
				{
					// Inputs go to positions 1 to 7; position 0 is filled next with the
					// return-code slot.
					SqlParameter[] parasSystem = new SqlParameter[8];
					if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

					// 21: 交易系统返回值;
					parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasSystem[0].Direction = ParameterDirection.ReturnValue;

					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250235", parasSystem, v_connection, v_transaction, ref hsReturn);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}
			else
			{
				SqlParameter[] parasSystem = new SqlParameter[8];
				if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

				// 21: 交易系统返回值;
				parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasSystem[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// An exception from the procedure is caught and becomes bSuccess false and
					// sMessage set to the exception's message.
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250235", parasSystem, v_connection, v_transaction);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}

			#endregion
			#region 构造函数设定返回值;
			CRunReturn vreturn = new CRunReturn(bSuccess, sMessage, dtReturn, hsReturn);
			#endregion

			// Rollback happens here, so a caller using the one-argument overload gets an already
			// rolled-back transaction on failure.
			if (!vreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return vreturn;
		}
		/// <summary>
		/// CPublic 函数 250235 模板预览数据表编辑、指定ID值编辑 Run 运行幕后,独立启用事务开始返回最终运行成功与否
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_250235 v_para)
		{
			// Each call opens a fresh connection, so calls to this overload never share a
			// transaction with one another.
			string v_ConnectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection connection = new SqlConnection(v_ConnectionStr)) 
			{
				connection.Open();
				// BeginTransaction is used with its defaults; no isolation level is passed.
				SqlTransaction transaction = connection.BeginTransaction();
				
				CRunReturn vreturn = Run(v_para, connection, transaction);

				if (vreturn.IsSuccess)
				{
					// Commits only after the worker reports success; the transaction is not
					// committed otherwise.
					transaction.Commit();
				}
				return vreturn;
			}
		}
		#endregion

		#region CPara_250238_往新模板插入数据表编辑、指定ID值编辑;
		/// <summary>
		/// CPublic 函数 250238 往新模板插入数据表编辑、指定ID值编辑 Run 运行主体,事务完成后返回成功.如果没有提交事务,要返回 Rollback 控制来回滚事务
		/// CPublic 工程 公共函数
		/// </summary>
		/// <returns>CRunReturn 有返回值数据集的函数预留了扩展变量;如果你想优化他的结构,你可以参照109009,返回数据集与返回值用Properties带回;也可以完全废掉CRunReturn类型;</returns>
		public CRunReturn Run(CPara_250238 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 变量定义区;
			// Sends ten values to FTSP_250238; it is the only overload here that maps a blank or
			// placeholder date to database null.
			bool v_blnEditMode = false; //编辑方式: True 新建方式, False 修改方式;
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			bool bSuccess = true; //运行成功: 运行成功/不成功;
			string sMessage = ""; //运行失败消息: 运行不成功中失败的消息;
			#endregion

			#region 变量赋值区;
			// Ten inputs, making an eleven-slot array for the accessor.
			SqlParameter[] parasInput = new SqlParameter[10];

			// 根据编辑方式(编辑模式)确定是是否采用增加记录方式(新建方式),在新建方式下,后台返回的是新记录的ID值;
			if (v_para.EditMode == 0)
			{
				v_blnEditMode = true;
			}

			// Unlike the other overloads, EditMode is described here under the InputOutput key, so
			// its type and direction come from that entry.
			parasInput[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.InputOutput].DataType);
			parasInput[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.InputOutput].IoType;
			parasInput[0].Value     = v_para.EditMode;

			parasInput[1] = new SqlParameter("@InterfaceID", v_para.ParaDescription["InterfaceID", ParameterDirection.Input].DataType);
			parasInput[1].Direction = v_para.ParaDescription["InterfaceID", ParameterDirection.Input].IoType;
			parasInput[1].Value     = v_para.InterfaceID;

			parasInput[2] = new SqlParameter("@DetailID", v_para.ParaDescription["DetailID", ParameterDirection.Input].DataType);
			parasInput[2].Direction = v_para.ParaDescription["DetailID", ParameterDirection.Input].IoType;
			parasInput[2].Value     = v_para.DetailID;

			parasInput[3] = new SqlParameter("@TargetTable", v_para.ParaDescription["TargetTable", ParameterDirection.Input].DataType);
			parasInput[3].Direction = v_para.ParaDescription["TargetTable", ParameterDirection.Input].IoType;
			parasInput[3].Value     = v_para.TargetTable;

			// Each value is sent as v_para holds it; nothing here checks or converts it.
			parasInput[4] = new SqlParameter("@ZenridorCode", v_para.ParaDescription["ZenridorCode", ParameterDirection.Input].DataType);
			parasInput[4].Direction = v_para.ParaDescription["ZenridorCode", ParameterDirection.Input].IoType;
			parasInput[4].Value     = v_para.ZenridorCode;

			parasInput[5] = new SqlParameter("@CustomCode", v_para.ParaDescription["CustomCode", ParameterDirection.Input].DataType);
			parasInput[5].Direction = v_para.ParaDescription["CustomCode", ParameterDirection.Input].IoType;
			parasInput[5].Value     = v_para.CustomCode;

			parasInput[6] = new SqlParameter("@InterfaceStatus", v_para.ParaDescription["InterfaceStatus", ParameterDirection.Input].DataType);
			parasInput[6].Direction = v_para.ParaDescription["InterfaceStatus", ParameterDirection.Input].IoType;
			parasInput[6].Value     = v_para.InterfaceStatus;

			parasInput[7] = new SqlParameter("@ImpNum", v_para.ParaDescription["ImpNum", ParameterDirection.Input].DataType);
			parasInput[7].Direction = v_para.ParaDescription["ImpNum", ParameterDirection.Input].IoType;
			parasInput[7].Value     = v_para.ImpNum;

			// The ImportDate string is trimmed before it is checked, so it must not be null: a
			// null would throw here, outside any try, before the rollback logic runs.
			parasInput[8] = new SqlParameter("@ImportDate", v_para.ParaDescription["ImportDate", ParameterDirection.Input].DataType);
			parasInput[8].Direction = v_para.ParaDescription["ImportDate", ParameterDirection.Input].IoType;
			// Sends database null when the trimmed date is empty or contains 1900-01-01 anywhere:
			// "  " and "1900-01-01 00:00:00" both become DBNull.
			if (v_para.ImportDate.Trim() == "" || v_para.ImportDate.Trim().IndexOf("1900-01-01") != -1)
			{
				parasInput[8].Value = DBNull.Value;
			}
			else
			{
				// Any other text is sent unchanged, and the database converts it to the
				// parameter's type.
				parasInput[8].Value = v_para.ImportDate;
			}

			// The last input, at position 9, becomes position 10 after the copy below.
			parasInput[9] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			parasInput[9].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			parasInput[9].Value     = v_para.Status;

			#endregion
			
			#region 处理数据区;
			if (v_blnEditMode)
			{
				try
				{
					// 10 inputs plus the return code gives 11 slots.
					SqlParameter[] parasSystem = new SqlParameter[11];
					if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

					// 21: 交易系统返回值;
					parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasSystem[0].Direction = ParameterDirection.ReturnValue;

					// New-mode call for FTSP_250238; its rows come back in dtReturn.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250238", parasSystem, v_connection, v_transaction, ref hsReturn);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}
			else
			{
				SqlParameter[] parasSystem = new SqlParameter[11];
				if (parasInput.Length > 0) parasInput.CopyTo(parasSystem, 1);

				// 21: 交易系统返回值;
				parasSystem[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasSystem[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Non-zero EditMode gives only the Hashtable from FTSP_250238.
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250238", parasSystem, v_connection, v_transaction);
				}
				catch (Exception err)
				{
					bSuccess = false;
					sMessage = err.Message;
				}
			}

			#endregion
			#region 构造函数设定返回值;
			CRunReturn vreturn = new CRunReturn(bSuccess, sMessage, dtReturn, hsReturn);
			#endregion

			// A failure rolls back the shared transaction before the result goes back to the
			// caller.
			if (!vreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return vreturn;
		}
		/// <summary>
		/// CPublic 函数 250238 往新模板插入数据表编辑、指定ID值编辑 Run 运行幕后,独立启用事务开始返回最终运行成功与否
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_250238 v_para)
		{
			// Opens its own connection for FTSP_250238, so this overload is not part of any
			// transaction the caller already holds.
			string v_ConnectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection connection = new SqlConnection(v_ConnectionStr)) 
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				
				CRunReturn vreturn = Run(v_para, connection, transaction);

				if (vreturn.IsSuccess)
				{
					// Commits only on a success result; if the run failed, the transaction has
					// already been rolled back by the three-argument overload.
					transaction.Commit();
				}
				return vreturn;
			}
		}
		#endregion

		#region CPara_250239_往新模板插入数据表编辑、指定ID值编辑;
		/// <summary>
		/// CPublic 函数 250239 往新模板插入数据表编辑、指定ID值编辑 Run 运行幕后,独立启用事务开始返回最终运行成功与否
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_250239 v_para)
		{
			// Opens a connection from the current environment settings, begins a transaction, and
			// hands both to the three-argument overload that takes a CPara_250239.
			string v_ConnectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection connection = new SqlConnection(v_ConnectionStr)) 
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				
				// The result decides the commit; this method does not check the return code
				// itself.
				CRunReturn vreturn = Run(v_para, connection, transaction);

				if (vreturn.IsSuccess)
				{
					// Commits only when IsSuccess is true; the connection is then disposed as the
					// using block ends.
					transaction.Commit();
				}
				return vreturn;
			}
		}
		#endregion

		#endregion
	}
} 
