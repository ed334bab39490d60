using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Mail{
	/// <summary>
	/// Compose a StringBuilder, Belongs to database Query
	/// </summary>
	public class CQueryPara_20083:CQueryParaBase
	{
		
		/// <summary>
		/// View Object CustNo
		/// </summary>
		public static CTableColumn CustNo { get{ return new CTableColumn("CustNo","","VarChar",1);} }
		/// <summary>
		/// View Object Shortname
		/// </summary>
		public static CTableColumn Shortname { get{ return new CTableColumn("Shortname","","VarChar",2);} }
		/// <summary>
		/// View Object GroupType
		/// </summary>
		public static CTableColumn GroupType { get{ return new CTableColumn("GroupType","DictCustType","Int",3);} }
		/// <summary>
		/// View Object Country
		/// </summary>
		public static CTableColumn Country { get{ return new CTableColumn("Country","DictCountry","VarChar",4);} }
		/// <summary>
		/// View Object Continent
		/// </summary>
		public static CTableColumn Continent { get{ return new CTableColumn("Continent","DictDistrict","VarChar",5);} }
		/// <summary>
		/// View Object CustFromSrc
		/// </summary>
		public static CTableColumn CustFromSrc { get{ return new CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",6);} }
		/// <summary>
		/// View Object CustGrade
		/// </summary>
		public static CTableColumn CustGrade { get{ return new CTableColumn("CustGrade","DictCustGrade","Int",7);} }
		/// <summary>
		/// View Object BussType
		/// </summary>
		public static CTableColumn BussType { get{ return new CTableColumn("BussType","DictBussType","Int",8);} }
		/// <summary>
		/// View Object CustID
		/// </summary>
		public static CTableColumn CustID { get{ return new CTableColumn("CustID","","Int",9);} }
		/// <summary>
		/// View Object LinkID
		/// </summary>
		public static CTableColumn LinkID { get{ return new CTableColumn("LinkID","","Int",10);} }
		/// <summary>
		/// View Object LinkName
		/// </summary>
		public static CTableColumn LinkName { get{ return new CTableColumn("LinkName","","VarChar",11);} }
		/// <summary>
		/// View Object HeadShip
		/// </summary>
		public static CTableColumn HeadShip { get{ return new CTableColumn("HeadShip","DictCustPosition","VarChar",12);} }
		/// <summary>
		/// View Object LinkTel
		/// </summary>
		public static CTableColumn LinkTel { get{ return new CTableColumn("LinkTel","","VarChar",13);} }
		/// <summary>
		/// View Object LinkFax
		/// </summary>
		public static CTableColumn LinkFax { get{ return new CTableColumn("LinkFax","","VarChar",14);} }
		/// <summary>
		/// View Object LinkMobile
		/// </summary>
		public static CTableColumn LinkMobile { get{ return new CTableColumn("LinkMobile","","VarChar",15);} }
		/// <summary>
		/// View Object LinkEmail
		/// </summary>
		public static CTableColumn LinkEmail { get{ return new CTableColumn("LinkEmail","","VarChar",16);} }
		/// <summary>
		/// View Object SoonAddr
		/// </summary>
		public static CTableColumn SoonAddr { get{ return new CTableColumn("SoonAddr","","VarChar",17);} }
		/// <summary>
		/// View Object LinkMemo
		/// </summary>
		public static CTableColumn LinkMemo { get{ return new CTableColumn("LinkMemo","","VarChar",18);} }
		/// <summary>
		/// View Object OpCode
		/// </summary>
		public static CTableColumn OpCode { get{ return new CTableColumn("OpCode","","VarChar",19);} }
		/// <summary>
		/// View Object OpNames
		/// </summary>
		public static CTableColumn OpNames { get{ return new CTableColumn("OpNames","","VarChar",20);} }
		/// <summary>
		/// View Object SortID
		/// </summary>
		public static CTableColumn SortID { get{ return new CTableColumn("SortID","","Int",21);} }
		/// <summary>
		/// View Object MainProduct
		/// </summary>
		public static CTableColumn MainProduct { get{ return new CTableColumn("MainProduct","DictMainProduct","VarChar",22);} }
		/// <summary>
		/// View Object Status
		/// </summary>
		public static CTableColumn Status { get{ return new CTableColumn("Status","","Char",23);} }
		/// <summary>
		/// View Object ShareType
		/// </summary>
		public static CTableColumn ShareType { get{ return new CTableColumn("ShareType","DictLinkerShareType","Int",24);} }
		/// <summary>
		/// View Object CustName
		/// </summary>
		public static CTableColumn CustName { get{ return new CTableColumn("CustName","","VarChar",25);} }
		/// <summary>
		/// View Object CustOpCode
		/// </summary>
		public static CTableColumn CustOpCode { get{ return new CTableColumn("CustOpCode","","VarChar",26);} }
		/// <summary>
		/// View Object LinkMSN
		/// </summary>
		public static CTableColumn LinkMSN { get{ return new CTableColumn("LinkMSN","","VarChar",27);} }
		/// <summary>
		/// View Object LinkSkype
		/// </summary>
		public static CTableColumn LinkSkype { get{ return new CTableColumn("LinkSkype","","VarChar",28);} }
		/// <summary>
		/// View Object BornDate
		/// </summary>
		public static CTableColumn BornDate { get{ return new CTableColumn("BornDate","","DateTime",29);} }
		/// <summary>
		/// View Object LinkQQ
		/// </summary>
		public static CTableColumn LinkQQ { get{ return new CTableColumn("LinkQQ","","VarChar",30);} }
		/// <summary>
		/// View Object Address
		/// </summary>
		public static CTableColumn Address { get{ return new CTableColumn("Address","","VarChar",31);} }
		/// <summary>
		/// View Object OperPurview
		/// </summary>
		public static CTableColumn OperPurview { get{ return new CTableColumn("OperPurview","","Char",32);} }
		/// <summary>
		/// View Object QStatus
		/// </summary>
		public static CTableColumn QStatus { get{ return new CTableColumn("QStatus","DictStatus","Char",33);} }
		/// <summary>
		/// View Object LinkWW
		/// </summary>
		public static CTableColumn LinkWW { get{ return new CTableColumn("LinkWW","","VarChar",34);} }

	    private CQueryPara_20083()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname="vs_Linker_join_Cust";
			// built field: CustNo
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户代码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",1));	
	        // Built field: Shortname
			_arraylist.Add("Shortname");
			_column_list.Add("Shortname","客户简称");
			_list.Add("Shortname",new CTableColumn("Shortname","","VarChar",2));	
	        // Built field: GroupType
			_arraylist.Add("GroupType");
			_column_list.Add("GroupType","客户类型");
			_list.Add("GroupType",new CTableColumn("GroupType","DictCustType","Int",3));	
	        // Built field: Country
			_arraylist.Add("Country");
			_column_list.Add("Country","客户国家");
			_list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",4));	
	        // Built field: Continent
			_arraylist.Add("Continent");
			_column_list.Add("Continent","所属地区");
			_list.Add("Continent",new CTableColumn("Continent","DictDistrict","VarChar",5));	
	        // Built field: CustFromSrc
			_arraylist.Add("CustFromSrc");
			_column_list.Add("CustFromSrc","客户来源");
			_list.Add("CustFromSrc",new CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",6));	
	        // Built field: CustGrade
			_arraylist.Add("CustGrade");
			_column_list.Add("CustGrade","客户等级");
			_list.Add("CustGrade",new CTableColumn("CustGrade","DictCustGrade","Int",7));	
	        // Built field: BussType
			_arraylist.Add("BussType");
			_column_list.Add("BussType","业务类型");
			_list.Add("BussType",new CTableColumn("BussType","DictBussType","Int",8));	
	        // Built field: CustID
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户");
			_list.Add("CustID",new CTableColumn("CustID","","Int",9));	
	        // Built field: LinkID
			_arraylist.Add("LinkID");
			_column_list.Add("LinkID","联系人ID");
			_list.Add("LinkID",new CTableColumn("LinkID","","Int",10));	
	        // Built field: LinkName
			_arraylist.Add("LinkName");
			_column_list.Add("LinkName","联系人姓名");
			_list.Add("LinkName",new CTableColumn("LinkName","","VarChar",11));	
	        // Built field: HeadShip
			_arraylist.Add("HeadShip");
			_column_list.Add("HeadShip","职位");
			_list.Add("HeadShip",new CTableColumn("HeadShip","DictCustPosition","VarChar",12));	
	        // Built field: LinkTel
			_arraylist.Add("LinkTel");
			_column_list.Add("LinkTel","联系人电话");
			_list.Add("LinkTel",new CTableColumn("LinkTel","","VarChar",13));	
	        // Built field: LinkFax
			_arraylist.Add("LinkFax");
			_column_list.Add("LinkFax","传真");
			_list.Add("LinkFax",new CTableColumn("LinkFax","","VarChar",14));	
	        // Built field: LinkMobile
			_arraylist.Add("LinkMobile");
			_column_list.Add("LinkMobile","手机");
			_list.Add("LinkMobile",new CTableColumn("LinkMobile","","VarChar",15));	
	        // Built field: LinkEmail
			_arraylist.Add("LinkEmail");
			_column_list.Add("LinkEmail","邮件地址");
			_list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",16));	
	        // Built field: SoonAddr
			_arraylist.Add("SoonAddr");
			_column_list.Add("SoonAddr","快件地址");
			_list.Add("SoonAddr",new CTableColumn("SoonAddr","","VarChar",17));	
	        // Built field: LinkMemo
			_arraylist.Add("LinkMemo");
			_column_list.Add("LinkMemo","备注");
			_list.Add("LinkMemo",new CTableColumn("LinkMemo","","VarChar",18));	
	        // Built field: OpCode
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",19));	
	        // Built field: OpNames
			_arraylist.Add("OpNames");
			_column_list.Add("OpNames","操作员名称");
			_list.Add("OpNames",new CTableColumn("OpNames","","VarChar",20));	
	        // Built field: SortID
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",21));	
	        // Built field: MainProduct
			_arraylist.Add("MainProduct");
			_column_list.Add("MainProduct","主营产品");
			_list.Add("MainProduct",new CTableColumn("MainProduct","DictMainProduct","VarChar",22));	
	        // Built field: Status
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",23));	
	        // Built field: ShareType
			_arraylist.Add("ShareType");
			_column_list.Add("ShareType","共享方式");
			_list.Add("ShareType",new CTableColumn("ShareType","DictLinkerShareType","Int",24));	
	        // Built field: CustName
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",25));	
	        // Built field: CustOpCode
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","客户业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",26));	
	        // Built field: LinkMSN
			_arraylist.Add("LinkMSN");
			_column_list.Add("LinkMSN","MSN");
			_list.Add("LinkMSN",new CTableColumn("LinkMSN","","VarChar",27));	
	        // Built field: LinkSkype
			_arraylist.Add("LinkSkype");
			_column_list.Add("LinkSkype","Skype");
			_list.Add("LinkSkype",new CTableColumn("LinkSkype","","VarChar",28));	
	        // Built field: BornDate
			_arraylist.Add("BornDate");
			_column_list.Add("BornDate","联系人生日");
			_list.Add("BornDate",new CTableColumn("BornDate","","DateTime",29));	
	        // Built field: LinkQQ
			_arraylist.Add("LinkQQ");
			_column_list.Add("LinkQQ","QQ");
			_list.Add("LinkQQ",new CTableColumn("LinkQQ","","VarChar",30));	
	        // Built field: Address
			_arraylist.Add("Address");
			_column_list.Add("Address","地址");
			_list.Add("Address",new CTableColumn("Address","","VarChar",31));	
	        // Built field: OperPurview
			_arraylist.Add("OperPurview");
			_column_list.Add("OperPurview","操作状态");
			_list.Add("OperPurview",new CTableColumn("OperPurview","","Char",32));	
	        // Built field: QStatus
			_arraylist.Add("QStatus");
			_column_list.Add("QStatus","数据类型");
			_list.Add("QStatus",new CTableColumn("QStatus","DictStatus","Char",33));	
	        // Built field: LinkWW
			_arraylist.Add("LinkWW");
			_column_list.Add("LinkWW","阿里旺旺");
			_list.Add("LinkWW",new CTableColumn("LinkWW","","VarChar",34));	
		}
		
		public static CQueryPara_20083 Instance()
		{
			return new CQueryPara_20083();
		}
		
		/// <summary>
		/// 方法用来添加带有查询条件过滤的属性，用来组成整个查询的where字句
		/// </summary>
		/// <param name="v_columnname">属性名</param>
		/// <param name="v_columnvalue">属性值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
             _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// 方法用来添加带有查询条件过滤的属性，用来组成整个查询的where字句
		/// </summary>
		/// <param name="v_columnname">属性名</param>
		/// <param name="v_columnvalue">属性值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
             _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// 方法用来添加属性，作为显示使用
		/// </summary>
		/// <param name="v_columnname">属性字典</param>
		/// <param name="v_showcolumname">显示名称</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// 方法用来添加属性，作为显示使用
		/// </summary>
		/// <param name="v_columnname">属性字典</param>		
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// 按照条件查询数据，并返回DataTable
		/// </summary>
		/// <returns>执行的结果DataTable</returns>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// 按照条件查询数据，并返回DataTable
		/// </summary>
		/// <returns>执行的结果DataTable</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_sqlshow=new StringBuilder();
			StringBuilder v_sqlwhere=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// set the Query show columns
			if(v_showkeys.Length>0)
			{
				v_sqlshow.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sqlshow.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// remove last the ','
				v_sqlshow.Remove(v_sqlshow.Length-1,1);
				v_sqlshow.Append(" from vs_Linker_join_Cust with (nolock) ");
			}
			// there is no setting of showing column 
			else
			{
				v_sqlshow.Append("select * from vs_Linker_join_Cust with (nolock) ");
			}
			// set the Query where columns 
			if(v_wherekeys.Length>0)
			{
				v_sqlwhere.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_sqlwhere.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// remove last the ' and '
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(" where "+OtherWhere);
				}
			}
			// connect the two StringBuilder	
			DataTable v_table=CSqlServerDataQueryAcess.Instance().Run(v_sqlshow.ToString()+v_sqlwhere.ToString()+" "+v_sort,v_connection);
			return v_table;
		}
		
		/// <summary>
		/// 按分页的模式查询数据并返回DataTable。 
		/// </summary>
		/// <param name="v_pagesize">每页的数据行数</param>
		/// <param name="v_pageindex">当前的页号</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回所有数据行的总数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		
		/// <summary>
		/// 按分页的模式查询数据并返回DataTable。 
		/// </summary>
		/// <param name="v_pagesize">每页的数据行数</param>
		/// <param name="v_pageindex">当前的页号</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回所有数据行的总数</param>
		/// <param name="v_connection">数据库连接实例</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			if(v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}	
			StringBuilder v_sqlshow=new StringBuilder();
			StringBuilder v_sqlwhere=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// set the Query show columns
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sqlshow.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// remove last the ','
				v_sqlshow.Remove(v_sqlshow.Length-1,1);
			}
			// there is no setting of showing column 
			else
			{
				v_sqlshow.Append("*");
			}
			// set the Query where columns 
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_sqlwhere.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// remove last the ' and '
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(OtherWhere);
				}
			}
			// connect the two StringBuilder
			DataTable v_table=CSqlServerDataQueryAcess.Instance().Run("vs_Linker_join_Cust",v_sqlwhere.ToString(),v_sqlshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
	}
}
