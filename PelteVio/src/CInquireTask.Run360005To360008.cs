/*
 * Runs the stored procedures FTSP_360005 and FTSP_360006 for inquire tasks and their product
 * lines, and opens a transaction for a CPara_360008 call. Each inner Run overload copies the
 * fields of its parameter object into a SqlParameter array, taking each entry's type and direction
 * from ParaDescription. It then puts an integer return-value parameter in front. EditMode 0 sends
 * the call through the query accessor, which yields a DataTable plus output values; any other
 * EditMode goes through the edit accessor, which yields only output values. The single-argument
 * overloads own the connection and transaction and commit on success, while the inner overloads
 * roll back on failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.InquireTask;
 
namespace PelteVio
{
	namespace InquireTask
	{		
		/// <summary>
		/// 提供数据访问方法
		/// </summary>
		public partial class CInquireTask 
		{		
			#region 执行

		 
			/// <summary>
			///
			///<返回值 ID="true" InquireTaskTypeNo="true" Memo="true" OpCode="true" OpName="true" Status="true" StatusThru="true" AccountSetNo="true" IsDesign="true" />
			/// </summary>
			public CRunReturn Run(CPara_360005 v_para)
			{	
				// The connection string comes from the CEnvironment singleton on every call. The
				// using block disposes the connection on each exit path, including exceptions
				// thrown by the inner call.
				using(SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))	
				{
					// The connection must be open before BeginTransaction can be called on it.
					v_connection.Open();
					
					// This one transaction is passed to the inner overload, so all work done by
					// the procedure is committed or discarded as one unit.
					SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				
					// The inner overload rolls back by itself when the call fails, so this method
					// only has to decide whether to commit.
					CRunReturn v_return= Run(v_para,v_connection,v_transaction);
				
					//判断执行是否成功
					if(v_return.IsSuccess)
					{
						// Commit happens only on success. On failure the inner call has already
						// rolled back. If the inner call throws instead of returning, nothing is
						// committed and the exception leaves through the using block.
						v_transaction.Commit();
					}
					// Returning inside the using block disposes the connection after the result is
					// taken, so the caller gets a result whose connection is already closed.
					return v_return;
				}
				
			}
		 
			/// <summary>
			///
			///<返回值 ID="true" InquireTaskTypeNo="true" Memo="true" OpCode="true" OpName="true" Status="true" StatusThru="true" AccountSetNo="true" IsDesign="true" />
			/// </summary>
			public CRunReturn Run(CPara_360005 v_para
									,SqlConnection v_connection
									,SqlTransaction v_transaction)
			{
				// This flag alone chooses between the query accessor, which returns rows, and the
				// edit accessor, which returns only output values.
				bool isQuery= false;
				//等于0 是查询
				if(v_para.EditMode==0)
				{
					// Only 0 selects the query path. The values 1 and 2 from the comment below,
					// and any other number, all take the edit path.
					isQuery = true;
				}
				
				//返回的数据反对象 ID="true" InquireTaskTypeNo="true" Memo="true" OpCode="true" OpName="true" Status="true" StatusThru="true" AccountSetNo="true" IsDesign="true" 
				DataTable v_content = new DataTable();
				//返回非记录集表里面的输出参数 ID="true" InquireTaskTypeNo="true" Memo="true" OpCode="true" OpName="true" Status="true" StatusThru="true" AccountSetNo="true" IsDesign="true" 
				Hashtable v_outputValues = new Hashtable();
				// 正确 true  失败 false
				bool v_retFlag=true;
				//执行失败后的错误信息
				string v_errorMsg="";

				
			
				
			//构造输入参数 
			SqlParameter[] spdata = new SqlParameter[22];
			
			//1=新建 2=修改
			spdata[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			// The ParameterDirection in the indexer only selects the description entry. The
			// direction actually sent is that entry's IoType, and the SqlDbType is its DataType.
			spdata[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			spdata[0].Value=v_para.EditMode;
			
			
			//访重查任务ID
			spdata[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			// ID is looked up under InputOutput, unlike its neighbours, so the description must
			// register this name with that direction or the lookup will not find the intended
			// entry.
			spdata[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			spdata[1].Value=v_para.ID;
			
			
			//访重查任务编号
			spdata[2] = new SqlParameter("@InquireTaskNo",v_para.ParaDescription["InquireTaskNo",ParameterDirection.Input].DataType);
			spdata[2].Direction=v_para.ParaDescription["InquireTaskNo",ParameterDirection.Input].IoType;
			spdata[2].Value=v_para.InquireTaskNo;
			
			
			//任务类型
			spdata[3] = new SqlParameter("@TaskType",v_para.ParaDescription["TaskType",ParameterDirection.Input].DataType);
			spdata[3].Direction=v_para.ParaDescription["TaskType",ParameterDirection.Input].IoType;
			spdata[3].Value=v_para.TaskType;
			
			
			//业务单据类型
			spdata[4] = new SqlParameter("@BillType",v_para.ParaDescription["BillType",ParameterDirection.Input].DataType);
			spdata[4].Direction=v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
			spdata[4].Value=v_para.BillType;
			
			
			//关联业务单据ID
			spdata[5] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			spdata[5].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			spdata[5].Value=v_para.BillID;
			
			
			//下单时间
			spdata[6] = new SqlParameter("@OrderDate",v_para.ParaDescription["OrderDate",ParameterDirection.Input].DataType);
			spdata[6].Direction=v_para.ParaDescription["OrderDate",ParameterDirection.Input].IoType;
			// The date is sent as NULL when it is blank after trimming or contains "1900-01-01"
			// anywhere. For example, "1900-01-01 00:00:00" gives IndexOf 0, which is not -1, so
			// DBNull is used. Any other text is passed unchanged and converted according to the
			// described DataType.
			if( v_para.OrderDate.Trim()=="" ||  v_para.OrderDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				spdata[6].Value =DBNull.Value;
			}
			else
			{
				spdata[6].Value =v_para.OrderDate;
			}
			
			
			//要求完成时间
			spdata[7] = new SqlParameter("@RequestFinishDate",v_para.ParaDescription["RequestFinishDate",ParameterDirection.Input].DataType);
			spdata[7].Direction=v_para.ParaDescription["RequestFinishDate",ParameterDirection.Input].IoType;
			// Same blank-or-1900-01-01 rule as OrderDate: such values become DBNull, and the rest
			// are sent as text.
			if( v_para.RequestFinishDate.Trim()=="" ||  v_para.RequestFinishDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				spdata[7].Value =DBNull.Value;
			}
			else
			{
				spdata[7].Value =v_para.RequestFinishDate;
			}
			
			
			//下单人工号
			spdata[8] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			spdata[8].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			spdata[8].Value=v_para.OpCode;
			
			
			//下单人
			spdata[9] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			spdata[9].Direction=v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			spdata[9].Value=v_para.OpName;
			
			
			//执行部门
			spdata[10] = new SqlParameter("@ExecCompanyID",v_para.ParaDescription["ExecCompanyID",ParameterDirection.Input].DataType);
			spdata[10].Direction=v_para.ParaDescription["ExecCompanyID",ParameterDirection.Input].IoType;
			spdata[10].Value=v_para.ExecCompanyID;
			
			
			//执行方案
			spdata[11] = new SqlParameter("@DefaultScheme",v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].DataType);
			spdata[11].Direction=v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].IoType;
			spdata[11].Value=v_para.DefaultScheme;
			
			
			//审核状态
			spdata[12] = new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
			spdata[12].Direction=v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			spdata[12].Value=v_para.ApproveStatus;
			
			
			//备注
			spdata[13] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			spdata[13].Direction=v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			spdata[13].Value=v_para.Memo;
			
			
			//IsAutoNo
			spdata[14] = new SqlParameter("@IsAutoNo",v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
			spdata[14].Direction=v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].IoType;
			spdata[14].Value=v_para.IsAutoNo;
			
			
			//创建日期
			spdata[15] = new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
			spdata[15].Direction=v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
			// CreateTime follows the same rule, so a blank value or one containing the 1900-01-01
			// marker reaches the procedure as NULL.
			if( v_para.CreateTime.Trim()=="" ||  v_para.CreateTime.Trim().IndexOf("1900-01-01")!=-1)
			{
				spdata[15].Value =DBNull.Value;
			}
			else
			{
				spdata[15].Value =v_para.CreateTime;
			}
			
			
			//EditTime
			spdata[16] = new SqlParameter("@EditTime",v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);
			spdata[16].Direction=v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
			// EditTime uses the same NULL rule as the other three date fields. These four are the
			// only fields in this method that are not passed through unchanged.
			if( v_para.EditTime.Trim()=="" ||  v_para.EditTime.Trim().IndexOf("1900-01-01")!=-1)
			{
				spdata[16].Value =DBNull.Value;
			}
			else
			{
				spdata[16].Value =v_para.EditTime;
			}
			
			
			//状态:0=暂存,1=已下单.2=已处理.3已完成.4=中止
			spdata[17] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			spdata[17].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			spdata[17].Value=v_para.Status;
			
			
			//文件状态0=未上传,1=已上传,2=已生成,
			spdata[18] = new SqlParameter("@FileStatus",v_para.ParaDescription["FileStatus",ParameterDirection.Input].DataType);
			spdata[18].Direction=v_para.ParaDescription["FileStatus",ParameterDirection.Input].IoType;
			spdata[18].Value=v_para.FileStatus;
			
			
			//执行状态0=未处理,1=正确执行，2=异常处理
			spdata[19] = new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus",ParameterDirection.Input].DataType);
			spdata[19].Direction=v_para.ParaDescription["ExecStatus",ParameterDirection.Input].IoType;
			spdata[19].Value=v_para.ExecStatus;
			
			
			//访查类型0=初访，1=重查  2=回访  3=协助，4调查-审
			spdata[20] = new SqlParameter("@InquireType",v_para.ParaDescription["InquireType",ParameterDirection.Input].DataType);
			spdata[20].Direction=v_para.ParaDescription["InquireType",ParameterDirection.Input].IoType;
			spdata[20].Value=v_para.InquireType;
			
				
			//访重查任务编号
			spdata[21] = new SqlParameter("@__InquireTaskNo",v_para.ParaDescription["__InquireTaskNo",ParameterDirection.InputOutput].DataType);
			// This is a separate entry from @InquireTaskNo at index 2. It is registered under
			// InputOutput and carries v_para.__InquireTaskNo.
			spdata[21].Direction=v_para.ParaDescription["__InquireTaskNo",ParameterDirection.InputOutput].IoType;
			spdata[21].Value=v_para.__InquireTaskNo;
			
			
		
				
				// Both branches wrap their accessor call in try/catch, so database errors come
				// back as a failed result instead of an exception.
				if(isQuery)
				{
					try
					{
					//构造输入参数 
					SqlParameter[] spdata_temp = new SqlParameter[22+1];	
					// CopyTo with offset 1 shifts all 22 parameters up one slot. For example,
					// spdata[0] (@EditMode) lands at index 1 and spdata[21] (@__InquireTaskNo) at
					// index 22, which leaves index 0 free.
					spdata.CopyTo(spdata_temp,1);
					
					// The return-value parameter is built directly as SqlDbType.Int with
					// ReturnValue direction, not from ParaDescription, and always sits first in
					// the array.
					spdata_temp[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					spdata_temp[0].Direction=ParameterDirection.ReturnValue;
					
					
					// The query accessor returns the result rows as the DataTable, and fills
					// v_outputValues through the ref argument.
					v_content =
					CSqlServerDataQueryAcess.Instance().Run("FTSP_360005"
						,spdata_temp
						,v_connection
						,v_transaction
						,ref v_outputValues
						);
					}
					catch(Exception ex)
					{
						// The exception message is kept and the flag turned off. v_content then
						// stays the empty table created at the start, so callers never get a null
						// table from this path.
						v_retFlag=false;
						v_errorMsg = ex.Message;
					}
				}
				else
				{
				//构造输入参数 editspdata
				SqlParameter[] editspdata = new SqlParameter[22+1];	
				// Same one-slot shift as on the query path: the 22 parameters occupy indices 1
				// through 22 behind the return-value slot.
				spdata.CopyTo(editspdata,1);
				
				editspdata[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				editspdata[0].Direction=ParameterDirection.ReturnValue;
				
				try
				{
				// The edit accessor's Hashtable replaces the empty one created earlier. v_content
				// stays an empty DataTable on this path, because no rows are returned here.
				v_outputValues =
					CSqlServerDataEditAcess.Instance().Run("FTSP_360005"
						,editspdata
						,v_connection
						,v_transaction
						);
				}
				catch(Exception ex)
				{
					// A failed edit is reported the same way as a failed query: flag false,
					// exception message kept, and no exception rethrown.
					v_retFlag=false;
					v_errorMsg = ex.Message;
				}
				}
				
				// The result bundles the flag, message, table and output values. The rollback
				// below tests IsSuccess on this object rather than v_retFlag directly.
				CRunReturn v_return =new CRunReturn( v_retFlag
									,   v_errorMsg
									,  v_content
									,  v_outputValues);
				//判断执行是否成功
				if(!v_return.IsSuccess)
				{
					// SqlTransaction.Connection becomes null once a transaction has been committed
					// or rolled back. This guard therefore skips Rollback for a null or already
					// finished transaction instead of letting it throw.
					if(v_transaction!=null && v_transaction.Connection!=null)
					{
						v_transaction.Rollback();
					}
				}
				// This method never commits. Callers that pass their own connection and
				// transaction must commit on success themselves, as the single-argument overload
				// does.
				return v_return;
			}

		 
		 
		 
			/// <summary>
			///
			///<返回值 InquireTaskProductID="true" />
			/// </summary>
			public CRunReturn Run(CPara_360006 v_para)
			{	
				// Same ownership pattern as the FTSP_360005 wrapper: the connection and
				// transaction are created here and disposed when the using block ends.
				using(SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))	
				{
					v_connection.Open();
					
					// The transaction is shared with the inner call, which rolls back on failure.
					SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				
					// All 49 product parameters are sent inside this single transaction.
					CRunReturn v_return= Run(v_para,v_connection,v_transaction);
				
					//判断执行是否成功
					if(v_return.IsSuccess)
					{
						// Commit happens only when the inner call reports success. A thrown
						// exception skips the commit and propagates.
						v_transaction.Commit();
					}
					return v_return;
				}
				
			}
		 
			/// <summary>
			///
			///<返回值 InquireTaskProductID="true" />
			/// </summary>
			public CRunReturn Run(CPara_360006 v_para
									,SqlConnection v_connection
									,SqlTransaction v_transaction)
			{
				// Unlike the FTSP_360005 method, this flag is set after the first parameter is
				// built, but setting it there changes nothing else.
				bool isQuery= false;
				
				//返回的数据反对象 InquireTaskProductID="true" 
				DataTable v_content = new DataTable();
				//返回非记录集表里面的输出参数 InquireTaskProductID="true" 
				Hashtable v_outputValues = new Hashtable();
				// 正确 true  失败 false
				bool v_retFlag=true;
				//执行失败后的错误信息
				string v_errorMsg="";

				
			
				
			//构造输入参数 
			SqlParameter[] spdata = new SqlParameter[49];
			
			
			//访重查任务CM
			spdata[0] = new SqlParameter("@InquireTaskProductID",v_para.ParaDescription["InquireTaskProductID",ParameterDirection.InputOutput].DataType);
			// The record key is looked up under InputOutput, so the description must hold this
			// name with that direction.
			spdata[0].Direction=v_para.ParaDescription["InquireTaskProductID",ParameterDirection.InputOutput].IoType;
			spdata[0].Value=v_para.InquireTaskProductID;
			
			
			//操作模式:1=新建 2=修改
			if(v_para.EditMode==0) //等于0 是查询
			{
				// EditMode 0 selects the query path. Every other value goes through the edit
				// accessor.
				isQuery = true;
			}
			// Parameter positions differ per procedure: EditMode sits at index 1 here but at index
			// 0 for FTSP_360005. This array holds no blank-date handling, so every value below is
			// sent exactly as the parameter object holds it.
			spdata[1] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			spdata[1].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			spdata[1].Value=v_para.EditMode;
			
			
			//访重查任务ID
			spdata[2] = new SqlParameter("@InquireTaskID",v_para.ParaDescription["InquireTaskID",ParameterDirection.Input].DataType);
			spdata[2].Direction=v_para.ParaDescription["InquireTaskID",ParameterDirection.Input].IoType;
			spdata[2].Value=v_para.InquireTaskID;
			
			
			//SchemeID
			spdata[3] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
			spdata[3].Direction=v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			spdata[3].Value=v_para.SchemeID;
			
			
			//产品ID
			spdata[4] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
			spdata[4].Direction=v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
			spdata[4].Value=v_para.ProductID;
			
			
			//规格型号ID
			spdata[5] = new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
			spdata[5].Direction=v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
			spdata[5].Value=v_para.SpecID;
			
			
			//条码
			spdata[6] = new SqlParameter("@BarCode",v_para.ParaDescription["BarCode",ParameterDirection.Input].DataType);
			spdata[6].Direction=v_para.ParaDescription["BarCode",ParameterDirection.Input].IoType;
			spdata[6].Value=v_para.BarCode;
			
			
			//内部编码
			spdata[7] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			spdata[7].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			spdata[7].Value=v_para.GoodsCode;
			
			
			//SpecNo
			spdata[8] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
			spdata[8].Direction=v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			spdata[8].Value=v_para.SpecNo;
			
			
			//客户编码
			spdata[9] = new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
			spdata[9].Direction=v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
			spdata[9].Value=v_para.CustGoodsCode;
			
			
			//产品名称
			spdata[10] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			spdata[10].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			spdata[10].Value=v_para.GoodsCName;
			
			
			//产品英文名称
			spdata[11] = new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
			spdata[11].Direction=v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
			spdata[11].Value=v_para.GoodsEName;
			
			
			//规格型号
			spdata[12] = new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
			spdata[12].Direction=v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
			spdata[12].Value=v_para.GoodsSpec;
			
			
			//颜色
			spdata[13] = new SqlParameter("@Color",v_para.ParaDescription["Color",ParameterDirection.Input].DataType);
			spdata[13].Direction=v_para.ParaDescription["Color",ParameterDirection.Input].IoType;
			spdata[13].Value=v_para.Color;
			
			
			//订货数量
			spdata[14] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
			spdata[14].Direction=v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
			spdata[14].Value=v_para.GoodsNum;
			
			
			//计量单位
			spdata[15] = new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
			spdata[15].Direction=v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
			spdata[15].Value=v_para.GoodsUnit;
			
			
			//件装量
			spdata[16] = new SqlParameter("@NumPerPiece",v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].DataType);
			spdata[16].Direction=v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].IoType;
			spdata[16].Value=v_para.NumPerPiece;
			
			
			//内盒量
			spdata[17] = new SqlParameter("@PieceNum",v_para.ParaDescription["PieceNum",ParameterDirection.Input].DataType);
			spdata[17].Direction=v_para.ParaDescription["PieceNum",ParameterDirection.Input].IoType;
			spdata[17].Value=v_para.PieceNum;
			
			
			//状态
			spdata[18] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			spdata[18].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			spdata[18].Value=v_para.Status;
			
			
			//排序ID
			spdata[19] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			spdata[19].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			spdata[19].Value=v_para.SortID;
			
			
			//细类型
			spdata[20] = new SqlParameter("@DetailType",v_para.ParaDescription["DetailType",ParameterDirection.Input].DataType);
			spdata[20].Direction=v_para.ParaDescription["DetailType",ParameterDirection.Input].IoType;
			spdata[20].Value=v_para.DetailType;
			
			
			//关联合同ID
			spdata[21] = new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
			spdata[21].Direction=v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			spdata[21].Value=v_para.ContractID;
			
			
			//关联合同明细ID
			spdata[22] = new SqlParameter("@ContractProductID",v_para.ParaDescription["ContractProductID",ParameterDirection.Input].DataType);
			spdata[22].Direction=v_para.ParaDescription["ContractProductID",ParameterDirection.Input].IoType;
			spdata[22].Value=v_para.ContractProductID;
			
			
			//关联报价单ID
			spdata[23] = new SqlParameter("@QuotedID",v_para.ParaDescription["QuotedID",ParameterDirection.Input].DataType);
			spdata[23].Direction=v_para.ParaDescription["QuotedID",ParameterDirection.Input].IoType;
			spdata[23].Value=v_para.QuotedID;
			
			
			//关联报价单明细ID
			spdata[24] = new SqlParameter("@QuotedProductID",v_para.ParaDescription["QuotedProductID",ParameterDirection.Input].DataType);
			spdata[24].Direction=v_para.ParaDescription["QuotedProductID",ParameterDirection.Input].IoType;
			spdata[24].Value=v_para.QuotedProductID;
			
			
			//关联供应商ID
			spdata[25] = new SqlParameter("@SupplyerID",v_para.ParaDescription["SupplyerID",ParameterDirection.Input].DataType);
			spdata[25].Direction=v_para.ParaDescription["SupplyerID",ParameterDirection.Input].IoType;
			spdata[25].Value=v_para.SupplyerID;
			
			
			//供应商名称
			spdata[26] = new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName",ParameterDirection.Input].DataType);
			spdata[26].Direction=v_para.ParaDescription["SupplyerName",ParameterDirection.Input].IoType;
			spdata[26].Value=v_para.SupplyerName;
			
			
			//操作人
			spdata[27] = new SqlParameter("@SupplyerOpCode",v_para.ParaDescription["SupplyerOpCode",ParameterDirection.Input].DataType);
			spdata[27].Direction=v_para.ParaDescription["SupplyerOpCode",ParameterDirection.Input].IoType;
			spdata[27].Value=v_para.SupplyerOpCode;
			
			
			//供应商操作人姓名
			spdata[28] = new SqlParameter("@SupplyerOpName",v_para.ParaDescription["SupplyerOpName",ParameterDirection.Input].DataType);
			spdata[28].Direction=v_para.ParaDescription["SupplyerOpName",ParameterDirection.Input].IoType;
			spdata[28].Value=v_para.SupplyerOpName;
			
			
			//AddexecOpCode
			spdata[29] = new SqlParameter("@AddexecOpCode",v_para.ParaDescription["AddexecOpCode",ParameterDirection.Input].DataType);
			spdata[29].Direction=v_para.ParaDescription["AddexecOpCode",ParameterDirection.Input].IoType;
			spdata[29].Value=v_para.AddexecOpCode;
			
			
			//AddExecOpName
			spdata[30] = new SqlParameter("@AddExecOpName",v_para.ParaDescription["AddExecOpName",ParameterDirection.Input].DataType);
			spdata[30].Direction=v_para.ParaDescription["AddExecOpName",ParameterDirection.Input].IoType;
			spdata[30].Value=v_para.AddExecOpName;
			
			
			//OldNum
			spdata[31] = new SqlParameter("@OldNum",v_para.ParaDescription["OldNum",ParameterDirection.Input].DataType);
			spdata[31].Direction=v_para.ParaDescription["OldNum",ParameterDirection.Input].IoType;
			spdata[31].Value=v_para.OldNum;
			
			
			//ExecNum
			spdata[32] = new SqlParameter("@ExecNum",v_para.ParaDescription["ExecNum",ParameterDirection.Input].DataType);
			spdata[32].Direction=v_para.ParaDescription["ExecNum",ParameterDirection.Input].IoType;
			spdata[32].Value=v_para.ExecNum;
			
			
			//AllProductNum
			spdata[33] = new SqlParameter("@AllProductNum",v_para.ParaDescription["AllProductNum",ParameterDirection.Input].DataType);
			spdata[33].Direction=v_para.ParaDescription["AllProductNum",ParameterDirection.Input].IoType;
			spdata[33].Value=v_para.AllProductNum;
			
			
			//RecGUID
			spdata[34] = new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID",ParameterDirection.Input].DataType);
			spdata[34].Direction=v_para.ParaDescription["RecGUID",ParameterDirection.Input].IoType;
			spdata[34].Value=v_para.RecGUID;
			
			
			//SpecGuid
			spdata[35] = new SqlParameter("@SpecGuid",v_para.ParaDescription["SpecGuid",ParameterDirection.Input].DataType);
			spdata[35].Direction=v_para.ParaDescription["SpecGuid",ParameterDirection.Input].IoType;
			spdata[35].Value=v_para.SpecGuid;
			
			
			//SourceGuid
			spdata[36] = new SqlParameter("@SourceGuid",v_para.ParaDescription["SourceGuid",ParameterDirection.Input].DataType);
			spdata[36].Direction=v_para.ParaDescription["SourceGuid",ParameterDirection.Input].IoType;
			spdata[36].Value=v_para.SourceGuid;
			
			
			//LineColor
			spdata[37] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			spdata[37].Direction=v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			spdata[37].Value=v_para.LineColor;
			
			
			//GoodsCDesc
			spdata[38] = new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
			spdata[38].Direction=v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
			spdata[38].Value=v_para.GoodsCDesc;
			
			
			//GoodsEDesc
			spdata[39] = new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);
			spdata[39].Direction=v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
			spdata[39].Value=v_para.GoodsEDesc;
			
			
			//PackageDesc
			spdata[40] = new SqlParameter("@PackageDesc",v_para.ParaDescription["PackageDesc",ParameterDirection.Input].DataType);
			spdata[40].Direction=v_para.ParaDescription["PackageDesc",ParameterDirection.Input].IoType;
			spdata[40].Value=v_para.PackageDesc;
			
			
			//状态:0=暂存,1=已下单.2=已处理.3已完成.4=中止
			spdata[41] = new SqlParameter("@ProductStatus",v_para.ParaDescription["ProductStatus",ParameterDirection.Input].DataType);
			spdata[41].Direction=v_para.ParaDescription["ProductStatus",ParameterDirection.Input].IoType;
			spdata[41].Value=v_para.ProductStatus;
			
			
			//访查过程
			spdata[42] = new SqlParameter("@InquireProcess",v_para.ParaDescription["InquireProcess",ParameterDirection.Input].DataType);
			spdata[42].Direction=v_para.ParaDescription["InquireProcess",ParameterDirection.Input].IoType;
			spdata[42].Value=v_para.InquireProcess;
			
			
			//访查类型0=初访，1=重查  2=回访  3=协助，4调查-审
			spdata[43] = new SqlParameter("@InquireType",v_para.ParaDescription["InquireType",ParameterDirection.Input].DataType);
			spdata[43].Direction=v_para.ParaDescription["InquireType",ParameterDirection.Input].IoType;
			spdata[43].Value=v_para.InquireType;
			
			
			//DistributeOpCode
			spdata[44] = new SqlParameter("@DistributeOpCode",v_para.ParaDescription["DistributeOpCode",ParameterDirection.Input].DataType);
			spdata[44].Direction=v_para.ParaDescription["DistributeOpCode",ParameterDirection.Input].IoType;
			spdata[44].Value=v_para.DistributeOpCode;
			
			
			//DistributeOpName
			spdata[45] = new SqlParameter("@DistributeOpName",v_para.ParaDescription["DistributeOpName",ParameterDirection.Input].DataType);
			spdata[45].Direction=v_para.ParaDescription["DistributeOpName",ParameterDirection.Input].IoType;
			spdata[45].Value=v_para.DistributeOpName;
			
			
			//IsFinishDistribute
			spdata[46] = new SqlParameter("@IsFinishDistribute",v_para.ParaDescription["IsFinishDistribute",ParameterDirection.Input].DataType);
			spdata[46].Direction=v_para.ParaDescription["IsFinishDistribute",ParameterDirection.Input].IoType;
			spdata[46].Value=v_para.IsFinishDistribute;
			
			
			//操作人
			spdata[47] = new SqlParameter("@EditOpCode",v_para.ParaDescription["EditOpCode",ParameterDirection.Input].DataType);
			spdata[47].Direction=v_para.ParaDescription["EditOpCode",ParameterDirection.Input].IoType;
			spdata[47].Value=v_para.EditOpCode;
			
			
			//EditOpName
			spdata[48] = new SqlParameter("@EditOpName",v_para.ParaDescription["EditOpName",ParameterDirection.Input].DataType);
			spdata[48].Direction=v_para.ParaDescription["EditOpName",ParameterDirection.Input].IoType;
			spdata[48].Value=v_para.EditOpName;
			
			
		
				
				// Both accessor calls are wrapped so that errors become a failed result rather
				// than an exception.
				if(isQuery)
				{
					try
					{
					//构造输入参数 
					SqlParameter[] spdata_temp = new SqlParameter[49+1];	
					// The 49 parameters shift to indices 1 through 49. For example, spdata[48]
					// (@EditOpName) ends at index 49 of the 50-slot array.
					spdata.CopyTo(spdata_temp,1);
					
					// The integer return-value parameter is created outside ParaDescription and
					// placed at index 0, ahead of the copied entries.
					spdata_temp[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					spdata_temp[0].Direction=ParameterDirection.ReturnValue;
					
					
					// Rows come back as the DataTable, and output values arrive through the ref
					// Hashtable.
					v_content =
					CSqlServerDataQueryAcess.Instance().Run("FTSP_360006"
						,spdata_temp
						,v_connection
						,v_transaction
						,ref v_outputValues
						);
					}
					catch(Exception ex)
					{
						// On failure the message is kept and v_content remains the empty table
						// created at the start of the method.
						v_retFlag=false;
						v_errorMsg = ex.Message;
					}
				}
				else
				{
				//构造输入参数 editspdata
				SqlParameter[] editspdata = new SqlParameter[49+1];	
				// Same one-slot shift as the query path, leaving index 0 for the return value.
				spdata.CopyTo(editspdata,1);
				
				editspdata[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				editspdata[0].Direction=ParameterDirection.ReturnValue;
				
				try
				{
				// The returned Hashtable replaces the empty one, while v_content stays empty on
				// the edit path.
				v_outputValues =
					CSqlServerDataEditAcess.Instance().Run("FTSP_360006"
						,editspdata
						,v_connection
						,v_transaction
						);
				}
				catch(Exception ex)
				{
					// Edit failures are reported, not rethrown, so the code after this still
					// builds a result and rolls back.
					v_retFlag=false;
					v_errorMsg = ex.Message;
				}
				}
				
				// The rollback decision below reads IsSuccess from this result object.
				CRunReturn v_return =new CRunReturn( v_retFlag
									,   v_errorMsg
									,  v_content
									,  v_outputValues);
				//判断执行是否成功
				if(!v_return.IsSuccess)
				{
					// Rollback runs only while the transaction is still attached to a connection,
					// which avoids calling it on a finished transaction.
					if(v_transaction!=null && v_transaction.Connection!=null)
					{
						v_transaction.Rollback();
					}
				}
				// Commit is left to the caller. The single-argument overload commits only when
				// IsSuccess is true.
				return v_return;
			}

		 
		 
		 
			/// <summary>
			///
			///<返回值>
			/// </summary>
			public CRunReturn Run(CPara_360008 v_para)
			{	
				// This wrapper for CPara_360008 follows the same open, begin, delegate,
				// commit-on-success sequence as the two above.
				using(SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))	
				{
					// Opening must come before BeginTransaction.
					v_connection.Open();
					
					// The transaction is handed to the three-argument Run overload for
					// CPara_360008, and the commit is decided here.
					SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				
					// Overload resolution on CPara_360008 picks the matching inner Run for that
					// type.
					CRunReturn v_return= Run(v_para,v_connection,v_transaction);
				
					//判断执行是否成功
					if(v_return.IsSuccess)
					{
						// Work is committed only on success. Otherwise disposing the connection
						// leaves the transaction uncommitted.
						v_transaction.Commit();
					}
					// The result is returned after the commit decision, and the using block then
					// disposes the connection.
					return v_return;
				}
				
			}
	#endregion
		} 
	} 
}
