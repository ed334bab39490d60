/*
 * Runs two statistics stored procedures inside a SQL Server transaction, and defines a parameter
 * class that registers its fields for the platform's parameter layer. Each transaction-taking Run
 * builds a SqlParameter array, looking up each parameter's SQL type and direction by name and
 * direction in the parameter object's ParaDescription. It puts a return-value slot in front of
 * that array and passes it to a data accessor, then wraps the success flag, error text, a
 * DataTable and the returned Hashtable in a CRunReturn. If that call fails, the overload rolls
 * back the supplied transaction. The one-argument overload opens its own connection and
 * transaction, delegates to the transaction-taking overload and commits only on success.
 * CPara_360005 fills the maps held by its base class in its constructor and stores one backing
 * field per registered name.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.InquireTask
{
	public partial class CInquireTask
	{
	#region Public Method
	/// <summary>
	/// Runs the statistics procedure for a CPara_stat180201 inside the caller's connection and
	/// transaction. It commits nothing; the caller decides whether to commit when IsSuccess is
	/// true, while a failure triggers a rollback here before returning.
	/// </summary>
	public CRunReturn Run(CPara_stat180201 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 
	{
	// Chooses between the query accessor, which returns a DataTable, and the edit accessor, which
	// returns only a Hashtable. Set to false as here, the edit accessor runs and the returned
	// table stays empty.
	bool isSQLDirectRun = false;
	DataTable _v_dt = new DataTable();
	Hashtable _v_htReturn = new Hashtable();
	
	bool bSucc = true;
	string strMessage="";
	// Holds thirteen parameters: slots 0 to 5 are inputs with values, and slots 6 to 12 are looked
	// up under ReturnValue and carry no value. Their actual Direction still comes from each
	// descriptor's IoType.
	SqlParameter[] _v_sp= new SqlParameter[13];
	// ParaDescription is indexed by parameter name plus direction, so the name and direction used
	// here must match how the parameter object registered this entry, or the lookup will not find
	// its descriptor.
	_v_sp[0] = new SqlParameter("@InquireTaskNos",v_para.ParaDescription["InquireTaskNos",ParameterDirection.Input].DataType);
	_v_sp[0].Direction = v_para.ParaDescription["InquireTaskNos",ParameterDirection.Input].IoType;
	_v_sp[0].Value = v_para.InquireTaskNos;
	_v_sp[1] = new SqlParameter("@dtfOrderDate",v_para.ParaDescription["dtfOrderDate",ParameterDirection.Input].DataType);
	_v_sp[1].Direction = v_para.ParaDescription["dtfOrderDate",ParameterDirection.Input].IoType;
	// An empty or whitespace-only date string, or one containing the sentinel text checked here,
	// is sent as DBNull rather than as text. For example, "  " trims to "" and becomes DBNull, so
	// the procedure sees no bound for that range end.
	if((v_para.dtfOrderDate.Trim()=="")||(v_para.dtfOrderDate.Trim().IndexOf("1900-01-01")!=-1))
	{
	_v_sp[1].Value=System.DBNull.Value;
	}
	else
	{
	_v_sp[1].Value = v_para.dtfOrderDate;		
	}
	_v_sp[2] = new SqlParameter("@dttOrderDate",v_para.ParaDescription["dttOrderDate",ParameterDirection.Input].DataType);
	_v_sp[2].Direction = v_para.ParaDescription["dttOrderDate",ParameterDirection.Input].IoType;
	// Same empty-or-sentinel rule as the lower order-date bound, so each end of the range can be
	// left open on its own.
	if((v_para.dttOrderDate.Trim()=="")||(v_para.dttOrderDate.Trim().IndexOf("1900-01-01")!=-1))
	{
	_v_sp[2].Value=System.DBNull.Value;
	}
	else
	{
	_v_sp[2].Value = v_para.dttOrderDate;		
	}
	_v_sp[3] = new SqlParameter("@dtfReqFinish",v_para.ParaDescription["dtfReqFinish",ParameterDirection.Input].DataType);
	_v_sp[3].Direction = v_para.ParaDescription["dtfReqFinish",ParameterDirection.Input].IoType;
	// The finish-date bounds follow the same DBNull rule as the order-date bounds.
	if((v_para.dtfReqFinish.Trim()=="")||(v_para.dtfReqFinish.Trim().IndexOf("1900-01-01")!=-1))
	{
	_v_sp[3].Value=System.DBNull.Value;
	}
	else
	{
	_v_sp[3].Value = v_para.dtfReqFinish;		
	}
	_v_sp[4] = new SqlParameter("@dttReqFinish",v_para.ParaDescription["dttReqFinish",ParameterDirection.Input].DataType);
	_v_sp[4].Direction = v_para.ParaDescription["dttReqFinish",ParameterDirection.Input].IoType;
	if((v_para.dttReqFinish.Trim()=="")||(v_para.dttReqFinish.Trim().IndexOf("1900-01-01")!=-1))
	{
	_v_sp[4].Value=System.DBNull.Value;
	}
	else
	{
	_v_sp[4].Value = v_para.dttReqFinish;		
	}
	_v_sp[5] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
	_v_sp[5].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
	_v_sp[5].Value = v_para.OpCodes;
	// Output columns get no Value; the procedure fills them, and the accessor is expected to
	// report them through the returned Hashtable.
	_v_sp[6] = new SqlParameter("@InquireTaskNo",v_para.ParaDescription["InquireTaskNo",ParameterDirection.ReturnValue].DataType);
	_v_sp[6].Direction = v_para.ParaDescription["InquireTaskNo",ParameterDirection.ReturnValue].IoType;
	_v_sp[7] = new SqlParameter("@ExecOpName",v_para.ParaDescription["ExecOpName",ParameterDirection.ReturnValue].DataType);
	_v_sp[7].Direction = v_para.ParaDescription["ExecOpName",ParameterDirection.ReturnValue].IoType;
	_v_sp[8] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType);
	_v_sp[8].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
	_v_sp[9] = new SqlParameter("@Participant",v_para.ParaDescription["Participant",ParameterDirection.ReturnValue].DataType);
	_v_sp[9].Direction = v_para.ParaDescription["Participant",ParameterDirection.ReturnValue].IoType;
	_v_sp[10] = new SqlParameter("@OrderDate",v_para.ParaDescription["OrderDate",ParameterDirection.ReturnValue].DataType);
	_v_sp[10].Direction = v_para.ParaDescription["OrderDate",ParameterDirection.ReturnValue].IoType;
	_v_sp[11] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.ReturnValue].DataType);
	_v_sp[11].Direction = v_para.ParaDescription["ID",ParameterDirection.ReturnValue].IoType;
	_v_sp[12] = new SqlParameter("@RequestFinishDate",v_para.ParaDescription["RequestFinishDate",ParameterDirection.ReturnValue].DataType);
	_v_sp[12].Direction = v_para.ParaDescription["RequestFinishDate",ParameterDirection.ReturnValue].IoType;
	if (isSQLDirectRun)
	{
		try
		{
		// Sized one larger than _v_sp so the return-value parameter can take index 0. Copying from
		// index 1 shifts everything, so @InquireTaskNos lands at [1] and @RequestFinishDate at
		// [13].
		SqlParameter[] _v_spQuery = new SqlParameter[14];
		if (_v_sp.Length > 0)
		{
		_v_sp.CopyTo(_v_spQuery, 1);
		}
		// The integer return code of the procedure is bound to slot 0 under the name
		// @tradesysreturn.
		_v_spQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		_v_spQuery[0].Direction = ParameterDirection.ReturnValue;
		// The query accessor returns the result rows as a DataTable and fills _v_htReturn through
		// the ref argument.
		_v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_180201", _v_spQuery, v_connection, v_transaction, ref _v_htReturn);
		}
		catch(Exception err)
		{
		// Any exception is turned into bSucc = false plus its message, so callers get a CRunReturn
		// instead of an exception.
		bSucc = false;
		strMessage = err.Message;
		}
	}
	else
	{
	// Same layout as the query path: thirteen copied parameters behind a return-value slot at
	// index 0.
	SqlParameter[] _v_spEdit = new SqlParameter[14];
	if (_v_sp.Length > 0)
	{
	_v_sp.CopyTo(_v_spEdit, 1);
	}
	_v_spEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	_v_spEdit[0].Direction = ParameterDirection.ReturnValue;
	try
	{
	// On this path _v_htReturn is replaced by the accessor's result, and _v_dt stays the empty
	// table created at the top.
	_v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTStatSP_180201", _v_spEdit, v_connection, v_transaction);
	}
	catch(Exception err)
	{
		bSucc = false;
		strMessage = err.Message;
	}
	}
	// The result always carries a non-null table and hashtable, even on failure, because both were
	// created before any database call.
	CRunReturn _v_runreturn = new CRunReturn(bSucc,strMessage, _v_dt, _v_htReturn);
	if(!_v_runreturn.IsSuccess)
	{
		// SqlTransaction.Connection is null once the transaction has been committed or rolled
		// back, so this check skips a transaction that is already finished. A null transaction is
		// skipped too.
		if(v_transaction!=null&&v_transaction.Connection!= null)
		v_transaction.Rollback();
	}
	return _v_runreturn;
	}


	/// <summary>
	/// Same flow as the CPara_stat180201 overload, but with ten parameters: five inputs (slots 0 to
	/// 4) and five outputs (slots 5 to 9). The procedure names used end in 180202.
	/// </summary>
	public CRunReturn Run(CPara_stat180202 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 
	{
	bool isSQLDirectRun = false;
	DataTable _v_dt = new DataTable();
	Hashtable _v_htReturn = new Hashtable();
	
	bool bSucc = true;
	string strMessage="";
	SqlParameter[] _v_sp= new SqlParameter[10];
	_v_sp[0] = new SqlParameter("@dtfOrder",v_para.ParaDescription["dtfOrder",ParameterDirection.Input].DataType);
	_v_sp[0].Direction = v_para.ParaDescription["dtfOrder",ParameterDirection.Input].IoType;
	// The order-date bounds use the empty-or-sentinel rule: blank or sentinel text becomes DBNull,
	// and anything else is passed as the raw string for the server to convert.
	if((v_para.dtfOrder.Trim()=="")||(v_para.dtfOrder.Trim().IndexOf("1900-01-01")!=-1))
	{
	_v_sp[0].Value=System.DBNull.Value;
	}
	else
	{
	_v_sp[0].Value = v_para.dtfOrder;		
	}
	_v_sp[1] = new SqlParameter("@dttOrder",v_para.ParaDescription["dttOrder",ParameterDirection.Input].DataType);
	_v_sp[1].Direction = v_para.ParaDescription["dttOrder",ParameterDirection.Input].IoType;
	if((v_para.dttOrder.Trim()=="")||(v_para.dttOrder.Trim().IndexOf("1900-01-01")!=-1))
	{
	_v_sp[1].Value=System.DBNull.Value;
	}
	else
	{
	_v_sp[1].Value = v_para.dttOrder;		
	}
	// The two code lists and the flag are passed through unchanged, with no blank check, so an
	// empty string reaches the procedure as an empty string and not as DBNull.
	_v_sp[2] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
	_v_sp[2].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
	_v_sp[2].Value = v_para.OpCodes;
	_v_sp[3] = new SqlParameter("@ExecOpCodes",v_para.ParaDescription["ExecOpCodes",ParameterDirection.Input].DataType);
	_v_sp[3].Direction = v_para.ParaDescription["ExecOpCodes",ParameterDirection.Input].IoType;
	_v_sp[3].Value = v_para.ExecOpCodes;
	_v_sp[4] = new SqlParameter("@bSatisfied",v_para.ParaDescription["bSatisfied",ParameterDirection.Input].DataType);
	_v_sp[4].Direction = v_para.ParaDescription["bSatisfied",ParameterDirection.Input].IoType;
	_v_sp[4].Value = v_para.bSatisfied;
	// These five are output columns looked up under ReturnValue, and their Direction comes from
	// the descriptor's IoType.
	_v_sp[5] = new SqlParameter("@InquireTaskNo",v_para.ParaDescription["InquireTaskNo",ParameterDirection.ReturnValue].DataType);
	_v_sp[5].Direction = v_para.ParaDescription["InquireTaskNo",ParameterDirection.ReturnValue].IoType;
	_v_sp[6] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType);
	_v_sp[6].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
	_v_sp[7] = new SqlParameter("@ExecOpCode",v_para.ParaDescription["ExecOpCode",ParameterDirection.ReturnValue].DataType);
	_v_sp[7].Direction = v_para.ParaDescription["ExecOpCode",ParameterDirection.ReturnValue].IoType;
	_v_sp[8] = new SqlParameter("@IsSatisfied",v_para.ParaDescription["IsSatisfied",ParameterDirection.ReturnValue].DataType);
	_v_sp[8].Direction = v_para.ParaDescription["IsSatisfied",ParameterDirection.ReturnValue].IoType;
	_v_sp[9] = new SqlParameter("@GroupField",v_para.ParaDescription["GroupField",ParameterDirection.ReturnValue].DataType);
	_v_sp[9].Direction = v_para.ParaDescription["GroupField",ParameterDirection.ReturnValue].IoType;
	if (isSQLDirectRun)
	{
		try
		{
		// Eleven slots hold the ten parameters shifted to indices 1 to 10, with the return code at
		// index 0.
		SqlParameter[] _v_spQuery = new SqlParameter[11];
		if (_v_sp.Length > 0)
		{
		_v_sp.CopyTo(_v_spQuery, 1);
		}
		_v_spQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		_v_spQuery[0].Direction = ParameterDirection.ReturnValue;
		_v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_180202", _v_spQuery, v_connection, v_transaction, ref _v_htReturn);
		}
		catch(Exception err)
		{
		bSucc = false;
		strMessage = err.Message;
		}
	}
	else
	{
	// Same eleven-slot layout for the edit accessor path.
	SqlParameter[] _v_spEdit = new SqlParameter[11];
	if (_v_sp.Length > 0)
	{
	_v_sp.CopyTo(_v_spEdit, 1);
	}
	_v_spEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	_v_spEdit[0].Direction = ParameterDirection.ReturnValue;
	try
	{
	_v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTStatSP_180202", _v_spEdit, v_connection, v_transaction);
	}
	catch(Exception err)
	{
		bSucc = false;
		strMessage = err.Message;
	}
	}
	CRunReturn _v_runreturn = new CRunReturn(bSucc,strMessage, _v_dt, _v_htReturn);
	// Rolls back only on failure; on success the transaction is left open for the caller.
	if(!_v_runreturn.IsSuccess)
	{
		if(v_transaction!=null&&v_transaction.Connection!= null)
		v_transaction.Rollback();
	}
	return _v_runreturn;
	}


	/// <summary>
	/// Opens a connection from the environment's current connection string, runs the
	/// transaction-taking overload inside a new transaction and commits only if it succeeded.
	/// </summary>
	public CRunReturn Run(CPara_stat180202 v_para) 
	{
		using (SqlConnection _v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{		
		_v_connection.Open();
		// The transaction must be started before the inner Run, because that overload relies on it
		// for its rollback on failure.
		SqlTransaction _v_transaction = _v_connection.BeginTransaction();
		// If this call fails, the inner overload has already rolled back the transaction, so no
		// second rollback is needed here.
		CRunReturn _v_runreturn = Run(v_para, _v_connection, _v_transaction);
		if (_v_runreturn.IsSuccess)
		{
		// Commit happens only on success. Returning from inside the using block still disposes the
		// connection afterwards.
		_v_transaction.Commit();
		}
		return _v_runreturn;
		}
	}
	#endregion
	}


		/// <summary>
		/// Parameter object whose constructor registers every field by name in the collections
		/// inherited from CParaBase, and whose properties hold the values.
		/// </summary>
		public class CPara_360005:CParaBase//询价任务单
		{

		/// <summary>
		/// Returns a new instance on each call, because the constructor is private and can only be
		/// reached here.
		/// </summary>
		public static CPara_360005 Instance()
		{
		return new CPara_360005();
		}
			/// <summary>
			/// Registers the fields in a fixed order. Each one goes into four places: a
			/// ParaProperty with direction and SqlDbType, the name list, a caption map and a
			/// CTableColumn map.
			/// </summary>
			private CPara_360005()
		{
		_propertycollection = ParaPropertyCollection.Instance();
		_qurycollection = CQueryParaCollection.Instance();
		_list = new Hashtable();//数据库和数据类的映射表
		_column_list=new Hashtable();
		_arraylist = new ArrayList();
			
		_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
		// The Contains and ContainsKey guards keep a repeated name from being added twice.
		// Hashtable.Add would throw on a duplicate key, and the ArrayList would otherwise hold the
		// name twice.
		if(!_arraylist.Contains("EditMode"))
		{
		_arraylist.Add("EditMode");
		}
			
		if(!_column_list.ContainsKey("EditMode"))
		{
		// The caption map pairs a field name with a display label. The platform-only fields here
		// use their own name as the label.
		_column_list.Add("EditMode","EditMode");
		}
			
		if(!_list.ContainsKey("EditMode"))
		{
		// CTableColumn gets the field name, a dictionary name (empty when none), the type name as
		// text, and an ordinal. The ordinals run from 1 up to 22 in registration order.
		_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		}
		// ID is registered as InputOutput, so a value the procedure sets can be written back,
		// unlike the Input-only fields.
		_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
		if(!_arraylist.Contains("ID"))
		{
		_arraylist.Add("ID");
		}
			
		if(!_column_list.ContainsKey("ID"))
		{
		_column_list.Add("ID","ID");
		}
			
		if(!_list.ContainsKey("ID"))
		{
		_list.Add("ID",new CTableColumn("ID","","Int",2));
		}
		_propertycollection.Add(new ParaProperty("InquireTaskNo",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("InquireTaskNo"))
		{
		_arraylist.Add("InquireTaskNo");
		}
			
		if(!_column_list.ContainsKey("InquireTaskNo"))
		{
		// This caption is reused unchanged for __InquireTaskNo further down.
		_column_list.Add("InquireTaskNo","任务单号");
		}
			
		if(!_list.ContainsKey("InquireTaskNo"))
		{
		_list.Add("InquireTaskNo",new CTableColumn("InquireTaskNo","","VarChar",3));
		}
		_propertycollection.Add(new ParaProperty("TaskType",ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("TaskType"))
		{
		_arraylist.Add("TaskType");
		}
			
		if(!_column_list.ContainsKey("TaskType"))
		{
		_column_list.Add("TaskType","任务类型");
		}
			
		if(!_list.ContainsKey("TaskType"))
		{
		_list.Add("TaskType",new CTableColumn("TaskType","","Int",4));
		}
		_propertycollection.Add(new ParaProperty("BillType",ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("BillType"))
		{
		_arraylist.Add("BillType");
		}
			
		if(!_column_list.ContainsKey("BillType"))
		{
		_column_list.Add("BillType","来源类型");
		}
			
		if(!_list.ContainsKey("BillType"))
		{
		_list.Add("BillType",new CTableColumn("BillType","","Int",5));
		}
		_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("BillID"))
		{
		_arraylist.Add("BillID");
		}
			
		if(!_column_list.ContainsKey("BillID"))
		{
		_column_list.Add("BillID","来源ID");
		}
			
		if(!_list.ContainsKey("BillID"))
		{
		_list.Add("BillID",new CTableColumn("BillID","","Int",6));
		}
		// The date fields are registered as SqlDbType.DateTime, although their backing properties
		// are strings.
		_propertycollection.Add(new ParaProperty("OrderDate",ParameterDirection.Input,SqlDbType.DateTime));
		if(!_arraylist.Contains("OrderDate"))
		{
		_arraylist.Add("OrderDate");
		}
			
		if(!_column_list.ContainsKey("OrderDate"))
		{
		_column_list.Add("OrderDate","下单时间");
		}
			
		if(!_list.ContainsKey("OrderDate"))
		{
		_list.Add("OrderDate",new CTableColumn("OrderDate","","DateTime",7));
		}
		_propertycollection.Add(new ParaProperty("RequestFinishDate",ParameterDirection.Input,SqlDbType.DateTime));
		if(!_arraylist.Contains("RequestFinishDate"))
		{
		_arraylist.Add("RequestFinishDate");
		}
			
		if(!_column_list.ContainsKey("RequestFinishDate"))
		{
		_column_list.Add("RequestFinishDate","要求完成时间");
		}
			
		if(!_list.ContainsKey("RequestFinishDate"))
		{
		_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",8));
		}
		_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("OpCode"))
		{
		_arraylist.Add("OpCode");
		}
			
		if(!_column_list.ContainsKey("OpCode"))
		{
		_column_list.Add("OpCode","操作员");
		}
			
		if(!_list.ContainsKey("OpCode"))
		{
		_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",9));
		}
		_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("OpName"))
		{
		_arraylist.Add("OpName");
		}
			
		if(!_column_list.ContainsKey("OpName"))
		{
		_column_list.Add("OpName","操作员");
		}
			
		if(!_list.ContainsKey("OpName"))
		{
		_list.Add("OpName",new CTableColumn("OpName","","VarChar",10));
		}
		_propertycollection.Add(new ParaProperty("ExecCompanyID",ParameterDirection.Input,SqlDbType.Int));
		// ExecCompanyID is also added to the query collection with dictionary DictCompanyEx, and
		// the same dictionary name and ordinal 11 are repeated in its _list entry below.
		_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecCompanyID","DictCompanyEx","Int",11)));
		if(!_arraylist.Contains("ExecCompanyID"))
		{
		_arraylist.Add("ExecCompanyID");
		}
			
		if(!_column_list.ContainsKey("ExecCompanyID"))
		{
		_column_list.Add("ExecCompanyID","执行单位");
		}
			
		if(!_list.ContainsKey("ExecCompanyID"))
		{
		_list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID","DictCompanyEx","Int",11));
		}
		_propertycollection.Add(new ParaProperty("DefaultScheme",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("DefaultScheme"))
		{
		_arraylist.Add("DefaultScheme");
		}
			
		if(!_column_list.ContainsKey("DefaultScheme"))
		{
		_column_list.Add("DefaultScheme","默认方案");
		}
			
		if(!_list.ContainsKey("DefaultScheme"))
		{
		_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",12));
		}
		_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
		// ApproveStatus is the second field registered in the query collection, here with
		// dictionary DictApproveStatus, and its _list entry repeats ordinal 13.
		_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ApproveStatus","DictApproveStatus","Char",13)));
		if(!_arraylist.Contains("ApproveStatus"))
		{
		_arraylist.Add("ApproveStatus");
		}
			
		if(!_column_list.ContainsKey("ApproveStatus"))
		{
		_column_list.Add("ApproveStatus","审批状态");
		}
			
		if(!_list.ContainsKey("ApproveStatus"))
		{
		_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",13));
		}
		_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("Memo"))
		{
		_arraylist.Add("Memo");
		}
			
		if(!_column_list.ContainsKey("Memo"))
		{
		_column_list.Add("Memo","任务说明");
		}
			
		if(!_list.ContainsKey("Memo"))
		{
		_list.Add("Memo",new CTableColumn("Memo","","VarChar",14));
		}
		_propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
		if(!_arraylist.Contains("IsAutoNo"))
		{
		_arraylist.Add("IsAutoNo");
		}
			
		if(!_column_list.ContainsKey("IsAutoNo"))
		{
		_column_list.Add("IsAutoNo","自动编码");
		}
			
		if(!_list.ContainsKey("IsAutoNo"))
		{
		_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",15));
		}
		_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
		if(!_arraylist.Contains("CreateTime"))
		{
		_arraylist.Add("CreateTime");
		}
			
		if(!_column_list.ContainsKey("CreateTime"))
		{
		_column_list.Add("CreateTime","创建时间");
		}
			
		if(!_list.ContainsKey("CreateTime"))
		{
		_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",16));
		}
		_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));
		if(!_arraylist.Contains("EditTime"))
		{
		_arraylist.Add("EditTime");
		}
			
		if(!_column_list.ContainsKey("EditTime"))
		{
		_column_list.Add("EditTime","编辑时间");
		}
			
		if(!_list.ContainsKey("EditTime"))
		{
		_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",17));
		}
		_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
		if(!_arraylist.Contains("Status"))
		{
		_arraylist.Add("Status");
		}
			
		if(!_column_list.ContainsKey("Status"))
		{
		_column_list.Add("Status","状态");
		}
			
		if(!_list.ContainsKey("Status"))
		{
		_list.Add("Status",new CTableColumn("Status","","Char",18));
		}
		_propertycollection.Add(new ParaProperty("FileStatus",ParameterDirection.Input,SqlDbType.Char));
		if(!_arraylist.Contains("FileStatus"))
		{
		_arraylist.Add("FileStatus");
		}
			
		if(!_column_list.ContainsKey("FileStatus"))
		{
		_column_list.Add("FileStatus","存在附件");
		}
			
		if(!_list.ContainsKey("FileStatus"))
		{
		_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",19));
		}
		_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.Input,SqlDbType.Char));
		if(!_arraylist.Contains("ExecStatus"))
		{
		_arraylist.Add("ExecStatus");
		}
			
		if(!_column_list.ContainsKey("ExecStatus"))
		{
		_column_list.Add("ExecStatus","执行状态");
		}
			
		if(!_list.ContainsKey("ExecStatus"))
		{
		_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",20));
		}
		_propertycollection.Add(new ParaProperty("InquireType",ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("InquireType"))
		{
		_arraylist.Add("InquireType");
		}
			
		if(!_column_list.ContainsKey("InquireType"))
		{
		_column_list.Add("InquireType","询价类型");
		}
			
		if(!_list.ContainsKey("InquireType"))
		{
		_list.Add("InquireType",new CTableColumn("InquireType","","Int",21));
		}
		// The double-underscore name is a separate InputOutput VarChar entry from InquireTaskNo,
		// with its own ordinal of 22.
		_propertycollection.Add(new ParaProperty("__InquireTaskNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
		if(!_arraylist.Contains("__InquireTaskNo"))
		{
		_arraylist.Add("__InquireTaskNo");
		}
			
		if(!_column_list.ContainsKey("__InquireTaskNo"))
		{
		_column_list.Add("__InquireTaskNo","任务单号");
		}
			
		if(!_list.ContainsKey("__InquireTaskNo"))
		{
		_list.Add("__InquireTaskNo",new CTableColumn("__InquireTaskNo","","VarChar",22));
		}
		}
	
		
	#region Private Para Value
	private int _EditMode;
	/// <summary>
	/// Registered as an Int input at ordinal 1.
	/// </summary>
	public int EditMode//平台所需参数，请勿修改
	{
	get
	{
	return _EditMode;
	}
	set
	{
	_EditMode = value;
	}
	}

	private int _ID;
	public int ID
	{
	get
	{
	return _ID;
	}
	set
	{
	_ID = value;
	}
	}

	private string _InquireTaskNo = ""; 
	public string InquireTaskNo//字符类型需初始化
	{
	get
	{
	return _InquireTaskNo;
	}
	set
	{
	_InquireTaskNo = value;
	}
	}

	private int _TaskType; 
	public int TaskType
	{
	get
	{
	return _TaskType;
	}
	set
	{
	_TaskType = value;
	}
	}

	private int _BillType; 
	public int BillType
	{
	get
	{
	return _BillType;
	}
	set
	{
	_BillType = value;
	}
	}

	private int _BillID; 
	public int BillID
	{
	get
	{
	return _BillID;
	}
	set
	{
	_BillID = value;
	}
	}

	/// <summary>
	/// Dates are held as strings and start as "1999-1-1" rather than empty, so an unset date still
	/// has a parseable value.
	/// </summary>
	private string _OrderDate= "1999-1-1"; 
	public string OrderDate//日期类型需初始化
	{
	get
	{
	return _OrderDate;
	}
	set
	{
	_OrderDate = value;
	}
	}

	private string _RequestFinishDate= "1999-1-1"; 
	public string RequestFinishDate//日期类型需初始化
	{
	get
	{
	return _RequestFinishDate;
	}
	set
	{
	_RequestFinishDate = value;
	}
	}

	private string _OpCode = ""; 
	public string OpCode//字符类型需初始化
	{
	get
	{
	return _OpCode;
	}
	set
	{
	_OpCode = value;
	}
	}

	private string _OpName = ""; 
	public string OpName//字符类型需初始化
	{
	get
	{
	return _OpName;
	}
	set
	{
	_OpName = value;
	}
	}

	private int _ExecCompanyID; 
	public int ExecCompanyID
	{
	get
	{
	return _ExecCompanyID;
	}
	set
	{
	_ExecCompanyID = value;
	}
	}

	private string _DefaultScheme = ""; 
	public string DefaultScheme//字符类型需初始化
	{
	get
	{
	return _DefaultScheme;
	}
	set
	{
	_DefaultScheme = value;
	}
	}

	private string _ApproveStatus = ""; 
	public string ApproveStatus//字符类型需初始化
	{
	get
	{
	return _ApproveStatus;
	}
	set
	{
	_ApproveStatus = value;
	}
	}

	private string _Memo = ""; 
	public string Memo//字符类型需初始化
	{
	get
	{
	return _Memo;
	}
	set
	{
	_Memo = value;
	}
	}

	/// <summary>
	/// A char field that defaults to '0', while the other flag-like fields here are strings that
	/// default to "".
	/// </summary>
	private char _IsAutoNo = '0';
	public char IsAutoNo
	{
	get
	{
	return _IsAutoNo;
	}
	set
	{
	_IsAutoNo = value;
	}
	}

	private string _CreateTime= "1999-1-1"; 
	public string CreateTime//日期类型需初始化
	{
	get
	{
	return _CreateTime;
	}
	set
	{
	_CreateTime = value;
	}
	}

	private string _EditTime= "1999-1-1"; 
	public string EditTime//日期类型需初始化
	{
	get
	{
	return _EditTime;
	}
	set
	{
	_EditTime = value;
	}
	}

	private string _Status = ""; 
	public string Status//字符类型需初始化
	{
	get
	{
	return _Status;
	}
	set
	{
	_Status = value;
	}
	}

	private string _FileStatus = ""; 
	public string FileStatus//字符类型需初始化
	{
	get
	{
	return _FileStatus;
	}
	set
	{
	_FileStatus = value;
	}
	}

	private string _ExecStatus = ""; 
	public string ExecStatus//字符类型需初始化
	{
	get
	{
	return _ExecStatus;
	}
	set
	{
	_ExecStatus = value;
	}
	}

	private int _InquireType; 
	public int InquireType
	{
	get
	{
	return _InquireType;
	}
	set
	{
	_InquireType = value;
	}
	}

	/// <summary>
	/// The backing field has three leading underscores: the usual single underscore prefix added to
	/// a property name that already starts with two.
	/// </summary>
	private string ___InquireTaskNo = ""; 
	public string __InquireTaskNo//字符类型需初始化
	{
	get
	{
	return ___InquireTaskNo;
	}
	set
	{
	___InquireTaskNo = value;
	}
	}
	#endregion

		}
}
