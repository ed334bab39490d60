/*
 * Runs the stored procedure FTSP_270292 to add or edit one record, and hands a set of read queries
 * on to their parameter objects. Run copies each field of a CPara_270292 into a SqlParameter. The
 * type and direction of each parameter come from that object's ParaDescription table. Run then
 * puts a return-value parameter first and uses a read-style call when EditMode is 0 and an
 * edit-style call otherwise. Any exception becomes a failed CRunReturn and rolls back a
 * transaction that is still live. Each Query overload is picked by the type of its parameter
 * object; it only supplies a connection or passes paging values through, and the parameter object
 * runs the query itself.
 */
namespace PelteVio.Common
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using EvlaRa.DataLib;
	using DataComponent.SqlServer;
	using EvlaRa.WebAppPlat;
	using DataComponent;
	
	public partial class CCommon
	{
		/// <summary>
		/// 修改批注表
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run( CPara_270292 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{			      
			// Only an EditMode of exactly 0 sets this; every other value, including negatives,
			// takes the edit path, which uses a different data-access singleton and returns
			// different data.
			bool b_Is_Add=false;     
			// Starts as an empty table so the returned CRunReturn never carries a null table. The
			// edit path and any failed call leave it empty, and only a successful add-path call
			// replaces it.
			System.Data.DataTable  dt_rtn=new System.Data.DataTable();
			// Holds output and return values. The add path passes it by ref to be filled, while
			// the edit path replaces it with the Hashtable the edit call returns, so a failed edit
			// call leaves this empty instance in place.
			System.Collections.Hashtable ht_rtn =new System.Collections.Hashtable();  //返回参数
			// Set to false only inside the two catch blocks, and it later decides whether the
			// transaction is rolled back.
			bool b_issuccess=true;  //是否执行成功
			string s_errmsg="";     //错误信息
            // Holds exactly 33 entries, slots 0 to 32, one per field of v_para in a fixed order.
            // Adding a field means raising this size and the size 34 of both arrays built below,
            // because those copy this array starting at slot 1.
            System.Data.SqlClient.SqlParameter[] SqlParams=new System.Data.SqlClient.SqlParameter[33] ;

            //新增
            if (v_para.EditMode == 0)
            {
                // EditMode is still sent to the procedure as @EditMode below, so the procedure
                // receives 0 on the add path and the caller's value on the edit path.
                b_Is_Add = true;
            }
            //模式
            SqlParams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            // The ParaDescription lookup takes a bare field name and a ParameterDirection. It
            // gives both the type passed to the constructor above and the direction set here, so
            // the direction used is whatever the description stores for that key.
            SqlParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            // Values are taken from v_para exactly as they are held, with no conversion or null
            // check at this point; the same holds for every field below.
            SqlParams[0].Value = v_para.EditMode;

            //自增：ID
            SqlParams[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // ID is the only field looked up under ParameterDirection.InputOutput, while every
            // other field uses Input. This makes ID the one slot whose description can let the
            // procedure write a value back.
            SqlParams[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            // CopyTo below copies references, so this same SqlParameter object ends up in
            // v_SqlParams. Any value written back during the call is therefore visible through
            // this object.
            SqlParams[1].Value = v_para.ID;

            //模块ID
            SqlParams[2] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            SqlParams[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            // The constructor names carry the @ prefix, while the ParaDescription keys use the
            // bare name, so each pair must be renamed together.
            SqlParams[2].Value = v_para.ModuleID;

            //业务ID
            SqlParams[3] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            SqlParams[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            SqlParams[3].Value = v_para.BillID;

            //大小类型
            SqlParams[4] = new System.Data.SqlClient.SqlParameter("@SizeType", v_para.ParaDescription["SizeType", ParameterDirection.Input].DataType);
            SqlParams[4].Direction = v_para.ParaDescription["SizeType", ParameterDirection.Input].IoType;
            SqlParams[4].Value = v_para.SizeType;

            //大小表对照名
            SqlParams[5] = new System.Data.SqlClient.SqlParameter("@SizeTableName", v_para.ParaDescription["SizeTableName", ParameterDirection.Input].DataType);
            SqlParams[5].Direction = v_para.ParaDescription["SizeTableName", ParameterDirection.Input].IoType;
            // Each field repeats the same three steps: build the parameter with the described
            // type, set its described direction, then copy the value from v_para.
            SqlParams[5].Value = v_para.SizeTableName;

            //批注说明
            SqlParams[6] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            SqlParams[6].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            SqlParams[6].Value = v_para.Memo;

            //来源模块
            SqlParams[7] = new System.Data.SqlClient.SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType);
            SqlParams[7].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            SqlParams[7].Value = v_para.SourceModuleID;

            //来源Guid
            SqlParams[8] = new System.Data.SqlClient.SqlParameter("@SourceGuid", v_para.ParaDescription["SourceGuid", ParameterDirection.Input].DataType);
            SqlParams[8].Direction = v_para.ParaDescription["SourceGuid", ParameterDirection.Input].IoType;
            SqlParams[8].Value = v_para.SourceGuid;

            //记录Guid
            SqlParams[9] = new System.Data.SqlClient.SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
            SqlParams[9].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            SqlParams[9].Value = v_para.RecGuid;

            //项次Guid
            SqlParams[10] = new System.Data.SqlClient.SqlParameter("@ProGuid", v_para.ParaDescription["ProGuid", ParameterDirection.Input].DataType);
            SqlParams[10].Direction = v_para.ParaDescription["ProGuid", ParameterDirection.Input].IoType;
            SqlParams[10].Value = v_para.ProGuid;

            //状态
            SqlParams[11] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            SqlParams[11].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            // Fields from slot 0 through slot 12 map to named columns; the generic Field01 to
            // Field20 values follow without gaps.
            SqlParams[11].Value = v_para.Status;

            //同来源排序
            SqlParams[12] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            SqlParams[12].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            SqlParams[12].Value = v_para.SortID;

            //附加字段1
            SqlParams[13] = new System.Data.SqlClient.SqlParameter("@Field01", v_para.ParaDescription["Field01", ParameterDirection.Input].DataType);
            SqlParams[13].Direction = v_para.ParaDescription["Field01", ParameterDirection.Input].IoType;
            // Field01 to Field20 fill slots 13 to 32 in order, so FieldNN sits at slot NN plus 12.
            // For example, Field10 is slot 22 here and slot 23 of v_SqlParams after the shift
            // below.
            SqlParams[13].Value = v_para.Field01;

            //附加字段2
            SqlParams[14] = new System.Data.SqlClient.SqlParameter("@Field02", v_para.ParaDescription["Field02", ParameterDirection.Input].DataType);
            SqlParams[14].Direction = v_para.ParaDescription["Field02", ParameterDirection.Input].IoType;
            SqlParams[14].Value = v_para.Field02;

            //附加字段3
            SqlParams[15] = new System.Data.SqlClient.SqlParameter("@Field03", v_para.ParaDescription["Field03", ParameterDirection.Input].DataType);
            SqlParams[15].Direction = v_para.ParaDescription["Field03", ParameterDirection.Input].IoType;
            SqlParams[15].Value = v_para.Field03;

            //附加字段4
            SqlParams[16] = new System.Data.SqlClient.SqlParameter("@Field04", v_para.ParaDescription["Field04", ParameterDirection.Input].DataType);
            SqlParams[16].Direction = v_para.ParaDescription["Field04", ParameterDirection.Input].IoType;
            SqlParams[16].Value = v_para.Field04;

            //附加字段5
            SqlParams[17] = new System.Data.SqlClient.SqlParameter("@Field05", v_para.ParaDescription["Field05", ParameterDirection.Input].DataType);
            SqlParams[17].Direction = v_para.ParaDescription["Field05", ParameterDirection.Input].IoType;
            SqlParams[17].Value = v_para.Field05;

            //附加字段6
            SqlParams[18] = new System.Data.SqlClient.SqlParameter("@Field06", v_para.ParaDescription["Field06", ParameterDirection.Input].DataType);
            SqlParams[18].Direction = v_para.ParaDescription["Field06", ParameterDirection.Input].IoType;
            SqlParams[18].Value = v_para.Field06;

            //附加字段7
            SqlParams[19] = new System.Data.SqlClient.SqlParameter("@Field07", v_para.ParaDescription["Field07", ParameterDirection.Input].DataType);
            SqlParams[19].Direction = v_para.ParaDescription["Field07", ParameterDirection.Input].IoType;
            SqlParams[19].Value = v_para.Field07;

            //附加字段8
            SqlParams[20] = new System.Data.SqlClient.SqlParameter("@Field08", v_para.ParaDescription["Field08", ParameterDirection.Input].DataType);
            SqlParams[20].Direction = v_para.ParaDescription["Field08", ParameterDirection.Input].IoType;
            SqlParams[20].Value = v_para.Field08;

            //附加字段9
            SqlParams[21] = new System.Data.SqlClient.SqlParameter("@Field09", v_para.ParaDescription["Field09", ParameterDirection.Input].DataType);
            SqlParams[21].Direction = v_para.ParaDescription["Field09", ParameterDirection.Input].IoType;
            SqlParams[21].Value = v_para.Field09;

            //附加字段10
            SqlParams[22] = new System.Data.SqlClient.SqlParameter("@Field10", v_para.ParaDescription["Field10", ParameterDirection.Input].DataType);
            SqlParams[22].Direction = v_para.ParaDescription["Field10", ParameterDirection.Input].IoType;
            SqlParams[22].Value = v_para.Field10;

            //附加字段11
            SqlParams[23] = new System.Data.SqlClient.SqlParameter("@Field11", v_para.ParaDescription["Field11", ParameterDirection.Input].DataType);
            SqlParams[23].Direction = v_para.ParaDescription["Field11", ParameterDirection.Input].IoType;
            SqlParams[23].Value = v_para.Field11;

            //附加字段12
            SqlParams[24] = new System.Data.SqlClient.SqlParameter("@Field12", v_para.ParaDescription["Field12", ParameterDirection.Input].DataType);
            SqlParams[24].Direction = v_para.ParaDescription["Field12", ParameterDirection.Input].IoType;
            SqlParams[24].Value = v_para.Field12;

            //附加字段13
            SqlParams[25] = new System.Data.SqlClient.SqlParameter("@Field13", v_para.ParaDescription["Field13", ParameterDirection.Input].DataType);
            SqlParams[25].Direction = v_para.ParaDescription["Field13", ParameterDirection.Input].IoType;
            SqlParams[25].Value = v_para.Field13;

            //附加字段14
            SqlParams[26] = new System.Data.SqlClient.SqlParameter("@Field14", v_para.ParaDescription["Field14", ParameterDirection.Input].DataType);
            SqlParams[26].Direction = v_para.ParaDescription["Field14", ParameterDirection.Input].IoType;
            SqlParams[26].Value = v_para.Field14;

            //附加字段15
            SqlParams[27] = new System.Data.SqlClient.SqlParameter("@Field15", v_para.ParaDescription["Field15", ParameterDirection.Input].DataType);
            SqlParams[27].Direction = v_para.ParaDescription["Field15", ParameterDirection.Input].IoType;
            SqlParams[27].Value = v_para.Field15;

            //附加字段16
            SqlParams[28] = new System.Data.SqlClient.SqlParameter("@Field16", v_para.ParaDescription["Field16", ParameterDirection.Input].DataType);
            SqlParams[28].Direction = v_para.ParaDescription["Field16", ParameterDirection.Input].IoType;
            SqlParams[28].Value = v_para.Field16;

            //附加字段17
            SqlParams[29] = new System.Data.SqlClient.SqlParameter("@Field17", v_para.ParaDescription["Field17", ParameterDirection.Input].DataType);
            SqlParams[29].Direction = v_para.ParaDescription["Field17", ParameterDirection.Input].IoType;
            SqlParams[29].Value = v_para.Field17;

            //附加字段18
            SqlParams[30] = new System.Data.SqlClient.SqlParameter("@Field18", v_para.ParaDescription["Field18", ParameterDirection.Input].DataType);
            SqlParams[30].Direction = v_para.ParaDescription["Field18", ParameterDirection.Input].IoType;
            SqlParams[30].Value = v_para.Field18;

            //附加字段19
            SqlParams[31] = new System.Data.SqlClient.SqlParameter("@Field19", v_para.ParaDescription["Field19", ParameterDirection.Input].DataType);
            SqlParams[31].Direction = v_para.ParaDescription["Field19", ParameterDirection.Input].IoType;
            SqlParams[31].Value = v_para.Field19;

            //附加字段20
            SqlParams[32] = new System.Data.SqlClient.SqlParameter("@Field20", v_para.ParaDescription["Field20", ParameterDirection.Input].DataType);
            SqlParams[32].Direction = v_para.ParaDescription["Field20", ParameterDirection.Input].IoType;
            // Field20 takes the last slot, 32, so every slot of SqlParams holds a parameter when
            // the copy below runs.
            SqlParams[32].Value = v_para.Field20;


            // The two branches differ in which singleton runs FTSP_270292 and in what comes back:
            // the add path gets a DataTable plus ref-filled values, and the edit path gets only a
            // Hashtable.
            if (b_Is_Add  ) 
			{
				// On this path, building the parameter array also happens inside the try, so an
				// exception while building it is reported through s_errmsg.
				try 
				{
					// One slot larger than SqlParams to make room for the return-value parameter
					// at index 0. The 33 copied entries land at indexes 1 to 33, which fills all
					// 34 slots exactly.
					System.Data.SqlClient.SqlParameter[] v_SqlParams=new System.Data.SqlClient.SqlParameter[34] ;	
					if (SqlParams.Length>0)
					{
						// CopyTo moves every entry up by one, so @EditMode goes from 0 to 1 and
						// @Field20 from 32 to 33. If the destination were one slot short, CopyTo
						// would throw an ArgumentException, which the catch below turns into a
						// failed result.
						SqlParams.CopyTo(v_SqlParams,1);				
					}
		            // Index 0 is left empty by the copy and is filled here. With
		            // ParameterDirection.ReturnValue, this parameter receives the procedure's
		            // integer return value and sends nothing in.
		            v_SqlParams[0]=new  System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
		            v_SqlParams[0].Direction=System.Data.ParameterDirection.ReturnValue;


					//如果重写方法接受SqlConnection表示要用该连接执行并读取返回值	
					dt_rtn = CSqlServerDataQueryAcess.Instance().Run("FTSP_270292",v_SqlParams,v_connection,v_transaction,ref ht_rtn);  
				} 
				catch (System.Exception er)
				{
					// Only the message is kept; the exception's type and stack are dropped, and
					// the failure travels in the returned CRunReturn instead of being rethrown.
					b_issuccess=false;
					s_errmsg=er.Message;
				}	
			} 
			else 
			{
				// Same layout as the add path: the return-value slot at 0 and the 33 field
				// parameters at 1 to 33, so any change to SqlParams must be matched in both
				// branches.
				System.Data.SqlClient.SqlParameter[] v_SqlParams=new System.Data.SqlClient.SqlParameter[34] ;	
				if (SqlParams.Length>0)
				{
					SqlParams.CopyTo(v_SqlParams,1);				
				}
	            // The name and type of the return-value parameter match the add path, so the
	            // procedure sees the same parameter list whichever branch runs.
	            v_SqlParams[0]=new  System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
	            v_SqlParams[0].Direction=System.Data.ParameterDirection.ReturnValue;

				// The edit call returns only a Hashtable, so dt_rtn stays the empty table created
				// at the start, even on success.
				try 
				{
					//如果重写方法接受SqlConnection表示要用该连接执行并读取返回值	
					ht_rtn = CSqlServerDataEditAcess.Instance().Run("FTSP_270292",v_SqlParams,v_connection,v_transaction);  
				}
				catch (System.Exception er)
				{
					// If the edit call throws, the assignment to ht_rtn never completes, so the
					// result carries the empty Hashtable created at the start.
					b_issuccess=false;
					s_errmsg=er.Message;
				}	
			}			

			// The result is built before the rollback check, and the check reads IsSuccess back
			// from it rather than from b_issuccess directly.
			EvlaRa.DataLib.CRunReturn v_rtn = new EvlaRa.DataLib.CRunReturn(b_issuccess,s_errmsg,dt_rtn,ht_rtn); 
			
			//执行不成功回滚数据库
			if (v_rtn.IsSuccess == false && v_transaction != null && v_transaction.Connection!=null)
			{
				// SqlTransaction.Connection becomes null once the transaction is committed or
				// rolled back, so the check above skips a transaction that is already finished.
				// Rolling back here ends the caller's transaction, so after a failed result it
				// must not be committed or reused. With no transaction, nothing is undone.
				v_transaction.Rollback(); 
			}
			// A failed procedure call reaches the caller as IsSuccess false with the exception
			// message, not as a thrown exception.
			return v_rtn;
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public  System.Data.DataTable Query(CQueryPara_270008 v_para, string v_sort)
		{
			// Builds a connection from the current environment's connection string for this one
			// query. The using block disposes it as soon as v_para.Query returns, so the DataTable
			// is handed back after its connection is gone.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public  System.Data.DataTable Query(CQueryPara_270008 v_para, string v_sort, SqlConnection  v_connection)
		{        
			// The connection's lifetime and state stay with the caller; this overload neither
			// creates nor disposes it, so several queries can share one connection.
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public  System.Data.DataTable Query(CQueryPara_270008  v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // Because an out argument is passed by reference, this writes 0 into the caller's
            // variable at once. The caller therefore still sees 0 if the query below throws before
            // it sets the count.
            o_allrecord_cnt = 0;
			// Page size, page index, sort and direction are passed through unchecked. No
			// connection is passed here, so how one is obtained is decided inside v_para.Query.
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public  System.Data.DataTable Query(CQueryPara_270008  v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			// The callee takes the connection after the out count, the reverse of this method's
			// own parameter order.
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 加工图片预览视图
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270034 v_para, string v_sort)
		{
			// Same pattern as the CQueryPara_270008 overloads: a connection that lives only for
			// this call and is disposed before the table is returned.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 加工图片预览视图
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270034 v_para, string v_sort, SqlConnection  v_connection)
		{        
			// Caller-owned connection, passed on untouched.
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 加工图片预览视图
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270034 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // Pre-sets the caller's count to 0 before the paged call, as in the other paged
            // overloads.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 加工图片预览视图
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270034 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			// Passes the caller's connection on after the out count, matching the callee's order.
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 带区间加工处理图片查询
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270035 v_para, string v_sort)
		{
			// The parameter object's type alone selects this overload at compile time; the body is
			// the same connection-per-call wrapper.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 带区间加工处理图片查询
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270035 v_para, string v_sort, SqlConnection  v_connection)
		{        
			// Passes the caller's connection straight through with no change to its state.
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 带区间加工处理图片查询
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270035 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // The count is zeroed first, so a throwing query still leaves it at 0 for the caller.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 带区间加工处理图片查询
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270035 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			// Paging values and the caller's connection go through unchanged, with the connection
			// placed last.
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270014 v_para, string v_sort)
		{
			// Creates and disposes a connection around one call, as the other unpaged overloads
			// do.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270014 v_para, string v_sort, SqlConnection  v_connection)
		{        
			// The caller keeps ownership of the connection.
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270014 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // The count starts at 0 for the caller until v_para.Query sets it.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270014 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			// The connection goes after the out count, in the callee's order.
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270017 v_para, string v_sort)
		{
			// Wrapper with a connection scoped to this call only.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270017 v_para, string v_sort, SqlConnection  v_connection)
		{        
			// No connection handling here; the caller's connection is passed as is.
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270017 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // Zeroes the caller's count before the paged query runs.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270017 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270018 v_para, string v_sort)
		{
			// The using block ends the connection's life when this returns, whatever v_para.Query
			// does with it.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270018 v_para, string v_sort, SqlConnection  v_connection)
		{        
			// Shares the caller's connection, so the query runs in whatever state that connection
			// is in.
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270018 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // Paging arguments are forwarded without checks on size or index.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270018 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270019 v_para, string v_sort)
		{
			// Connection per call, disposed on return.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270019 v_para, string v_sort, SqlConnection  v_connection)
		{        
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270019 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // The count is 0 unless v_para.Query assigns it.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270019 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270021 v_para, string v_sort)
		{
			// Same wrapper; only the parameter type differs from its neighbours.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270021 v_para, string v_sort, SqlConnection  v_connection)
		{        
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270021 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // The caller's count reads 0 if the paged query throws.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270021 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270023 v_para, string v_sort)
		{
			// The connection string is read from the environment singleton on every call, so a
			// change to it takes effect on the next query.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270023 v_para, string v_sort, SqlConnection  v_connection)
		{        
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270023 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // The count is pre-set before the call so the caller never holds a stale value.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270023 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270024 v_para, string v_sort)
		{
			// Connection per call, released on return.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270024 v_para, string v_sort, SqlConnection  v_connection)
		{        
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270024 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // Paging arguments pass through unchanged.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270024 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		///  尺码对照查询 
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270039 v_para, string v_sort)
		{
			// Connection scoped to this call only.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		///  尺码对照查询 
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270039 v_para, string v_sort, SqlConnection  v_connection)
		{        
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		///  尺码对照查询 
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270039 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // The count starts at 0 for the caller.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		///  尺码对照查询 
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270039 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270047 v_para, string v_sort)
		{
			// Same disposable-connection wrapper as the overloads above.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270047 v_para, string v_sort, SqlConnection  v_connection)
		{        
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270047 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // Count pre-set, then forwarded by reference.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270047 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270049 v_para, string v_sort)
		{
			// Connection per call, disposed when v_para.Query returns.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270049 v_para, string v_sort, SqlConnection  v_connection)
		{        
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270049 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // The count is zeroed before the paged call.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询记录集
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270049 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// 查询批注表
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270050 v_para, string v_sort)
		{
			// A connection is built for each call from the environment's connection string and
			// disposed on return.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
			
		}
		/// <summary>
		/// 查询批注表
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270050 v_para, string v_sort, SqlConnection  v_connection)
		{        
			// The caller's connection is used without being opened or closed here.
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// 分页查询批注表
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270050 v_para ,int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,out int o_allrecord_cnt )
		{
            // The caller's count is 0 if the paged query throws.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页查询批注表
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_270050 v_para,  int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection  v_orderdirection,SqlConnection  v_connection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			// Forwards the paging values and the caller's connection, with the connection placed
			// after the out count.
			return v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
		}
	}
}
