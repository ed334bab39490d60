/*
 * Defines the query for table S_DESKTOP. The constructor installs a fixed select text as
 * SelectSQL, and two SetDefault overloads compute five input values with the same calculator
 * expressions, one from a string and one from a Hashtable of parameters.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Desktop
{
	//----------------------------类注释区头-----------
	//查询桌面信息表                       
	//查询桌面信息表(交易名:FTSP_260011)                                                
	//---------------------------------------------
	///// <summary>
	///// 查询桌面信息表
	///// </summary>
	public	class CQueryPara_260011 : CQueryDefine
	{
		/// <summary>
		/// All columns but ID are converted to NVARCHAR(100), which truncates longer text, and
		/// nolock reads without shared locks. SourceID, SourceType, DefineSourceID and HeadShow
		/// must match exactly, while SourceName is a prefix match, so Desk matches Desktop but not
		/// MyDesk.
		/// </summary>
		public static string sql="select ID,[SourceID]=CONVERT(NVARCHAR(100),[SourceID]),[SourceType]=CONVERT(NVARCHAR(100),[SourceType]),[DefineSourceID]=CONVERT(NVARCHAR(100),[DefineSourceID]),[SourceName]=CONVERT(NVARCHAR(100),[SourceName]),[Info]=CONVERT(NVARCHAR(100),[Info]),[HeadShow]=CONVERT(NVARCHAR(100),[HeadShow]),[InfoEx]=CONVERT(NVARCHAR(100),[InfoEx]),[ModuleID]=CONVERT(NVARCHAR(100),[ModuleID]) from S_DESKTOP(nolock)   where    [SourceID]=@SourceID_CMD  AND     [SourceType]=@SourceType_CMD  AND     [DefineSourceID]=@DefineSourceID_CMD  AND     [SourceName] like @SourceName_CMD+'%'  AND     [HeadShow]=@HeadShow_CMD";
		public CQueryPara_260011()
		{
			this.SelectSQL=sql;
			
		}
		
		/// <summary>
		/// Declared new, so a call made through a CQueryDefine reference does not reach this
		/// method.
		/// </summary>
		public new void SetDefault(String v_parameter)
		{

			//取值代码
			ICalculate v_calculate=new CCalculator(new CFuncRunParaValue(v_parameter));

			// Each of the five lines evaluates its @..._CMD expression with the callback name
			// CTCCallbackFunction and an empty argument list, storing the result as that field's
			// input value.
			this.ParaDescription["SourceID",ParameterDirection.Input].Value=v_calculate.Run("@SourceID_CMD","CTCCallbackFunction",new ArrayList());

			this.ParaDescription["SourceType",ParameterDirection.Input].Value=v_calculate.Run("@SourceType_CMD","CTCCallbackFunction",new ArrayList());

			this.ParaDescription["DefineSourceID",ParameterDirection.Input].Value=v_calculate.Run("@DefineSourceID_CMD","CTCCallbackFunction",new ArrayList());

			this.ParaDescription["SourceName",ParameterDirection.Input].Value=v_calculate.Run("@SourceName_CMD","CTCCallbackFunction",new ArrayList());

			this.ParaDescription["HeadShow",ParameterDirection.Input].Value=v_calculate.Run("@HeadShow_CMD","CTCCallbackFunction",new ArrayList());
		}



		///// <summary>
		///// 查询桌面信息表
		///// </summary>
		public new void SetDefault(Hashtable v_parameter)
		{
			

			//取值代码
			ICalculate v_calculate=new CCalculator(new CFuncRunParaValue(v_parameter));

			// Same five evaluations as the string overload, with the calculator built over the
			// Hashtable instead.
			this.ParaDescription["SourceID",ParameterDirection.Input].Value=v_calculate.Run("@SourceID_CMD","CTCCallbackFunction",new ArrayList());

			this.ParaDescription["SourceType",ParameterDirection.Input].Value=v_calculate.Run("@SourceType_CMD","CTCCallbackFunction",new ArrayList());

			this.ParaDescription["DefineSourceID",ParameterDirection.Input].Value=v_calculate.Run("@DefineSourceID_CMD","CTCCallbackFunction",new ArrayList());

			this.ParaDescription["SourceName",ParameterDirection.Input].Value=v_calculate.Run("@SourceName_CMD","CTCCallbackFunction",new ArrayList());

			this.ParaDescription["HeadShow",ParameterDirection.Input].Value=v_calculate.Run("@HeadShow_CMD","CTCCallbackFunction",new ArrayList());

		}
	}
}
