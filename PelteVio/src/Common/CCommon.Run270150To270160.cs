/*
 * Saves records through stored procedures inside a SQL Server transaction, with one overload per
 * parameter class. Each three-argument Run copies the fields of its parameter object into
 * SqlParameter objects. Each parameter's type and direction come from the object's
 * ParaDescription. Run then puts an integer return-value parameter first and sends the set to the
 * query accessor when EditMode is 0, or to the edit accessor otherwise. An exception from that
 * call becomes a failed CRunReturn carrying the exception message, and the same method then rolls
 * the transaction back. The one-argument Run overloads open a connection from CEnvironment, begin
 * a transaction, pass the work to the three-argument overload for the same parameter type, and
 * commit only when it reports success.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using Memcached.ClientLibrary;
using PelteVio;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Common
{
	public partial class CCommon 
	{
		#region 普通方法
		/// <summary>
        /// 构造一个保存记录的存储过程
		/// </summary>
		/// <param name="v_para">参数集合</param>
		/// <param name="v_connection">connection</param>
		/// <param name="v_transaction">transaction</param>
		/// <returns></returns>
		public CRunReturn Run(CPara_270150 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Becomes true only when EditMode is exactly 0, which selects the query-accessor path
			// that can return rows; every other EditMode value, negative ones included, takes the
			// edit-accessor path.
			bool isAdd = false;
			// Stays an empty table unless the add path's call returns normally, so edits and
			// failed adds hand callers a table with zero rows.
			DataTable dt = new DataTable();
            // Passed by reference on the add path and replaced by the edit accessor's result on
            // the edit path; CRunReturn carries it out as the procedure's parameter values.
            Hashtable para = new Hashtable();
			// Success is assumed until one of the catch blocks clears it; message stays empty when
			// the call succeeds.
			bool isSuccess = true;
			string message = "";


            // Thirteen slots, one per procedure argument in the order filled below. Adding an
            // argument means enlarging this array and both 14-slot copies further down by one.
            SqlParameter[] addPara = new SqlParameter[13];
			//add para
			if(v_para.EditMode == 0)
			{
				isAdd = true;
			}



            // Each parameter takes its SqlDbType and Direction from the ParaDescription entry
            // found by name and direction key. An exception while building these parameters
            // happens outside the try blocks below, so it leaves this method without reaching the
            // rollback at its end.
            addPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            addPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            addPara[0].Value = v_para.EditMode;



            // ID is the only argument looked up under the InputOutput key. Its actual Direction is
            // still that entry's IoType, and ADO.NET writes a value back into the parameter only
            // when the direction is Output, InputOutput or ReturnValue.
            addPara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            addPara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            addPara[1].Value = v_para.ID;



            addPara[2] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            addPara[2].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            addPara[2].Value = v_para.RecGUID;



            addPara[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            addPara[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            addPara[3].Value = v_para.ModuleID;



            addPara[4] = new SqlParameter("@ToFieldName", v_para.ParaDescription["ToFieldName", ParameterDirection.Input].DataType);
            addPara[4].Direction = v_para.ParaDescription["ToFieldName", ParameterDirection.Input].IoType;
            addPara[4].Value = v_para.ToFieldName;



            addPara[5] = new SqlParameter("@ToColitemIndex", v_para.ParaDescription["ToColitemIndex", ParameterDirection.Input].DataType);
            addPara[5].Direction = v_para.ParaDescription["ToColitemIndex", ParameterDirection.Input].IoType;
            addPara[5].Value = v_para.ToColitemIndex;



            addPara[6] = new SqlParameter("@ToShowName", v_para.ParaDescription["ToShowName", ParameterDirection.Input].DataType);
            addPara[6].Direction = v_para.ParaDescription["ToShowName", ParameterDirection.Input].IoType;
            addPara[6].Value = v_para.ToShowName;



            addPara[7] = new SqlParameter("@FromFieldName", v_para.ParaDescription["FromFieldName", ParameterDirection.Input].DataType);
            addPara[7].Direction = v_para.ParaDescription["FromFieldName", ParameterDirection.Input].IoType;
            addPara[7].Value = v_para.FromFieldName;



            addPara[8] = new SqlParameter("@FromColItemIndex", v_para.ParaDescription["FromColItemIndex", ParameterDirection.Input].DataType);
            addPara[8].Direction = v_para.ParaDescription["FromColItemIndex", ParameterDirection.Input].IoType;
            addPara[8].Value = v_para.FromColItemIndex;



            addPara[9] = new SqlParameter("@FromShowName", v_para.ParaDescription["FromShowName", ParameterDirection.Input].DataType);
            addPara[9].Direction = v_para.ParaDescription["FromShowName", ParameterDirection.Input].IoType;
            addPara[9].Value = v_para.FromShowName;



            addPara[10] = new SqlParameter("@Sign", v_para.ParaDescription["Sign", ParameterDirection.Input].DataType);
            addPara[10].Direction = v_para.ParaDescription["Sign", ParameterDirection.Input].IoType;
            addPara[10].Value = v_para.Sign;



            addPara[11] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            addPara[11].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            addPara[11].Value = v_para.SortID;



            addPara[12] = new SqlParameter("@IsUpdateField", v_para.ParaDescription["IsUpdateField", ParameterDirection.Input].DataType);
            addPara[12].Direction = v_para.ParaDescription["IsUpdateField", ParameterDirection.Input].IoType;
            addPara[12].Value = v_para.IsUpdateField;









			// EditMode 0 runs the procedure through the query accessor so a result set can come
			// back as dt; the else branch uses the edit accessor, which yields only a Hashtable.
			if(isAdd)
			{
				try
				{
                    // One slot longer than addPara. CopyTo with offset 1 shifts @EditMode from
                    // index 0 to 1 and @IsUpdateField from 12 to 13, which frees index 0.
                    SqlParameter[] trueAddPara = new SqlParameter[14];
					if(addPara.Length > 0)
					{
						addPara.CopyTo(trueAddPara,1);
					}
                    // Slot 0 holds the procedure's integer RETURN value; with direction
                    // ReturnValue it sends nothing in and is only read back.
                    trueAddPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    trueAddPara[0].Direction = ParameterDirection.ReturnValue;
					// The edit branch calls the same procedure name; only the accessor and the
					// shape of what comes back differ.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270150",trueAddPara,v_connection,v_transaction,ref para);
				}
				catch(Exception ex)
				{
					// Any exception from the call, including database errors, becomes a failed
					// result holding the exception text instead of propagating to the caller.
					isSuccess = false;
					message = ex.Message;
				}
			}
			else
			{
                // Same layout as the add branch: @tradesysreturn at index 0 and the thirteen
                // arguments at 1 through 13.
                SqlParameter[] trueEditPara = new SqlParameter[14];
				if(addPara.Length > 0)
				{
					addPara.CopyTo(trueEditPara,1);
				}
                trueEditPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                trueEditPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The accessor's Hashtable replaces the empty one created at the top, while dt
					// stays the empty table.
					para = CSqlServerDataEditAcess.Instance().Run("FTSP_270150",trueEditPara,v_connection,v_transaction);
				}
				catch(Exception ex)
				{  
					isSuccess = false;
					message = ex.Message;
				}
			}

			// Built after both branches, on failure as well, so a failed procedure call reaches
			// the caller through IsSuccess and the message rather than as an exception.
			CRunReturn rt = new CRunReturn(isSuccess, message, dt, para);

			//数据库连接存在且事务存在，同时非检测，执行过程中如果存在异常，则进行回滚
			if (rt.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so the condition skips a transaction that is already finished.
				// Rolling back here also discards earlier work the caller did in the same
				// transaction, and a later Commit on it would throw.
				v_transaction.Rollback();
			}
			// A caller that passed in its own transaction decides whether to commit after a
			// successful result; this method never commits.
			return rt;
		}

        ///<summary>
        ///构造一个保存记录的存储过程(通用)
        ///</summary>
        ///<param name="v_para">关联参数类</param>
        public CRunReturn Run(CPara_270151 v_para)
        {
            // The connection string comes from the shared CEnvironment instance. The using block
            // closes the connection on every exit, including the return inside it and any
            // exception that escapes the delegated call.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();

                // One transaction spans the whole delegated save, so its statements commit or roll
                // back together.
                SqlTransaction transaction = connection.BeginTransaction();

                // Resolves to the three-argument CPara_270151 overload, which rolls this
                // transaction back itself when its procedure call fails.
                CRunReturn runResult = Run(v_para, connection, transaction);

                // Only a successful result commits; after a caught failure the delegated call has
                // already rolled back, so nothing more is done before disposal.
                if (runResult.IsSuccess == true)
                {
                    transaction.Commit();
                }

                // The result is returned before the using block disposes the connection, so it
                // must not hold anything that needs the open connection.
                return runResult;
            }


        }

		/// <summary>
        /// 构造一个保存记录的存储过程
		/// </summary>
		/// <param name="v_para">参数集合</param>
		/// <param name="v_connection">connection</param>
		/// <param name="v_transaction">transaction</param>
		/// <returns></returns>
		public CRunReturn Run(CPara_270151 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// EditMode 0 again marks an add, and the flag chooses between the query and edit
			// accessors below.
			bool isAdd = false;
			// An empty table is what callers see for edits and for adds whose call threw.
			DataTable dt = new DataTable();
            Hashtable para = new Hashtable();
			bool isSuccess = true;
			string message = "";


            // Ten arguments here. The copies below hold eleven, with @tradesysreturn at 0 and
            // @SortID moved from 9 to 10.
            SqlParameter[] addPara = new SqlParameter[10];
			//add para
			if(v_para.EditMode == 0)
			{
				isAdd = true;
			}



            addPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            addPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            addPara[0].Value = v_para.EditMode;



            // ID uses the InputOutput lookup key, like the other overloads; every other argument
            // here uses Input.
            addPara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            addPara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            addPara[1].Value = v_para.ID;



            addPara[2] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            addPara[2].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            addPara[2].Value = v_para.RecGUID;



            addPara[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            addPara[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            addPara[3].Value = v_para.ModuleID;



            // The SQL parameter name, the ParaDescription key and the property all use the
            // spelling BIllid; the name and the key must stay identical for the lookup and the
            // binding to match.
            addPara[4] = new SqlParameter("@BIllid", v_para.ParaDescription["BIllid", ParameterDirection.Input].DataType);
            addPara[4].Direction = v_para.ParaDescription["BIllid", ParameterDirection.Input].IoType;
            addPara[4].Value = v_para.BIllid;



            addPara[5] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            addPara[5].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            addPara[5].Value = v_para.FieldName;



            addPara[6] = new SqlParameter("@ShowName", v_para.ParaDescription["ShowName", ParameterDirection.Input].DataType);
            addPara[6].Direction = v_para.ParaDescription["ShowName", ParameterDirection.Input].IoType;
            addPara[6].Value = v_para.ShowName;



            addPara[7] = new SqlParameter("@ColItemIndex", v_para.ParaDescription["ColItemIndex", ParameterDirection.Input].DataType);
            addPara[7].Direction = v_para.ParaDescription["ColItemIndex", ParameterDirection.Input].IoType;
            addPara[7].Value = v_para.ColItemIndex;



            addPara[8] = new SqlParameter("@Sign", v_para.ParaDescription["Sign", ParameterDirection.Input].DataType);
            addPara[8].Direction = v_para.ParaDescription["Sign", ParameterDirection.Input].IoType;
            addPara[8].Value = v_para.Sign;



            addPara[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            addPara[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            addPara[9].Value = v_para.SortID;








			// EditMode 0 goes through the query accessor so rows can come back; other values go
			// through the edit accessor.
			if(isAdd)
			{
				try
				{
                    // Eleven slots; CopyTo at offset 1 places addPara[0] at index 1 and addPara[9]
                    // at index 10.
                    SqlParameter[] trueAddPara = new SqlParameter[11];
					if(addPara.Length > 0)
					{
						addPara.CopyTo(trueAddPara,1);
					}
                    // Index 0 receives the integer return value of FTSP_270151 after execution.
                    trueAddPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    trueAddPara[0].Direction = ParameterDirection.ReturnValue;
					// The add path fills para by reference and replaces dt with the returned
					// table.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270151",trueAddPara,v_connection,v_transaction,ref para);
				}
				catch(Exception ex)
				{
					// The exception message is kept as the result's message; the exception itself
					// is not rethrown.
					isSuccess = false;
					message = ex.Message;
				}
			}
			else
			{
                // The edit array is built outside the try, with the same eleven-slot layout as the
                // add branch.
                SqlParameter[] trueEditPara = new SqlParameter[11];
				if(addPara.Length > 0)
				{
					addPara.CopyTo(trueEditPara,1);
				}
                trueEditPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                trueEditPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The Hashtable from the edit accessor becomes the result's parameter set, and
					// dt stays empty.
					para = CSqlServerDataEditAcess.Instance().Run("FTSP_270151",trueEditPara,v_connection,v_transaction);
				}
				catch(Exception ex)
				{  
					isSuccess = false;
					message = ex.Message;
				}
			}

			// Both outcomes are wrapped in one CRunReturn, so callers test IsSuccess instead of
			// catching exceptions.
			CRunReturn rt = new CRunReturn(isSuccess, message, dt, para);

			//数据库连接存在且事务存在，同时非检测，执行过程中如果存在异常，则进行回滚
			if (rt.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				// The rollback runs only while the transaction is still active; an already
				// finished transaction has a null Connection and is skipped.
				v_transaction.Rollback();
			}
			// The caller owns the commit decision when it supplied the transaction.
			return rt;
		}

        ///<summary>
        ///构造一个保存记录的存储过程(通用)
        ///</summary>
        ///<param name="v_para">关联参数类</param>
        public CRunReturn Run(CPara_270152 v_para)
        {
            // Opens a fresh connection from the shared connection string for this single save.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();

                // The transaction is tied to this connection and ends when the connection is
                // disposed if it was neither committed nor rolled back.
                SqlTransaction transaction = connection.BeginTransaction();

                // Resolves to the three-argument CPara_270152 overload, which rolls back on a
                // caught failure.
                CRunReturn runResult = Run(v_para, connection, transaction);

                // Commit happens only on success, so a failed save leaves nothing committed.
                if (runResult.IsSuccess == true)
                {
                    transaction.Commit();
                }

                // Returned from inside using, so the connection is closed after the result is
                // produced.
                return runResult;
            }


        }

		/// <summary>
        /// 构造一个保存记录的存储过程
		/// </summary>
		/// <param name="v_para">参数集合</param>
		/// <param name="v_connection">connection</param>
		/// <param name="v_transaction">transaction</param>
		/// <returns></returns>
		public CRunReturn Run(CPara_270152 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Set only for EditMode 0, and it decides which accessor runs FTSP_270152.
			bool isAdd = false;
			// Holds rows only after a successful add call.
			DataTable dt = new DataTable();
            Hashtable para = new Hashtable();
			bool isSuccess = true;
			string message = "";


            // Forty-seven arguments. Index i here becomes i+1 in the 48-slot arrays below, so
            // @CustContractNo moves from 46 to 47.
            SqlParameter[] addPara = new SqlParameter[47];
			//add para
			if(v_para.EditMode == 0)
			{
				isAdd = true;
			}



            addPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            addPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            addPara[0].Value = v_para.EditMode;



            // ID alone is looked up under the InputOutput key; the Direction actually set is that
            // entry's IoType.
            addPara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            addPara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            addPara[1].Value = v_para.ID;



            addPara[2] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            addPara[2].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            addPara[2].Value = v_para.RecGUID;



            addPara[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            addPara[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            addPara[3].Value = v_para.ModuleID;



            // The spelling BIllID here differs from BIllid in the CPara_270151 overload; each must
            // match its own ParaDescription key.
            addPara[4] = new SqlParameter("@BIllID", v_para.ParaDescription["BIllID", ParameterDirection.Input].DataType);
            addPara[4].Direction = v_para.ParaDescription["BIllID", ParameterDirection.Input].IoType;
            addPara[4].Value = v_para.BIllID;



            addPara[5] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            addPara[5].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            addPara[5].Value = v_para.Status;



            addPara[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            addPara[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            addPara[6].Value = v_para.SortID;



            addPara[7] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            addPara[7].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            addPara[7].Value = v_para.SchemeID;



            addPara[8] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            addPara[8].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            addPara[8].Value = v_para.BarCode;



            addPara[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            addPara[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            addPara[9].Value = v_para.GoodsCode;



            addPara[10] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            addPara[10].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            addPara[10].Value = v_para.SpecNo;



            addPara[11] = new SqlParameter("@HSCode", v_para.ParaDescription["HSCode", ParameterDirection.Input].DataType);
            addPara[11].Direction = v_para.ParaDescription["HSCode", ParameterDirection.Input].IoType;
            addPara[11].Value = v_para.HSCode;



            addPara[12] = new SqlParameter("@BillGoodsName", v_para.ParaDescription["BillGoodsName", ParameterDirection.Input].DataType);
            addPara[12].Direction = v_para.ParaDescription["BillGoodsName", ParameterDirection.Input].IoType;
            addPara[12].Value = v_para.BillGoodsName;



            addPara[13] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            addPara[13].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            addPara[13].Value = v_para.CustGoodsCode;



            addPara[14] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            addPara[14].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            addPara[14].Value = v_para.GoodsCName;



            addPara[15] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            addPara[15].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            addPara[15].Value = v_para.GoodsEName;



            addPara[16] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            addPara[16].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            addPara[16].Value = v_para.GoodsCDesc;



            addPara[17] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            addPara[17].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            addPara[17].Value = v_para.GoodsSpec;



            addPara[18] = new SqlParameter("@PackageDesc", v_para.ParaDescription["PackageDesc", ParameterDirection.Input].DataType);
            addPara[18].Direction = v_para.ParaDescription["PackageDesc", ParameterDirection.Input].IoType;
            addPara[18].Value = v_para.PackageDesc;



            addPara[19] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
            addPara[19].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            // The numeric fields from here on pass through as stored on v_para; this method does
            // no arithmetic or range checks on them.
            addPara[19].Value = v_para.GoodsNum;



            addPara[20] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            addPara[20].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            addPara[20].Value = v_para.GoodsUnit;



            addPara[21] = new SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType);
            addPara[21].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
            addPara[21].Value = v_para.NumPerPiece;



            addPara[22] = new SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType);
            addPara[22].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
            addPara[22].Value = v_para.PieceNum;



            addPara[23] = new SqlParameter("@GoodsBulk", v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].DataType);
            addPara[23].Direction = v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].IoType;
            addPara[23].Value = v_para.GoodsBulk;



            addPara[24] = new SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk", ParameterDirection.Input].DataType);
            addPara[24].Direction = v_para.ParaDescription["TotalBulk", ParameterDirection.Input].IoType;
            addPara[24].Value = v_para.TotalBulk;



            addPara[25] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            addPara[25].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            addPara[25].Value = v_para.GrossWeight;



            addPara[26] = new SqlParameter("@TotalGross", v_para.ParaDescription["TotalGross", ParameterDirection.Input].DataType);
            addPara[26].Direction = v_para.ParaDescription["TotalGross", ParameterDirection.Input].IoType;
            addPara[26].Value = v_para.TotalGross;



            addPara[27] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            addPara[27].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            addPara[27].Value = v_para.NetWeight;



            addPara[28] = new SqlParameter("@TotalNet", v_para.ParaDescription["TotalNet", ParameterDirection.Input].DataType);
            addPara[28].Direction = v_para.ParaDescription["TotalNet", ParameterDirection.Input].IoType;
            addPara[28].Value = v_para.TotalNet;



            addPara[29] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType);
            addPara[29].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
            addPara[29].Value = v_para.OuterPackageUnit;



            addPara[30] = new SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType);
            addPara[30].Direction = v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;
            addPara[30].Value = v_para.OuterLength;



            addPara[31] = new SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType);
            addPara[31].Direction = v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;
            addPara[31].Value = v_para.OuterWidth;



            addPara[32] = new SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType);
            addPara[32].Direction = v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;
            addPara[32].Value = v_para.OuterHeight;



            addPara[33] = new SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType);
            addPara[33].Direction = v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;
            addPara[33].Value = v_para.OuterPiece;



            addPara[34] = new SqlParameter("@StockPrice", v_para.ParaDescription["StockPrice", ParameterDirection.Input].DataType);
            addPara[34].Direction = v_para.ParaDescription["StockPrice", ParameterDirection.Input].IoType;
            addPara[34].Value = v_para.StockPrice;



            addPara[35] = new SqlParameter("@DeclarePrice", v_para.ParaDescription["DeclarePrice", ParameterDirection.Input].DataType);
            addPara[35].Direction = v_para.ParaDescription["DeclarePrice", ParameterDirection.Input].IoType;
            addPara[35].Value = v_para.DeclarePrice;



            addPara[36] = new SqlParameter("@FunitPrice", v_para.ParaDescription["FunitPrice", ParameterDirection.Input].DataType);
            addPara[36].Direction = v_para.ParaDescription["FunitPrice", ParameterDirection.Input].IoType;
            addPara[36].Value = v_para.FunitPrice;



            addPara[37] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.Input].DataType);
            addPara[37].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.Input].IoType;
            addPara[37].Value = v_para.FTotalPrice;



            addPara[38] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            addPara[38].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            addPara[38].Value = v_para.GoodsEDesc;



            addPara[39] = new SqlParameter("@AddRate", v_para.ParaDescription["AddRate", ParameterDirection.Input].DataType);
            addPara[39].Direction = v_para.ParaDescription["AddRate", ParameterDirection.Input].IoType;
            addPara[39].Value = v_para.AddRate;



            addPara[40] = new SqlParameter("@BackRate", v_para.ParaDescription["BackRate", ParameterDirection.Input].DataType);
            addPara[40].Direction = v_para.ParaDescription["BackRate", ParameterDirection.Input].IoType;
            addPara[40].Value = v_para.BackRate;



            addPara[41] = new SqlParameter("@SupplyId", v_para.ParaDescription["SupplyId", ParameterDirection.Input].DataType);
            addPara[41].Direction = v_para.ParaDescription["SupplyId", ParameterDirection.Input].IoType;
            addPara[41].Value = v_para.SupplyId;



            addPara[42] = new SqlParameter("@SupplyName", v_para.ParaDescription["SupplyName", ParameterDirection.Input].DataType);
            addPara[42].Direction = v_para.ParaDescription["SupplyName", ParameterDirection.Input].IoType;
            addPara[42].Value = v_para.SupplyName;



            addPara[43] = new SqlParameter("@HsEName", v_para.ParaDescription["HsEName", ParameterDirection.Input].DataType);
            addPara[43].Direction = v_para.ParaDescription["HsEName", ParameterDirection.Input].IoType;
            addPara[43].Value = v_para.HsEName;



            addPara[44] = new SqlParameter("@HsUnit", v_para.ParaDescription["HsUnit", ParameterDirection.Input].DataType);
            addPara[44].Direction = v_para.ParaDescription["HsUnit", ParameterDirection.Input].IoType;
            addPara[44].Value = v_para.HsUnit;



            addPara[45] = new SqlParameter("@SaleContractNo", v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].DataType);
            addPara[45].Direction = v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].IoType;
            addPara[45].Value = v_para.SaleContractNo;



            addPara[46] = new SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo", ParameterDirection.Input].DataType);
            addPara[46].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType;
            addPara[46].Value = v_para.CustContractNo;






			// EditMode 0 takes the query-accessor path that can return rows; other values take the
			// edit-accessor path.
			if(isAdd)
			{
				try
				{
                    // Forty-eight slots: the return value at 0 and the forty-seven arguments at 1
                    // through 47.
                    SqlParameter[] trueAddPara = new SqlParameter[48];
					if(addPara.Length > 0)
					{
						addPara.CopyTo(trueAddPara,1);
					}
                    // The return-value parameter is created here rather than in addPara, so
                    // addPara indexes stay aligned with the field order above.
                    trueAddPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    trueAddPara[0].Direction = ParameterDirection.ReturnValue;
					// On success dt holds the returned rows and para holds whatever the query
					// accessor put into it.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270152",trueAddPara,v_connection,v_transaction,ref para);
				}
				catch(Exception ex)
				{
					// A failure keeps dt as the empty table created at the top.
					isSuccess = false;
					message = ex.Message;
				}
			}
			else
			{
                // Same 48-slot layout as the add branch, built before the try.
                SqlParameter[] trueEditPara = new SqlParameter[48];
				if(addPara.Length > 0)
				{
					addPara.CopyTo(trueEditPara,1);
				}
                trueEditPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                trueEditPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces para, and no rows are returned on
					// this path.
					para = CSqlServerDataEditAcess.Instance().Run("FTSP_270152",trueEditPara,v_connection,v_transaction);
				}
				catch(Exception ex)
				{  
					isSuccess = false;
					message = ex.Message;
				}
			}

			// Success and failure both come back in one CRunReturn.
			CRunReturn rt = new CRunReturn(isSuccess, message, dt, para);

			//数据库连接存在且事务存在，同时非检测，执行过程中如果存在异常，则进行回滚
			if (rt.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				// Discards everything done in the caller's transaction so far, not only this
				// procedure's work.
				v_transaction.Rollback();
			}
			// No commit happens here; a caller that passed its own transaction must commit it.
			return rt;
		}

        ///<summary>
        ///构造一个保存记录的存储过程(通用)
        ///</summary>
        ///<param name="v_para">关联参数类</param>
        public CRunReturn Run(CPara_270160 v_para)
        {
            // Each call opens its own connection, so consecutive calls do not share a transaction.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction, which would otherwise
                // throw.
                connection.Open();

                SqlTransaction transaction = connection.BeginTransaction();

                // Passes the work to the three-argument Run overload taking CPara_270160; whether
                // to commit depends only on its IsSuccess.
                CRunReturn runResult = Run(v_para, connection, transaction);

                // A failed result skips the commit; the connection is then disposed with the
                // transaction uncommitted.
                if (runResult.IsSuccess == true)
                {
                    transaction.Commit();
                }

                // The result is returned before the connection is disposed at the end of the using
                // block.
                return runResult;
            }


        }

		#endregion
	}
}
