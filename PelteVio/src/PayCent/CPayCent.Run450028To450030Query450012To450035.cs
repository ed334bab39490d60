/*
 * Sends detail writes to SQL Server stored procedures and forwards reads to thirteen query
 * parameter types. Each Run pair works the same way. The short overload opens a connection, begins
 * a transaction, calls the long overload, and commits only when the result reports success. The
 * long overload builds the parameter array, calls FTSP_450028 (27 fields) or FTSP_450030 (an ID
 * list and a status), and rolls back on failure, so a caller supplying its own transaction must
 * still commit on success. The Query overloads add only connection handling; sorting, paging and
 * counting happen in the parameter classes.
 */
namespace PelteVio.PayCent
{
    #region 命名空间

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using System.Data.OleDb;

    using DataComponent;
    using DataComponent.SqlServer;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;

    #endregion

    #region 主类

    /// <summary> 应付开票明细 </summary>
	public partial class CPayCent
	{
#region 增加
		#region CRUD-Read-Insert-FTSP_450028_A

		/// <summary> 应付开票明细 </summary>
		/// <param name="v_para">参数类</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_450028 v_para)
		{
            // Every call gets a new connection, so the write always runs in a transaction of its
            // own. To join other work in one transaction, call the overload that takes a
            // connection and a transaction.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();

                // The inner Run executes its procedure on this transaction. On failure it has
                // already rolled the transaction back, so this wrapper only has to handle the
                // success case.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_run_return = this.Run(v_para, v_connection, v_transaction);
                // Commit runs only when IsSuccess is true. An exception the inner method does not
                // catch, such as one raised while building parameters, skips the commit, and the
                // using block still disposes the connection.
                if (v_run_return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // The return sits inside the using block, so the connection is disposed after any
                // commit, never before it.
                return v_run_return;
            }
		}

		/// <summary> 应付开票明细 </summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_connection">Connection for transaction.</param>
		/// <param name="v_transaction">SQL transaction.</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_450028 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Only EditMode 0 selects the add path. Every other value, including negatives, takes
			// the edit path below.
			bool v_is_add = false;
			// Stays empty on the edit path, so an edit hands the caller an empty table alongside
			// the Hashtable of returned values.
			DataTable v_edit_dataset = new DataTable();
			// On the add path the query access class fills this through the ref argument. On the
			// edit path it is replaced by the returned Hashtable. After a failure it is still this
			// empty table.
			Hashtable v_return_para = new Hashtable();
			// Only the catch blocks set this to false, so success here means that no exception
			// reached this method.
			bool v_result = true;
			// Receives the exception message on failure and stays an empty string on success.
			string v_msg = "";
			// There is one slot per field. The order set here becomes the procedure argument order
			// once the return-value slot is put in front.
			SqlParameter[] v_parameter = new SqlParameter[27];

			// EditMode is also sent as @EditMode, so the procedure sees the same mode that chose
			// the access path here.
			if (v_para.EditMode == 0)
			{
				v_is_add = true;
			}
			
