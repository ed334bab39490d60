using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using BranoMex.SDK.Server;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Public
{
    public partial class CPublic
    {
/// <summary>
/// 销售单评分
/// </summary>
public CRunReturn Run(CPara_250239 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
    bool v_isQueryExecute = false;    
    DataTable v_dataTable = new DataTable();
	Hashtable v_returnHashTable = new Hashtable();
	bool v_isSuccess = true;
	string v_errorMessage = "";
	
    SqlParameter[] v_sqlParameters = new SqlParameter[3];
	v_sqlParameters[0] = new SqlParameter("@PropID", v_para.ParaDescription["PropID",ParameterDirection.Input].DataType);
    v_sqlParameters[0].Direction = v_para.ParaDescription["PropID",ParameterDirection.Input].IoType;
    v_sqlParameters[0].Value = v_para.PropID;
    
	v_sqlParameters[1] = new SqlParameter("@IsPropForm", v_para.ParaDescription["IsPropForm",ParameterDirection.Input].DataType);
    v_sqlParameters[1].Direction = v_para.ParaDescription["IsPropForm",ParameterDirection.Input].IoType;
    v_sqlParameters[1].Value = v_para.IsPropForm;
    
	v_sqlParameters[2] = new SqlParameter("@HasResult", v_para.ParaDescription["HasResult",ParameterDirection.InputOutput].DataType);
    v_sqlParameters[2].Direction = v_para.ParaDescription["HasResult",ParameterDirection.InputOutput].IoType;
    v_sqlParameters[2].Value = v_para.HasResult;
    

	
    if (v_isQueryExecute)
    {   
        //添加一个返回参数
        try
        {
            SqlParameter[] v_sqlParameters_T = new SqlParameter[4];
			if(v_sqlParameters.Length > 0)
			{
			   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
			}
			v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
            v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250239",v_sqlParameters_T,v_connection,v_transaction,ref v_returnHashTable);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }
    else
    {
        //添加一个返回参数
        SqlParameter[] v_sqlParameters_T = new SqlParameter[4];
		if(v_sqlParameters.Length > 0)
		{
		   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
		}
		v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
        try
        {
            v_returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250239",v_sqlParameters_T,v_connection,v_transaction);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }

    CRunReturn v_returnValue = new CRunReturn(v_isSuccess,v_errorMessage,v_dataTable,v_returnHashTable);
        
    if(!v_returnValue.IsSuccess)
    {
		if(v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
    }

    return v_returnValue;
}

/// <summary>
/// 工单自定义检验结果
/// </summary>
public CRunReturn Run(CPara_250241 v_para)
{
    //如果没有传连接串信息，那么需要取相应环境数据库的连接串
	string v_currentConnectionStr = CEnvironment.Instance().CurrentConnectionStr;

    using (SqlConnection v_connection = new SqlConnection(v_currentConnectionStr))
    {
        v_connection.Open();

        SqlTransaction v_transaction = v_connection.BeginTransaction();
        
        CRunReturn v_returnValue = Run(v_para, v_connection, v_transaction);
		
		if(v_returnValue.IsSuccess)
		{
			v_transaction.Commit();
		}
		
        return v_returnValue;
    }
}

/// <summary>
/// 工单自定义检验结果
/// </summary>
public CRunReturn Run(CPara_250241 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
    bool v_isQueryExecute = false;
    
    if(v_para.EditMode == 0)   //v_EditMode   0表示查询，9表示新增，1表示修改，-1表示删除
    {
        v_isQueryExecute = true;
    }
    
    DataTable v_dataTable = new DataTable();
	Hashtable v_returnHashTable = new Hashtable();
	bool v_isSuccess = true;
	string v_errorMessage = "";

    SqlParameter[] v_sqlParameters = new SqlParameter[7];
    
    v_sqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
    v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
    v_sqlParameters[0].Value = v_para.EditMode;
    
	v_sqlParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
    v_sqlParameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
    v_sqlParameters[1].Value = v_para.ID;
    
	v_sqlParameters[2] = new SqlParameter("@CrossTableID", v_para.ParaDescription["CrossTableID",ParameterDirection.Input].DataType);
    v_sqlParameters[2].Direction = v_para.ParaDescription["CrossTableID",ParameterDirection.Input].IoType;
    v_sqlParameters[2].Value = v_para.CrossTableID;
    
	v_sqlParameters[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName",ParameterDirection.Input].DataType);
    v_sqlParameters[3].Direction = v_para.ParaDescription["FieldName",ParameterDirection.Input].IoType;
    v_sqlParameters[3].Value = v_para.FieldName;
    
	v_sqlParameters[4] = new SqlParameter("@Remark", v_para.ParaDescription["Remark",ParameterDirection.Input].DataType);
    v_sqlParameters[4].Direction = v_para.ParaDescription["Remark",ParameterDirection.Input].IoType;
    v_sqlParameters[4].Value = v_para.Remark;
    
	v_sqlParameters[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
    v_sqlParameters[5].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
    v_sqlParameters[5].Value = v_para.SortID;
    
	v_sqlParameters[6] = new SqlParameter("@OrderStyle", v_para.ParaDescription["OrderStyle",ParameterDirection.Input].DataType);
    v_sqlParameters[6].Direction = v_para.ParaDescription["OrderStyle",ParameterDirection.Input].IoType;
    v_sqlParameters[6].Value = v_para.OrderStyle;
    

    if (v_isQueryExecute)
    {   
        //添加一个返回参数
        try
        {
            SqlParameter[] v_sqlParameters_T = new SqlParameter[8];
			if(v_sqlParameters.Length > 0)
			{
			   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
			}
			v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
            v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250241",v_sqlParameters_T,v_connection,v_transaction,ref v_returnHashTable);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }
    else
    {
        //添加一个返回参数
        SqlParameter[] v_sqlParameters_T = new SqlParameter[8];
		if(v_sqlParameters.Length > 0)
		{
		   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
		}
		v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
        try
        {
            v_returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250241",v_sqlParameters_T,v_connection,v_transaction);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }

    CRunReturn v_returnValue = new CRunReturn(v_isSuccess,v_errorMessage,v_dataTable,v_returnHashTable);
        
    if(!v_returnValue.IsSuccess)
    {
		if(v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
    }

    return v_returnValue;
}

/// <summary>
/// 检测统计化自定义分类数据保存
/// </summary>
public CRunReturn Run(CPara_250242 v_para)
{
    //如果没有传连接串信息，那么需要取相应环境数据库的连接串
	string v_currentConnectionStr = CEnvironment.Instance().CurrentConnectionStr;

    using (SqlConnection v_connection = new SqlConnection(v_currentConnectionStr))
    {
        v_connection.Open();

        SqlTransaction v_transaction = v_connection.BeginTransaction();
        
        CRunReturn v_returnValue = Run(v_para, v_connection, v_transaction);
		
		if(v_returnValue.IsSuccess)
		{
			v_transaction.Commit();
		}
		
        return v_returnValue;
    }
}

/// <summary>
/// 检测统计化自定义分类数据保存
/// </summary>
public CRunReturn Run(CPara_250242 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
    bool v_isQueryExecute = false;
    
    if(v_para.EditMode == 0)   //v_EditMode   0表示查询，9表示新增，1表示修改，-1表示删除
    {
        v_isQueryExecute = true;
    }
    
    DataTable v_dataTable = new DataTable();
	Hashtable v_returnHashTable = new Hashtable();
	bool v_isSuccess = true;
	string v_errorMessage = "";

    SqlParameter[] v_sqlParameters = new SqlParameter[6];
    
    v_sqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
    v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
    v_sqlParameters[0].Value = v_para.EditMode;
    
	v_sqlParameters[1] = new SqlParameter("@StatCustomGroupID", v_para.ParaDescription["StatCustomGroupID",ParameterDirection.InputOutput].DataType);
    v_sqlParameters[1].Direction = v_para.ParaDescription["StatCustomGroupID",ParameterDirection.InputOutput].IoType;
    v_sqlParameters[1].Value = v_para.StatCustomGroupID;
    
	v_sqlParameters[2] = new SqlParameter("@CustomGroupName", v_para.ParaDescription["CustomGroupName",ParameterDirection.Input].DataType);
    v_sqlParameters[2].Direction = v_para.ParaDescription["CustomGroupName",ParameterDirection.Input].IoType;
    v_sqlParameters[2].Value = v_para.CustomGroupName;
    
	v_sqlParameters[3] = new SqlParameter("@StatisticsItemID", v_para.ParaDescription["StatisticsItemID",ParameterDirection.Input].DataType);
    v_sqlParameters[3].Direction = v_para.ParaDescription["StatisticsItemID",ParameterDirection.Input].IoType;
    v_sqlParameters[3].Value = v_para.StatisticsItemID;
    
	v_sqlParameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
    v_sqlParameters[4].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
    v_sqlParameters[4].Value = v_para.OpCode;
    
	v_sqlParameters[5] = new SqlParameter("@IsCrossItem", v_para.ParaDescription["IsCrossItem",ParameterDirection.Input].DataType);
    v_sqlParameters[5].Direction = v_para.ParaDescription["IsCrossItem",ParameterDirection.Input].IoType;
    v_sqlParameters[5].Value = v_para.IsCrossItem;
    

    if (v_isQueryExecute)
    {   
        //添加一个返回参数
        try
        {
            SqlParameter[] v_sqlParameters_T = new SqlParameter[7];
			if(v_sqlParameters.Length > 0)
			{
			   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
			}
			v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
            v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250242",v_sqlParameters_T,v_connection,v_transaction,ref v_returnHashTable);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }
    else
    {
        //添加一个返回参数
        SqlParameter[] v_sqlParameters_T = new SqlParameter[7];
		if(v_sqlParameters.Length > 0)
		{
		   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
		}
		v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
        try
        {
            v_returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250242",v_sqlParameters_T,v_connection,v_transaction);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }

    CRunReturn v_returnValue = new CRunReturn(v_isSuccess,v_errorMessage,v_dataTable,v_returnHashTable);
        
    if(!v_returnValue.IsSuccess)
    {
		if(v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
    }

    return v_returnValue;
}

/// <summary>
/// 分类自定义编辑
/// </summary>
public CRunReturn Run(CPara_250243 v_para)
{
    //如果没有传连接串信息，那么需要取相应环境数据库的连接串
	string v_currentConnectionStr = CEnvironment.Instance().CurrentConnectionStr;

    using (SqlConnection v_connection = new SqlConnection(v_currentConnectionStr))
    {
        v_connection.Open();

        SqlTransaction v_transaction = v_connection.BeginTransaction();
        
        CRunReturn v_returnValue = Run(v_para, v_connection, v_transaction);
		
		if(v_returnValue.IsSuccess)
		{
			v_transaction.Commit();
		}
		
        return v_returnValue;
    }
}

/// <summary>
/// 分类自定义编辑
/// </summary>
public CRunReturn Run(CPara_250243 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
    bool v_isQueryExecute = true;
    
    DataTable v_dataTable = new DataTable();
	Hashtable v_returnHashTable = new Hashtable();
	bool v_isSuccess = true;
	string v_errorMessage = "";

    SqlParameter[] v_sqlParameters = new SqlParameter[17];
    
    
	v_sqlParameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[0].Direction = v_para.ParaDescription["ID",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[1] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
    v_sqlParameters[1].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
    v_sqlParameters[1].Value = v_para.ModuleID;
    
	v_sqlParameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
    v_sqlParameters[2].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
    v_sqlParameters[2].Value = v_para.OpCode;
    
	v_sqlParameters[3] = new SqlParameter("@ItemGroupName", v_para.ParaDescription["ItemGroupName",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[3].Direction = v_para.ParaDescription["ItemGroupName",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[4] = new SqlParameter("@StatItemName", v_para.ParaDescription["StatItemName",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[4].Direction = v_para.ParaDescription["StatItemName",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[5] = new SqlParameter("@ProcedureName", v_para.ParaDescription["ProcedureName",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[5].Direction = v_para.ParaDescription["ProcedureName",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[6] = new SqlParameter("@DetailProcedureName", v_para.ParaDescription["DetailProcedureName",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[6].Direction = v_para.ParaDescription["DetailProcedureName",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[7] = new SqlParameter("@DisplayMode", v_para.ParaDescription["DisplayMode",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[7].Direction = v_para.ParaDescription["DisplayMode",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[8] = new SqlParameter("@SerialX", v_para.ParaDescription["SerialX",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[8].Direction = v_para.ParaDescription["SerialX",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[9] = new SqlParameter("@SerialY", v_para.ParaDescription["SerialY",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[9].Direction = v_para.ParaDescription["SerialY",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[10] = new SqlParameter("@CellFieldName", v_para.ParaDescription["CellFieldName",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[10].Direction = v_para.ParaDescription["CellFieldName",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[11] = new SqlParameter("@CellFieldLength", v_para.ParaDescription["CellFieldLength",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[11].Direction = v_para.ParaDescription["CellFieldLength",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[12] = new SqlParameter("@DetailProcType", v_para.ParaDescription["DetailProcType",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[12].Direction = v_para.ParaDescription["DetailProcType",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[13] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[13].Direction = v_para.ParaDescription["Memo",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[14] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[14].Direction = v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[15] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[15].Direction = v_para.ParaDescription["Status",ParameterDirection.ReturnValue].IoType;
    
	v_sqlParameters[16] = new SqlParameter("@StatCustomGroupID", v_para.ParaDescription["StatCustomGroupID",ParameterDirection.ReturnValue].DataType);
    v_sqlParameters[16].Direction = v_para.ParaDescription["StatCustomGroupID",ParameterDirection.ReturnValue].IoType;
    

    if (v_isQueryExecute)
    {   
        //添加一个返回参数
        try
        {
            SqlParameter[] v_sqlParameters_T = new SqlParameter[18];
			if(v_sqlParameters.Length > 0)
			{
			   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
			}
			v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
            v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250243",v_sqlParameters_T,v_connection,v_transaction,ref v_returnHashTable);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }
    else
    {
        //添加一个返回参数
        SqlParameter[] v_sqlParameters_T = new SqlParameter[18];
		if(v_sqlParameters.Length > 0)
		{
		   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
		}
		v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
        try
        {
            v_returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250243",v_sqlParameters_T,v_connection,v_transaction);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }

    CRunReturn v_returnValue = new CRunReturn(v_isSuccess,v_errorMessage,v_dataTable,v_returnHashTable);
        
    if(!v_returnValue.IsSuccess)
    {
		if(v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
    }

    return v_returnValue;
}

/// <summary>
/// 制度班次保存
/// </summary>
public CRunReturn Run(CPara_250245 v_para)
{
    //如果没有传连接串信息，那么需要取相应环境数据库的连接串
	string v_currentConnectionStr = CEnvironment.Instance().CurrentConnectionStr;

    using (SqlConnection v_connection = new SqlConnection(v_currentConnectionStr))
    {
        v_connection.Open();

        SqlTransaction v_transaction = v_connection.BeginTransaction();
        
        CRunReturn v_returnValue = Run(v_para, v_connection, v_transaction);
		
		if(v_returnValue.IsSuccess)
		{
			v_transaction.Commit();
		}
		
        return v_returnValue;
    }
}

/// <summary>
/// 制度班次保存
/// </summary>
public CRunReturn Run(CPara_250245 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
    bool v_isQueryExecute = false;
    
    if(v_para.EditMode == 0)   //v_EditMode   0表示查询，9表示新增，1表示修改，-1表示删除
    {
        v_isQueryExecute = true;
    }
    
    DataTable v_dataTable = new DataTable();
	Hashtable v_returnHashTable = new Hashtable();
	bool v_isSuccess = true;
	string v_errorMessage = "";

    SqlParameter[] v_sqlParameters = new SqlParameter[10];
    
    v_sqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
    v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
    v_sqlParameters[0].Value = v_para.EditMode;
    
	v_sqlParameters[1] = new SqlParameter("@WorkingHoursID", v_para.ParaDescription["WorkingHoursID",ParameterDirection.InputOutput].DataType);
    v_sqlParameters[1].Direction = v_para.ParaDescription["WorkingHoursID",ParameterDirection.InputOutput].IoType;
    v_sqlParameters[1].Value = v_para.WorkingHoursID;
    
	v_sqlParameters[2] = new SqlParameter("@WorkingName", v_para.ParaDescription["WorkingName",ParameterDirection.Input].DataType);
    v_sqlParameters[2].Direction = v_para.ParaDescription["WorkingName",ParameterDirection.Input].IoType;
    v_sqlParameters[2].Value = v_para.WorkingName;
    
	v_sqlParameters[3] = new SqlParameter("@WorkingType", v_para.ParaDescription["WorkingType",ParameterDirection.Input].DataType);
    v_sqlParameters[3].Direction = v_para.ParaDescription["WorkingType",ParameterDirection.Input].IoType;
    v_sqlParameters[3].Value = v_para.WorkingType;
    
	v_sqlParameters[4] = new SqlParameter("@WorkingTime", v_para.ParaDescription["WorkingTime",ParameterDirection.Input].DataType);
    v_sqlParameters[4].Direction = v_para.ParaDescription["WorkingTime",ParameterDirection.Input].IoType;
	if (v_para.WorkingTime.Trim() == "" || v_para.WorkingTime.Trim().IndexOf("1900-01-01") != -1)
	   v_sqlParameters[4].Value = DBNull.Value;
	else
       v_sqlParameters[4].Value = v_para.WorkingTime;
    
	v_sqlParameters[5] = new SqlParameter("@StartTime", v_para.ParaDescription["StartTime",ParameterDirection.Input].DataType);
    v_sqlParameters[5].Direction = v_para.ParaDescription["StartTime",ParameterDirection.Input].IoType;
	if (v_para.StartTime.Trim() == "" || v_para.StartTime.Trim().IndexOf("1900-01-01") != -1)
	   v_sqlParameters[5].Value = DBNull.Value;
	else
       v_sqlParameters[5].Value = v_para.StartTime;
    
	v_sqlParameters[6] = new SqlParameter("@EndTime", v_para.ParaDescription["EndTime",ParameterDirection.Input].DataType);
    v_sqlParameters[6].Direction = v_para.ParaDescription["EndTime",ParameterDirection.Input].IoType;
	if (v_para.EndTime.Trim() == "" || v_para.EndTime.Trim().IndexOf("1900-01-01") != -1)
	   v_sqlParameters[6].Value = DBNull.Value;
	else
       v_sqlParameters[6].Value = v_para.EndTime;
    
	v_sqlParameters[7] = new SqlParameter("@LateBy", v_para.ParaDescription["LateBy",ParameterDirection.Input].DataType);
    v_sqlParameters[7].Direction = v_para.ParaDescription["LateBy",ParameterDirection.Input].IoType;
    v_sqlParameters[7].Value = v_para.LateBy;
    
	v_sqlParameters[8] = new SqlParameter("@EarlyBy", v_para.ParaDescription["EarlyBy",ParameterDirection.Input].DataType);
    v_sqlParameters[8].Direction = v_para.ParaDescription["EarlyBy",ParameterDirection.Input].IoType;
    v_sqlParameters[8].Value = v_para.EarlyBy;
    
	v_sqlParameters[9] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
    v_sqlParameters[9].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
    v_sqlParameters[9].Value = v_para.Status;
    

    if (v_isQueryExecute)
    {   
        //添加一个返回参数
        try
        {
            SqlParameter[] v_sqlParameters_T = new SqlParameter[11];
			if(v_sqlParameters.Length > 0)
			{
			   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
			}
			v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
            v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250245",v_sqlParameters_T,v_connection,v_transaction,ref v_returnHashTable);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }
    else
    {
        //添加一个返回参数
        SqlParameter[] v_sqlParameters_T = new SqlParameter[11];
		if(v_sqlParameters.Length > 0)
		{
		   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
		}
		v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
        try
        {
            v_returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250245",v_sqlParameters_T,v_connection,v_transaction);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }

    CRunReturn v_returnValue = new CRunReturn(v_isSuccess,v_errorMessage,v_dataTable,v_returnHashTable);
        
    if(!v_returnValue.IsSuccess)
    {
		if(v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
    }

    return v_returnValue;
}

/// <summary>
/// Paramters_editFormSave
/// </summary>
public CRunReturn Run(CPara_250246 v_para)
{
    //如果没有传连接串信息，那么需要取相应环境数据库的连接串
	string v_currentConnectionStr = CEnvironment.Instance().CurrentConnectionStr;

    using (SqlConnection v_connection = new SqlConnection(v_currentConnectionStr))
    {
        v_connection.Open();

        SqlTransaction v_transaction = v_connection.BeginTransaction();
        
        CRunReturn v_returnValue = Run(v_para, v_connection, v_transaction);
		
		if(v_returnValue.IsSuccess)
		{
			v_transaction.Commit();
		}
		
        return v_returnValue;
    }
}

/// <summary>
/// Paramters_editFormSave
/// </summary>
public CRunReturn Run(CPara_250246 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
    bool v_isQueryExecute = false;
    
    if(v_para.EditMode == 0)   //v_EditMode   0表示查询，9表示新增，1表示修改，-1表示删除
    {
        v_isQueryExecute = true;
    }
    
    DataTable v_dataTable = new DataTable();
	Hashtable v_returnHashTable = new Hashtable();
	bool v_isSuccess = true;
	string v_errorMessage = "";

    SqlParameter[] v_sqlParameters = new SqlParameter[6];
    
    v_sqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
    v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
    v_sqlParameters[0].Value = v_para.EditMode;
    
	v_sqlParameters[1] = new SqlParameter("@ParamID", v_para.ParaDescription["ParamID",ParameterDirection.Input].DataType);
    v_sqlParameters[1].Direction = v_para.ParaDescription["ParamID",ParameterDirection.Input].IoType;
    v_sqlParameters[1].Value = v_para.ParamID;
    
	v_sqlParameters[2] = new SqlParameter("@ParamName", v_para.ParaDescription["ParamName",ParameterDirection.Input].DataType);
    v_sqlParameters[2].Direction = v_para.ParaDescription["ParamName",ParameterDirection.Input].IoType;
    v_sqlParameters[2].Value = v_para.ParamName;
    
	v_sqlParameters[3] = new SqlParameter("@ParamKey", v_para.ParaDescription["ParamKey",ParameterDirection.Input].DataType);
    v_sqlParameters[3].Direction = v_para.ParaDescription["ParamKey",ParameterDirection.Input].IoType;
    v_sqlParameters[3].Value = v_para.ParamKey;
    
	v_sqlParameters[4] = new SqlParameter("@ParamValue", v_para.ParaDescription["ParamValue",ParameterDirection.Input].DataType);
    v_sqlParameters[4].Direction = v_para.ParaDescription["ParamValue",ParameterDirection.Input].IoType;
    v_sqlParameters[4].Value = v_para.ParamValue;
    
	v_sqlParameters[5] = new SqlParameter("@ParamDesc", v_para.ParaDescription["ParamDesc",ParameterDirection.Input].DataType);
    v_sqlParameters[5].Direction = v_para.ParaDescription["ParamDesc",ParameterDirection.Input].IoType;
    v_sqlParameters[5].Value = v_para.ParamDesc;
    

    if (v_isQueryExecute)
    {   
        //添加一个返回参数
        try
        {
            SqlParameter[] v_sqlParameters_T = new SqlParameter[7];
			if(v_sqlParameters.Length > 0)
			{
			   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
			}
			v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
            v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250246",v_sqlParameters_T,v_connection,v_transaction,ref v_returnHashTable);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }
    else
    {
        //添加一个返回参数
        SqlParameter[] v_sqlParameters_T = new SqlParameter[7];
		if(v_sqlParameters.Length > 0)
		{
		   v_sqlParameters.CopyTo(v_sqlParameters_T, 1);
		}
		v_sqlParameters_T[0]  = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_sqlParameters_T[0].Direction = ParameterDirection.ReturnValue;
        try
        {
            v_returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250246",v_sqlParameters_T,v_connection,v_transaction);
        }
        catch (Exception ex)
        {
            v_isSuccess = false;
            v_errorMessage = ex.Message;
        }
    }

    CRunReturn v_returnValue = new CRunReturn(v_isSuccess,v_errorMessage,v_dataTable,v_returnHashTable);
        
    if(!v_returnValue.IsSuccess)
    {
		if(v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
    }

    return v_returnValue;
}


    }
}
