/*
 * Runs a set of SQL Server stored procedures, and the static type of the parameter object passed
 * to an overloaded Run method picks which one. For a parameter type, a one-argument overload opens
 * a connection with the environment's current connection string and starts a transaction. It then
 * hands both to a three-argument overload and commits only when the returned result reports
 * success. The three-argument overload copies the parameter object's values into SqlParameter
 * objects, whose type and direction come from its ParaDescription. It puts a return-value slot at
 * position 0 and calls either a query accessor, which yields a DataTable plus output values, or an
 * edit accessor, which yields only output values. Exceptions from the accessor call become a
 * failed CRunReturn, and a failed result rolls back a transaction that is still active.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Customer
{
public partial class CCustomer
{
	/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10098  v_para )
	{
	      // The connection string comes from the CEnvironment singleton, and the using block
	      // disposes the connection on every exit, including when an exception escapes. Closing a
	      // connection with an uncommitted transaction ends that transaction without committing
	      // it.
	      using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		 {
			  // The connection must be open before BeginTransaction, which fails on a closed
			  // connection.
			  v_connection.Open();
			  SqlTransaction v_transaction = v_connection.BeginTransaction();
			  // This overload owns both the connection and the transaction. The inner overload
			  // only rolls back on failure and never commits.
			  CRunReturn value = Run(v_para,v_connection, v_transaction);
			  // Commit happens only on success. On failure the inner overload has already rolled
			  // back, so nothing is written and the using block just closes the connection.
			  if (value.IsSuccess)
			  {
				  v_transaction.Commit();
			  }
			  // Returning inside the using block still disposes the connection after the result is
			  // taken.
			  return value;
		 }
	}
	
	
	
	/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <param name="v_connection">SQLDB连接，请自行定义和关闭</param>
	/// <param name="v_transaction">SQLDB处理，请自行定义提交或回滚</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10098  v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// EditMode 0 selects the query path, which returns rows. Any other value, for example 1,
		// selects the edit path, which returns only output values.
		bool v_isEditAdd = false;
		//EditMode=[Add]
		if (v_para.EditMode == 0) v_isEditAdd = true;
		// Starts as an empty table, so the result holds an empty table on the edit path or when
		// the query call throws before assigning.
		DataTable v_dataTable=new DataTable();
		// Passed by ref to the query accessor, so that call can fill it with output values. On the
		// edit path it is replaced by the accessor's return, and if that call throws it stays
		// empty.
		Hashtable v_outPara = new Hashtable();
		// The method assumes success; only a catch below clears this flag and sets v_error.
		bool v_isSuccess=true;
		string v_error="";
		
		//定义参数数组
		SqlParameter[] parameters = new SqlParameter[]
		{
			new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
			new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType),
			new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
			new SqlParameter("@GroupType", v_para.ParaDescription["GroupType",ParameterDirection.Input].DataType),
			new SqlParameter("@IsUsed", v_para.ParaDescription["IsUsed",ParameterDirection.Input].DataType),
			new SqlParameter("@Num", v_para.ParaDescription["Num",ParameterDirection.Input].DataType),
		};
		// The positional indexes must match the order of the array literal above, here @EditMode
		// at 0 through @Num at 5. The lookup key must also repeat the one used for the type, or
		// the direction would come from a different description entry.
		parameters[0].Direction= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		
		// @ID is looked up under the InputOutput key, unlike the other parameters. So whether the
		// procedure can write a value back through @ID depends on that entry's IoType.
		parameters[1].Direction= v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
		parameters[1].Value = v_para.ID;
		
		parameters[2].Direction= v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
		parameters[2].Value = v_para.OpCode;
		
		parameters[3].Direction= v_para.ParaDescription["GroupType",ParameterDirection.Input].IoType;
		parameters[3].Value = v_para.GroupType;
		
		parameters[4].Direction= v_para.ParaDescription["IsUsed",ParameterDirection.Input].IoType;
		parameters[4].Value = v_para.IsUsed;
		
		parameters[5].Direction= v_para.ParaDescription["Num",ParameterDirection.Input].IoType;
		parameters[5].Value = v_para.Num;
	
		
		// The same stored procedure name is used on both paths. @EditMode is also sent, so the
		// procedure itself sees the mode that chose the path.
		if (v_isEditAdd)
		{
		try
		{
			// One extra slot holds the return value. With the six parameters here the array has
			// seven slots: @tradesysreturn at 0 and @EditMode through @Num at 1 to 6.
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			// The copy starts at index 1 so slot 0 stays free for the return-value parameter set
			// just after.
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			// This slot receives the stored procedure's integer return status, not a column or an
			// output parameter.
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			// The query accessor returns the result rows and fills v_outPara through the ref
			// argument.
			v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10098", v_Parameters, v_connection, v_transaction, ref v_outPara);
		}
		catch (Exception ex)
		{
			v_isSuccess=false;
			// Only the exception message is kept; the caller sees it through the result and the
			// exception is not rethrown.
			v_error=ex.Message;
		}
		}
		else
		{
			// On this path the array is built outside the try, so only the accessor call below is
			// turned into a failed result.
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			try
			{
			// The edit accessor returns only output values, so v_dataTable stays the empty table
			// created above.
			v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_10098",v_Parameters, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				v_isSuccess=false;
				v_error=ex.Message;
			}
		}
		
		// The flag, the message, the table and the output values are bundled in that order into
		// the single result returned to the caller.
		CRunReturn resultValue=new CRunReturn(v_isSuccess,v_error,v_dataTable,v_outPara);
		// The rollback runs only for a failed result with a transaction that is still active. Once
		// a SqlTransaction has been committed or rolled back, its Connection is null, so it is not
		// rolled back twice. A null transaction is skipped.
		if ( (!resultValue.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) v_transaction.Rollback();
		// On success the transaction is left open, and committing it is the caller's job, as the
		// one-argument overload does.
		return resultValue;
	}
 
		/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10102  v_para )
	{
	      // Same pattern as above: connection from the environment, a transaction for this call
	      // only, and disposal on every exit.
	      using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		 {
			  v_connection.Open();
			  SqlTransaction v_transaction = v_connection.BeginTransaction();
			  // The compiler picks the three-argument overload for CPara_10102 from the static
			  // type of v_para.
			  CRunReturn value = Run(v_para,v_connection, v_transaction);
			  // Committed only on success; a failed result has already been rolled back inside the
			  // call.
			  if (value.IsSuccess)
			  {
				  v_transaction.Commit();
			  }
			  return value;
		 }
	}
	
	
	
	/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <param name="v_connection">SQLDB连接，请自行定义和关闭</param>
	/// <param name="v_transaction">SQLDB处理，请自行定义提交或回滚</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10102  v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// As above, EditMode 0 selects the query accessor and any other value selects the edit
		// accessor.
		bool v_isEditAdd = false;
		//EditMode=[Add]
		if (v_para.EditMode == 0) v_isEditAdd = true;
		// Empty defaults so a failure or the edit path never leaves the result without a table or
		// a Hashtable.
		DataTable v_dataTable=new DataTable();
		Hashtable v_outPara = new Hashtable();
		bool v_isSuccess=true;
		string v_error="";
		
		//定义参数数组
		SqlParameter[] parameters = new SqlParameter[]
		{
			new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
			new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType),
			new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
			new SqlParameter("@Continent", v_para.ParaDescription["Continent",ParameterDirection.Input].DataType),
			new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType),
			new SqlParameter("@SortId", v_para.ParaDescription["SortId",ParameterDirection.Input].DataType),
			new SqlParameter("@Country", v_para.ParaDescription["Country",ParameterDirection.Input].DataType),
			new SqlParameter("@Province", v_para.ParaDescription["Province",ParameterDirection.Input].DataType),
			new SqlParameter("@City", v_para.ParaDescription["City",ParameterDirection.Input].DataType),
		};
		// Nine parameters are filled by position: @EditMode at 0, @ID at 1, and the location
		// fields from @Continent at 3 to @City at 8. Reordering the array literal would require
		// changing these indexes.
		parameters[0].Direction= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		
		// As in the previous procedure, @ID takes its direction from the InputOutput description
		// entry, so its IoType decides whether a value can come back.
		parameters[1].Direction= v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
		parameters[1].Value = v_para.ID;
		
		parameters[2].Direction= v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
		parameters[2].Value = v_para.OpCode;
		
		parameters[3].Direction= v_para.ParaDescription["Continent",ParameterDirection.Input].IoType;
		parameters[3].Value = v_para.Continent;
		
		parameters[4].Direction= v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
		parameters[4].Value = v_para.Status;
		
		parameters[5].Direction= v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
		parameters[5].Value = v_para.SortId;
		
		parameters[6].Direction= v_para.ParaDescription["Country",ParameterDirection.Input].IoType;
		parameters[6].Value = v_para.Country;
		
		parameters[7].Direction= v_para.ParaDescription["Province",ParameterDirection.Input].IoType;
		parameters[7].Value = v_para.Province;
		
		// The last index, 8, must stay in step with the array length of nine.
		parameters[8].Direction= v_para.ParaDescription["City",ParameterDirection.Input].IoType;
		parameters[8].Value = v_para.City;
	
		
		if (v_isEditAdd)
		{
		try
		{
			// Nine parameters plus the return value give ten slots, with @City ending up at index
			// 9.
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			// Slot 0 is the return status of FTSP_10102, kept separate from the copied input
			// parameters.
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			// Rows from FTSP_10102 become the result table, and output values land in v_outPara.
			v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10102", v_Parameters, v_connection, v_transaction, ref v_outPara);
		}
		catch (Exception ex)
		{
			v_isSuccess=false;
			v_error=ex.Message;
		}
		}
		else
		{
			// Built outside the try, as on the edit path of the earlier procedure.
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			try
			{
			// Only output values come back here, so the result table stays empty.
			v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_10102",v_Parameters, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				v_isSuccess=false;
				v_error=ex.Message;
			}
		}
		
		// The result carries v_error, which is empty unless a catch above filled it.
		CRunReturn resultValue=new CRunReturn(v_isSuccess,v_error,v_dataTable,v_outPara);
		// The rollback is skipped for a null or already completed transaction.
		if ( (!resultValue.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) v_transaction.Rollback();
		return resultValue;
	}
 
		/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10103  v_para )
	{
	      // Opens its own connection, so a CPara_10103 call through this overload never shares a
	      // transaction with other work.
	      using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		 {
			  v_connection.Open();
			  SqlTransaction v_transaction = v_connection.BeginTransaction();
			  // The three-argument overload for CPara_10103 does the work, and this overload
			  // decides only whether to commit.
			  CRunReturn value = Run(v_para,v_connection, v_transaction);
			  if (value.IsSuccess)
			  {
				  v_transaction.Commit();
			  }
			  return value;
		 }
	}
	
	
	
	/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <param name="v_connection">SQLDB连接，请自行定义和关闭</param>
	/// <param name="v_transaction">SQLDB处理，请自行定义提交或回滚</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10103  v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// The same EditMode rule picks the accessor: 0 for the query path, anything else for the
		// edit path.
		bool v_isEditAdd = false;
		//EditMode=[Add]
		if (v_para.EditMode == 0) v_isEditAdd = true;
		DataTable v_dataTable=new DataTable();
		Hashtable v_outPara = new Hashtable();
		bool v_isSuccess=true;
		string v_error="";
		
		//定义参数数组
		SqlParameter[] parameters = new SqlParameter[]
		{
			new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
			new SqlParameter("@GroupID", v_para.ParaDescription["GroupID",ParameterDirection.Input].DataType),
			new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
		};
		// Three parameters in array order: @EditMode at 0, @GroupID at 1, @OpCode at 2.
		parameters[0].Direction= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		
		// Unlike the @ID of earlier procedures, @GroupID is looked up under the Input key.
		parameters[1].Direction= v_para.ParaDescription["GroupID",ParameterDirection.Input].IoType;
		parameters[1].Value = v_para.GroupID;
		
		parameters[2].Direction= v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
		parameters[2].Value = v_para.OpCode;
	
		
		if (v_isEditAdd)
		{
		try
		{
			// Three parameters plus the return value give four slots, with @OpCode at index 3.
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			// FTSP_10103 on the query path, with output values collected into v_outPara.
			v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10103", v_Parameters, v_connection, v_transaction, ref v_outPara);
		}
		catch (Exception ex)
		{
			v_isSuccess=false;
			v_error=ex.Message;
		}
		}
		else
		{
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			try
			{
			// The same procedure on the edit path, where the output values replace the empty
			// Hashtable.
			v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_10103",v_Parameters, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				v_isSuccess=false;
				v_error=ex.Message;
			}
		}
		
		CRunReturn resultValue=new CRunReturn(v_isSuccess,v_error,v_dataTable,v_outPara);
		// A failed call rolls back the caller's transaction, so earlier work on that transaction
		// is undone as well.
		if ( (!resultValue.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) v_transaction.Rollback();
		return resultValue;
	}

	
	/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10104  v_para )
	{
	      // Connection and transaction belong to this call alone and are released by the using
	      // block.
	      using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		 {
			  v_connection.Open();
			  SqlTransaction v_transaction = v_connection.BeginTransaction();
			  // Static overload resolution picks the CPara_10104 version below.
			  CRunReturn value = Run(v_para,v_connection, v_transaction);
			  if (value.IsSuccess)
			  {
				  v_transaction.Commit();
			  }
			  return value;
		 }
	}
	
	
	
	/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <param name="v_connection">SQLDB连接，请自行定义和关闭</param>
	/// <param name="v_transaction">SQLDB处理，请自行定义提交或回滚</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10104  v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// No EditMode is read for CPara_10104, so this flag keeps its false value.
		bool v_isEditAdd = false;
		DataTable v_dataTable=new DataTable();
		Hashtable v_outPara = new Hashtable();
		bool v_isSuccess=true;
		string v_error="";
		
		//定义参数数组
		SqlParameter[] parameters = new SqlParameter[]
		{
			new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.Input].DataType),
			new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
			new SqlParameter("@ChildOpS", v_para.ParaDescription["ChildOpS",ParameterDirection.Input].DataType),
		};
		// Three parameters by position: @ID at 0, @OpCode at 1, @ChildOpS at 2. @ID is looked up
		// under the Input key here.
		parameters[0].Direction= v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.ID;
		
		parameters[1].Direction= v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
		parameters[1].Value = v_para.OpCode;
		
		parameters[2].Direction= v_para.ParaDescription["ChildOpS",ParameterDirection.Input].IoType;
		parameters[2].Value = v_para.ChildOpS;
	
		
		if (v_isEditAdd)
		{
		try
		{
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10104", v_Parameters, v_connection, v_transaction, ref v_outPara);
		}
		catch (Exception ex)
		{
			v_isSuccess=false;
			v_error=ex.Message;
		}
		}
		else
		{
			// Three parameters plus the return value give four slots, with @ChildOpS at index 3.
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			try
			{
			// Because nothing in this method sets v_isEditAdd, this edit accessor call is the path
			// taken for CPara_10104. The result therefore carries output values and an empty
			// table.
			v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_10104",v_Parameters, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				v_isSuccess=false;
				v_error=ex.Message;
			}
		}
		
		CRunReturn resultValue=new CRunReturn(v_isSuccess,v_error,v_dataTable,v_outPara);
		// The same rollback rule as the other procedures applies to a failure here.
		if ( (!resultValue.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) v_transaction.Rollback();
		return resultValue;
	}
 
		/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10105  v_para )
	{
	      // CPara_10105 follows the same open, delegate, and commit-on-success sequence.
	      using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		 {
			  v_connection.Open();
			  SqlTransaction v_transaction = v_connection.BeginTransaction();
			  CRunReturn value = Run(v_para,v_connection, v_transaction);
			  if (value.IsSuccess)
			  {
				  v_transaction.Commit();
			  }
			  return value;
		 }
	}
	
	
	
	/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <param name="v_connection">SQLDB连接，请自行定义和关闭</param>
	/// <param name="v_transaction">SQLDB处理，请自行定义提交或回滚</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10105  v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// EditMode 0 selects the query path for FTSP_10105.
		bool v_isEditAdd = false;
		//EditMode=[Add]
		if (v_para.EditMode == 0) v_isEditAdd = true;
		DataTable v_dataTable=new DataTable();
		Hashtable v_outPara = new Hashtable();
		bool v_isSuccess=true;
		string v_error="";
		
		//定义参数数组
		SqlParameter[] parameters = new SqlParameter[]
		{
			new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
			new SqlParameter("@OrganizeName", v_para.ParaDescription["OrganizeName",ParameterDirection.Input].DataType),
		};
		// Only two parameters: @EditMode at 0 and @OrganizeName at 1.
		parameters[0].Direction= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		
		parameters[1].Direction= v_para.ParaDescription["OrganizeName",ParameterDirection.Input].IoType;
		parameters[1].Value = v_para.OrganizeName;
	
		
		if (v_isEditAdd)
		{
		try
		{
			// Two parameters plus the return value give three slots, with @OrganizeName at index
			// 2.
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			// The organize name drives FTSP_10105, and any rows it returns form the result table.
			v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10105", v_Parameters, v_connection, v_transaction, ref v_outPara);
		}
		catch (Exception ex)
		{
			v_isSuccess=false;
			v_error=ex.Message;
		}
		}
		else
		{
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			try
			{
			// The edit path returns only output values for FTSP_10105.
			v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_10105",v_Parameters, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				v_isSuccess=false;
				v_error=ex.Message;
			}
		}
		
		CRunReturn resultValue=new CRunReturn(v_isSuccess,v_error,v_dataTable,v_outPara);
		// The rollback is guarded by the same null and active-transaction checks.
		if ( (!resultValue.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) v_transaction.Rollback();
		return resultValue;
	}
 
		/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10106  v_para )
	{
	      // CPara_10106 uses the same wrapper. It differs from CPara_10105 only in the procedure
	      // called below.
	      using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		 {
			  v_connection.Open();
			  SqlTransaction v_transaction = v_connection.BeginTransaction();
			  CRunReturn value = Run(v_para,v_connection, v_transaction);
			  if (value.IsSuccess)
			  {
				  v_transaction.Commit();
			  }
			  return value;
		 }
	}
	
	
	
	/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <param name="v_connection">SQLDB连接，请自行定义和关闭</param>
	/// <param name="v_transaction">SQLDB处理，请自行定义提交或回滚</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10106  v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// The same parameters as the CPara_10105 overload, so the EditMode rule and the slot
		// layout are identical.
		bool v_isEditAdd = false;
		//EditMode=[Add]
		if (v_para.EditMode == 0) v_isEditAdd = true;
		DataTable v_dataTable=new DataTable();
		Hashtable v_outPara = new Hashtable();
		bool v_isSuccess=true;
		string v_error="";
		
		//定义参数数组
		SqlParameter[] parameters = new SqlParameter[]
		{
			new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
			new SqlParameter("@OrganizeName", v_para.ParaDescription["OrganizeName",ParameterDirection.Input].DataType),
		};
		parameters[0].Direction= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		
		parameters[1].Direction= v_para.ParaDescription["OrganizeName",ParameterDirection.Input].IoType;
		parameters[1].Value = v_para.OrganizeName;
	
		
		if (v_isEditAdd)
		{
		try
		{
			// Again three slots: the return value at 0, @EditMode at 1, @OrganizeName at 2.
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			// Calls FTSP_10106 rather than FTSP_10105; that name is the only difference from the
			// previous procedure.
			v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10106", v_Parameters, v_connection, v_transaction, ref v_outPara);
		}
		catch (Exception ex)
		{
			v_isSuccess=false;
			v_error=ex.Message;
		}
		}
		else
		{
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			try
			{
			// The edit path for FTSP_10106, returning only output values.
			v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_10106",v_Parameters, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				v_isSuccess=false;
				v_error=ex.Message;
			}
		}
		
		CRunReturn resultValue=new CRunReturn(v_isSuccess,v_error,v_dataTable,v_outPara);
		// A failure rolls back whatever the caller's transaction holds.
		if ( (!resultValue.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) v_transaction.Rollback();
		return resultValue;
	}
 
		/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10107  v_para )
	{
	      // CPara_10107 follows the same connection and transaction sequence.
	      using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		 {
			  v_connection.Open();
			  SqlTransaction v_transaction = v_connection.BeginTransaction();
			  CRunReturn value = Run(v_para,v_connection, v_transaction);
			  if (value.IsSuccess)
			  {
				  v_transaction.Commit();
			  }
			  return value;
		 }
	}
	
	
	
	/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <param name="v_connection">SQLDB连接，请自行定义和关闭</param>
	/// <param name="v_transaction">SQLDB处理，请自行定义提交或回滚</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10107  v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// As elsewhere, EditMode 0 selects the query accessor.
		bool v_isEditAdd = false;
		//EditMode=[Add]
		if (v_para.EditMode == 0) v_isEditAdd = true;
		DataTable v_dataTable=new DataTable();
		Hashtable v_outPara = new Hashtable();
		bool v_isSuccess=true;
		string v_error="";
		
		//定义参数数组
		SqlParameter[] parameters = new SqlParameter[]
		{
			new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
			new SqlParameter("@LinkEmail", v_para.ParaDescription["LinkEmail",ParameterDirection.Input].DataType),
			new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
			new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.Input].DataType),
		};
		// Four parameters by position: @EditMode at 0, @LinkEmail at 1, @OpCode at 2, and @ID last
		// at 3, looked up under the Input key.
		parameters[0].Direction= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		
		parameters[1].Direction= v_para.ParaDescription["LinkEmail",ParameterDirection.Input].IoType;
		parameters[1].Value = v_para.LinkEmail;
		
		parameters[2].Direction= v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
		parameters[2].Value = v_para.OpCode;
		
		parameters[3].Direction= v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
		parameters[3].Value = v_para.ID;
	
		
		if (v_isEditAdd)
		{
		try
		{
			// Four parameters plus the return value give five slots, with @ID at index 4.
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			// FTSP_10107 rows become the result table on the query path.
			v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10107", v_Parameters, v_connection, v_transaction, ref v_outPara);
		}
		catch (Exception ex)
		{
			v_isSuccess=false;
			v_error=ex.Message;
		}
		}
		else
		{
			SqlParameter[] v_Parameters=new SqlParameter[parameters.Length+1]; 
			if (parameters.Length>0)
				parameters.CopyTo(v_Parameters,1); 
			v_Parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_Parameters[0].Direction = ParameterDirection.ReturnValue;
			try
			{
			// On the edit path only the output values of FTSP_10107 are returned.
			v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_10107",v_Parameters, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				v_isSuccess=false;
				v_error=ex.Message;
			}
		}
		
		CRunReturn resultValue=new CRunReturn(v_isSuccess,v_error,v_dataTable,v_outPara);
		// The same guarded rollback, leaving a successful transaction for the caller to commit.
		if ( (!resultValue.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) v_transaction.Rollback();
		return resultValue;
	}
 
		/// <summary>
	/// 运行例程
	/// </summary>
	/// <param name="v_para">参数集合</param>
	/// <returns>运行结果</returns>
	public CRunReturn Run(CPara_10110  v_para )
	{
	      // The CPara_10110 wrapper opens its own connection and transaction like the others.
	      using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		 {
			  v_connection.Open();
			  SqlTransaction v_transaction = v_connection.BeginTransaction();
			  // The compiler resolves this call to the three-argument Run taking CPara_10110,
			  // chosen by the static type of v_para.
			  CRunReturn value = Run(v_para,v_connection, v_transaction);
			  // Committed only when that overload reports success; otherwise disposing the
			  // connection ends the uncommitted transaction.
			  if (value.IsSuccess)
			  {
				  v_transaction.Commit();
			  }
			  return value;
		 }
	}

}
}