			// Each parameter takes its SQL type and direction from v_para.ParaDescription, keyed
			// by field name and direction. Any exception raised while building these parameters
			// happens before the try blocks, so it reaches the caller instead of becoming a failed
			// result.
			v_parameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameter[0].Value = v_para.EditMode;
			// DtlID is the only field looked up with ParameterDirection.InputOutput rather than
			// Input, so its description entry must be registered under that direction.
			v_parameter[1] = new SqlParameter("@DtlID", v_para.ParaDescription["DtlID", ParameterDirection.InputOutput].DataType);
			v_parameter[1].Direction = v_para.ParaDescription["DtlID", ParameterDirection.InputOutput].IoType;
			v_parameter[1].Value = v_para.DtlID;
			v_parameter[2] = new SqlParameter("@JsdID", v_para.ParaDescription["JsdID", ParameterDirection.Input].DataType);
			v_parameter[2].Direction = v_para.ParaDescription["JsdID", ParameterDirection.Input].IoType;
			v_parameter[2].Value = v_para.JsdID;
			v_parameter[3] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
			v_parameter[3].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
			v_parameter[3].Value = v_para.ProductID;
			v_parameter[4] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
			v_parameter[4].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
			v_parameter[4].Value = v_para.SpecID;
			// Values are copied from v_para as they are, with no DBNull conversion. In ADO.NET a
			// null Value sends no argument at all, so SQL NULL needs DBNull.Value in the property.
			v_parameter[5] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
			v_parameter[5].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
			v_parameter[5].Value = v_para.BarCode;
			v_parameter[6] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			v_parameter[6].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			v_parameter[6].Value = v_para.GoodsCode;
			v_parameter[7] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
			v_parameter[7].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
			v_parameter[7].Value = v_para.CustGoodsCode;
			v_parameter[8] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
			v_parameter[8].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
			v_parameter[8].Value = v_para.GoodsCName;
			v_parameter[9] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
			v_parameter[9].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
			v_parameter[9].Value = v_para.GoodsEName;
			v_parameter[10] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
			v_parameter[10].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
			v_parameter[10].Value = v_para.SpecNo;
			v_parameter[11] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
			v_parameter[11].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
			v_parameter[11].Value = v_para.Color;
			v_parameter[12] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
			v_parameter[12].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
			v_parameter[12].Value = v_para.GoodsUnit;
			v_parameter[13] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
			v_parameter[13].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
			v_parameter[13].Value = v_para.GoodsNum;
			v_parameter[14] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].DataType);
			v_parameter[14].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;
			v_parameter[14].Value = v_para.InvoiceNo;
			v_parameter[15] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
			v_parameter[15].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
			v_parameter[15].Value = v_para.MoneyKindID;
			// ExchangeRate and the price fields below take their SqlDbType from the description,
			// so a precision or type change belongs there, not here.
			v_parameter[16] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
			v_parameter[16].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
			v_parameter[16].Value = v_para.ExchangeRate;
			v_parameter[17] = new SqlParameter("@StockUnitPrice", v_para.ParaDescription["StockUnitPrice", ParameterDirection.Input].DataType);
			v_parameter[17].Direction = v_para.ParaDescription["StockUnitPrice", ParameterDirection.Input].IoType;
			v_parameter[17].Value = v_para.StockUnitPrice;
			v_parameter[18] = new SqlParameter("@StockTotalPrice", v_para.ParaDescription["StockTotalPrice", ParameterDirection.Input].DataType);
			v_parameter[18].Direction = v_para.ParaDescription["StockTotalPrice", ParameterDirection.Input].IoType;
			v_parameter[18].Value = v_para.StockTotalPrice;
			v_parameter[19] = new SqlParameter("@UnitPrice", v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType);
			v_parameter[19].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
			v_parameter[19].Value = v_para.UnitPrice;
			v_parameter[20] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);
			v_parameter[20].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
			v_parameter[20].Value = v_para.TotalPrice;
			v_parameter[21] = new SqlParameter("@FCUnitPrice", v_para.ParaDescription["FCUnitPrice", ParameterDirection.Input].DataType);
			v_parameter[21].Direction = v_para.ParaDescription["FCUnitPrice", ParameterDirection.Input].IoType;
			v_parameter[21].Value = v_para.FCUnitPrice;
			v_parameter[22] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.Input].DataType);
			v_parameter[22].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.Input].IoType;
			v_parameter[22].Value = v_para.FCTotalPrice;
			v_parameter[23] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
			v_parameter[23].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
			v_parameter[23].Value = v_para.RecGuid;
			v_parameter[24] = new SqlParameter("@SpecGuid", v_para.ParaDescription["SpecGuid", ParameterDirection.Input].DataType);
			v_parameter[24].Direction = v_para.ParaDescription["SpecGuid", ParameterDirection.Input].IoType;
			v_parameter[24].Value = v_para.SpecGuid;
			v_parameter[25] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
			v_parameter[25].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
			v_parameter[25].Value = v_para.LineColor;
			// SortID is the last field, at index 26. After the shift below it is sent from
			// in_parameter[27].
			v_parameter[26] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameter[26].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameter[26].Value = v_para.SortID;

			// The add path uses the query access class, which returns a DataTable. Whatever result
			// set FTSP_450028 produces reaches the caller as v_edit_dataset, and other values come
			// back through v_return_para.
			if (v_is_add)
			{ 
				try
				{
					// 28 slots: 27 field parameters plus one return-value slot at index 0.
					SqlParameter[] in_parameter = new SqlParameter[28];
					
					// v_parameter was created with a fixed length of 27, so this check always
					// passes.
					if (v_parameter.Length > 0)
                    {
                        // Copying to index 1 moves every field up by one position. For example,
                        // @EditMode goes from v_parameter[0] to in_parameter[1] and @SortID from
                        // v_parameter[26] to in_parameter[27], leaving index 0 free.
                        v_parameter.CopyTo(in_parameter, 1);
					}
					// Index 0 is filled after the copy because CopyTo leaves it null. It captures
					// the procedure's integer return value under the name @tradesysreturn.
					in_parameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					in_parameter[0].Direction = ParameterDirection.ReturnValue;
					// The procedure runs on the caller's connection and transaction, so its
					// changes commit or roll back with that transaction. v_return_para is passed
					// by ref so the access class can fill it.
					v_edit_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_450028", in_parameter, v_connection, v_transaction, ref v_return_para);
				}
				catch(Exception e)
				{
					// The exception becomes a failed result instead of propagating, and the
					// rollback check below then undoes the procedure's work.
					v_result = false;
					v_msg = e.Message;
				}
			}
			else
			{
                // The edit path builds the same 28-slot array, with the return value at index 0
                // and the fields at 1 to 27. Here it is built before the try rather than inside
                // it.
                SqlParameter[] in_parameter = new SqlParameter[28];

                if (v_parameter.Length > 0)
                {
                    v_parameter.CopyTo(in_parameter, 1);
                }
                in_parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                in_parameter[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit access class returns a Hashtable that replaces the empty one. No
					// DataTable is produced on this path.
					v_return_para = CSqlServerDataEditAcess.Instance().Run("FTSP_450028", in_parameter, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					// If this runs, v_return_para keeps the empty Hashtable from the start,
					// because the assignment in the try never completed.
					v_result = false;
					v_msg = e.Message;
				}
			}

			// The result bundles the flag, the message, the table and the returned values. The
			// rollback decision reads IsSuccess back from it.
			CRunReturn v_return = new CRunReturn(v_result,v_msg,v_edit_dataset,v_return_para);
			// SqlTransaction.Connection becomes null once a transaction has been committed or
			// rolled back. This check therefore skips Rollback on a transaction that has already
			// ended, where the call would throw.
			if(!v_return.IsSuccess
				&& v_transaction != null 
				&& v_transaction.Connection != null)
			{
				// After this rollback a caller using this overload must not roll back or commit
				// again, because either call on the ended transaction would throw. Checking
				// IsSuccess first avoids that.
				v_transaction.Rollback();
			}
			// Returned on both success and failure. On success, committing is left to whoever owns
			// the transaction.
			return v_return;
		}
		#endregion

