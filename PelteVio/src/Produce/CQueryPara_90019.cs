/*
 * Builds and runs read queries against the V_InStoreInfo view. Static properties describe each of
 * its 22 columns as CTableColumn values, and the private constructor records the same columns in
 * three collections. Callers get an object from Instance(), register show and where parameters
 * through the Add overloads, and then call Query. Query reads ParaDescription's show keys, where
 * keys and OtherWhere to build the column list and the condition. It then runs either one full
 * select or a paged request, on a connection it opens itself or one the caller supplies.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Produce
{
	public class CQueryPara_90019 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every access. The fourth argument is the
		/// column's ordinal, from 1 to 22, matching the order used in the constructor. The second
		/// argument is empty except on ProductType, InStoreType, StorageID and ApproveStatus, which
		/// carry a Dict name.
		/// </summary>
		public  static  EvlaRa.DataLib.CTableColumn ID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
			}
		}
		public   static  EvlaRa.DataLib.CTableColumn InStoreNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InStoreNo","","VarChar",2);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn WriteTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("WriteTime","","DateTime",3);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn ProductType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductType","DictProductClass","Char",4);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn InStoreType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InStoreType","DictInStoreType","VarChar",5);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn InStoreAdd
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InStoreAdd","","VarChar",6);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn StorageID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StorageID","DictStorage","Int",7);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn InOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InOpCode","","VarChar",8);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn InOpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InOpName","","VarChar",9);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn OpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn OpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",11);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn Memo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",12);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn CreateTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",13);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn IsAutoNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",14);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn FileStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FileStatus","","Char",15);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn LineColor
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",16);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",17);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn InStoreID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InStoreID","","Int",18);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn ApproveFlowID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",19);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn ApproveLevel
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",20);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn ApproveStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",21);
			}
		}
		
		public   static  EvlaRa.DataLib.CTableColumn ExecStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",22);
			}
		}
		

		/// <summary>
		/// Private, so Instance() is the only way to create an object. Each column is added under
		/// the same key to an ordered name list, a label map and a descriptor map. Hashtable.Add
		/// throws ArgumentException on a repeated key, so a column name listed twice would make
		/// construction fail. The descriptors here repeat the static properties above, and the two
		/// have to be edited together.
		/// </summary>
		private CQueryPara_90019()
		{
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps the columns in insertion order, which the two Hashtables do not.
			_arraylist = new System.Collections.ArrayList();
			// The Query methods below write the view name as a literal rather than reading
			// _viewname, so renaming the view means changing those strings as well.
			_viewname = "V_InStoreInfo";

			this._arraylist.Add("ID");
			this._column_list.Add("ID","主键");
			this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));

			this._arraylist.Add("InStoreNo");
			this._column_list.Add("InStoreNo","入库单号");
			this._list.Add("InStoreNo",new EvlaRa.DataLib.CTableColumn("InStoreNo","","VarChar",2));

			this._arraylist.Add("WriteTime");
			this._column_list.Add("WriteTime","入库日期");
			this._list.Add("WriteTime",new EvlaRa.DataLib.CTableColumn("WriteTime","","DateTime",3));

			this._arraylist.Add("ProductType");
			this._column_list.Add("ProductType","产品类型");
			this._list.Add("ProductType",new EvlaRa.DataLib.CTableColumn("ProductType","DictProductClass","Char",4));

			this._arraylist.Add("InStoreType");
			this._column_list.Add("InStoreType","入库类型");
			this._list.Add("InStoreType",new EvlaRa.DataLib.CTableColumn("InStoreType","DictInStoreType","VarChar",5));

			this._arraylist.Add("InStoreAdd");
			this._column_list.Add("InStoreAdd","入库地址");
			this._list.Add("InStoreAdd",new EvlaRa.DataLib.CTableColumn("InStoreAdd","","VarChar",6));

			this._arraylist.Add("StorageID");
			this._column_list.Add("StorageID","仓库");
			this._list.Add("StorageID",new EvlaRa.DataLib.CTableColumn("StorageID","DictStorage","Int",7));

			this._arraylist.Add("InOpCode");
			this._column_list.Add("InOpCode","入库人");
			this._list.Add("InOpCode",new EvlaRa.DataLib.CTableColumn("InOpCode","","VarChar",8));

			this._arraylist.Add("InOpName");
			this._column_list.Add("InOpName","入库员");
			this._list.Add("InOpName",new EvlaRa.DataLib.CTableColumn("InOpName","","VarChar",9));

			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10));

			this._arraylist.Add("OpName");
			// Label values may repeat, as OpCode and OpName do here. Only keys must be unique.
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",11));

			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",12));

			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","创建日期");
			this._list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",13));

			this._arraylist.Add("IsAutoNo");
			this._column_list.Add("IsAutoNo","是否自动编码");
			this._list.Add("IsAutoNo",new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",14));

			this._arraylist.Add("FileStatus");
			this._column_list.Add("FileStatus","是否存在附件");
			this._list.Add("FileStatus",new EvlaRa.DataLib.CTableColumn("FileStatus","","Char",15));

			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","颜色");
			this._list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",16));

			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",17));

			this._arraylist.Add("InStoreID");
			this._column_list.Add("InStoreID","出库ID");
			this._list.Add("InStoreID",new EvlaRa.DataLib.CTableColumn("InStoreID","","Int",18));

			this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程");
			this._list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",19));

			this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",20));

			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",21));

			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",22));

			
		}
		#region 查询条件类

		/// <summary>
		/// Every call constructs a fresh object and refills the three collections.
		/// </summary>
		public static CQueryPara_90019 Instance()
		{

			return new CQueryPara_90019();
		}

		#region 为View增加对应字段
		/// <summary>
		/// Registers a filter: the column, the value text and a comparison operator become a where
		/// parameter.
		/// </summary>
		public  override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast to OperationMark without a range check, so any integer is accepted here.
		/// </summary>
		public  override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Registers an output column under the alias v_showcolumname, which the Query methods emit
		/// after "as".
		/// </summary>
		public  override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers an output column without an explicit alias.
		/// </summary>
		public  override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		#endregion


		#region 显示全部记录
		/// <summary>
		/// Opens a connection from the current environment's connection string and disposes it when
		/// the call returns. The table is already filled by then.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection conn =new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}

		}
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_querysql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;	//查询出现字段
			string[] v_wherekeys = this.ParaDescription.WhereKeys;	//查询条件字段
            
			int i;
			EvlaRa.DataLib.CQueryShowPara v_showpara;
			if(v_showkeys.Length>0)
			{
				v_querysql.Append("select ");
				for(i=0;i<v_showkeys.Length;i++)
				{
					v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_querysql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_querysql.Remove(v_querysql.Length-1,1);
				v_querysql.Append(" from V_InStoreInfo with (nolock) ");
			}
			else
			{
				// When no show parameters are registered, every view column is returned.
				v_querysql.Append("select * from V_InStoreInfo with (nolock) ");
			}

			int j;
			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			// Each condition is written as name, operator text and value, followed by " and ". The
			// value is inserted exactly as given, so a string value must already include its SQL
			// quotes.
			if(v_wherekeys.Length>0)
			{
				v_wheresql.Append(" where ");
				for(j=0;j<v_wherekeys.Length;j++)
				{
					v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
					v_wheresql.Append(v_wherepara.ColumName.Name + " " +  EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Cuts the last four characters, "and ", from the trailing " and ". For example,
				// "ID = 5 and " becomes "ID = 5 ", and the leftover space is harmless.
				v_wheresql.Remove(v_wheresql.Length - 4,4);
			}
			// OtherWhere is raw extra condition text. It is joined with "and" when conditions
			// already exist, and otherwise it starts the where clause. It must not be null,
			// because Trim is called on it.
			if(this.OtherWhere.Trim() !="")
			{
				if(v_wheresql.Length > 0)
					v_wheresql.Append(" and " + this.OtherWhere);
				else
					v_wheresql.Append(" where " + this.OtherWhere);

			}
            
			// v_sort is appended verbatim after a space. A non-empty value must therefore be a
			// complete trailing clause, such as an order by; an empty value adds nothing.
			DataTable v_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_querysql.ToString()+v_wheresql.ToString()+" "+v_sort,v_connection);


			return v_return;
		}

		#endregion

		#region 显示分页数据
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection conn =new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		/// <summary>
		/// The paged variant passes the view name, a bare condition, the column list and the sort
		/// as separate parts to Run. Run fills o_allrecord_cnt through ref.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Appends the direction to the sort column, so "ID" with desc becomes "ID desc". With
			// none, v_sort is left unchanged.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
					v_sort=v_sort+" desc";
				else
					v_sort=v_sort+" asc";
			}
			// Holds only the column list, with no "select" keyword. It falls back to "*" when no
			// show parameters exist.
			System.Text.StringBuilder v_sqlpairstr=new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql =new System.Text.StringBuilder();
			string[] v_showkeys=this.ParaDescription.ShowKeys;	//查询出现字段
			string[] v_wherekeys=this.ParaDescription.WhereKeys; //查询条件字段
			int i;
			EvlaRa.DataLib.CQueryShowPara v_showpara;
			if(v_showkeys.Length>0)
			{
				for(i=0;i<v_showkeys.Length;i++)
				{
					v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_sqlpairstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_sqlpairstr.Remove(v_sqlpairstr.Length-1,1);
			}
			else
			{
				v_sqlpairstr.Append("*");
			}
            
			int j;
			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			// Unlike the full query, the condition text here has no leading "where", because Run
			// takes it as a separate argument.
			if(v_wherekeys.Length>0)
			{
				for(j=0;j<v_wherekeys.Length;j++)
				{
					v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
					v_wheresql.Append(v_wherepara.ColumName.Name + " " +  EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				v_wheresql.Remove(v_wheresql.Length - 4,4);
			}

			if(this.OtherWhere.Trim() !="")
			{

				// OtherWhere is added with "and" or on its own, again without the "where" keyword.
				if(v_wheresql.Length > 0)
					v_wheresql.Append(" and " + this.OtherWhere);
				else
					v_wheresql.Append(this.OtherWhere);

			}

			System.Data.DataTable v_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_InStoreInfo" ,v_wheresql.ToString(),v_sqlpairstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return v_return;
		}
		#endregion

        #endregion
	}
}
