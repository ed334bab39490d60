/*
 * Maps parameter objects onto the stored procedures FTSP_40007, FTSP_40010 and FTSP_40011 and
 * returns each call's outcome as a CRunReturn. Each three-argument Run builds one SqlParameter per
 * field, taking SQL type and direction from the object's ParaDescription. It puts a return-value
 * parameter in front of them, then picks a path from EditMode: 0 runs a query that yields a
 * DataTable, and any other value runs an edit that yields a Hashtable. Exceptions from the
 * database call become a failed result, and a failed result rolls back the supplied transaction.
 * The one-argument overloads open their own connection and transaction, hand them to the matching
 * three-argument overload, and commit only when the result reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Soon
{
	public partial class CSoon
	{
		/// <summary>
		/// 执行数据库操作过程
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_transaction">数据库事务</param>
		/// <returns></returns>
		public CRunReturn Run(CPara_40007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// 是否数据查询
			bool bIsQuery = false;

			// 返回类
			DataTable dtTable = new DataTable();
			// Starts empty. The query path passes it by ref so the access layer can fill it, and
			// the edit path replaces it with the access layer's return value. If the call throws,
			// the empty table, or whatever the query call left in it, goes into the result.
			Hashtable htService = new System.Collections.Hashtable();
			// Stays true unless one of the catch blocks below runs, so a call that returns without
			// throwing counts as success whatever the procedure's return code was.
			bool bSuccess = true;
			string sErrText = "";

			// 参数赋值
			SqlParameter[] sqlparams = new SqlParameter[31];
			// Only EditMode 0 selects the query path. Every other value, negative ones included,
			// goes to the edit path, and EditMode is also sent to the procedure as @EditMode.
			if ( v_para.EditMode == 0 )
			{
				// 数据查询
				bIsQuery = true;
			}
			// Each field's SqlDbType and direction are looked up in ParaDescription by field name
			// and a direction. The Direction actually set is the IoType that comes back, not
			// necessarily the direction used for the lookup.
			sqlparams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			sqlparams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			sqlparams[0].Value = v_para.EditMode;
			// SoonProductID is the only field in this overload looked up with InputOutput. If its
			// description says so, the procedure can write a value back into sqlparams[1]. This
			// method does not copy that value into v_para.
			sqlparams[1] = new SqlParameter("@SoonProductID", v_para.ParaDescription["SoonProductID", ParameterDirection.InputOutput].DataType);
			sqlparams[1].Direction = v_para.ParaDescription["SoonProductID", ParameterDirection.InputOutput].IoType;
			sqlparams[1].Value = v_para.SoonProductID;
			sqlparams[2] = new SqlParameter("@SoonID", v_para.ParaDescription["SoonID", ParameterDirection.Input].DataType);
			sqlparams[2].Direction = v_para.ParaDescription["SoonID", ParameterDirection.Input].IoType;
			sqlparams[2].Value = v_para.SoonID;
			sqlparams[3] = new SqlParameter("@ImportType", v_para.ParaDescription["ImportType", ParameterDirection.Input].DataType);
			sqlparams[3].Direction = v_para.ParaDescription["ImportType", ParameterDirection.Input].IoType;
			sqlparams[3].Value = v_para.ImportType;
			sqlparams[4] = new SqlParameter("@ImportBillID", v_para.ParaDescription["ImportBillID", ParameterDirection.Input].DataType);
			sqlparams[4].Direction = v_para.ParaDescription["ImportBillID", ParameterDirection.Input].IoType;
			sqlparams[4].Value = v_para.ImportBillID;
			sqlparams[5] = new SqlParameter("@ImportDetailID", v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].DataType);
			sqlparams[5].Direction = v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].IoType;
			sqlparams[5].Value = v_para.ImportDetailID;
			sqlparams[6] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
			sqlparams[6].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
			sqlparams[6].Value = v_para.ProductID;
			sqlparams[7] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
			sqlparams[7].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
			sqlparams[7].Value = v_para.SchemeID;
			sqlparams[8] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
			sqlparams[8].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
			sqlparams[8].Value = v_para.SpecID;
			sqlparams[9] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
			sqlparams[9].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
			sqlparams[9].Value = v_para.BarCode;
			sqlparams[10] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			sqlparams[10].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			sqlparams[10].Value = v_para.GoodsCode;
			sqlparams[11] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
			sqlparams[11].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
			sqlparams[11].Value = v_para.SpecNo;
			sqlparams[12] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
			sqlparams[12].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
			sqlparams[12].Value = v_para.CustGoodsCode;
			sqlparams[13] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
			sqlparams[13].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
			sqlparams[13].Value = v_para.GoodsCName;
			sqlparams[14] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
			sqlparams[14].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
			sqlparams[14].Value = v_para.GoodsEName;
			sqlparams[15] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
			sqlparams[15].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
			sqlparams[15].Value = v_para.GoodsSpec;
			sqlparams[16] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
			sqlparams[16].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
			sqlparams[16].Value = v_para.GoodsUnit;
			sqlparams[17] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
			sqlparams[17].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
			sqlparams[17].Value = v_para.GoodsNum;
			sqlparams[18] = new SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType);
			sqlparams[18].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
			sqlparams[18].Value = v_para.NumPerPiece;
			sqlparams[19] = new SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType);
			sqlparams[19].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
			sqlparams[19].Value = v_para.PieceNum;
			sqlparams[20] = new SqlParameter("@UnitPrice", v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType);
			sqlparams[20].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
			sqlparams[20].Value = v_para.UnitPrice;
			sqlparams[21] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);
			sqlparams[21].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
			sqlparams[21].Value = v_para.TotalPrice;
			sqlparams[22] = new SqlParameter("@PackageLeng", v_para.ParaDescription["PackageLeng", ParameterDirection.Input].DataType);
			sqlparams[22].Direction = v_para.ParaDescription["PackageLeng", ParameterDirection.Input].IoType;
			sqlparams[22].Value = v_para.PackageLeng;
			sqlparams[23] = new SqlParameter("@PackageWidth", v_para.ParaDescription["PackageWidth", ParameterDirection.Input].DataType);
			sqlparams[23].Direction = v_para.ParaDescription["PackageWidth", ParameterDirection.Input].IoType;
			sqlparams[23].Value = v_para.PackageWidth;
			sqlparams[24] = new SqlParameter("@PackageHigh", v_para.ParaDescription["PackageHigh", ParameterDirection.Input].DataType);
			sqlparams[24].Direction = v_para.ParaDescription["PackageHigh", ParameterDirection.Input].IoType;
			sqlparams[24].Value = v_para.PackageHigh;
			sqlparams[25] = new SqlParameter("@PackageSize", v_para.ParaDescription["PackageSize", ParameterDirection.Input].DataType);
			sqlparams[25].Direction = v_para.ParaDescription["PackageSize", ParameterDirection.Input].IoType;
			sqlparams[25].Value = v_para.PackageSize;
			sqlparams[26] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
			sqlparams[26].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
			sqlparams[26].Value = v_para.RecGuid;
			sqlparams[27] = new SqlParameter("@SpecGuid", v_para.ParaDescription["SpecGuid", ParameterDirection.Input].DataType);
			sqlparams[27].Direction = v_para.ParaDescription["SpecGuid", ParameterDirection.Input].IoType;
			sqlparams[27].Value = v_para.SpecGuid;
			sqlparams[28] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
			sqlparams[28].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
			sqlparams[28].Value = v_para.LineColor;
			sqlparams[29] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			sqlparams[29].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			sqlparams[29].Value = v_para.SortID;
			sqlparams[30] = new SqlParameter("@SourceGUID", v_para.ParaDescription["SourceGUID", ParameterDirection.Input].DataType);
			sqlparams[30].Direction = v_para.ParaDescription["SourceGUID", ParameterDirection.Input].IoType;
			sqlparams[30].Value = v_para.SourceGUID;

			if ( bIsQuery )
			{
				// 数据查询
				try
				{
					// The size is 31 fields plus one slot. CopyTo with offset 1 shifts every field
					// up one place, so @EditMode moves from sqlparams[0] to sqlreturnparams[1] and
					// @SourceGUID moves from sqlparams[30] to sqlreturnparams[31].
					SqlParameter[] sqlreturnparams = new SqlParameter[32];
					if ( sqlparams.Length > 0 )
					{
						sqlparams.CopyTo(sqlreturnparams,1);
					}
					// Slot 0 holds the procedure's RETURN code as an Int. A ReturnValue parameter
					// receives a value from the server and sends none.
					sqlreturnparams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					sqlreturnparams[0].Direction = ParameterDirection.ReturnValue;
					// The query access layer runs FTSP_40007 on the caller's connection and
					// transaction and returns the rows as the DataTable placed in the result.
					dtTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_40007", sqlreturnparams, v_connection,v_transaction, ref htService);
				}
				catch (Exception e)
				{
					// Any exception type collapses into this flag and its Message; the exception
					// type and stack trace are not kept in the result.
					bSuccess = false;
					sErrText = e.Message;
				}
			}
			else
			{
				// This array is built before the try, so an exception while building it goes
				// straight to the caller instead of into a failed result. In that case this method
				// does no rollback.
				SqlParameter[] sqlreturnparams = new SqlParameter[32];
				if ( sqlparams.Length > 0 )
				{
					sqlparams.CopyTo(sqlreturnparams,1);
				}
				sqlreturnparams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				sqlreturnparams[0].Direction = ParameterDirection.ReturnValue;
				// 新增、修改、删除
				try
				{
					// On the edit path dtTable stays the empty table created above, and the
					// Hashtable returned by the edit access layer becomes the service data.
					htService = CSqlServerDataEditAcess.Instance().Run("FTSP_40007", sqlreturnparams, v_connection,v_transaction);
				}
				catch (Exception e)
				{
					bSuccess = false;
					sErrText = e.Message;
				}
			}
			// 新增出错后直接rollback.
			CRunReturn iRtn = new CRunReturn(bSuccess,sErrText,dtTable, htService);

			// Rolls back only a failed result that has a transaction. The Connection check skips
			// transactions that are already committed or rolled back, since
			// SqlTransaction.Connection is null once the transaction completes. The rollback
			// covers all earlier work on the caller's transaction, not just this call.
			if ( (! iRtn.IsSuccess) && v_transaction != null && ( v_transaction.Connection != null ))
			{
				v_transaction.Rollback();
			}

			// On success the transaction is left open; committing it is up to the caller, as the
			// one-argument overloads do.
			return iRtn;
		}

		/// <summary>
		/// 执行数据库操作过程 自动 连接-事物
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns></returns>
		public CRunReturn Run(CPara_40010 v_para)
		{
			// The connection string comes from the CEnvironment singleton. The using block
			// disposes the connection on every exit, including the return below and any exception.
			using ( SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr) )
			{
				// 连接数据库
				connection.Open();

				// 启动事务
				SqlTransaction transaction = connection.BeginTransaction();

				// 自动 实现 交易
				// 返回唯一值交换数据
				CRunReturn rtn = this.Run(v_para,connection,transaction);
				// Commit runs only on success, because a failed inner Run has already rolled back.
				// If the inner Run throws, nothing is committed and disposing the connection ends
				// the open transaction without saving it.
				if ( rtn.IsSuccess )
				{
					transaction.Commit();
				}
				// Returning inside using still disposes the connection, after the commit has run.
				return rtn;
			}
		}
	
		/// <summary>
		/// 执行数据库操作过程
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_transaction">数据库事务</param>
		/// <returns></returns>
		public CRunReturn Run(CPara_40010 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// 是否数据查询
			bool bIsQuery = false;

			// 返回类
			DataTable dtTable = new DataTable();
			// Same result handling as the FTSP_40007 overload: filled by ref on the query path,
			// replaced on the edit path.
			Hashtable htService = new System.Collections.Hashtable();
			bool bSuccess = true;
			string sErrText = "";

			// 参数赋值
			SqlParameter[] sqlparams = new SqlParameter[12];
			// EditMode 0 again selects the query path; any other value selects the edit path.
			if ( v_para.EditMode == 0 )
			{
				// 数据查询
				bIsQuery = true;
			}
			sqlparams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			sqlparams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			sqlparams[0].Value = v_para.EditMode;
			// FilesID is the InputOutput field in this overload and sits at sqlparams[1], so it
			// lands at slot 2 after the shift below.
			sqlparams[1] = new SqlParameter("@FilesID", v_para.ParaDescription["FilesID", ParameterDirection.InputOutput].DataType);
			sqlparams[1].Direction = v_para.ParaDescription["FilesID", ParameterDirection.InputOutput].IoType;
			sqlparams[1].Value = v_para.FilesID;
			sqlparams[2] = new SqlParameter("@SoonID", v_para.ParaDescription["SoonID", ParameterDirection.Input].DataType);
			sqlparams[2].Direction = v_para.ParaDescription["SoonID", ParameterDirection.Input].IoType;
			sqlparams[2].Value = v_para.SoonID;
			sqlparams[3] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);
			sqlparams[3].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
			sqlparams[3].Value = v_para.BillType;
			sqlparams[4] = new SqlParameter("@FileName", v_para.ParaDescription["FileName", ParameterDirection.Input].DataType);
			sqlparams[4].Direction = v_para.ParaDescription["FileName", ParameterDirection.Input].IoType;
			sqlparams[4].Value = v_para.FileName;
			sqlparams[5] = new SqlParameter("@FileID", v_para.ParaDescription["FileID", ParameterDirection.Input].DataType);
			sqlparams[5].Direction = v_para.ParaDescription["FileID", ParameterDirection.Input].IoType;
			sqlparams[5].Value = v_para.FileID;
			sqlparams[6] = new SqlParameter("@FileSize", v_para.ParaDescription["FileSize", ParameterDirection.Input].DataType);
			sqlparams[6].Direction = v_para.ParaDescription["FileSize", ParameterDirection.Input].IoType;
			sqlparams[6].Value = v_para.FileSize;
			sqlparams[7] = new SqlParameter("@FileFmt", v_para.ParaDescription["FileFmt", ParameterDirection.Input].DataType);
			sqlparams[7].Direction = v_para.ParaDescription["FileFmt", ParameterDirection.Input].IoType;
			sqlparams[7].Value = v_para.FileFmt;
			sqlparams[8] = new SqlParameter("@FileDate", v_para.ParaDescription["FileDate", ParameterDirection.Input].DataType);
			sqlparams[8].Direction = v_para.ParaDescription["FileDate", ParameterDirection.Input].IoType;
			// A blank date, or one containing 1900-01-01 anywhere, is sent as DBNull. For example,
			// "   " trims to "" and becomes NULL, and "1900-01-01 00:00:00" matches IndexOf and
			// becomes NULL. Any other text is sent as the string itself, and its conversion is
			// left to the provider or server. Trim is called outside any try, so a null FileDate
			// throws to the caller.
			if ( v_para.FileDate.Trim() == "" || v_para.FileDate.Trim().IndexOf("1900-01-01") != -1 )
			{
				sqlparams[8].Value = System.DBNull.Value;
			}
			else
			{
				sqlparams[8].Value = v_para.FileDate;
			}
			sqlparams[9] = new SqlParameter("@EditDate", v_para.ParaDescription["EditDate", ParameterDirection.Input].DataType);
			sqlparams[9].Direction = v_para.ParaDescription["EditDate", ParameterDirection.Input].IoType;
			// EditDate follows the same rule as FileDate: blank or containing 1900-01-01 becomes
			// DBNull, otherwise the raw string is sent.
			if ( v_para.EditDate.Trim() == "" || v_para.EditDate.Trim().IndexOf("1900-01-01") != -1 )
			{
				sqlparams[9].Value = System.DBNull.Value;
			}
			else
			{
				sqlparams[9].Value = v_para.EditDate;
			}
			sqlparams[10] = new SqlParameter("@FileType", v_para.ParaDescription["FileType", ParameterDirection.Input].DataType);
			sqlparams[10].Direction = v_para.ParaDescription["FileType", ParameterDirection.Input].IoType;
			sqlparams[10].Value = v_para.FileType;
			sqlparams[11] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			sqlparams[11].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			sqlparams[11].Value = v_para.Status;

			if ( bIsQuery )
			{
				// 数据查询
				try
				{
					// 12 fields plus the return-value slot. After CopyTo at offset 1, @Status
					// moves from sqlparams[11] to sqlreturnparams[12].
					SqlParameter[] sqlreturnparams = new SqlParameter[13];
					if ( sqlparams.Length > 0 )
					{
						sqlparams.CopyTo(sqlreturnparams,1);
					}
					sqlreturnparams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					sqlreturnparams[0].Direction = ParameterDirection.ReturnValue;
					// Runs FTSP_40010 as a query; the rows become the result's DataTable.
					dtTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_40010", sqlreturnparams, v_connection,v_transaction, ref htService);
				}
				catch (Exception e)
				{
					// A failure here turns into a failed CRunReturn, which triggers the rollback
					// check below.
					bSuccess = false;
					sErrText = e.Message;
				}
			}
			else
			{
				// Built outside the try, as on the FTSP_40007 edit path, so exceptions here reach
				// the caller without a rollback.
				SqlParameter[] sqlreturnparams = new SqlParameter[13];
				if ( sqlparams.Length > 0 )
				{
					sqlparams.CopyTo(sqlreturnparams,1);
				}
				sqlreturnparams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				sqlreturnparams[0].Direction = ParameterDirection.ReturnValue;
				// 新增、修改、删除
				try
				{
					// The edit access layer's Hashtable replaces the empty one, and dtTable stays
					// empty.
					htService = CSqlServerDataEditAcess.Instance().Run("FTSP_40010", sqlreturnparams, v_connection,v_transaction);
				}
				catch (Exception e)
				{
					bSuccess = false;
					sErrText = e.Message;
				}
			}
			// 新增出错后直接rollback.
			CRunReturn iRtn = new CRunReturn(bSuccess,sErrText,dtTable, htService);

			// Same rollback rule: only on failure, and only when the transaction is still active.
			if ( (! iRtn.IsSuccess) && v_transaction != null && ( v_transaction.Connection != null ))
			{
				v_transaction.Rollback();
			}

			// The result carries the flag, message, table and hashtable together, whichever path
			// ran.
			return iRtn;
		}

		/// <summary>
		/// 执行数据库操作过程 自动 连接-事物
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns></returns>
		public CRunReturn Run(CPara_40011 v_para)
		{
			// Same pattern as the FTSP_40010 wrapper: a fresh connection and transaction owned by
			// this call.
			using ( SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr) )
			{
				// 连接数据库
				connection.Open();

				// 启动事务
				SqlTransaction transaction = connection.BeginTransaction();

				// 自动 实现 交易
				// 返回唯一值交换数据
				CRunReturn rtn = this.Run(v_para,connection,transaction);
				// Failure has already been rolled back inside the three-argument overload, so only
				// success needs an action here.
				if ( rtn.IsSuccess )
				{
					transaction.Commit();
				}
				// The connection is disposed after this return.
				return rtn;
			}
		}
	
		/// <summary>
		/// 执行数据库操作过程
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_transaction">数据库事务</param>
		/// <returns></returns>
		public CRunReturn Run(CPara_40011 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// 是否数据查询
			bool bIsQuery = false;

			// 返回类
			DataTable dtTable = new DataTable();
			// Filled by ref on the query path and replaced on the edit path, as above.
			Hashtable htService = new System.Collections.Hashtable();
			bool bSuccess = true;
			string sErrText = "";

			// 参数赋值
			SqlParameter[] sqlparams = new SqlParameter[12];
			// EditMode 0 runs the FTSP_40011 query; any other value runs an edit.
			if ( v_para.EditMode == 0 )
			{
				// 数据查询
				bIsQuery = true;
			}
			sqlparams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			sqlparams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			sqlparams[0].Value = v_para.EditMode;
			// ID is the InputOutput field here and lands at slot 2 of the array sent to the
			// procedure.
			sqlparams[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			sqlparams[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			sqlparams[1].Value = v_para.ID;
			sqlparams[2] = new SqlParameter("@SetType", v_para.ParaDescription["SetType", ParameterDirection.Input].DataType);
			sqlparams[2].Direction = v_para.ParaDescription["SetType", ParameterDirection.Input].IoType;
			sqlparams[2].Value = v_para.SetType;
			sqlparams[3] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			sqlparams[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			sqlparams[3].Value = v_para.OpCode;
			// The Min and Max pairs are sent as separate values. Nothing here checks that a
			// minimum is not above its maximum.
			sqlparams[4] = new SqlParameter("@MailingMin", v_para.ParaDescription["MailingMin", ParameterDirection.Input].DataType);
			sqlparams[4].Direction = v_para.ParaDescription["MailingMin", ParameterDirection.Input].IoType;
			sqlparams[4].Value = v_para.MailingMin;
			sqlparams[5] = new SqlParameter("@MailingMax", v_para.ParaDescription["MailingMax", ParameterDirection.Input].DataType);
			sqlparams[5].Direction = v_para.ParaDescription["MailingMax", ParameterDirection.Input].IoType;
			sqlparams[5].Value = v_para.MailingMax;
			sqlparams[6] = new SqlParameter("@SampleMin", v_para.ParaDescription["SampleMin", ParameterDirection.Input].DataType);
			sqlparams[6].Direction = v_para.ParaDescription["SampleMin", ParameterDirection.Input].IoType;
			sqlparams[6].Value = v_para.SampleMin;
			sqlparams[7] = new SqlParameter("@SampleMax", v_para.ParaDescription["SampleMax", ParameterDirection.Input].DataType);
			sqlparams[7].Direction = v_para.ParaDescription["SampleMax", ParameterDirection.Input].IoType;
			sqlparams[7].Value = v_para.SampleMax;
			sqlparams[8] = new SqlParameter("@OtherMin", v_para.ParaDescription["OtherMin", ParameterDirection.Input].DataType);
			sqlparams[8].Direction = v_para.ParaDescription["OtherMin", ParameterDirection.Input].IoType;
			sqlparams[8].Value = v_para.OtherMin;
			sqlparams[9] = new SqlParameter("@OtherMax", v_para.ParaDescription["OtherMax", ParameterDirection.Input].DataType);
			sqlparams[9].Direction = v_para.ParaDescription["OtherMax", ParameterDirection.Input].IoType;
			sqlparams[9].Value = v_para.OtherMax;
			sqlparams[10] = new SqlParameter("@PayTypes", v_para.ParaDescription["PayTypes", ParameterDirection.Input].DataType);
			sqlparams[10].Direction = v_para.ParaDescription["PayTypes", ParameterDirection.Input].IoType;
			sqlparams[10].Value = v_para.PayTypes;
			sqlparams[11] = new SqlParameter("@ReceiveSkip", v_para.ParaDescription["ReceiveSkip", ParameterDirection.Input].DataType);
			sqlparams[11].Direction = v_para.ParaDescription["ReceiveSkip", ParameterDirection.Input].IoType;
			sqlparams[11].Value = v_para.ReceiveSkip;

			if ( bIsQuery )
			{
				// 数据查询
				try
				{
					// 12 fields plus the return-value slot; CopyTo at offset 1 keeps each field's
					// relative order.
					SqlParameter[] sqlreturnparams = new SqlParameter[13];
					if ( sqlparams.Length > 0 )
					{
						sqlparams.CopyTo(sqlreturnparams,1);
					}
					sqlreturnparams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					sqlreturnparams[0].Direction = ParameterDirection.ReturnValue;
					// Runs FTSP_40011 as a query and returns its rows in the DataTable.
					dtTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_40011", sqlreturnparams, v_connection,v_transaction, ref htService);
				}
				catch (Exception e)
				{
					// The exception message goes into the result, and the failed flag drives the
					// rollback below.
					bSuccess = false;
					sErrText = e.Message;
				}
			}
			else
			{
				// Built outside the try, so an exception here reaches the caller before any
				// rollback.
				SqlParameter[] sqlreturnparams = new SqlParameter[13];
				if ( sqlparams.Length > 0 )
				{
					sqlparams.CopyTo(sqlreturnparams,1);
				}
				sqlreturnparams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				sqlreturnparams[0].Direction = ParameterDirection.ReturnValue;
				// 新增、修改、删除
				try
				{
					// The edit path result replaces the empty Hashtable; dtTable stays empty.
					htService = CSqlServerDataEditAcess.Instance().Run("FTSP_40011", sqlreturnparams, v_connection,v_transaction);
				}
				catch (Exception e)
				{
					bSuccess = false;
					sErrText = e.Message;
				}
			}
			// 新增出错后直接rollback.
			CRunReturn iRtn = new CRunReturn(bSuccess,sErrText,dtTable, htService);

			// Rolls back the caller's whole transaction on failure if it is still active.
			if ( (! iRtn.IsSuccess) && v_transaction != null && ( v_transaction.Connection != null ))
			{
				v_transaction.Rollback();
			}

			// On success the transaction is left open for the caller to commit.
			return iRtn;
		}

		/// <summary>
		/// 执行数据库操作过程 自动 连接-事物
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns></returns>
		public CRunReturn Run(CPara_40012 v_para)
		{
			// Opens its own connection with the CEnvironment connection string and disposes it on
			// every exit.
			using ( SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr) )
			{
				// 连接数据库
				connection.Open();

				// 启动事务
				SqlTransaction transaction = connection.BeginTransaction();

				// 自动 实现 交易
				// 返回唯一值交换数据
				CRunReturn rtn = this.Run(v_para,connection,transaction);
				// Commits only a successful result; for a failed one, the rollback is left to the
				// three-argument overload it called.
				if ( rtn.IsSuccess )
				{
					transaction.Commit();
				}
				// Returning inside using still closes the connection after any commit.
				return rtn;
			}
		}
	}
}
