/*
 * Wraps the stored procedures FTSP_50007, FTSP_50008 and FTSP_50009 as overloads of Run, one per
 * parameter class, and adds one-argument entry points that own their connection and transaction.
 * Each three-argument overload asks the parameter object's ParaDescription for the SQL type and
 * direction of every procedure parameter, fills in values for the input ones, and puts an integer
 * return-code slot in front. It then hands the array to either a query accessor, which gives back
 * a DataTable and a parameter table, or an edit accessor, which gives back only a parameter table.
 * Exceptions from the accessor are caught and turned into a failed CRunReturn rather than
 * rethrown, and a failed run rolls back a supplied transaction that is still active. The
 * one-argument overloads open a connection from the current environment, begin a transaction, call
 * the matching three-argument overload and commit only when it reports success.
 */
namespace PelteVio.Product
{
public partial class CProduct
    {
        ///指定生产商附属产品ECCN转化率
        /// 数据参数
        /// 运行返回结果
        /// 调用存储过程:FTSP_50007
        public EvlaRa.DataLib.CRunReturn Run(CPara_50007 v_para ,System.Data.SqlClient.SqlConnection v_connection ,System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // v_hasSql chooses the branch below: true goes through the query accessor and false
            // through the edit accessor. It is fixed at true here, so FTSP_50007 always runs as a
            // query.
            bool v_hasSql = true;
            // Starts as an empty table, so the returned CRunReturn holds a non-null table even
            // when the accessor throws before it returns one.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            // Receives the values of output and return parameters. On the query path it is passed
            // by ref, so the accessor can fill or replace it.
            System.Collections.Hashtable v_returnParamTable=new System.Collections.Hashtable();
            // Stays true unless the accessor throws. Together with the message below, it becomes
            // the success flag and text of the CRunReturn.
            bool v_executeDataComponentSuccessed= true;
            // Empty on success. On failure it holds the caught exception's message.
            string v_executeDataComponentResultString= "";
            // 1.1 指定存储过程参数

            System.Data.SqlClient.SqlParameter[] v_commandParameters=new System.Data.SqlClient.SqlParameter[34];

            // Every parameter is built the same way. Both the SQL type and the direction come from
            // the ParaDescription entry looked up by name and direction key, so the direction
            // actually set is whatever IoType that entry holds. Only entries looked up under the
            // Input key are given a value from the parameter object.
            v_commandParameters[0] = new System.Data.SqlClient.SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[0].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[0].Value =(object) v_para.ProductTypeID ;

            v_commandParameters[1] = new System.Data.SqlClient.SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[1].Direction = v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[1].Value =(object) v_para.OwnerType ;

            v_commandParameters[2] = new System.Data.SqlClient.SqlParameter("@OwnerCust", v_para.ParaDescription["OwnerCust",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[2].Direction = v_para.ParaDescription["OwnerCust",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[2].Value =(object) v_para.OwnerCust ;

            v_commandParameters[3] = new System.Data.SqlClient.SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[3].Direction = v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[3].Value =(object) v_para.OwnerOpCode ;

            v_commandParameters[4] = new System.Data.SqlClient.SqlParameter("@IsShare", v_para.ParaDescription["IsShare",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[4].Direction = v_para.ParaDescription["IsShare",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[4].Value =(object) v_para.IsShare ;

            v_commandParameters[5] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[5].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[5].Value =(object) v_para.OpCode ;

            v_commandParameters[6] = new System.Data.SqlClient.SqlParameter("@IsChildShare", v_para.ParaDescription["IsChildShare",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[6].Direction = v_para.ParaDescription["IsChildShare",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[6].Value =(object) v_para.IsChildShare ;

            // This entry reuses the name @ProductTypeID from index 0 but is looked up under the
            // ReturnValue key, so its type and direction can differ. Entries keyed as ReturnValue
            // (indexes 7 to 21 and 24 to 31) get no Value and only matter for what the call passes
            // back.
            v_commandParameters[7] = new System.Data.SqlClient.SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[7].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[8] = new System.Data.SqlClient.SqlParameter("@TypeKind", v_para.ParaDescription["TypeKind",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[8].Direction = v_para.ParaDescription["TypeKind",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[9] = new System.Data.SqlClient.SqlParameter("@ParentID", v_para.ParaDescription["ParentID",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[9].Direction = v_para.ParaDescription["ParentID",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[10] = new System.Data.SqlClient.SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[10].Direction = v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[11] = new System.Data.SqlClient.SqlParameter("@OwnerCust", v_para.ParaDescription["OwnerCust",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[11].Direction = v_para.ParaDescription["OwnerCust",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[12] = new System.Data.SqlClient.SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[12].Direction = v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[13] = new System.Data.SqlClient.SqlParameter("@OwnerName", v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[13].Direction = v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[14] = new System.Data.SqlClient.SqlParameter("@TypeName", v_para.ParaDescription["TypeName",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[14].Direction = v_para.ParaDescription["TypeName",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[15] = new System.Data.SqlClient.SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[15].Direction = v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[16] = new System.Data.SqlClient.SqlParameter("@CreateOpCode", v_para.ParaDescription["CreateOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[16].Direction = v_para.ParaDescription["CreateOpCode",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[17] = new System.Data.SqlClient.SqlParameter("@CreateDate", v_para.ParaDescription["CreateDate",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[17].Direction = v_para.ParaDescription["CreateDate",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[18] = new System.Data.SqlClient.SqlParameter("@EditDate", v_para.ParaDescription["EditDate",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[18].Direction = v_para.ParaDescription["EditDate",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[19] = new System.Data.SqlClient.SqlParameter("@IsShare", v_para.ParaDescription["IsShare",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[19].Direction = v_para.ParaDescription["IsShare",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[20] = new System.Data.SqlClient.SqlParameter("@IsChildShare", v_para.ParaDescription["IsChildShare",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[20].Direction = v_para.ParaDescription["IsChildShare",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[21] = new System.Data.SqlClient.SqlParameter("@Password", v_para.ParaDescription["Password",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[21].Direction = v_para.ParaDescription["Password",System.Data.ParameterDirection.ReturnValue].IoType;

            // The entries switch back to Input keys here. IsUsePowerRights and ModuleID take their
            // values from the parameter object.
            v_commandParameters[22] = new System.Data.SqlClient.SqlParameter("@IsUsePowerRights", v_para.ParaDescription["IsUsePowerRights",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[22].Direction = v_para.ParaDescription["IsUsePowerRights",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[22].Value =(object) v_para.IsUsePowerRights ;

            v_commandParameters[23] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[23].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[23].Value =(object) v_para.ModuleID ;

            v_commandParameters[24] = new System.Data.SqlClient.SqlParameter("@NoModuleRight", v_para.ParaDescription["NoModuleRight",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[24].Direction = v_para.ParaDescription["NoModuleRight",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[25] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[25].Direction = v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[26] = new System.Data.SqlClient.SqlParameter("@status", v_para.ParaDescription["status",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[26].Direction = v_para.ParaDescription["status",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[27] = new System.Data.SqlClient.SqlParameter("@CanBrowse", v_para.ParaDescription["CanBrowse",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[27].Direction = v_para.ParaDescription["CanBrowse",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[28] = new System.Data.SqlClient.SqlParameter("@CanInsert", v_para.ParaDescription["CanInsert",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[28].Direction = v_para.ParaDescription["CanInsert",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[29] = new System.Data.SqlClient.SqlParameter("@CanEdit", v_para.ParaDescription["CanEdit",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[29].Direction = v_para.ParaDescription["CanEdit",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[30] = new System.Data.SqlClient.SqlParameter("@CanDelete", v_para.ParaDescription["CanDelete",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[30].Direction = v_para.ParaDescription["CanDelete",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[31] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[31].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.ReturnValue].IoType;

            // OrderByType and AutoNumPowerID are the last two inputs. They fill indexes 32 and 33,
            // which completes the 34-entry array.
            v_commandParameters[32] = new System.Data.SqlClient.SqlParameter("@OrderByType", v_para.ParaDescription["OrderByType",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[32].Direction = v_para.ParaDescription["OrderByType",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[32].Value =(object) v_para.OrderByType ;

            v_commandParameters[33] = new System.Data.SqlClient.SqlParameter("@AutoNumPowerID", v_para.ParaDescription["AutoNumPowerID",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[33].Direction = v_para.ParaDescription["AutoNumPowerID",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[33].Value =(object) v_para.AutoNumPowerID ;

            // v_hasSql is never changed in this overload, so the else branch below is not reached
            // for FTSP_50007.
            if (v_hasSql)
            {
                // 1.2 执行事务操作（读取数据）
                #region 执行事务操作（读取数据）
                try
                {
					// This array is one slot longer than v_commandParameters (35 against 34)
					// because slot 0 is reserved for the procedure's return code.
					System.Data.SqlClient.SqlParameter[] v_commandParameters_readyRun = new System.Data.SqlClient.SqlParameter[35];

					// The check always passes here, since v_commandParameters was created with 34
					// entries.
					if (v_commandParameters.Length > 0)
					{
						// Copying to destination index 1 shifts every parameter up by one. For
						// example, v_commandParameters[0] (@ProductTypeID) lands in slot 1 and
						// v_commandParameters[33] (@AutoNumPowerID) lands in slot 34. Both arrays
						// hold references to the same SqlParameter objects.
						v_commandParameters.CopyTo(v_commandParameters_readyRun, 1);//跳过第一个
					}

					// Slot 0 gets an Int parameter named @tradesysreturn with direction
					// ReturnValue, so all 35 slots are now filled.
					v_commandParameters_readyRun[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_commandParameters_readyRun[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// The query accessor runs the procedure on the caller's connection and
					// transaction. Its DataTable replaces the empty one, and output values come
					// back through v_returnParamTable by ref.
					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_50007",
						v_commandParameters_readyRun,
						v_connection, 
						v_transaction,
						ref v_returnParamTable);
				}
				catch(System.Exception v_e)
				{
					// Any exception from the accessor ends up here. The run is marked failed and
					// its message kept, and v_dataTable keeps its empty table, since the
					// assignment never completed.
					v_executeDataComponentSuccessed=false;
					v_executeDataComponentResultString=v_e.Message;
				}

				#endregion

            }
            else
            {
				// 2.2 执行事务操作（修改数据）
                #region 执行事务操作（修改数据）

                System.Data.SqlClient.SqlParameter[] v_commandParameters_readyRunEdit = new System.Data.SqlClient.SqlParameter[35];

                // This branch is only taken when v_hasSql is false. It builds the same layout as
                // the query path: parameters in slots 1 to 34 and the return code in slot 0.
                if (v_commandParameters.Length > 0)
                {
                    v_commandParameters.CopyTo(v_commandParameters_readyRunEdit, 1);//跳过第一个
                }

                // The return-code slot is set after the copy, exactly as on the query path.
                v_commandParameters_readyRunEdit[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_commandParameters_readyRunEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
					// The edit accessor returns a parameter table, which replaces
					// v_returnParamTable as a whole. No DataTable comes back on this path, so
					// v_dataTable stays empty.
					v_returnParamTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50007", 
					v_commandParameters_readyRunEdit,
					v_connection, 
					v_transaction);
				}
				catch(System.Exception v_e)
				{
					// Accessor failures on the edit path are recorded the same way as on the query
					// path. Array building above sits outside the try, so only the accessor call
					// is guarded.
					v_executeDataComponentSuccessed=false;
					v_executeDataComponentResultString=v_e.Message;
				}
				#endregion
            }

			//返回结果
            EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_executeDataComponentSuccessed, 
															v_executeDataComponentResultString, 
															v_dataTable, 
															v_returnParamTable);

			//事务的控制
            if (v_runReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) 
            { 

				// The rollback happens only on failure, only when a transaction was supplied, and
				// only while it still has a connection. SqlTransaction.Connection becomes null
				// once the transaction has been committed or rolled back, so an already finished
				// transaction is not rolled back again. On success the transaction is left open
				// for the caller.
				v_transaction.Rollback();
            }

            // Callers learn the outcome from IsSuccess and the message in the CRunReturn, because
            // accessor exceptions are not rethrown.
            return v_runReturn;
        }	



        ///指定生产商产品权限
        /// 数据参数
        public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50008 v_para)
        {
            // Opens a private connection from the environment's current connection string. The
            // using block disposes it on every way out, including an exception from the inner
            // overload.
            using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
	            // The connection has to be open before BeginTransaction can be called on it.
	            v_connection.Open();

				// 开启事务
	            System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

 	            // 运行
				EvlaRa.DataLib.CRunReturn v_runReturn = Run(v_para,v_connection, v_transaction);

				//判断是否需要提交
	            if (v_runReturn.IsSuccess)
	            {	
					//提交事务
					v_transaction.Commit();
	            }

	            // On success the return comes after the commit. On failure nothing is committed
	            // here; the three-argument overload has already rolled back if the transaction was
	            // still active, and the using block then closes the connection.
	            return v_runReturn;
			}

		}



        ///指定生产商产品权限
        /// 数据参数
        /// 数据连接对象
        /// 事务对象
        /// 运行返回结果
        /// 调用存储过程:FTSP_50008
        public EvlaRa.DataLib.CRunReturn Run(CPara_50008 v_para ,System.Data.SqlClient.SqlConnection v_connection ,System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Fixed at true, so FTSP_50008 always runs through the query accessor and the edit
            // branch is never taken.
            bool v_hasSql = true;
            // These are the same defaults as in the other overloads: an empty table, an empty
            // parameter table, and success until an exception says otherwise.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_returnParamTable=new System.Collections.Hashtable();
            bool v_executeDataComponentSuccessed= true;
            string v_executeDataComponentResultString= "";
            // 1.1 指定存储过程参数

            System.Data.SqlClient.SqlParameter[] v_commandParameters=new System.Data.SqlClient.SqlParameter[4];

            // This call has exactly four parameters, all looked up under Input keys and all given
            // values: OpCode, TypeKindID, ProductTypeID and Status. No return-keyed entries are
            // requested.
            v_commandParameters[0] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[0].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[0].Value =(object) v_para.OpCode ;

            v_commandParameters[1] = new System.Data.SqlClient.SqlParameter("@TypeKindID", v_para.ParaDescription["TypeKindID",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[1].Direction = v_para.ParaDescription["TypeKindID",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[1].Value =(object) v_para.TypeKindID ;

            v_commandParameters[2] = new System.Data.SqlClient.SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[2].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[2].Value =(object) v_para.ProductTypeID ;

            v_commandParameters[3] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[3].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[3].Value =(object) v_para.Status ;

            // Always true here, as set above.
            if (v_hasSql)
            {
                // 1.2 执行事务操作（读取数据）
                #region 执行事务操作（读取数据）
                try
                {
					// Five slots: the four parameters shifted into slots 1 to 4, plus the return
					// code in slot 0.
					System.Data.SqlClient.SqlParameter[] v_commandParameters_readyRun = new System.Data.SqlClient.SqlParameter[5];

					if (v_commandParameters.Length > 0)
					{
						// For example, @OpCode moves from index 0 to slot 1, and @Status moves
						// from index 3 to slot 4.
						v_commandParameters.CopyTo(v_commandParameters_readyRun, 1);//跳过第一个
					}

					// Slot 0 is the Int return-value parameter @tradesysreturn, as in the other
					// calls.
					v_commandParameters_readyRun[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_commandParameters_readyRun[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// The result table and output values come back the same way as for FTSP_50007,
					// on the caller's connection and transaction.
					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_50008",
						v_commandParameters_readyRun,
						v_connection, 
						v_transaction,
						ref v_returnParamTable);
				}
				catch(System.Exception v_e)
				{
					// A failed accessor call marks the run failed and keeps the exception message.
					// The table stays empty.
					v_executeDataComponentSuccessed=false;
					v_executeDataComponentResultString=v_e.Message;
				}

				#endregion

            }
            else
            {
				// 2.2 执行事务操作（修改数据）
                #region 执行事务操作（修改数据）

                System.Data.SqlClient.SqlParameter[] v_commandParameters_readyRunEdit = new System.Data.SqlClient.SqlParameter[5];

                // This is the edit-path copy, with the same layout as the query path. It is not
                // reached in this overload because v_hasSql is fixed at true.
                if (v_commandParameters.Length > 0)
                {
                    v_commandParameters.CopyTo(v_commandParameters_readyRunEdit, 1);//跳过第一个
                }

                v_commandParameters_readyRunEdit[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_commandParameters_readyRunEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
					// On the edit path the accessor's parameter table replaces v_returnParamTable,
					// and no DataTable is returned.
					v_returnParamTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50008", 
					v_commandParameters_readyRunEdit,
					v_connection, 
					v_transaction);
				}
				catch(System.Exception v_e)
				{
					// Edit-path failures are recorded the same way as query-path failures.
					v_executeDataComponentSuccessed=false;
					v_executeDataComponentResultString=v_e.Message;
				}
				#endregion
            }

			//返回结果
            EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_executeDataComponentSuccessed, 
															v_executeDataComponentResultString, 
															v_dataTable, 
															v_returnParamTable);

			//事务的控制
            if (v_runReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) 
            { 

				// The rollback follows the same rule as before: failure, a supplied transaction,
				// and a connection still attached to it.
				v_transaction.Rollback();
            }

            // The outcome is reported only through the CRunReturn.
            return v_runReturn;
        }	



        ///产品类型数据库存
        /// 数据参数
        public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50009 v_para)
        {
            // Same pattern as the CPara_50008 entry point: a private connection from the
            // environment, disposed by using.
            using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
	            // The connection is opened before the transaction is begun on it.
	            v_connection.Open();

				// 开启事务
	            System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

 	            // 运行
				EvlaRa.DataLib.CRunReturn v_runReturn = Run(v_para,v_connection, v_transaction);

				//判断是否需要提交
	            if (v_runReturn.IsSuccess)
	            {	
					//提交事务
					v_transaction.Commit();
	            }

	            // This overload commits only on success. Rollback on failure is left to the
	            // three-argument overload.
	            return v_runReturn;
			}

		}



        ///产品类型数据库存
        /// 数据参数
        /// 数据连接对象
        /// 事务对象
        /// 运行返回结果
        /// 调用存储过程:FTSP_50009
        public EvlaRa.DataLib.CRunReturn Run(CPara_50009 v_para ,System.Data.SqlClient.SqlConnection v_connection ,System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Starts false, unlike the other overloads. It is switched on just below for EditMode
            // 0, so in this overload the branch depends on the input.
            bool v_hasSql = false ;
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_returnParamTable=new System.Collections.Hashtable();
            bool v_executeDataComponentSuccessed= true;
            string v_executeDataComponentResultString= "";
            // 1.1 指定存储过程参数

            System.Data.SqlClient.SqlParameter[] v_commandParameters=new System.Data.SqlClient.SqlParameter[36];

			// EditMode 0 takes the query branch and returns a DataTable. Any other value (for
			// example 1) takes the edit branch, which returns only the parameter table and leaves
			// v_dataTable empty.
			if (v_para.EditMode==0)
			{
				 v_hasSql = true;
			}		
			
            // EditMode is also sent to the procedure as its first parameter, so the procedure sees
            // the same mode that chose the branch here.
            v_commandParameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[0].Value =(object) v_para.EditMode ;

            // ProductID is looked up under the InputOutput key, so it sends the object's value and
            // can also carry a value back in the parameter table.
            v_commandParameters[1] = new System.Data.SqlClient.SqlParameter("@ProductID", v_para.ParaDescription["ProductID",System.Data.ParameterDirection.InputOutput].DataType);
            v_commandParameters[1].Direction = v_para.ParaDescription["ProductID",System.Data.ParameterDirection.InputOutput].IoType;
            v_commandParameters[1].Value =(object) v_para.ProductID ;

            v_commandParameters[2] = new System.Data.SqlClient.SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[2].Direction = v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[2].Value =(object) v_para.SchemeID ;

            v_commandParameters[3] = new System.Data.SqlClient.SqlParameter("@TypeID", v_para.ParaDescription["TypeID",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[3].Direction = v_para.ParaDescription["TypeID",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[3].Value =(object) v_para.TypeID ;

            v_commandParameters[4] = new System.Data.SqlClient.SqlParameter("@TypeKindID", v_para.ParaDescription["TypeKindID",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[4].Direction = v_para.ParaDescription["TypeKindID",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[4].Value =(object) v_para.TypeKindID ;

            v_commandParameters[5] = new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[5].Direction = v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[5].Value =(object) v_para.GoodsCode ;

            v_commandParameters[6] = new System.Data.SqlClient.SqlParameter("@HSCode", v_para.ParaDescription["HSCode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[6].Direction = v_para.ParaDescription["HSCode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[6].Value =(object) v_para.HSCode ;

            v_commandParameters[7] = new System.Data.SqlClient.SqlParameter("@HSName", v_para.ParaDescription["HSName",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[7].Direction = v_para.ParaDescription["HSName",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[7].Value =(object) v_para.HSName ;

            v_commandParameters[8] = new System.Data.SqlClient.SqlParameter("@HsUnit", v_para.ParaDescription["HsUnit",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[8].Direction = v_para.ParaDescription["HsUnit",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[8].Value =(object) v_para.HsUnit ;

            v_commandParameters[9] = new System.Data.SqlClient.SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[9].Direction = v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[9].Value =(object) v_para.GoodsCName ;

            v_commandParameters[10] = new System.Data.SqlClient.SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[10].Direction = v_para.ParaDescription["GoodsEName",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[10].Value =(object) v_para.GoodsEName ;

            v_commandParameters[11] = new System.Data.SqlClient.SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[11].Direction = v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[11].Value =(object) v_para.CustGoodsCode ;

            v_commandParameters[12] = new System.Data.SqlClient.SqlParameter("@GoodsMemo", v_para.ParaDescription["GoodsMemo",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[12].Direction = v_para.ParaDescription["GoodsMemo",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[12].Value =(object) v_para.GoodsMemo ;

            v_commandParameters[13] = new System.Data.SqlClient.SqlParameter("@IsAutoCode", v_para.ParaDescription["IsAutoCode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[13].Direction = v_para.ParaDescription["IsAutoCode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[13].Value =(object) v_para.IsAutoCode ;

            v_commandParameters[14] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[14].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[14].Value =(object) v_para.Status ;

            // ImpRate and ExciseRate are looked up under ReturnValue keys and get no value. The
            // same holds for ImageNum, CreateDate, ImageGuid, ImageFileName and EditDate further
            // down.
            v_commandParameters[15] = new System.Data.SqlClient.SqlParameter("@ImpRate", v_para.ParaDescription["ImpRate",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[15].Direction = v_para.ParaDescription["ImpRate",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[16] = new System.Data.SqlClient.SqlParameter("@ExciseRate", v_para.ParaDescription["ExciseRate",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[16].Direction = v_para.ParaDescription["ExciseRate",System.Data.ParameterDirection.ReturnValue].IoType;

            // ProductCustName starts another run of input entries taken from the parameter object.
            v_commandParameters[17] = new System.Data.SqlClient.SqlParameter("@ProductCustName", v_para.ParaDescription["ProductCustName",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[17].Direction = v_para.ParaDescription["ProductCustName",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[17].Value =(object) v_para.ProductCustName ;

            v_commandParameters[18] = new System.Data.SqlClient.SqlParameter("@ProductActive", v_para.ParaDescription["ProductActive",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[18].Direction = v_para.ParaDescription["ProductActive",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[18].Value =(object) v_para.ProductActive ;

            v_commandParameters[19] = new System.Data.SqlClient.SqlParameter("@AddRate", v_para.ParaDescription["AddRate",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[19].Direction = v_para.ParaDescription["AddRate",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[19].Value =(object) v_para.AddRate ;

            v_commandParameters[20] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[20].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[20].Value =(object) v_para.OpCode ;

            v_commandParameters[21] = new System.Data.SqlClient.SqlParameter("@ImageNum", v_para.ParaDescription["ImageNum",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[21].Direction = v_para.ParaDescription["ImageNum",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[22] = new System.Data.SqlClient.SqlParameter("@CreateDate", v_para.ParaDescription["CreateDate",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[22].Direction = v_para.ParaDescription["CreateDate",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[23] = new System.Data.SqlClient.SqlParameter("@ImageGuid", v_para.ParaDescription["ImageGuid",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[23].Direction = v_para.ParaDescription["ImageGuid",System.Data.ParameterDirection.ReturnValue].IoType;

            v_commandParameters[24] = new System.Data.SqlClient.SqlParameter("@ImageFileName", v_para.ParaDescription["ImageFileName",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[24].Direction = v_para.ParaDescription["ImageFileName",System.Data.ParameterDirection.ReturnValue].IoType;

            // ProductCustID is an input and carries the object's value.
            v_commandParameters[25] = new System.Data.SqlClient.SqlParameter("@ProductCustID", v_para.ParaDescription["ProductCustID",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[25].Direction = v_para.ParaDescription["ProductCustID",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[25].Value =(object) v_para.ProductCustID ;

            v_commandParameters[26] = new System.Data.SqlClient.SqlParameter("@EditDate", v_para.ParaDescription["EditDate",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[26].Direction = v_para.ParaDescription["EditDate",System.Data.ParameterDirection.ReturnValue].IoType;

            // @ProductID appears a second time, looked up under the ReturnValue key and given no
            // value. It sits alongside the InputOutput entry at index 1.
            v_commandParameters[27] = new System.Data.SqlClient.SqlParameter("@ProductID", v_para.ParaDescription["ProductID",System.Data.ParameterDirection.ReturnValue].DataType);
            v_commandParameters[27].Direction = v_para.ParaDescription["ProductID",System.Data.ParameterDirection.ReturnValue].IoType;

            // The input entries BackRate, OpName and CanDelete follow.
            v_commandParameters[28] = new System.Data.SqlClient.SqlParameter("@BackRate", v_para.ParaDescription["BackRate",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[28].Direction = v_para.ParaDescription["BackRate",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[28].Value =(object) v_para.BackRate ;

            v_commandParameters[29] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[29].Direction = v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[29].Value =(object) v_para.OpName ;

            v_commandParameters[30] = new System.Data.SqlClient.SqlParameter("@CanDelete", v_para.ParaDescription["CanDelete",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[30].Direction = v_para.ParaDescription["CanDelete",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[30].Value =(object) v_para.CanDelete ;

            // @__GoodsCode is a separate InputOutput-keyed entry, distinct from @GoodsCode at
            // index 5. It sends the object's __GoodsCode value.
            v_commandParameters[31] = new System.Data.SqlClient.SqlParameter("@__GoodsCode", v_para.ParaDescription["__GoodsCode",System.Data.ParameterDirection.InputOutput].DataType);
            v_commandParameters[31].Direction = v_para.ParaDescription["__GoodsCode",System.Data.ParameterDirection.InputOutput].IoType;
            v_commandParameters[31].Value =(object) v_para.__GoodsCode ;

            // EditOpCode and EditOpName carry the editing operator's values as inputs.
            v_commandParameters[32] = new System.Data.SqlClient.SqlParameter("@EditOpCode", v_para.ParaDescription["EditOpCode",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[32].Direction = v_para.ParaDescription["EditOpCode",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[32].Value =(object) v_para.EditOpCode ;

            v_commandParameters[33] = new System.Data.SqlClient.SqlParameter("@EditOpName", v_para.ParaDescription["EditOpName",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[33].Direction = v_para.ParaDescription["EditOpName",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[33].Value =(object) v_para.EditOpName ;

            // LastEditTime gets its type and direction here, but its value is decided by the check
            // below rather than copied directly.
            v_commandParameters[34] = new System.Data.SqlClient.SqlParameter("@LastEditTime", v_para.ParaDescription["LastEditTime",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[34].Direction = v_para.ParaDescription["LastEditTime",System.Data.ParameterDirection.Input].IoType;

			// Blank text, or text containing the literal that IndexOf searches for, is sent as
			// DBNull; any other text is passed unchanged. For example, "  " becomes NULL. Trim is
			// called directly on LastEditTime outside any try, so LastEditTime must not be null,
			// or the exception goes to the caller.
			if (v_para.LastEditTime.Trim()=="" || (v_para.LastEditTime.Trim().IndexOf("1900-01-01")!=-1 ))
			{							
				v_commandParameters[34].Value =  System.DBNull.Value ;	
			}
			else
			{
				v_commandParameters[34].Value = v_para.LastEditTime;
			}

            // HSISInspection fills index 35, the last of the 36 entries.
            v_commandParameters[35] = new System.Data.SqlClient.SqlParameter("@HSISInspection", v_para.ParaDescription["HSISInspection",System.Data.ParameterDirection.Input].DataType);
            v_commandParameters[35].Direction = v_para.ParaDescription["HSISInspection",System.Data.ParameterDirection.Input].IoType;
            v_commandParameters[35].Value =(object) v_para.HSISInspection ;

            // True only when EditMode was 0.
            if (v_hasSql)
            {
                // 1.2 执行事务操作（读取数据）
                #region 执行事务操作（读取数据）
                try
                {
					// 37 slots: the 36 parameters shifted into slots 1 to 36, plus the return code
					// in slot 0.
					System.Data.SqlClient.SqlParameter[] v_commandParameters_readyRun = new System.Data.SqlClient.SqlParameter[37];

					if (v_commandParameters.Length > 0)
					{
						// For example, @EditMode moves from index 0 to slot 1, and @HSISInspection
						// moves from index 35 to slot 36.
						v_commandParameters.CopyTo(v_commandParameters_readyRun, 1);//跳过第一个
					}

					// Slot 0 is the Int return-value parameter @tradesysreturn.
					v_commandParameters_readyRun[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_commandParameters_readyRun[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// This query path runs for EditMode 0. Its DataTable replaces the empty one,
					// and output values come back through the ref table.
					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_50009",
						v_commandParameters_readyRun,
						v_connection, 
						v_transaction,
						ref v_returnParamTable);
				}
				catch(System.Exception v_e)
				{
					// A failed query records the exception message and leaves the table empty.
					v_executeDataComponentSuccessed=false;
					v_executeDataComponentResultString=v_e.Message;
				}

				#endregion

            }
            else
            {
				// 2.2 执行事务操作（修改数据）
                #region 执行事务操作（修改数据）

                System.Data.SqlClient.SqlParameter[] v_commandParameters_readyRunEdit = new System.Data.SqlClient.SqlParameter[37];

                // This is the path for every EditMode other than 0. The array is built before the
                // try, so only the accessor call below is guarded.
                if (v_commandParameters.Length > 0)
                {
                    v_commandParameters.CopyTo(v_commandParameters_readyRunEdit, 1);//跳过第一个
                }

                // The return-code slot is filled after the copy, matching the query path.
                v_commandParameters_readyRunEdit[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_commandParameters_readyRunEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
					// The edit accessor's parameter table replaces v_returnParamTable. InputOutput
					// values such as ProductID and __GoodsCode can only come back through this
					// table.
					v_returnParamTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50009", 
					v_commandParameters_readyRunEdit,
					v_connection, 
					v_transaction);
				}
				catch(System.Exception v_e)
				{
					// Edit failures are recorded the same way and end in the rollback below.
					v_executeDataComponentSuccessed=false;
					v_executeDataComponentResultString=v_e.Message;
				}
				#endregion
            }

			//返回结果
            EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_executeDataComponentSuccessed, 
															v_executeDataComponentResultString, 
															v_dataTable, 
															v_returnParamTable);

			//事务的控制
            if (v_runReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) 
            { 

				// The rollback follows the same rule as the other overloads: only on failure, and
				// only for a supplied transaction that is still active.
				v_transaction.Rollback();
            }

            // For non-zero EditMode the returned CRunReturn carries an empty table, and the
            // results are in the parameter table.
            return v_runReturn;
        }	



        ///产品类型数据库存
        /// 数据参数
        public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50010 v_para)
        {
            // This entry point for CPara_50010 follows the same pattern: its own connection from
            // the environment, disposed by using.
            using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
	            // The connection is opened before its transaction begins.
	            v_connection.Open();

				// 开启事务
	            System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

 	            // 运行
				EvlaRa.DataLib.CRunReturn v_runReturn = Run(v_para,v_connection, v_transaction);

				//判断是否需要提交
	            if (v_runReturn.IsSuccess)
	            {	
					//提交事务
					v_transaction.Commit();
	            }

	            // The return comes after committing on success. On failure nothing is committed
	            // here, and disposing the connection ends the block.
	            return v_runReturn;
			}

		}



    }
}
