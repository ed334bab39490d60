/*
 * Defines the query for table SM_DESKPUR. The constructor installs a fixed select text as
 * SelectSQL, and two SetDefault overloads compute the DeskPurID input value from a string or a
 * Hashtable of parameters.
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
	//查询桌面关系表                       
	//查询桌面关系表(交易名:FTSP_260015)                                                
	//---------------------------------------------
	///// <summary>
	///// 查询桌面关系表
	///// </summary>
	public	class CQueryPara_260015 : CQueryDefine
	{
		/// <summary>
		/// Every column is converted to NVARCHAR(100), which truncates longer text, and the nolock
		/// hint reads without shared locks, so uncommitted rows can appear. The LIKE wraps the
		/// value in wildcards, so 12 matches 312 and 1200.
		/// </summary>
		public static string sql="select [DeskPurID]=CONVERT(NVARCHAR(100),[DeskPurID]),[PurTempID]=CONVERT(NVARCHAR(100),[PurTempID]),[DeskSourceD]=CONVERT(NVARCHAR(100),[DeskSourceD]),[PurIsSet]=CONVERT(NVARCHAR(100),[PurIsSet]),[IsCollapse]=CONVERT(NVARCHAR(100),[IsCollapse]),[DeskSortID]=CONVERT(NVARCHAR(100),[DeskSortID]) from SM_DESKPUR(nolock)   where    [DeskPurID] like '%'+@DeskPurID_CMD+'%'";
		public CQueryPara_260015()
		{
			this.SelectSQL=sql;
			
		}
		
		public new void SetDefault(String v_parameter)
		{

			//取值代码
			ICalculate v_calculate=new CCalculator(new CFuncRunParaValue(v_parameter));

			// The calculator evaluates the expression @DeskPurID_CMD against the supplied
			// parameters and stores the result as the DeskPurID input value.
			this.ParaDescription["DeskPurID",ParameterDirection.Input].Value=v_calculate.Run("@DeskPurID_CMD","CTCCallbackFunction",new ArrayList());
		}



		///// <summary>
		///// 查询桌面关系表
		///// </summary>
		public new void SetDefault(Hashtable v_parameter)
		{
			

			//取值代码
			ICalculate v_calculate=new CCalculator(new CFuncRunParaValue(v_parameter));

			this.ParaDescription["DeskPurID",ParameterDirection.Input].Value=v_calculate.Run("@DeskPurID_CMD","CTCCallbackFunction",new ArrayList());

		}
	}
}
