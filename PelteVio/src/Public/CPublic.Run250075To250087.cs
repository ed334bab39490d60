/*
 * Wraps a set of SQL Server stored procedures, FTSP_250075 through FTSP_250084, so that callers
 * can run them inside a transaction. Each three-argument Run turns the fields of its CPara object
 * into a SqlParameter array, using the object's ParaDescription to set each parameter's type and
 * direction. It then prepends an int return-value slot and hands the array to either the query
 * accessor or the edit accessor. Each one-argument Run opens its own connection, begins a
 * transaction and passes both to the matching three-argument overload. It commits only when the
 * result reports success; on failure the inner method has already rolled back. Every outcome
 * reaches the caller as a CRunReturn holding a success flag, an error message, a DataTable and a
 * Hashtable of returned values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Public
{
    public partial class CPublic
    {
		
		/// <summary>
		/// 配置盒新增
		/// </summary>
        public CRunReturn Run (CPara_250075 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
			// Chooses the branch below: the flag becomes true only when EditMode is 0, which sends
			// the call through the query accessor; any other EditMode value uses the edit
			// accessor.
			bool isEditMode = false;
			// Starts as an empty table so the edit branch, which never assigns it, still returns a
			// non-null table in the CRunReturn.
			DataTable v_table = new DataTable (); //返回表
			Hashtable v_hash = new Hashtable (); //返回值集
			bool IsSuccess = true;
			string v_RunMessage = "";
			// Holds 15 + 1 = 16 parameters at indices 0 to 15, and each index is filled below;
			// adding a parameter means raising this size and the 16 + 1 temporary array size
			// together.
			SqlParameter [] v_paraArray = new SqlParameter [15 + 1];			
			if (v_para.EditMode == 0)
				isEditMode = true; 
			
			// ParaDescription is indexed by parameter name plus a direction, and the entry it
			// returns supplies the SqlDbType used to construct the parameter.
			v_paraArray [0]= new SqlParameter ("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			// The direction actually sent is the entry's IoType; the ParameterDirection given to
			// the indexer only selects which entry is read.
			v_paraArray[0].Direction=v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_paraArray[0].Value=v_para.EditMode;
			
			// BoxID is the only parameter here that is looked up under InputOutput, so its value
			// goes in and the procedure may write a value back into the same parameter.
			v_paraArray [1]= new SqlParameter ("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].DataType);
			v_paraArray[1].Direction=v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].IoType;
			v_paraArray[1].Value=v_para.BoxID;
			
			v_paraArray [2]= new SqlParameter ("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_paraArray[2].Direction=v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_paraArray[2].Value=v_para.ModuleID;
			
			v_paraArray [3]= new SqlParameter ("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
			v_paraArray[3].Direction=v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
			v_paraArray[3].Value=v_para.ParentID;
			
			v_paraArray [4]= new SqlParameter ("@BoxName", v_para.ParaDescription["BoxName", ParameterDirection.Input].DataType);
			v_paraArray[4].Direction=v_para.ParaDescription["BoxName", ParameterDirection.Input].IoType;
			v_paraArray[4].Value=v_para.BoxName;
			
			v_paraArray [5]= new SqlParameter ("@BoxType", v_para.ParaDescription["BoxType", ParameterDirection.Input].DataType);
			v_paraArray[5].Direction=v_para.ParaDescription["BoxType", ParameterDirection.Input].IoType;
			v_paraArray[5].Value=v_para.BoxType;
			
			v_paraArray [6]= new SqlParameter ("@BoxValue", v_para.ParaDescription["BoxValue", ParameterDirection.Input].DataType);
			v_paraArray[6].Direction=v_para.ParaDescription["BoxValue", ParameterDirection.Input].IoType;
			v_paraArray[6].Value=v_para.BoxValue;
			
			v_paraArray [7]= new SqlParameter ("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
			v_paraArray[7].Direction=v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
			v_paraArray[7].Value=v_para.Summary;
			
			v_paraArray [8]= new SqlParameter ("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_paraArray[8].Direction=v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_paraArray[8].Value=v_para.CustID;
			
			v_paraArray [9]= new SqlParameter ("@LinkerID", v_para.ParaDescription["LinkerID", ParameterDirection.Input].DataType);
			v_paraArray[9].Direction=v_para.ParaDescription["LinkerID", ParameterDirection.Input].IoType;
			v_paraArray[9].Value=v_para.LinkerID;
			
			v_paraArray [10]= new SqlParameter ("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_paraArray[10].Direction=v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_paraArray[10].Value=v_para.OpCode;
			
			v_paraArray [11]= new SqlParameter ("@ApproveStatusValue", v_para.ParaDescription["ApproveStatusValue", ParameterDirection.Input].DataType);
			v_paraArray[11].Direction=v_para.ParaDescription["ApproveStatusValue", ParameterDirection.Input].IoType;
			v_paraArray[11].Value=v_para.ApproveStatusValue;
			
			v_paraArray [12]= new SqlParameter ("@ExecStatusValue", v_para.ParaDescription["ExecStatusValue", ParameterDirection.Input].DataType);
			v_paraArray[12].Direction=v_para.ParaDescription["ExecStatusValue", ParameterDirection.Input].IoType;
			v_paraArray[12].Value=v_para.ExecStatusValue;
			
			v_paraArray [13]= new SqlParameter ("@ConditionSQL", v_para.ParaDescription["ConditionSQL", ParameterDirection.Input].DataType);
			v_paraArray[13].Direction=v_para.ParaDescription["ConditionSQL", ParameterDirection.Input].IoType;
			v_paraArray[13].Value=v_para.ConditionSQL;
			
			v_paraArray [14]= new SqlParameter ("@IsCustBox", v_para.ParaDescription["IsCustBox", ParameterDirection.Input].DataType);
			v_paraArray[14].Direction=v_para.ParaDescription["IsCustBox", ParameterDirection.Input].IoType;
			v_paraArray[14].Value=v_para.IsCustBox;
			
			v_paraArray [15]= new SqlParameter ("@IsPublic", v_para.ParaDescription["IsPublic", ParameterDirection.Input].DataType);
			v_paraArray[15].Direction=v_para.ParaDescription["IsPublic", ParameterDirection.Input].IoType;
			v_paraArray[15].Value=v_para.IsPublic;
			// Only the accessor calls are guarded; an exception thrown while the parameters above
			// are built leaves the method directly, without a CRunReturn and without the rollback
			// below.
			try
			{
				// Add path: the query accessor returns the result table and receives v_hash by
				// ref, so returned values and rows are both available.
				if (isEditMode == true)
				{
					//新增
					SqlParameter [] v_tempParaArray = new SqlParameter [16 + 1];
					// Copying at offset 1 moves the 16 built parameters into indices 1 to 16 of
					// the 17-slot array, which leaves index 0 free for the return value.
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					// Slot 0 receives the procedure's integer return code under the name
					// @tradesysreturn, ahead of every business parameter.
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run ("FTSP_250075", v_tempParaArray, v_connection, v_transaction, ref v_hash);
				}
				else
				{
					//编辑
					SqlParameter [] v_tempParaArray = new SqlParameter [16 + 1];
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					// Edit path: the edit accessor's Hashtable replaces v_hash, and v_table stays
					// the empty table created at the start.
					v_hash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run ("FTSP_250075", v_tempParaArray, v_connection, v_transaction); 
				}
			}
			catch (System.Exception v_exc)
			{
				// The exception is swallowed here; only its Message travels onward, in the
				// CRunReturn, and the stack trace is dropped.
				IsSuccess = false;
				v_RunMessage = v_exc.Message;
			}
			// Built for both success and failure, so the caller always checks IsSuccess rather
			// than catching exceptions.
			CRunReturn v_return = new CRunReturn (IsSuccess, v_RunMessage, v_table, v_hash);
			//如果执行失败, 进行回滚。
			if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				// Rolls back only when a transaction was supplied and is still live;
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so a finished transaction is not touched again.
				v_transaction.Rollback ();
			}
			// On failure the caller gets back a transaction that has already been rolled back, so
			// it must not commit it.
			return v_return;
        }

        /// <summary>
        /// 生成查询规则
        /// </summary>
        public CRunReturn Run(CPara_250080 v_para)
        {
            // Uses the connection string from CEnvironment; the using block disposes the
            // connection on every exit, including the return inside it.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction has to exist before the inner call, because the inner method
                // both runs its commands on it and rolls it back on failure.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn res = Run(v_para, connection, transaction);
                //应为是查询生成存储过程和在建表。所以连接互斥。使用了事务
                if (res.IsSuccess)
                {
                    // Commits only a successful run; a failed run was already rolled back inside
                    // the three-argument overload, so nothing is left to undo here.
                    transaction.Commit();
                }
                return res;
            }
        }
		
		/// <summary>
		/// 查询规则体新增和编辑
		/// </summary>
        public CRunReturn Run (CPara_250080 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
			// Same add-or-edit selection as the other overloads: EditMode 0 sends the call to the
			// query accessor and FTSP_250080.
			bool isEditMode = false;
			DataTable v_table = new DataTable (); //返回表
			Hashtable v_hash = new Hashtable (); //返回值集
			bool IsSuccess = true;
			string v_RunMessage = "";
			// Eight parameters, EditMode through SortId, fill indices 0 to 7 of a 7 + 1 array.
			SqlParameter [] v_paraArray = new SqlParameter [7 + 1];			
			if (v_para.EditMode == 0)
				isEditMode = true; 
			
			v_paraArray [0]= new SqlParameter ("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_paraArray[0].Direction=v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_paraArray[0].Value=v_para.EditMode;
			
			// ID is read under the InputOutput key, so the procedure can write a value back into
			// it; every other parameter here is input only.
			v_paraArray [1]= new SqlParameter ("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_paraArray[1].Direction=v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_paraArray[1].Value=v_para.ID;
			
			v_paraArray [2]= new SqlParameter ("@CollisionKind", v_para.ParaDescription["CollisionKind", ParameterDirection.Input].DataType);
			v_paraArray[2].Direction=v_para.ParaDescription["CollisionKind", ParameterDirection.Input].IoType;
			v_paraArray[2].Value=v_para.CollisionKind;
			
			v_paraArray [3]= new SqlParameter ("@CollisionDetailID", v_para.ParaDescription["CollisionDetailID", ParameterDirection.Input].DataType);
			v_paraArray[3].Direction=v_para.ParaDescription["CollisionDetailID", ParameterDirection.Input].IoType;
			v_paraArray[3].Value=v_para.CollisionDetailID;
			
			v_paraArray [4]= new SqlParameter ("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			v_paraArray[4].Direction=v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			v_paraArray[4].Value=v_para.FieldName;
			
			v_paraArray [5]= new SqlParameter ("@FieldCName", v_para.ParaDescription["FieldCName", ParameterDirection.Input].DataType);
			v_paraArray[5].Direction=v_para.ParaDescription["FieldCName", ParameterDirection.Input].IoType;
			v_paraArray[5].Value=v_para.FieldCName;
			
			v_paraArray [6]= new SqlParameter ("@IsVerify", v_para.ParaDescription["IsVerify", ParameterDirection.Input].DataType);
			v_paraArray[6].Direction=v_para.ParaDescription["IsVerify", ParameterDirection.Input].IoType;
			v_paraArray[6].Value=v_para.IsVerify;
			
			v_paraArray [7]= new SqlParameter ("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
			v_paraArray[7].Direction=v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
			v_paraArray[7].Value=v_para.SortId;
			try
			{
				if (isEditMode == true)
				{
					//新增
					SqlParameter [] v_tempParaArray = new SqlParameter [8 + 1];
					// The 8 parameters land at indices 1 to 8 of the 9-slot array, and slot 0
					// takes the return code.
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					// Add path for FTSP_250080: the result table is returned, and returned values
					// go into v_hash by ref.
					v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run ("FTSP_250080", v_tempParaArray, v_connection, v_transaction, ref v_hash);
				}
				else
				{
					//编辑
					SqlParameter [] v_tempParaArray = new SqlParameter [8 + 1];
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					// Edit path: only the Hashtable is captured and v_table stays empty.
					v_hash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run ("FTSP_250080", v_tempParaArray, v_connection, v_transaction); 
				}
			}
			catch (System.Exception v_exc)
			{
				// Failure is recorded instead of thrown, and the rollback below depends on this
				// flag.
				IsSuccess = false;
				v_RunMessage = v_exc.Message;
			}
			CRunReturn v_return = new CRunReturn (IsSuccess, v_RunMessage, v_table, v_hash);
			//如果执行失败, 进行回滚。
			if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				// The same rule applies as in the other overloads: roll back only a supplied
				// transaction whose Connection is still set.
				v_transaction.Rollback ();
			}
			return v_return;
        }

        /// <summary>
        /// 冲突字段数据集
        /// </summary>
        public CRunReturn Run(CPara_250081 v_para)
        {
            // The same wrapper pattern as the other one-argument overloads: one connection and one
            // transaction exist for each call.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // Runs FTSP_250081 through the three-argument overload on the new transaction.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn res = Run(v_para, connection, transaction);
                if (res.IsSuccess)
                {
                    // Commits only on success, so a failed read leaves nothing pending.
                    transaction.Commit();
                }
                return res;
            }
        }

        /// <summary>
        /// 冲突字段数据集
        /// </summary>
		public CRunReturn Run (CPara_250081 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
			// The flag is fixed to true and this method has no EditMode input, so every call goes
			// through the query accessor.
			bool isEditMode = true;
			DataTable v_table = new DataTable (); //返回表
			Hashtable v_hash = new Hashtable (); //返回值集
			bool IsSuccess = true;
			string v_RunMessage = "";
			// Eight slots: index 0 is the CollisionKind input and indices 1 to 7 come from
			// ReturnValue-keyed descriptions.
			SqlParameter [] v_paraArray = new SqlParameter [7 + 1];			
			
			// CollisionKind is the only parameter here that is given a value.
			v_paraArray [0]= new SqlParameter ("@CollisionKind", v_para.ParaDescription["CollisionKind", ParameterDirection.Input].DataType);
			v_paraArray[0].Direction=v_para.ParaDescription["CollisionKind", ParameterDirection.Input].IoType;
			v_paraArray[0].Value=v_para.CollisionKind;
			
			// From here on, each parameter is looked up under the ReturnValue key and gets no
			// Value; its real direction comes from the IoType in its description.
			v_paraArray [1]= new SqlParameter ("@CollisionDetailID", v_para.ParaDescription["CollisionDetailID", ParameterDirection.ReturnValue].DataType);
			v_paraArray[1].Direction=v_para.ParaDescription["CollisionDetailID", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [2]= new SqlParameter ("@CollisionDesc", v_para.ParaDescription["CollisionDesc", ParameterDirection.ReturnValue].DataType);
			v_paraArray[2].Direction=v_para.ParaDescription["CollisionDesc", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [3]= new SqlParameter ("@InterFaceID", v_para.ParaDescription["InterFaceID", ParameterDirection.ReturnValue].DataType);
			v_paraArray[3].Direction=v_para.ParaDescription["InterFaceID", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [4]= new SqlParameter ("@QueryInterID", v_para.ParaDescription["QueryInterID", ParameterDirection.ReturnValue].DataType);
			v_paraArray[4].Direction=v_para.ParaDescription["QueryInterID", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [5]= new SqlParameter ("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
			v_paraArray[5].Direction=v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [6]= new SqlParameter ("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
			v_paraArray[6].Direction=v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [7]= new SqlParameter ("@PrimaryField", v_para.ParaDescription["PrimaryField", ParameterDirection.ReturnValue].DataType);
			v_paraArray[7].Direction=v_para.ParaDescription["PrimaryField", ParameterDirection.ReturnValue].IoType;
			try
			{
				if (isEditMode == true)
				{
					//新增
					SqlParameter [] v_tempParaArray = new SqlParameter [8 + 1];
					// The 8 parameters shift into indices 1 to 8 of a 9-slot array behind
					// @tradesysreturn.
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					// FTSP_250081 goes through the query accessor, so its rows come back in
					// v_table and its returned values in v_hash.
					v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run ("FTSP_250081", v_tempParaArray, v_connection, v_transaction, ref v_hash);
				}
				else
				{
					//编辑
					SqlParameter [] v_tempParaArray = new SqlParameter [8 + 1];
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					v_hash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run ("FTSP_250081", v_tempParaArray, v_connection, v_transaction); 
				}
			}
			catch (System.Exception v_exc)
			{
				// The failure message is kept in the result for the caller, and the transaction is
				// rolled back below.
				IsSuccess = false;
				v_RunMessage = v_exc.Message;
			}
			CRunReturn v_return = new CRunReturn (IsSuccess, v_RunMessage, v_table, v_hash);
			//如果执行失败, 进行回滚。
			if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback ();
			}
			return v_return;
        }

        /// <summary>
        /// 生成规则
        /// </summary>
        public CRunReturn Run(CPara_250083 v_para)
        {
            // Opens its own connection and transaction for FTSP_250083, the same way as the other
            // one-argument overloads.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // The inner method rolls back on failure, so the commit check below only needs to
                // look at IsSuccess.
                CRunReturn res = Run(v_para, connection, transaction);
                //应为是查询生成存储过程和在建表。所以连接互斥。使用了事务
                if (res.IsSuccess)
                {
                    transaction.Commit();
                }
                return res;
            }
        }
		
		/// <summary>
		/// 新增和编辑规则体
		/// </summary>
		public CRunReturn Run (CPara_250083 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
			// EditMode 0 chooses the query accessor; any other value chooses the edit accessor.
			bool isEditMode = false;
			DataTable v_table = new DataTable (); //返回表
			Hashtable v_hash = new Hashtable (); //返回值集
			bool IsSuccess = true;
			string v_RunMessage = "";
			// Nine slots at indices 0 to 8, and SortId takes the last one.
			SqlParameter [] v_paraArray = new SqlParameter [8 + 1];			
			if (v_para.EditMode == 0)
				isEditMode = true; 
			
			v_paraArray [0]= new SqlParameter ("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_paraArray[0].Direction=v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_paraArray[0].Value=v_para.EditMode;
			
			// ID is read under the InputOutput key, so it can carry a value back from the
			// procedure.
			v_paraArray [1]= new SqlParameter ("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_paraArray[1].Direction=v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_paraArray[1].Value=v_para.ID;
			
			v_paraArray [2]= new SqlParameter ("@ImportantKind", v_para.ParaDescription["ImportantKind", ParameterDirection.Input].DataType);
			v_paraArray[2].Direction=v_para.ParaDescription["ImportantKind", ParameterDirection.Input].IoType;
			v_paraArray[2].Value=v_para.ImportantKind;
			
			v_paraArray [3]= new SqlParameter ("@ImportantDetailID", v_para.ParaDescription["ImportantDetailID", ParameterDirection.Input].DataType);
			v_paraArray[3].Direction=v_para.ParaDescription["ImportantDetailID", ParameterDirection.Input].IoType;
			v_paraArray[3].Value=v_para.ImportantDetailID;
			
			v_paraArray [4]= new SqlParameter ("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			v_paraArray[4].Direction=v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			v_paraArray[4].Value=v_para.FieldName;
			
			v_paraArray [5]= new SqlParameter ("@FieldCName", v_para.ParaDescription["FieldCName", ParameterDirection.Input].DataType);
			v_paraArray[5].Direction=v_para.ParaDescription["FieldCName", ParameterDirection.Input].IoType;
			v_paraArray[5].Value=v_para.FieldCName;
			
			v_paraArray [6]= new SqlParameter ("@Checked", v_para.ParaDescription["Checked", ParameterDirection.Input].DataType);
			v_paraArray[6].Direction=v_para.ParaDescription["Checked", ParameterDirection.Input].IoType;
			v_paraArray[6].Value=v_para.Checked;
			
			v_paraArray [7]= new SqlParameter ("@TableType", v_para.ParaDescription["TableType", ParameterDirection.Input].DataType);
			v_paraArray[7].Direction=v_para.ParaDescription["TableType", ParameterDirection.Input].IoType;
			v_paraArray[7].Value=v_para.TableType;

			// SortId fills index 8, the last slot in the array; adding another parameter means
			// growing both arrays.
			v_paraArray[8] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
			v_paraArray[8].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
			v_paraArray[8].Value = v_para.SortId;
			try
			{
				if (isEditMode == true)
				{
					//新增
					SqlParameter [] v_tempParaArray = new SqlParameter [9 + 1];
					// The 9 parameters move to indices 1 to 9 of a 10-slot array, leaving index 0
					// for the return code.
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					// Add path for FTSP_250083: returns the table and fills v_hash by ref.
					v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run ("FTSP_250083", v_tempParaArray, v_connection, v_transaction, ref v_hash);
				}
				else
				{
					//编辑
					SqlParameter [] v_tempParaArray = new SqlParameter [9 + 1];
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					// Edit path: the result is a Hashtable only, and v_table stays empty.
					v_hash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run ("FTSP_250083", v_tempParaArray, v_connection, v_transaction); 
				}
			}
			catch (System.Exception v_exc)
			{
				// The exception text becomes the message, and IsSuccess false triggers the
				// rollback below.
				IsSuccess = false;
				v_RunMessage = v_exc.Message;
			}
			CRunReturn v_return = new CRunReturn (IsSuccess, v_RunMessage, v_table, v_hash);
			//如果执行失败, 进行回滚。
			if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				// Undoes the work on the shared transaction, so the wrapper's commit is skipped
				// and the caller sees no partial changes.
				v_transaction.Rollback ();
			}
			return v_return;
        }

        /// <summary>
        /// 核心字段数据集
        /// </summary>
        public CRunReturn Run(CPara_250084 v_para)
        {
            // Creates a dedicated connection and transaction for FTSP_250084.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // The three-argument overload does the parameter work and any rollback.
                CRunReturn res = Run(v_para, connection, transaction);
                if (res.IsSuccess)
                {
                    // A successful run is committed here, and a failed one was already rolled
                    // back.
                    transaction.Commit();
                }
                return res;
            }
        }

        /// <summary>
        /// 核心字段数据集
        /// </summary>
		public CRunReturn Run (CPara_250084 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
			// Fixed to true with no EditMode input, so only the query accessor is used.
			bool isEditMode = true;
			DataTable v_table = new DataTable (); //返回表
			Hashtable v_hash = new Hashtable (); //返回值集
			bool IsSuccess = true;
			string v_RunMessage = "";
			// Seven slots: index 0 is the ImportantKind input and indices 1 to 6 come from
			// ReturnValue-keyed descriptions.
			SqlParameter [] v_paraArray = new SqlParameter [6 + 1];			
			
			// ImportantKind is the only parameter that is given a value.
			v_paraArray [0]= new SqlParameter ("@ImportantKind", v_para.ParaDescription["ImportantKind", ParameterDirection.Input].DataType);
			v_paraArray[0].Direction=v_para.ParaDescription["ImportantKind", ParameterDirection.Input].IoType;
			v_paraArray[0].Value=v_para.ImportantKind;
			
			// The remaining parameters get no Value; each one's direction is whatever IoType its
			// ReturnValue-keyed description holds.
			v_paraArray [1]= new SqlParameter ("@ImportantDetailID", v_para.ParaDescription["ImportantDetailID", ParameterDirection.ReturnValue].DataType);
			v_paraArray[1].Direction=v_para.ParaDescription["ImportantDetailID", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [2]= new SqlParameter ("@ImportantDesc", v_para.ParaDescription["ImportantDesc", ParameterDirection.ReturnValue].DataType);
			v_paraArray[2].Direction=v_para.ParaDescription["ImportantDesc", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [3]= new SqlParameter ("@InterFaceID", v_para.ParaDescription["InterFaceID", ParameterDirection.ReturnValue].DataType);
			v_paraArray[3].Direction=v_para.ParaDescription["InterFaceID", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [4]= new SqlParameter ("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
			v_paraArray[4].Direction=v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [5]= new SqlParameter ("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
			v_paraArray[5].Direction=v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
			
			v_paraArray [6]= new SqlParameter ("@PropertyTableName", v_para.ParaDescription["PropertyTableName", ParameterDirection.ReturnValue].DataType);
			v_paraArray[6].Direction=v_para.ParaDescription["PropertyTableName", ParameterDirection.ReturnValue].IoType;
			try
			{
				if (isEditMode == true)
				{
					//新增
					SqlParameter [] v_tempParaArray = new SqlParameter [7 + 1];
					// The 7 parameters occupy indices 1 to 7 of the 8-slot array, and slot 0 takes
					// @tradesysreturn.
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					// FTSP_250084 results arrive as a table plus the by-ref Hashtable.
					v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run ("FTSP_250084", v_tempParaArray, v_connection, v_transaction, ref v_hash);
				}
				else
				{
					//编辑
					SqlParameter [] v_tempParaArray = new SqlParameter [7 + 1];
					if (v_paraArray.Length > 0)
						v_paraArray.CopyTo (v_tempParaArray, 1);
					v_tempParaArray [0]=new SqlParameter ("@tradesysreturn", SqlDbType.Int);
					v_tempParaArray [0] .Direction =ParameterDirection.ReturnValue ;
					v_hash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run ("FTSP_250084", v_tempParaArray, v_connection, v_transaction); 
				}
			}
			catch (System.Exception v_exc)
			{
				IsSuccess = false;
				// Failure is reported through the message instead of an exception.
				v_RunMessage = v_exc.Message;
			}
			CRunReturn v_return = new CRunReturn (IsSuccess, v_RunMessage, v_table, v_hash);
			//如果执行失败, 进行回滚。
			if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				// Rolls back only a live, supplied transaction, so the wrapper's commit does not
				// run on partial work.
				v_transaction.Rollback ();
			}
			return v_return;
        }


        /// <summary>
        /// Runs the CPara_250087 request in its own connection and transaction, committing only
        /// when the result reports success.
        /// </summary>
        public CRunReturn Run(CPara_250087 v_para)
        {
            // The using block closes the connection after the commit, or after a failed result.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // Passes the open connection and transaction to the three-argument overload that
                // takes CPara_250087, which must use both for its commands.
                CRunReturn res = Run(v_para, connection, transaction);
                //应为是查询生成存储过程和在建表。所以连接互斥。使用了事务
                if (res.IsSuccess)
                {
                    // Commits only on success; on failure no commit is issued before the
                    // connection is disposed.
                    transaction.Commit();
                }
                return res;
            }
        }
		

    }
} //End of namespace PelteVio.Public
