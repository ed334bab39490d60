namespace PelteVio.Task
{
  	using System;
	using System.Data;
    using EvlaRa;
	using EvlaRa.WebAppPlat;
    using EvlaRa.DataLib;
    using DataComponent.SqlServer;
    using System.Data.SqlClient;
	using System.Collections;

    /// <summary>
    /// Every Run overload follows one pattern. It maps a CPara object onto stored-procedure
    /// parameters, puts the integer return code in slot 0, and sends the call either to the query
    /// helper or to the edit helper. The overloads without a transaction add their own connection
    /// and a commit on success. Every Query overload hands straight over to the CQueryPara object's
    /// own Query.
    /// </summary>
    public class CTask	
	{
		#region PUBLIC FUNCTION
		/// <summary>
		/// 修改FTSP_80004行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80004) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80004 v_para)
		{
            // This overload owns the whole unit of work. It opens its own connection from the
            // current connection string, starts one transaction, and commits it only when the
            // inner call succeeds. Exceptions from Open or BeginTransaction are not caught and
            // reach the caller as exceptions rather than as a CRunReturn.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection has to be open before BeginTransaction;
                // SqlConnection.BeginTransaction throws on a closed connection.
                connection.Open();
                // The transaction is passed down and used for every command in the inner call. A
                // command on this connection without it would be rejected by SqlClient while the
                // transaction is pending.
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                // On failure the inner overload has already rolled back, so only the success case
                // needs handling here. If the inner call throws before it reaches its own
                // rollback, disposing the connection at the end of the using block discards the
                // open transaction.
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                // Returning inside the using block disposes the connection after runReturn is
                // built. The DataTable and Hashtable in the result stay usable because neither
                // holds the connection.
                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80004行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80004) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80004 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// isQueryData decides which helper runs and whether the result arrives as a DataTable
			// or only as a Hashtable.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The thirty slots are filled in order 0 to 29 below, and each slot must be set before
			// the copy into the call array.
			SqlParameter[] spParameters = new SqlParameter[30];

			// EditMode 0 is the read path: the procedure's result set comes back as a DataTable
			// through the query helper. Any other value goes through the edit helper, which
			// returns only a Hashtable, so returnDataTable stays the empty table created above. In
			// both cases @EditMode is still sent, so the procedure sees the same mode.
			if (v_para.EditMode == 0)
			{
				isQueryData = true;
			}
			
			// Both the SqlDbType and the direction are read from v_para.ParaDescription, keyed by
			// the field name and the direction written here, so neither is fixed in this file.
			// Changing a column's type means changing that description, not this line.
			spParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.EditMode;
			
			// @ID is looked up as InputOutput, so the procedure can write a value back into this
			// parameter as well as read the one sent.
			spParameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			spParameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			spParameters[1].Value = v_para.ID;
			
			spParameters[2] = new SqlParameter("@TaskNo",v_para.ParaDescription["TaskNo",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["TaskNo",ParameterDirection.Input].IoType;
			spParameters[2].Value = v_para.TaskNo;
			
			spParameters[3] = new SqlParameter("@TaskType",v_para.ParaDescription["TaskType",ParameterDirection.Input].DataType);
			spParameters[3].Direction = v_para.ParaDescription["TaskType",ParameterDirection.Input].IoType;
			spParameters[3].Value = v_para.TaskType;
			
			spParameters[4] = new SqlParameter("@BillType",v_para.ParaDescription["BillType",ParameterDirection.Input].DataType);
			spParameters[4].Direction = v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
			spParameters[4].Value = v_para.BillType;
			
			spParameters[5] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			spParameters[5].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			spParameters[5].Value = v_para.BillID;
			
			spParameters[6] = new SqlParameter("@ProductType",v_para.ParaDescription["ProductType",ParameterDirection.Input].DataType);
			spParameters[6].Direction = v_para.ParaDescription["ProductType",ParameterDirection.Input].IoType;
			spParameters[6].Value = v_para.ProductType;
			
			spParameters[7] = new SqlParameter("@OrderDate",v_para.ParaDescription["OrderDate",ParameterDirection.Input].DataType);
			spParameters[7].Direction = v_para.ParaDescription["OrderDate",ParameterDirection.Input].IoType;
			// A blank or whitespace-only string is sent as SQL NULL. So is any string that
			// contains the sentinel text in the condition anywhere, so a value with a time part
			// after it also becomes NULL. Trim is called directly on the property, so a null
			// string throws NullReferenceException here. That happens outside the try blocks
			// below, so this method does no rollback for it.
			if(v_para.OrderDate.Trim()=="" ||v_para.OrderDate.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[7].Value = DBNull.Value;
			}
			else
			{
			    // The value is passed on as a string, and SqlClient converts it to the DataType
			    // taken from ParaDescription when the procedure runs. Text it cannot convert fails
			    // inside the try below and comes back as a failed CRunReturn.
			    spParameters[7].Value = v_para.OrderDate;
			}
			
			spParameters[8] = new SqlParameter("@RequestFinishDate",v_para.ParaDescription["RequestFinishDate",ParameterDirection.Input].DataType);
			spParameters[8].Direction = v_para.ParaDescription["RequestFinishDate",ParameterDirection.Input].IoType;
			// The same NULL rule as the order date applies: blank text or text containing the
			// sentinel becomes SQL NULL, and a null string throws before any try block.
			if(v_para.RequestFinishDate.Trim()=="" ||v_para.RequestFinishDate.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[8].Value = DBNull.Value;
			}
			else
			{
			    spParameters[8].Value = v_para.RequestFinishDate;
			}
			
			spParameters[9] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			spParameters[9].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			spParameters[9].Value = v_para.OpCode;
			
			spParameters[10] = new SqlParameter("@OpCodeName",v_para.ParaDescription["OpCodeName",ParameterDirection.Input].DataType);
			spParameters[10].Direction = v_para.ParaDescription["OpCodeName",ParameterDirection.Input].IoType;
			spParameters[10].Value = v_para.OpCodeName;
			
			spParameters[11] = new SqlParameter("@ExecCompanyID",v_para.ParaDescription["ExecCompanyID",ParameterDirection.Input].DataType);
			spParameters[11].Direction = v_para.ParaDescription["ExecCompanyID",ParameterDirection.Input].IoType;
			spParameters[11].Value = v_para.ExecCompanyID;
			
			spParameters[12] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			spParameters[12].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			spParameters[12].Value = v_para.Status;
			
			spParameters[13] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			spParameters[13].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			spParameters[13].Value = v_para.Memo;
			
			spParameters[14] = new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
			spParameters[14].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
			// The same NULL rule applies to the create time, so an unset time reaches the
			// procedure as NULL rather than as a string.
			if(v_para.CreateTime.Trim()=="" ||v_para.CreateTime.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[14].Value = DBNull.Value;
			}
			else
			{
			    spParameters[14].Value = v_para.CreateTime;
			}
			
			spParameters[15] = new SqlParameter("@EditTime",v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);
			spParameters[15].Direction = v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
			// The same NULL rule applies to the edit time.
			if(v_para.EditTime.Trim()=="" ||v_para.EditTime.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[15].Value = DBNull.Value;
			}
			else
			{
			    spParameters[15].Value = v_para.EditTime;
			}
			
			spParameters[16] = new SqlParameter("@TaskID",v_para.ParaDescription["TaskID",ParameterDirection.Input].DataType);
			spParameters[16].Direction = v_para.ParaDescription["TaskID",ParameterDirection.Input].IoType;
			spParameters[16].Value = v_para.TaskID;
			
			spParameters[17] = new SqlParameter("@BoxID",v_para.ParaDescription["BoxID",ParameterDirection.Input].DataType);
			spParameters[17].Direction = v_para.ParaDescription["BoxID",ParameterDirection.Input].IoType;
			spParameters[17].Value = v_para.BoxID;
			
			spParameters[18] = new SqlParameter("@DefaultScheme",v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].DataType);
			spParameters[18].Direction = v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].IoType;
			spParameters[18].Value = v_para.DefaultScheme;
			
			spParameters[19] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			spParameters[19].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			spParameters[19].Value = v_para.LineColor;
			
			spParameters[20] = new SqlParameter("@ApproveFlowID",v_para.ParaDescription["ApproveFlowID",ParameterDirection.Input].DataType);
			spParameters[20].Direction = v_para.ParaDescription["ApproveFlowID",ParameterDirection.Input].IoType;
			spParameters[20].Value = v_para.ApproveFlowID;
			
			spParameters[21] = new SqlParameter("@ApproveLevel",v_para.ParaDescription["ApproveLevel",ParameterDirection.Input].DataType);
			spParameters[21].Direction = v_para.ParaDescription["ApproveLevel",ParameterDirection.Input].IoType;
			spParameters[21].Value = v_para.ApproveLevel;
			
			spParameters[22] = new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
			spParameters[22].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			spParameters[22].Value = v_para.ApproveStatus;
			
			spParameters[23] = new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus",ParameterDirection.Input].DataType);
			spParameters[23].Direction = v_para.ParaDescription["ExecStatus",ParameterDirection.Input].IoType;
			spParameters[23].Value = v_para.ExecStatus;
			
			spParameters[24] = new SqlParameter("@ExecTime",v_para.ParaDescription["ExecTime",ParameterDirection.Input].DataType);
			spParameters[24].Direction = v_para.ParaDescription["ExecTime",ParameterDirection.Input].IoType;
			// The same NULL rule applies to the execution time.
			if(v_para.ExecTime.Trim()=="" ||v_para.ExecTime.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[24].Value = DBNull.Value;
			}
			else
			{
			    spParameters[24].Value = v_para.ExecTime;
			}
			
			spParameters[25] = new SqlParameter("@TaskExecOpCode",v_para.ParaDescription["TaskExecOpCode",ParameterDirection.Input].DataType);
			spParameters[25].Direction = v_para.ParaDescription["TaskExecOpCode",ParameterDirection.Input].IoType;
			spParameters[25].Value = v_para.TaskExecOpCode;
			
			spParameters[26] = new SqlParameter("@IsAutoNo",v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
			spParameters[26].Direction = v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].IoType;
			spParameters[26].Value = v_para.IsAutoNo;
			
			spParameters[27] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			spParameters[27].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			spParameters[27].Value = v_para.CustID;
			
			// @__TaskNo is looked up as InputOutput like @ID. The procedure can therefore write a
			// number back into it, next to the @TaskNo value sent as plain input.
			spParameters[28] = new SqlParameter("@__TaskNo",v_para.ParaDescription["__TaskNo",ParameterDirection.InputOutput].DataType);
			spParameters[28].Direction = v_para.ParaDescription["__TaskNo",ParameterDirection.InputOutput].IoType;
			spParameters[28].Value = v_para.__TaskNo;
			
			spParameters[29] = new SqlParameter("@ImportKindID",v_para.ParaDescription["ImportKindID",ParameterDirection.Input].DataType);
			spParameters[29].Direction = v_para.ParaDescription["ImportKindID",ParameterDirection.Input].IoType;
			spParameters[29].Value = v_para.ImportKindID;
			
			// Both branches build the same parameter array; they differ only in the helper called
			// and in which return container gets filled.
			if(isQueryData)
			{
			    try
				{
				    // The length must be spParameters.Length + 1 (30 + 1 = 31). Adding a field
				    // means growing spParameters, this array and the one in the edit branch
				    // together. If this array is too short, CopyTo throws ArgumentException.
				    SqlParameter[] queryParams = new SqlParameter[31];
                    if (spParameters.Length > 0)
                    {
                        // Array.CopyTo copies the parameter references, not clones, so the same
                        // SqlParameter objects are the ones the helper executes.
                        spParameters.CopyTo(queryParams, 1);
                    }

					// Slot 0 is left empty by the CopyTo offset of 1 and holds the procedure's
					// integer return code. Every other parameter sits one place to the right of
					// its spParameters index, so @EditMode is queryParams[1] and @ImportKindID is
					// queryParams[30].
					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80004",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// This has the same layout as the read branch: 31 slots, with the return code at
				// 0.
				SqlParameter[] excuteParams = new SqlParameter[31];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				// The return code takes slot 0 here too; a helper that reads the return value by
				// position depends on this order.
				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// The procedure name is the same as in the read branch. Only the helper
					// differs, and it returns a Hashtable instead of a DataTable.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80004",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					// Any exception from the edit helper ends up here, including a failed type
					// conversion of a string date and an error raised by the procedure. It is
					// turned into result = false, which triggers the rollback below.
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			// The result always carries both containers. On the read path returnHash is whatever
			// the query helper put into it by ref; on the edit path returnDataTable is the empty
			// table from the start of the method.
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// A SqlTransaction reports a null Connection once it has been committed or rolled
				// back. This check therefore keeps a second Rollback from throwing
				// InvalidOperationException when the transaction has already finished. When the
				// transaction is live, the rollback also discards everything the caller did
				// earlier in it, not only this procedure call.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80005行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80005) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80005 v_para)
		{
            // The product-row call gets its own connection and transaction. The commit happens
            // only after the inner overload reports success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    // A commit here makes the product-row change permanent. On failure the
                    // transaction has already been rolled back by the inner overload.
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80005行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80005) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80005 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The 52 slots line up with the 53-slot call arrays below, with one extra slot for the
			// return code.
			SqlParameter[] spParameters = new SqlParameter[52];

			// The routing is the same as for the task row: EditMode 0 reads through the query
			// helper and any other value writes through the edit helper.
			if (v_para.EditMode == 0)
			{
				isQueryData = true;
			}
			
			spParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.EditMode;
			
			// @TaskProductID is looked up as InputOutput, so the procedure can write a value back
			// into it.
			spParameters[1] = new SqlParameter("@TaskProductID",v_para.ParaDescription["TaskProductID",ParameterDirection.InputOutput].DataType);
			spParameters[1].Direction = v_para.ParaDescription["TaskProductID",ParameterDirection.InputOutput].IoType;
			spParameters[1].Value = v_para.TaskProductID;
			
			spParameters[2] = new SqlParameter("@TaskID",v_para.ParaDescription["TaskID",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["TaskID",ParameterDirection.Input].IoType;
			spParameters[2].Value = v_para.TaskID;
			
			spParameters[3] = new SqlParameter("@TaskType",v_para.ParaDescription["TaskType",ParameterDirection.Input].DataType);
			spParameters[3].Direction = v_para.ParaDescription["TaskType",ParameterDirection.Input].IoType;
			spParameters[3].Value = v_para.TaskType;
			
			// The previous task type is sent next to the current one, so the procedure receives
			// both values in one call.
			spParameters[4] = new SqlParameter("@OldTaskType",v_para.ParaDescription["OldTaskType",ParameterDirection.Input].DataType);
			spParameters[4].Direction = v_para.ParaDescription["OldTaskType",ParameterDirection.Input].IoType;
			spParameters[4].Value = v_para.OldTaskType;
			
			spParameters[5] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
			spParameters[5].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			spParameters[5].Value = v_para.SchemeID;
			
			spParameters[6] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
			spParameters[6].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
			spParameters[6].Value = v_para.ProductID;
			
			spParameters[7] = new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
			spParameters[7].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
			spParameters[7].Value = v_para.SpecID;
			
			spParameters[8] = new SqlParameter("@BarCode",v_para.ParaDescription["BarCode",ParameterDirection.Input].DataType);
			spParameters[8].Direction = v_para.ParaDescription["BarCode",ParameterDirection.Input].IoType;
			spParameters[8].Value = v_para.BarCode;
			
			spParameters[9] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			spParameters[9].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			spParameters[9].Value = v_para.GoodsCode;
			
			spParameters[10] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
			spParameters[10].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			spParameters[10].Value = v_para.SpecNo;
			
			spParameters[11] = new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
			spParameters[11].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
			spParameters[11].Value = v_para.CustGoodsCode;
			
			spParameters[12] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			spParameters[12].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			spParameters[12].Value = v_para.GoodsCName;
			
			spParameters[13] = new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
			spParameters[13].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
			spParameters[13].Value = v_para.GoodsEName;
			
			spParameters[14] = new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
			spParameters[14].Direction = v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
			spParameters[14].Value = v_para.GoodsSpec;
			
			spParameters[15] = new SqlParameter("@Color",v_para.ParaDescription["Color",ParameterDirection.Input].DataType);
			spParameters[15].Direction = v_para.ParaDescription["Color",ParameterDirection.Input].IoType;
			spParameters[15].Value = v_para.Color;
			
			spParameters[16] = new SqlParameter("@DetailType",v_para.ParaDescription["DetailType",ParameterDirection.Input].DataType);
			spParameters[16].Direction = v_para.ParaDescription["DetailType",ParameterDirection.Input].IoType;
			spParameters[16].Value = v_para.DetailType;
			
			spParameters[17] = new SqlParameter("@PieceNum",v_para.ParaDescription["PieceNum",ParameterDirection.Input].DataType);
			spParameters[17].Direction = v_para.ParaDescription["PieceNum",ParameterDirection.Input].IoType;
			spParameters[17].Value = v_para.PieceNum;
			
			spParameters[18] = new SqlParameter("@NumPerPiece",v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].DataType);
			spParameters[18].Direction = v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].IoType;
			spParameters[18].Value = v_para.NumPerPiece;
			
			spParameters[19] = new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
			spParameters[19].Direction = v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
			spParameters[19].Value = v_para.GoodsUnit;
			
			spParameters[20] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			spParameters[20].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			spParameters[20].Value = v_para.SortID;
			
			spParameters[21] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
			spParameters[21].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
			spParameters[21].Value = v_para.GoodsNum;
			
			spParameters[22] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			spParameters[22].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			spParameters[22].Value = v_para.Status;
			
			spParameters[23] = new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
			spParameters[23].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
			// The same NULL rule applies: blank text or text containing the sentinel is sent as
			// NULL, and a null string throws before any try block.
			if(v_para.CreateTime.Trim()=="" ||v_para.CreateTime.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[23].Value = DBNull.Value;
			}
			else
			{
			    spParameters[23].Value = v_para.CreateTime;
			}
			
			spParameters[24] = new SqlParameter("@EditTime",v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);
			spParameters[24].Direction = v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
			// The same NULL rule applies to the edit time of the product row.
			if(v_para.EditTime.Trim()=="" ||v_para.EditTime.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[24].Value = DBNull.Value;
			}
			else
			{
			    spParameters[24].Value = v_para.EditTime;
			}
			
			spParameters[25] = new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
			spParameters[25].Direction = v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			spParameters[25].Value = v_para.ContractID;
			
			spParameters[26] = new SqlParameter("@ContractProductID",v_para.ParaDescription["ContractProductID",ParameterDirection.Input].DataType);
			spParameters[26].Direction = v_para.ParaDescription["ContractProductID",ParameterDirection.Input].IoType;
			spParameters[26].Value = v_para.ContractProductID;
			
			spParameters[27] = new SqlParameter("@MaterialID",v_para.ParaDescription["MaterialID",ParameterDirection.Input].DataType);
			spParameters[27].Direction = v_para.ParaDescription["MaterialID",ParameterDirection.Input].IoType;
			spParameters[27].Value = v_para.MaterialID;
			
			spParameters[28] = new SqlParameter("@OldNum",v_para.ParaDescription["OldNum",ParameterDirection.Input].DataType);
			spParameters[28].Direction = v_para.ParaDescription["OldNum",ParameterDirection.Input].IoType;
			spParameters[28].Value = v_para.OldNum;
			
			spParameters[29] = new SqlParameter("@MaterialBomVer",v_para.ParaDescription["MaterialBomVer",ParameterDirection.Input].DataType);
			spParameters[29].Direction = v_para.ParaDescription["MaterialBomVer",ParameterDirection.Input].IoType;
			spParameters[29].Value = v_para.MaterialBomVer;
			
			spParameters[30] = new SqlParameter("@TypeID",v_para.ParaDescription["TypeID",ParameterDirection.Input].DataType);
			spParameters[30].Direction = v_para.ParaDescription["TypeID",ParameterDirection.Input].IoType;
			spParameters[30].Value = v_para.TypeID;
			
			spParameters[31] = new SqlParameter("@BOMVer",v_para.ParaDescription["BOMVer",ParameterDirection.Input].DataType);
			spParameters[31].Direction = v_para.ParaDescription["BOMVer",ParameterDirection.Input].IoType;
			spParameters[31].Value = v_para.BOMVer;
			
			spParameters[32] = new SqlParameter("@GoodsMemo",v_para.ParaDescription["GoodsMemo",ParameterDirection.Input].DataType);
			spParameters[32].Direction = v_para.ParaDescription["GoodsMemo",ParameterDirection.Input].IoType;
			spParameters[32].Value = v_para.GoodsMemo;
			
			spParameters[33] = new SqlParameter("@FittingsID",v_para.ParaDescription["FittingsID",ParameterDirection.Input].DataType);
			spParameters[33].Direction = v_para.ParaDescription["FittingsID",ParameterDirection.Input].IoType;
			spParameters[33].Value = v_para.FittingsID;
			
			spParameters[34] = new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID",ParameterDirection.Input].DataType);
			spParameters[34].Direction = v_para.ParaDescription["RecGUID",ParameterDirection.Input].IoType;
			spParameters[34].Value = v_para.RecGUID;
			
			spParameters[35] = new SqlParameter("@SpecGuid",v_para.ParaDescription["SpecGuid",ParameterDirection.Input].DataType);
			spParameters[35].Direction = v_para.ParaDescription["SpecGuid",ParameterDirection.Input].IoType;
			spParameters[35].Value = v_para.SpecGuid;
			
			spParameters[36] = new SqlParameter("@SourceGuid",v_para.ParaDescription["SourceGuid",ParameterDirection.Input].DataType);
			spParameters[36].Direction = v_para.ParaDescription["SourceGuid",ParameterDirection.Input].IoType;
			spParameters[36].Value = v_para.SourceGuid;
			
			spParameters[37] = new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
			spParameters[37].Direction = v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
			spParameters[37].Value = v_para.GoodsCDesc;
			
			spParameters[38] = new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);
			spParameters[38].Direction = v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
			spParameters[38].Value = v_para.GoodsEDesc;
			
			spParameters[39] = new SqlParameter("@LeftNum",v_para.ParaDescription["LeftNum",ParameterDirection.Input].DataType);
			spParameters[39].Direction = v_para.ParaDescription["LeftNum",ParameterDirection.Input].IoType;
			spParameters[39].Value = v_para.LeftNum;
			
			spParameters[40] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			spParameters[40].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			spParameters[40].Value = v_para.LineColor;
			
			spParameters[41] = new SqlParameter("@ExecNum",v_para.ParaDescription["ExecNum",ParameterDirection.Input].DataType);
			spParameters[41].Direction = v_para.ParaDescription["ExecNum",ParameterDirection.Input].IoType;
			spParameters[41].Value = v_para.ExecNum;
			
			spParameters[42] = new SqlParameter("@AllProductNum",v_para.ParaDescription["AllProductNum",ParameterDirection.Input].DataType);
			spParameters[42].Direction = v_para.ParaDescription["AllProductNum",ParameterDirection.Input].IoType;
			spParameters[42].Value = v_para.AllProductNum;
			
			spParameters[43] = new SqlParameter("@SupplyerID",v_para.ParaDescription["SupplyerID",ParameterDirection.Input].DataType);
			spParameters[43].Direction = v_para.ParaDescription["SupplyerID",ParameterDirection.Input].IoType;
			spParameters[43].Value = v_para.SupplyerID;
			
			spParameters[44] = new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName",ParameterDirection.Input].DataType);
			spParameters[44].Direction = v_para.ParaDescription["SupplyerName",ParameterDirection.Input].IoType;
			spParameters[44].Value = v_para.SupplyerName;
			
			spParameters[45] = new SqlParameter("@PackageDesc",v_para.ParaDescription["PackageDesc",ParameterDirection.Input].DataType);
			spParameters[45].Direction = v_para.ParaDescription["PackageDesc",ParameterDirection.Input].IoType;
			spParameters[45].Value = v_para.PackageDesc;
			
			spParameters[46] = new SqlParameter("@PartsInfoPlanID",v_para.ParaDescription["PartsInfoPlanID",ParameterDirection.Input].DataType);
			spParameters[46].Direction = v_para.ParaDescription["PartsInfoPlanID",ParameterDirection.Input].IoType;
			spParameters[46].Value = v_para.PartsInfoPlanID;
			
			spParameters[47] = new SqlParameter("@LevelID1",v_para.ParaDescription["LevelID1",ParameterDirection.Input].DataType);
			spParameters[47].Direction = v_para.ParaDescription["LevelID1",ParameterDirection.Input].IoType;
			spParameters[47].Value = v_para.LevelID1;
			
			spParameters[48] = new SqlParameter("@LevelID2",v_para.ParaDescription["LevelID2",ParameterDirection.Input].DataType);
			spParameters[48].Direction = v_para.ParaDescription["LevelID2",ParameterDirection.Input].IoType;
			spParameters[48].Value = v_para.LevelID2;
			
			spParameters[49] = new SqlParameter("@LevelID3",v_para.ParaDescription["LevelID3",ParameterDirection.Input].DataType);
			spParameters[49].Direction = v_para.ParaDescription["LevelID3",ParameterDirection.Input].IoType;
			spParameters[49].Value = v_para.LevelID3;
			
			spParameters[50] = new SqlParameter("@LevelID4",v_para.ParaDescription["LevelID4",ParameterDirection.Input].DataType);
			spParameters[50].Direction = v_para.ParaDescription["LevelID4",ParameterDirection.Input].IoType;
			spParameters[50].Value = v_para.LevelID4;
			
			spParameters[51] = new SqlParameter("@LevelID5",v_para.ParaDescription["LevelID5",ParameterDirection.Input].DataType);
			spParameters[51].Direction = v_para.ParaDescription["LevelID5",ParameterDirection.Input].IoType;
			spParameters[51].Value = v_para.LevelID5;
			
			if(isQueryData)
			{
			    try
				{
				    // 52 + 1 = 53. This size has to follow spParameters if a product field is
				    // added or removed.
				    SqlParameter[] queryParams = new SqlParameter[53];
                    if (spParameters.Length > 0)
                    {
                        // The offset of 1 reserves slot 0 for @tradesysreturn.
                        spParameters.CopyTo(queryParams, 1);
                    }

					// This is the integer return code of FTSP_80005 at position 0.
					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                // The DataTable is filled only when EditMode is 0.
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80005",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// The edit branch uses the same 53-slot layout as the read branch.
				SqlParameter[] excuteParams = new SqlParameter[53];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Writes go through the edit helper inside the caller's transaction.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80005",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			// On the edit path the DataTable in the result is the empty one created at the top of
			// the method.
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// The same guard as elsewhere applies: no Rollback on a transaction that has
				// already completed.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80006行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80006) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80006 v_para)
		{
            // The executor call runs in its own connection and transaction when no transaction is
            // supplied.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80006行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80006) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80006 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The six slots are @EditMode, @ID, @TaskID and three executor fields; the call arrays
			// below are 6 + 1 = 7.
			SqlParameter[] spParameters = new SqlParameter[6];

			// Only EditMode 0 reads; every other mode goes to the edit helper.
			if (v_para.EditMode == 0)
			{
				isQueryData = true;
			}
			
			spParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.EditMode;
			
			// @ID is InputOutput here, as for the task row, so the procedure can write a value
			// back into it.
			spParameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			spParameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			spParameters[1].Value = v_para.ID;
			
			spParameters[2] = new SqlParameter("@TaskID",v_para.ParaDescription["TaskID",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["TaskID",ParameterDirection.Input].IoType;
			spParameters[2].Value = v_para.TaskID;
			
			spParameters[3] = new SqlParameter("@ExecOpCode",v_para.ParaDescription["ExecOpCode",ParameterDirection.Input].DataType);
			spParameters[3].Direction = v_para.ParaDescription["ExecOpCode",ParameterDirection.Input].IoType;
			spParameters[3].Value = v_para.ExecOpCode;
			
			spParameters[4] = new SqlParameter("@ExecOpCodeName",v_para.ParaDescription["ExecOpCodeName",ParameterDirection.Input].DataType);
			spParameters[4].Direction = v_para.ParaDescription["ExecOpCodeName",ParameterDirection.Input].IoType;
			spParameters[4].Value = v_para.ExecOpCodeName;
			
			// The combined code-and-name text is sent as its own parameter. It is not built from
			// the two fields above it in this method.
			spParameters[5] = new SqlParameter("@ExecOpCodeAndName",v_para.ParaDescription["ExecOpCodeAndName",ParameterDirection.Input].DataType);
			spParameters[5].Direction = v_para.ParaDescription["ExecOpCodeAndName",ParameterDirection.Input].IoType;
			spParameters[5].Value = v_para.ExecOpCodeAndName;
			
			if(isQueryData)
			{
			    try
				{
				    // 6 + 1 = 7, with slot 0 taken by the return code.
				    SqlParameter[] queryParams = new SqlParameter[7];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80006",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// The edit branch uses the same seven-slot layout.
				SqlParameter[] excuteParams = new SqlParameter[7];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// The executor row is written through the edit helper in the caller's
					// transaction.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80006",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// This check skips Rollback once the transaction has completed.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80007行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80007) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80007 v_para)
		{
            // Every task in the list is processed under one transaction here, so a commit covers
            // them all.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80007行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80007) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80007 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// This method has no EditMode input and never sets isQueryData, so it always uses the
			// edit helper. The DataTable in the result is always empty.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// There is a single input: the list of task IDs is passed as one value, and its format
			// is whatever the procedure expects.
			SqlParameter[] spParameters = new SqlParameter[1];

			
			spParameters[0] = new SqlParameter("@TaskIDList",v_para.ParaDescription["TaskIDList",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["TaskIDList",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.TaskIDList;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[2];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80007",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 1 + 1 = 2 slots: the return code, then @TaskIDList.
				SqlParameter[] excuteParams = new SqlParameter[2];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// The whole ID list is handled in one procedure call, so one failure rolls
					// back the effect on every task in it.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80007",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Only a live transaction is rolled back.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80018行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80018) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80018 v_para)
		{
            // Opens a private transaction for a single operator action on one task.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80018行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80018) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80018 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// There is no EditMode here either, so this call always goes through the edit helper.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The three slots are @OperatorType, @TaskID and @ErrorNo; the call arrays below are 3
			// + 1 = 4.
			SqlParameter[] spParameters = new SqlParameter[3];

			
			spParameters[0] = new SqlParameter("@OperatorType",v_para.ParaDescription["OperatorType",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["OperatorType",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.OperatorType;
			
			spParameters[1] = new SqlParameter("@TaskID",v_para.ParaDescription["TaskID",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["TaskID",ParameterDirection.Input].IoType;
			spParameters[1].Value = v_para.TaskID;
			
			// @ErrorNo is looked up as InputOutput, so the procedure can hand back a number
			// through it alongside the return code in slot 0.
			spParameters[2] = new SqlParameter("@ErrorNo",v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].DataType);
			spParameters[2].Direction = v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].IoType;
			spParameters[2].Value = v_para.ErrorNo;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[4];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80018",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// Slot 0 holds the return code and slots 1 to 3 hold the inputs in declaration
				// order.
				SqlParameter[] excuteParams = new SqlParameter[4];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Only the Hashtable comes back from the edit helper; the DataTable stays
					// empty.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80018",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// This check skips Rollback on a transaction that has already finished.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80019行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80019) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80019 v_para)
		{
            // Uses its own connection and transaction when none is supplied.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80019行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80019) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80019 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// There is no EditMode here, so this call always goes through the edit helper.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The three slots are @OperatorType, @TaskID and @ExecTime, and the call arrays are
			// four long.
			SqlParameter[] spParameters = new SqlParameter[3];

			
			spParameters[0] = new SqlParameter("@OperatorType",v_para.ParaDescription["OperatorType",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["OperatorType",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.OperatorType;
			
			spParameters[1] = new SqlParameter("@TaskID",v_para.ParaDescription["TaskID",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["TaskID",ParameterDirection.Input].IoType;
			spParameters[1].Value = v_para.TaskID;
			
			spParameters[2] = new SqlParameter("@ExecTime",v_para.ParaDescription["ExecTime",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["ExecTime",ParameterDirection.Input].IoType;
			// A blank execution time, or one containing the sentinel, is sent as NULL. A null
			// string throws before any try block.
			if(v_para.ExecTime.Trim()=="" ||v_para.ExecTime.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[2].Value = DBNull.Value;
			}
			else
			{
			    spParameters[2].Value = v_para.ExecTime;
			}
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[4];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80019",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 3 + 1 = 4 slots, with the return code at position 0.
				SqlParameter[] excuteParams = new SqlParameter[4];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Writes through the edit helper in the caller's transaction.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80019",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// This check skips Rollback once the transaction has completed.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80023行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80023) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80023 v_para)
		{
            // Opens its own connection and transaction for one bill operation.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80023行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80023) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80023 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// There is no EditMode here, so this call always goes through the edit helper.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The three slots are @OperateType, @BillID and @ErrorNo.
			SqlParameter[] spParameters = new SqlParameter[3];

			
			spParameters[0] = new SqlParameter("@OperateType",v_para.ParaDescription["OperateType",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["OperateType",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.OperateType;
			
			spParameters[1] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			spParameters[1].Value = v_para.BillID;
			
			// @ErrorNo is InputOutput here as in the 80018 call, so the procedure can write a
			// number back into it.
			spParameters[2] = new SqlParameter("@ErrorNo",v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].DataType);
			spParameters[2].Direction = v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].IoType;
			spParameters[2].Value = v_para.ErrorNo;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[4];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80023",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 3 + 1 = 4 slots, with the return code first.
				SqlParameter[] excuteParams = new SqlParameter[4];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTSP_80023 through the edit helper.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80023",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only a transaction that is still live.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80029行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80029) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80029 v_para)
		{
            // Commits only when the procedure call succeeded.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80029行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80029) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80029 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// There is no EditMode here, so this call always goes through the edit helper.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			SqlParameter[] spParameters = new SqlParameter[3];

			
			// A list of IDs travels as one value, so one call and one transaction cover every ID
			// in it.
			spParameters[0] = new SqlParameter("@IDList",v_para.ParaDescription["IDList",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["IDList",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.IDList;
			
			spParameters[1] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			spParameters[1].Value = v_para.OpCode;
			
			spParameters[2] = new SqlParameter("@OpCodeName",v_para.ParaDescription["OpCodeName",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["OpCodeName",ParameterDirection.Input].IoType;
			spParameters[2].Value = v_para.OpCodeName;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[4];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80029",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 3 + 1 = 4 slots.
				SqlParameter[] excuteParams = new SqlParameter[4];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTSP_80029 through the edit helper.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80029",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only while the transaction still has a connection.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80036行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80036) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80036 v_para)
		{
            // Opens its own connection and transaction.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80036行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80036) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80036 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// There is no EditMode here, so this call always goes through the edit helper.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The four slots are @SynType, @TaskID, @RecGuid and @PartsType; the call arrays are 4
			// + 1 = 5.
			SqlParameter[] spParameters = new SqlParameter[4];

			
			spParameters[0] = new SqlParameter("@SynType",v_para.ParaDescription["SynType",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["SynType",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.SynType;
			
			spParameters[1] = new SqlParameter("@TaskID",v_para.ParaDescription["TaskID",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["TaskID",ParameterDirection.Input].IoType;
			spParameters[1].Value = v_para.TaskID;
			
			spParameters[2] = new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["RecGuid",ParameterDirection.Input].IoType;
			spParameters[2].Value = v_para.RecGuid;
			
			spParameters[3] = new SqlParameter("@PartsType",v_para.ParaDescription["PartsType",ParameterDirection.Input].DataType);
			spParameters[3].Direction = v_para.ParaDescription["PartsType",ParameterDirection.Input].IoType;
			spParameters[3].Value = v_para.PartsType;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[5];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80036",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// Five slots, with the return code at 0.
				SqlParameter[] excuteParams = new SqlParameter[5];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTSP_80036 through the edit helper.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80036",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only a live transaction.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80047行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80047) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80047 v_para)
		{
            // Commits only when the call succeeded.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80047行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80047) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80047 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// There is no EditMode here, so this call always goes through the edit helper.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The two slots are @BillID and @TransValue, so the call arrays are three long.
			SqlParameter[] spParameters = new SqlParameter[2];

			
			spParameters[0] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.BillID;
			
			spParameters[1] = new SqlParameter("@TransValue",v_para.ParaDescription["TransValue",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["TransValue",ParameterDirection.Input].IoType;
			spParameters[1].Value = v_para.TransValue;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[3];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80047",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 2 + 1 = 3 slots.
				SqlParameter[] excuteParams = new SqlParameter[3];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTSP_80047 through the edit helper.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80047",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only a transaction that is still live.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80048行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80048) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80048 v_para)
		{
            // Opens its own connection and transaction.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80048行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80048) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80048 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// 32 slots are sent. This set differs from the 80004 task row: it adds contract,
			// customer, file and transfer fields, and it has no IsAutoNo, __TaskNo or
			// ImportKindID.
			SqlParameter[] spParameters = new SqlParameter[32];

			if (v_para.EditMode == 0)
			{
				isQueryData = true;
			}
			
			spParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.EditMode;
			
			// Unlike the 80004 call, @ID is looked up as Input here, so no value is read back
			// through it.
			spParameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			spParameters[1].Value = v_para.ID;
			
			spParameters[2] = new SqlParameter("@TaskNo",v_para.ParaDescription["TaskNo",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["TaskNo",ParameterDirection.Input].IoType;
			spParameters[2].Value = v_para.TaskNo;
			
			spParameters[3] = new SqlParameter("@TaskType",v_para.ParaDescription["TaskType",ParameterDirection.Input].DataType);
			spParameters[3].Direction = v_para.ParaDescription["TaskType",ParameterDirection.Input].IoType;
			spParameters[3].Value = v_para.TaskType;
			
			spParameters[4] = new SqlParameter("@BillType",v_para.ParaDescription["BillType",ParameterDirection.Input].DataType);
			spParameters[4].Direction = v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
			spParameters[4].Value = v_para.BillType;
			
			spParameters[5] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			spParameters[5].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			spParameters[5].Value = v_para.BillID;
			
			spParameters[6] = new SqlParameter("@ProductType",v_para.ParaDescription["ProductType",ParameterDirection.Input].DataType);
			spParameters[6].Direction = v_para.ParaDescription["ProductType",ParameterDirection.Input].IoType;
			spParameters[6].Value = v_para.ProductType;
			
			spParameters[7] = new SqlParameter("@OrderDate",v_para.ParaDescription["OrderDate",ParameterDirection.Input].DataType);
			spParameters[7].Direction = v_para.ParaDescription["OrderDate",ParameterDirection.Input].IoType;
			// Blank text or text containing the sentinel becomes SQL NULL. A null string throws
			// before any try block.
			if(v_para.OrderDate.Trim()=="" ||v_para.OrderDate.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[7].Value = DBNull.Value;
			}
			else
			{
			    spParameters[7].Value = v_para.OrderDate;
			}
			
			spParameters[8] = new SqlParameter("@RequestFinishDate",v_para.ParaDescription["RequestFinishDate",ParameterDirection.Input].DataType);
			spParameters[8].Direction = v_para.ParaDescription["RequestFinishDate",ParameterDirection.Input].IoType;
			// The same NULL rule applies to the requested finish date.
			if(v_para.RequestFinishDate.Trim()=="" ||v_para.RequestFinishDate.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[8].Value = DBNull.Value;
			}
			else
			{
			    spParameters[8].Value = v_para.RequestFinishDate;
			}
			
			spParameters[9] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			spParameters[9].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			spParameters[9].Value = v_para.OpCode;
			
			spParameters[10] = new SqlParameter("@OpCodeName",v_para.ParaDescription["OpCodeName",ParameterDirection.Input].DataType);
			spParameters[10].Direction = v_para.ParaDescription["OpCodeName",ParameterDirection.Input].IoType;
			spParameters[10].Value = v_para.OpCodeName;
			
			spParameters[11] = new SqlParameter("@ExecCompanyID",v_para.ParaDescription["ExecCompanyID",ParameterDirection.Input].DataType);
			spParameters[11].Direction = v_para.ParaDescription["ExecCompanyID",ParameterDirection.Input].IoType;
			spParameters[11].Value = v_para.ExecCompanyID;
			
			spParameters[12] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			spParameters[12].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			spParameters[12].Value = v_para.Status;
			
			spParameters[13] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			spParameters[13].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			spParameters[13].Value = v_para.Memo;
			
			spParameters[14] = new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
			spParameters[14].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
			// The same NULL rule applies to the create time.
			if(v_para.CreateTime.Trim()=="" ||v_para.CreateTime.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[14].Value = DBNull.Value;
			}
			else
			{
			    spParameters[14].Value = v_para.CreateTime;
			}
			
			spParameters[15] = new SqlParameter("@EditTime",v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);
			spParameters[15].Direction = v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
			// The same NULL rule applies to the edit time.
			if(v_para.EditTime.Trim()=="" ||v_para.EditTime.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[15].Value = DBNull.Value;
			}
			else
			{
			    spParameters[15].Value = v_para.EditTime;
			}
			
			spParameters[16] = new SqlParameter("@TaskID",v_para.ParaDescription["TaskID",ParameterDirection.Input].DataType);
			spParameters[16].Direction = v_para.ParaDescription["TaskID",ParameterDirection.Input].IoType;
			spParameters[16].Value = v_para.TaskID;
			
			spParameters[17] = new SqlParameter("@BoxID",v_para.ParaDescription["BoxID",ParameterDirection.Input].DataType);
			spParameters[17].Direction = v_para.ParaDescription["BoxID",ParameterDirection.Input].IoType;
			spParameters[17].Value = v_para.BoxID;
			
			spParameters[18] = new SqlParameter("@DefaultScheme",v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].DataType);
			spParameters[18].Direction = v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].IoType;
			spParameters[18].Value = v_para.DefaultScheme;
			
			spParameters[19] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			spParameters[19].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			spParameters[19].Value = v_para.LineColor;
			
			spParameters[20] = new SqlParameter("@ApproveLevel",v_para.ParaDescription["ApproveLevel",ParameterDirection.Input].DataType);
			spParameters[20].Direction = v_para.ParaDescription["ApproveLevel",ParameterDirection.Input].IoType;
			spParameters[20].Value = v_para.ApproveLevel;
			
			spParameters[21] = new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
			spParameters[21].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			spParameters[21].Value = v_para.ApproveStatus;
			
			spParameters[22] = new SqlParameter("@ApproveFlowID",v_para.ParaDescription["ApproveFlowID",ParameterDirection.Input].DataType);
			spParameters[22].Direction = v_para.ParaDescription["ApproveFlowID",ParameterDirection.Input].IoType;
			spParameters[22].Value = v_para.ApproveFlowID;
			
			spParameters[23] = new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus",ParameterDirection.Input].DataType);
			spParameters[23].Direction = v_para.ParaDescription["ExecStatus",ParameterDirection.Input].IoType;
			spParameters[23].Value = v_para.ExecStatus;
			
			spParameters[24] = new SqlParameter("@ExecTime",v_para.ParaDescription["ExecTime",ParameterDirection.Input].DataType);
			spParameters[24].Direction = v_para.ParaDescription["ExecTime",ParameterDirection.Input].IoType;
			// The same NULL rule applies to the execution time.
			if(v_para.ExecTime.Trim()=="" ||v_para.ExecTime.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[24].Value = DBNull.Value;
			}
			else
			{
			    spParameters[24].Value = v_para.ExecTime;
			}
			
			spParameters[25] = new SqlParameter("@TaskExecOpCode",v_para.ParaDescription["TaskExecOpCode",ParameterDirection.Input].DataType);
			spParameters[25].Direction = v_para.ParaDescription["TaskExecOpCode",ParameterDirection.Input].IoType;
			spParameters[25].Value = v_para.TaskExecOpCode;
			
			spParameters[26] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			spParameters[26].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			spParameters[26].Value = v_para.ContractNo;
			
			spParameters[27] = new SqlParameter("@CustContractNo",v_para.ParaDescription["CustContractNo",ParameterDirection.Input].DataType);
			spParameters[27].Direction = v_para.ParaDescription["CustContractNo",ParameterDirection.Input].IoType;
			spParameters[27].Value = v_para.CustContractNo;
			
			spParameters[28] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			spParameters[28].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			spParameters[28].Value = v_para.CustName;
			
			spParameters[29] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			spParameters[29].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			spParameters[29].Value = v_para.CustID;
			
			spParameters[30] = new SqlParameter("@FileStatus",v_para.ParaDescription["FileStatus",ParameterDirection.Input].DataType);
			spParameters[30].Direction = v_para.ParaDescription["FileStatus",ParameterDirection.Input].IoType;
			spParameters[30].Value = v_para.FileStatus;
			
			spParameters[31] = new SqlParameter("@TransOver",v_para.ParaDescription["TransOver",ParameterDirection.Input].DataType);
			spParameters[31].Direction = v_para.ParaDescription["TransOver",ParameterDirection.Input].IoType;
			spParameters[31].Value = v_para.TransOver;
			
			if(isQueryData)
			{
			    try
				{
				    // 32 + 1 = 33. This size has to follow spParameters.
				    SqlParameter[] queryParams = new SqlParameter[33];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80048",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// The edit branch has the same 33-slot layout.
				SqlParameter[] excuteParams = new SqlParameter[33];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTSP_80048 through the edit helper in the caller's transaction.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80048",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only while the transaction is live.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80051行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80051) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80051 v_para)
		{
            // Commits only on success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80051行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80051) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80051 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// There is no EditMode here, so this call always goes through the edit helper.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The three slots are @BillID, @OperateType and @ChOpName.
			SqlParameter[] spParameters = new SqlParameter[3];

			
			spParameters[0] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.BillID;
			
			spParameters[1] = new SqlParameter("@OperateType",v_para.ParaDescription["OperateType",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["OperateType",ParameterDirection.Input].IoType;
			spParameters[1].Value = v_para.OperateType;
			
			spParameters[2] = new SqlParameter("@ChOpName",v_para.ParaDescription["ChOpName",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["ChOpName",ParameterDirection.Input].IoType;
			spParameters[2].Value = v_para.ChOpName;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[4];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80051",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 3 + 1 = 4 slots.
				SqlParameter[] excuteParams = new SqlParameter[4];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTSP_80051 through the edit helper.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80051",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only a live transaction.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 修改FTSP_80053行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80053) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80053 v_para)
		{
            // Opens its own connection and transaction.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 修改FTSP_80053行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_80053) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_80053 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// The two slots are @EditMode and @PEXID, and the call arrays are three long.
			SqlParameter[] spParameters = new SqlParameter[2];

			// EditMode 0 reads through the query helper; any other value writes through the edit
			// helper.
			if (v_para.EditMode == 0)
			{
				isQueryData = true;
			}
			
			spParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.EditMode;
			
			// @PEXID is sent as plain input, so no value comes back through it.
			spParameters[1] = new SqlParameter("@PEXID",v_para.ParaDescription["PEXID",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["PEXID",ParameterDirection.Input].IoType;
			spParameters[1].Value = v_para.PEXID;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[3];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_80053",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 2 + 1 = 3 slots, with the return code first.
				SqlParameter[] excuteParams = new SqlParameter[3];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTSP_80053 through the edit helper.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTSP_80053",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only a transaction that is still live.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 查询FTSP_80039列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80039) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80039 v_para, string v_sort)
		{
            // The connection is created here and handed to v_para.Query without being opened, and
            // it is disposed when Query returns. The returned DataTable does not depend on it
            // afterwards.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80039列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80039) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80039 v_para, string v_sort, SqlConnection v_connection)
		{
			// Uses the caller's connection and leaves its opening and disposal to the caller.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80039列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80039) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80039 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The 0 set here is overwritten through v_para.Query's own out parameter. No
			// connection is created in this overload.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80039列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80039) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80039 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Same as the paged overload above, but on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80014列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80014) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80014 v_para, string v_sort)
		{
            // The connection here is local and lives only for this one query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80014列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80014) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80014 v_para, string v_sort, SqlConnection v_connection)
		{
			// Uses the caller's connection as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80014列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80014) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80014 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The total count comes from v_para.Query; the 0 is only the value set before that
			// call.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80014列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80014) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80014 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80025列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80025) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80025 v_para, string v_sort)
		{
            // The connection is local, unopened here, and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80025列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80025) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80025 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80025列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80025) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80025 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query, and no connection is made here.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80025列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80025) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80025 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80028列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80028) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80028 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80028列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80028) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80028 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80028列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80028) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80028 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80028列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80028) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80028 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80033列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80033) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80033 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80033列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80033) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80033 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80033列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80033) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80033 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80033列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80033) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80033 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80034列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80034) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80034 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80034列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80034) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80034 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80034列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80034) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80034 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80034列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80034) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80034 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80037列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80037) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80037 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80037列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80037) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80037 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80037列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80037) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80037 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80037列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80037) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80037 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80038列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80038) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80038 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80038列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80038) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80038 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80038列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80038) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80038 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80038列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80038) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80038 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80011列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80011) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80011 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80011列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80011) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80011 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80011列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80011) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80011 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80011列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80011) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80011 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80012列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80012) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80012 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80012列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80012) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80012 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80012列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80012) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80012 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80012列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80012) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80012 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80042列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80042) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80042 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80042列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80042) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80042 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80042列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80042) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80042 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80042列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80042) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80042 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80043列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80043) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80043 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80043列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80043) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80043 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80043列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80043) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80043 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80043列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80043) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80043 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80044列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80044) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80044 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80044列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80044) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80044 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80044列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80044) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80044 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80044列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80044) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80044 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80046列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80046) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80046 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80046列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80046) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80046 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80046列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80046) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80046 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80046列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80046) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80046 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80050列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80050) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80050 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80050列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80050) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80050 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80050列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80050) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80050 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80050列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80050) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80050 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80052列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80052) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80052 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80052列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80052) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80052 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80052列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80052) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80052 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80052列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80052) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80052 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80054列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80054) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80054 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80054列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80054) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80054 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80054列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80054) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80054 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80054列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80054) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80054 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80055列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80055) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80055 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80055列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80055) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80055 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80055列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80055) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80055 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80055列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80055) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80055 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80056列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80056) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80056 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80056列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80056) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80056 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80056列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80056) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80056 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80056列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80056) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80056 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80058列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80058) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80058 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80058列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80058) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80058 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80058列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80058) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80058 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80058列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80058) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80058 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80040列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80040) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80040 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80040列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80040) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80040 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80040列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80040) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80040 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80040列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80040) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80040 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80016列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80016) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80016 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80016列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80016) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80016 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80016列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80016) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80016 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80016列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80016) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80016 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80021列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80021) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80021 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80021列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80021) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80021 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80021列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80021) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80021 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80021列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80021) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80021 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80020列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80020) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80020 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80020列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80020) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80020 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80020列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80020) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80020 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80020列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80020) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80020 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80027列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80027) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80027 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80027列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80027) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80027 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80027列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80027) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80027 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80027列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80027) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80027 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80024列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80024) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80024 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80024列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80024) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80024 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80024列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80024) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80024 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80024列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80024) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80024 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80031列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80031) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80031 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80031列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80031) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80031 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80031列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80031) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80031 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80031列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80031) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80031 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80026列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80026) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80026 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80026列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80026) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80026 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80026列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80026) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80026 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80026列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80026) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80026 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80032列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80032) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80032 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80032列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80032) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80032 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80032列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80032) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80032 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80032列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80032) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80032 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80041列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80041) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80041 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80041列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80041) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80041 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80041列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80041) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80041 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80041列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80041) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80041 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80030列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80030) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80030 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80030列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80030) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80030 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80030列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80030) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80030 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80030列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80030) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80030 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80035列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80035) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80035 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80035列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80035) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80035 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80035列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80035) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80035 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80035列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80035) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80035 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80045列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80045) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80045 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80045列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80045) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80045 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80045列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80045) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80045 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80045列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80045) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80045 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_80057列表函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CQueryPara_80057) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80057 v_para, string v_sort)
		{
            // The connection is local and disposed after the query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
		}

		/// <summary>
		/// 查询FTSP_80057列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80057) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80057 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller's connection is used as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 查询FTSP_80057列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80057) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80057 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								out int o_allrecord_cnt)
		{
			// The count is set by v_para.Query.
			o_allrecord_cnt = 0;
           
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);            
		}

		/// <summary>
		/// 查询FTSP_80057列表函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CQueryPara_80057) </param>
		/// <param name="v_pagesize"> 每页数据大小(int) </param>
		/// <param name="v_pageindex"> 页序号(int) </param>
		/// <param name="v_sort"> 主排序字段(string) </param>
		/// <param name="v_orderdirection"> 主排序方向(OrderDirection) </param>
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="o_allrecord_cnt"> 总记录数(out int) </param>
		/// <returns> 执行结果(DataTable) </returns>
		public DataTable Query(CQueryPara_80057 v_para,int v_pagesize,
								int v_pageindex, string v_sort, OrderDirection v_orderdirection,
								SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Paged query on the caller's connection.
			o_allrecord_cnt = 0;
		
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// 查询FTSP_stat180101行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_stat180101) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_stat180101 v_para)
		{
            // Even this read-only statistic gets a connection and a transaction of its own, which
            // are committed on success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 查询FTSP_stat180101行数据函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CPara_stat180101) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_stat180101 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// isQueryData is never set here, so the call that runs is the edit-helper one on
			// FTStatSP_180101. Results come back only in the Hashtable.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			// Six inputs are followed by four parameters looked up under ReturnValue. The call
			// arrays below are 10 + 1 = 11.
			SqlParameter[] spParameters = new SqlParameter[10];

			
			spParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.OpCodes;
			
			spParameters[1] = new SqlParameter("@OrderDateFrom",v_para.ParaDescription["OrderDateFrom",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["OrderDateFrom",ParameterDirection.Input].IoType;
			// A blank lower date bound, or one containing the sentinel, is sent as NULL. A null
			// string throws before any try block.
			if(v_para.OrderDateFrom.Trim()=="" ||v_para.OrderDateFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[1].Value = DBNull.Value;
			}
			else
			{
			    spParameters[1].Value = v_para.OrderDateFrom;
			}
			
			spParameters[2] = new SqlParameter("@OrderDateTo",v_para.ParaDescription["OrderDateTo",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["OrderDateTo",ParameterDirection.Input].IoType;
			// The upper bound follows the same NULL rule as the lower bound.
			if(v_para.OrderDateTo.Trim()=="" ||v_para.OrderDateTo.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[2].Value = DBNull.Value;
			}
			else
			{
			    spParameters[2].Value = v_para.OrderDateTo;
			}
			
			spParameters[3] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			spParameters[3].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			spParameters[3].Value = v_para.GoodsCodes;
			
			spParameters[4] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			spParameters[4].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			spParameters[4].Value = v_para.StatRange;
			
			spParameters[5] = new SqlParameter("@ExecRange",v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType);
			spParameters[5].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
			spParameters[5].Value = v_para.ExecRange;
			
			// The four ReturnValue entries are given no Value, so nothing is sent for them as
			// input.
			spParameters[6] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType);
			spParameters[6].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
			
			spParameters[7] = new SqlParameter("@OrderTimes",v_para.ParaDescription["OrderTimes",ParameterDirection.ReturnValue].DataType);
			spParameters[7].Direction = v_para.ParaDescription["OrderTimes",ParameterDirection.ReturnValue].IoType;
			
			spParameters[8] = new SqlParameter("@GoodKindNum",v_para.ParaDescription["GoodKindNum",ParameterDirection.ReturnValue].DataType);
			spParameters[8].Direction = v_para.ParaDescription["GoodKindNum",ParameterDirection.ReturnValue].IoType;
			
			spParameters[9] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);
			spParameters[9].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[11];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180101",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 11 slots, with @tradesysreturn first.
				SqlParameter[] excuteParams = new SqlParameter[11];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// The statistics run on the caller's transaction. A failure here rolls that
					// transaction back like any write.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_180101",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only a live transaction.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 查询FTSP_stat180102行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_stat180102) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_stat180102 v_para)
		{
            // Opens its own connection and transaction.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 查询FTSP_stat180102行数据函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CPara_stat180102) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_stat180102 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// isQueryData is never set here, so FTStatSP_180102 runs through the edit helper.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			SqlParameter[] spParameters = new SqlParameter[10];

			
			spParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.OpCodes;
			
			spParameters[1] = new SqlParameter("@OrderDateFrom",v_para.ParaDescription["OrderDateFrom",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["OrderDateFrom",ParameterDirection.Input].IoType;
			// The NULL rule for the lower date bound is the same as in the 180101 call.
			if(v_para.OrderDateFrom.Trim()=="" ||v_para.OrderDateFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[1].Value = DBNull.Value;
			}
			else
			{
			    spParameters[1].Value = v_para.OrderDateFrom;
			}
			
			spParameters[2] = new SqlParameter("@OrderDateTo",v_para.ParaDescription["OrderDateTo",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["OrderDateTo",ParameterDirection.Input].IoType;
			// The NULL rule for the upper date bound is the same as in the 180101 call.
			if(v_para.OrderDateTo.Trim()=="" ||v_para.OrderDateTo.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[2].Value = DBNull.Value;
			}
			else
			{
			    spParameters[2].Value = v_para.OrderDateTo;
			}
			
			spParameters[3] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			spParameters[3].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			spParameters[3].Value = v_para.GoodsCodes;
			
			spParameters[4] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			spParameters[4].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			spParameters[4].Value = v_para.StatRange;
			
			spParameters[5] = new SqlParameter("@ExecRange",v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType);
			spParameters[5].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
			spParameters[5].Value = v_para.ExecRange;
			
			// These entries have the same layout as the 180101 call, with @sMonth in the first
			// ReturnValue slot; none of them gets a Value.
			spParameters[6] = new SqlParameter("@sMonth",v_para.ParaDescription["sMonth",ParameterDirection.ReturnValue].DataType);
			spParameters[6].Direction = v_para.ParaDescription["sMonth",ParameterDirection.ReturnValue].IoType;
			
			spParameters[7] = new SqlParameter("@OrderTimes",v_para.ParaDescription["OrderTimes",ParameterDirection.ReturnValue].DataType);
			spParameters[7].Direction = v_para.ParaDescription["OrderTimes",ParameterDirection.ReturnValue].IoType;
			
			spParameters[8] = new SqlParameter("@GoodKindNum",v_para.ParaDescription["GoodKindNum",ParameterDirection.ReturnValue].DataType);
			spParameters[8].Direction = v_para.ParaDescription["GoodKindNum",ParameterDirection.ReturnValue].IoType;
			
			spParameters[9] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);
			spParameters[9].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[11];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180102",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 10 + 1 = 11 slots.
				SqlParameter[] excuteParams = new SqlParameter[11];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTStatSP_180102 through the edit helper.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_180102",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only a live transaction.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		

		/// <summary>
		/// 查询FTSP_stat180103行数据函数
		/// </summary>
		/// <param name="v_para"> 界面传入参数(CPara_stat180103) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_stat180103 v_para)
		{
            // Opens its own connection and transaction.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                CRunReturn runReturn = this.Run(v_para, connection, sqlTransaction);
                if (runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }

                return runReturn;
            }
		}		

		/// <summary>
		/// 查询FTSP_stat180103行数据函数
		/// </summary>		
		/// <param name="v_para"> 界面传入参数(CPara_stat180103) </param>		
		/// <param name="v_connection"> 数据库连接对象指针(SqlConnection) </param>
		/// <param name="v_transaction"> 事务对象指针(SqlTransaction) </param>
		/// <returns> 执行结果(CRunReturn) </returns>	
		public CRunReturn Run(CPara_stat180103 v_para,
							 SqlConnection v_connection,
							 SqlTransaction v_transaction)
		{			
			// isQueryData is never set here, so FTStatSP_180103 runs through the edit helper.
			bool isQueryData = false;
			DataTable returnDataTable = new DataTable();
			Hashtable returnHash = new Hashtable();
			bool result = true;
			string errorMassage = "";
			SqlParameter[] spParameters = new SqlParameter[10];

			
			spParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			spParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			spParameters[0].Value = v_para.OpCodes;
			
			spParameters[1] = new SqlParameter("@OrderDateFrom",v_para.ParaDescription["OrderDateFrom",ParameterDirection.Input].DataType);
			spParameters[1].Direction = v_para.ParaDescription["OrderDateFrom",ParameterDirection.Input].IoType;
			// The NULL rule for the lower date bound is the same as in the other statistics calls.
			if(v_para.OrderDateFrom.Trim()=="" ||v_para.OrderDateFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[1].Value = DBNull.Value;
			}
			else
			{
			    spParameters[1].Value = v_para.OrderDateFrom;
			}
			
			spParameters[2] = new SqlParameter("@OrderDateTo",v_para.ParaDescription["OrderDateTo",ParameterDirection.Input].DataType);
			spParameters[2].Direction = v_para.ParaDescription["OrderDateTo",ParameterDirection.Input].IoType;
			// The NULL rule for the upper date bound is the same as in the other statistics calls.
			if(v_para.OrderDateTo.Trim()=="" ||v_para.OrderDateTo.Trim().IndexOf("1900-01-01")!=-1)
			{
			    spParameters[2].Value = DBNull.Value;
			}
			else
			{
			    spParameters[2].Value = v_para.OrderDateTo;
			}
			
			spParameters[3] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			spParameters[3].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			spParameters[3].Value = v_para.GoodsCodes;
			
			spParameters[4] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			spParameters[4].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			spParameters[4].Value = v_para.StatRange;
			
			spParameters[5] = new SqlParameter("@ExecRange",v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType);
			spParameters[5].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
			spParameters[5].Value = v_para.ExecRange;
			
			// Here the ReturnValue entries start with @GoodsCode and @GoodsName instead of an
			// operator or a month; none of them gets a Value.
			spParameters[6] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
			spParameters[6].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
			
			spParameters[7] = new SqlParameter("@GoodsName",v_para.ParaDescription["GoodsName",ParameterDirection.ReturnValue].DataType);
			spParameters[7].Direction = v_para.ParaDescription["GoodsName",ParameterDirection.ReturnValue].IoType;
			
			spParameters[8] = new SqlParameter("@OrderTimes",v_para.ParaDescription["OrderTimes",ParameterDirection.ReturnValue].DataType);
			spParameters[8].Direction = v_para.ParaDescription["OrderTimes",ParameterDirection.ReturnValue].IoType;
			
			spParameters[9] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);
			spParameters[9].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			
			if(isQueryData)
			{
			    try
				{
				    SqlParameter[] queryParams = new SqlParameter[11];
                    if (spParameters.Length > 0)
                    {
                        spParameters.CopyTo(queryParams, 1);
                    }

					queryParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					
	                returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180103",queryParams,v_connection,v_transaction,ref returnHash);					
				}
				catch(Exception ex)
				{                    
					result = false;					
					errorMassage = ex.Message;
				}
			}
			else
			{
				// 10 + 1 = 11 slots.
				SqlParameter[] excuteParams = new SqlParameter[11];
                if (spParameters.Length > 0)
                {
                    spParameters.CopyTo(excuteParams, 1);
                }

				excuteParams[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				excuteParams[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTStatSP_180103 through the edit helper.
					returnHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_180103",excuteParams,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{                    
					result = false;
					errorMassage = ex.Message;
				}
			}
			
			CRunReturn runResult = new CRunReturn(result,errorMassage,returnDataTable,returnHash);

			if(!runResult.IsSuccess)
			{
				// Rolls back only a live transaction.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runResult;
		}		
		#endregion PUBLIC FUNCTION
	}	
}