#endregion

#region 删除
		#region CRUD-Read-Delete-FTSP_450030_A

		/// <summary> 应付开票明细 </summary>
		/// <param name="v_para">参数类</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_450030 v_para)
		{
            // Same shape as the insert wrapper: one new connection and one transaction per call,
            // disposed when the method returns.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();

                // The transaction is handed to the inner Run, which rolls it back itself when the
                // procedure fails.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_run_return = this.Run(v_para, v_connection, v_transaction);
                // A failed result is not committed; the inner method has already rolled it back,
                // so nothing is left to do.
                if (v_run_return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_run_return;
            }
		}

		/// <summary> 应付开票明细 </summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_connection">Connection for transaction.</param>
		/// <param name="v_transaction">SQL transaction.</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_450030 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_is_add = false;
			DataTable v_edit_dataset = new DataTable();
			Hashtable v_return_para = new Hashtable();
			bool v_result = true;
			string v_msg = "";
			// Two fields, sent in the order @IDList then @Status. Both description entries are
			// looked up with the Input direction.
			SqlParameter[] v_parameter = new SqlParameter[2];

			// IDList goes to the procedure as one parameter value, so any list format FTSP_450030
			// expects must already be encoded in v_para.IDList.
			v_parameter[0] = new SqlParameter("@IDList", v_para.ParaDescription["IDList", ParameterDirection.Input].DataType);
			v_parameter[0].Direction = v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
			v_parameter[0].Value = v_para.IDList;
			v_parameter[1] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_parameter[1].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_parameter[1].Value = v_para.Status;

			if (v_is_add)
			{ 
				try
				{
					SqlParameter[] in_parameter = new SqlParameter[3];
					
					if (v_parameter.Length > 0)
                    {
                        v_parameter.CopyTo(in_parameter, 1);
					}
					in_parameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					in_parameter[0].Direction = ParameterDirection.ReturnValue;
					v_edit_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_450030", in_parameter, v_connection, v_transaction, ref v_return_para);
				}
				catch(Exception e)
				{
					v_result = false;
					v_msg = e.Message;
				}
			}
			else
			{
                // Builds a 3-slot array: the return value at index 0, @IDList at index 1 and
                // @Status at index 2.
                SqlParameter[] in_parameter = new SqlParameter[3];

                if (v_parameter.Length > 0)
                {
                    // CopyTo at index 1 shifts the two fields past the return-value slot, just as
                    // the insert method shifts its 27.
                    v_parameter.CopyTo(in_parameter, 1);
                }
                in_parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                in_parameter[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Runs FTSP_450030 inside the caller's transaction and keeps the returned
					// Hashtable. v_edit_dataset stays the empty table.
					v_return_para = CSqlServerDataEditAcess.Instance().Run("FTSP_450030", in_parameter, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					// An exception from the procedure becomes a failed result carrying its
					// message, and the rollback below follows.
					v_result = false;
					v_msg = e.Message;
				}
			}

			// From here the flow matches the insert method: build the result, roll back on failure
			// if the transaction is still live, then return.
			CRunReturn v_return = new CRunReturn(v_result,v_msg,v_edit_dataset,v_return_para);
			// The null Connection check again stops Rollback from running on a transaction that
			// has already completed.
			if(!v_return.IsSuccess
				&& v_transaction != null 
				&& v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			// Commit is left to the transaction's owner, as with the insert method.
			return v_return;
		}
		#endregion
#endregion

#region 查询
		
		#region CRUD-Read-Select-FTSP_450012_Q
		

		/// <summary> [简单查询] 退货明细数量表-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450012 v_para, string v_sort)
		{
            // The connection is created here but not opened. v_para.Query receives it as it is,
            // and the using block disposes it once Query returns.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // v_sort is passed through untouched. The returned DataTable holds its rows in
                // memory, so it stays usable after the connection is disposed.
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 退货明细数量表-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450012 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The caller owns this connection. It is neither opened nor disposed here, so its
			// state and lifetime stay with the caller.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 退货明细数量表-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450012 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The callee's out parameter overwrites this zero, so after a normal return the caller
			// sees the count written by v_para.Query.
			o_allrecord_cnt = 0;
			// No connection is passed, so choosing one is left to the parameter object's own
			// overload. Page size, page index, sort and direction are forwarded unchanged.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 退货明细数量表-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450012 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Same zero-then-overwrite pattern as the overload above; an exception from Query
			// leaves the caller with no count at all.
			o_allrecord_cnt = 0;
			// The argument order differs from this method's signature: the connection goes last,
			// after the out count, matching the parameter class's overload.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450014_Q
		

		/// <summary> [简单查询] 开票产品-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450014 v_para, string v_sort)
		{
            // This wrapper only creates and disposes the connection. Whether and when it is opened
            // is up to v_para.Query.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 开票产品-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450014 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// Nothing here closes the connection, so a caller can reuse one connection across
			// several of these queries.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 开票产品-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450014 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The zero is assigned before the out call; the count reported is whatever
			// v_para.Query writes.
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 开票产品-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450014 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The caller's connection is forwarded after the out count, the same order the other
			// parameter classes use.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450016_Q
		

		/// <summary> [简单查询] 开票商品查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450016 v_para, string v_sort)
		{
            // The using block ties the connection's lifetime to this single query, and it is
            // disposed even if Query throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 开票商品查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450016 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// Pure pass-through: the connection's state is whatever the caller left it in.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 开票商品查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450016 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Paging values are not checked here, so any range rules for v_pagesize and
			// v_pageindex are enforced only inside the parameter class.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 开票商品查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450016 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Forwards the caller's connection last; a change to the parameter class's overload
			// order must be mirrored here.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450018_Q
		

		/// <summary> [简单查询] 出口产品报关-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450018 v_para, string v_sort)
		{
            // A new connection per call means two consecutive queries through this overload do not
            // share a connection or a transaction.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 出口产品报关-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450018 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// Use this overload to run the query on a connection the caller already manages, for
			// example one carrying their own transaction.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 出口产品报关-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450018 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Only the count written by v_para.Query reaches the caller; the zero above never does
			// on a normal return.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 出口产品报关-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450018 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Same forwarding as the other paged overloads, with the connection placed after the
			// out count.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450019_Q
		

		/// <summary> [简单查询] 开票产品查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450019 v_para, string v_sort)
		{
            // The connection is disposed when this method returns, so the table must be fully
            // built by the time v_para.Query returns.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 开票产品查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450019 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The caller keeps ownership of the connection; it is not wrapped in using here.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 开票产品查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450019 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The zero assignment is overwritten by the callee's out parameter before the caller
			// can read it.
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 开票产品查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450019 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Page size, index, sort, direction and the caller's connection go through unchanged,
			// with the connection last.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450020_Q
		

		/// <summary> [简单查询] 开票排序查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450020 v_para, string v_sort)
		{
            // Disposal through using happens even when v_para.Query throws, so no connection is
            // left behind on error.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 开票排序查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450020 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// No connection handling happens here; this overload exists only to pass the caller's
			// connection through.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 开票排序查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450020 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out count comes straight from v_para.Query; this method does not add to or
			// adjust it.
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 开票排序查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450020 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The connection is forwarded after the out count, as in every paged overload with a
			// connection in this class.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450021_Q
		

		/// <summary> [简单查询] 出口付汇逻辑表头表-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450021 v_para, string v_sort)
		{
            // Each call builds its connection from CEnvironment.Instance().CurrentConnectionStr at
            // call time, so a changed connection string applies to the next query.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 出口付汇逻辑表头表-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450021 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The caller decides the connection's lifetime; nothing here closes or disposes it.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 出口付汇逻辑表头表-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450021 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// No connection is supplied, so connection handling for this paged call rests entirely
			// with the parameter class.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 出口付汇逻辑表头表-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450021 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Argument order: paging and sort first, then the out count, then the caller's
			// connection.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450022_Q
		

		/// <summary> [简单查询] 应付开票明细-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450022 v_para, string v_sort)
		{
            // The connection is created and disposed here, with opening and querying delegated to
            // v_para.Query.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 应付开票明细-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450022 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// Sharing one caller-owned connection lets several queries reuse it without a new
			// connection each time.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 应付开票明细-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450022 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The zero is replaced by the out value from v_para.Query; only an exception would
			// stop it from being written.
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 应付开票明细-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450022 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Forwards the caller's connection after the out count, unchanged.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450029_Q
		

		/// <summary> [简单查询] 归类申报通知-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450029 v_para, string v_sort)
		{
            // The using block guarantees disposal of the per-call connection, including when
            // v_para.Query fails.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 归类申报通知-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450029 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The connection passes through untouched; its open state and any transaction on it
			// stay the caller's concern.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 归类申报通知-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450029 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Sort and direction are passed separately: v_sort carries the sort expression and
			// v_orderdirection the direction.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 归类申报通知-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450029 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The paged call with a caller connection forwards everything unchanged, with the
			// connection last.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450032_Q
		

		/// <summary> [简单查询] 求和与统计-财务查询-应付开票查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450032 v_para, string v_sort)
		{
            // A new connection per call means no state is shared with any other method in this
            // class.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 求和与统计-财务查询-应付开票查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450032 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// This overload does nothing but forward, so the caller must supply a connection the
			// parameter class can use.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 求和与统计-财务查询-应付开票查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450032 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out count is assigned zero first and then overwritten by v_para.Query.
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 求和与统计-财务查询-应付开票查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450032 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The connection is forwarded after the out count, matching the parameter class's
			// overload order.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450033_Q
		

		/// <summary> [简单查询] 求和与统计-财务查询-应付开票（两栏应付）-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450033 v_para, string v_sort)
		{
            // The connection is created for this one query and disposed when the method returns.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 求和与统计-财务查询-应付开票（两栏应付）-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450033 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The caller's connection is neither opened nor closed here.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 求和与统计-财务查询-应付开票（两栏应付）-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450033 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Without a connection argument, the parameter class's own overload decides which
			// connection is used.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 求和与统计-财务查询-应付开票（两栏应付）-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450033 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Same forwarding as the other paged overloads: paging and sort values, the out count,
			// then the connection.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450035_Q
		

		/// <summary> [简单查询] 应付查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450035 v_para, string v_sort)
		{
            // The using block owns this connection, so the returned DataTable is read only after
            // the connection has been disposed.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [简单查询] 应付查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450035 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The caller keeps full control of the connection's lifetime in this overload.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [简单查询] 应付查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450035 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The value reported to the caller is the count written by v_para.Query, not this
			// zero.
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [简单查询] 应付查询-查询与统计</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450035 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Forwards the caller's connection last, after the out count.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion

		#region CRUD-Read-Select-FTSP_450017_Q
		

		/// <summary> [查看] 开票产品-查询与统计-物流人员</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450017 v_para, string v_sort)
		{
            // Like the other single-table overloads, this one creates a per-call connection and
            // disposes it once Query returns.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}

		/// <summary> [查看] 开票产品-查询与统计-物流人员</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450017 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// A straight pass-through for callers that already hold a connection; nothing here
			// changes its state.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary> [查看] 开票产品-查询与统计-物流人员</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450017 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// This zero is overwritten by the callee's out parameter; paging values are forwarded
			// without checks.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
		}

		/// <summary> [查看] 开票产品-查询与统计-物流人员</summary>
		/// <param name="v_para">参数类</param>
		/// <param name="v_pagesize">pagesize</param>
		/// <param name="v_pageindex">pageindex</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">Sql connection.</param>
		/// <param name="o_allrecord_cnt">总数量</param>
		/// <returns>返回表</returns>
		public System.Data.DataTable Query(CQueryPara_450017 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The connection goes after the out count, completing the same four-overload pattern
			// used for every query parameter type here.
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection );
		}
		#endregion
		#endregion
	}
#endregion
}
