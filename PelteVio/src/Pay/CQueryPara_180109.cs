/*
 * Describes the columns of the V_PaymentSubDtlFt view for the same query framework and runs
 * queries over it built from the parameters a caller has added. Static properties return column
 * descriptors, the Add overloads store them as output columns or filter conditions in
 * _propertycollection, and the Query overloads read them back through ParaDescription. The
 * non-paged Query builds a full select statement with the nolock hint and runs it directly, while
 * the paged Query builds separate select-list, condition and sort fragments and lets
 * CSqlServerDataQueryAcess page them and count the total rows. OtherWhere adds free-form condition
 * text to both forms.
 */
using System; 
using System.Data; 
using System.Collections; 
using System.Data.SqlClient; 
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Pay
{
	/// <summary>
	/// Query definition for the V_PaymentSubDtlFt view, with twenty-seven registered columns.
	/// </summary>
	public class CQueryPara_180109 : CQueryParaBase
	{
		/// <summary>
		/// Each get returns a fresh descriptor; the fourth argument matches the column's
		/// registration position in the constructor.
		/// </summary>
		public static CTableColumn Id { get { return  new CTableColumn ( "Id" , "" , "Int" , 1 ) ; } }
		public static CTableColumn PayMentReqId { get { return  new CTableColumn ( "PayMentReqId" , "" , "Int" , 2 ) ; } }
		public static CTableColumn CustId { get { return  new CTableColumn ( "CustId" , "" , "Int" , 3 ) ; } }
		public static CTableColumn CustName { get { return  new CTableColumn ( "CustName" , "" , "VarChar" , 4 ) ; } }
		public static CTableColumn PaymentReQNo { get { return  new CTableColumn ( "PaymentReQNo" , "" , "VarChar" , 5 ) ; } }
		/// <summary>
		/// PRType, ProOrganizeId, InCompanyId and OutCompanyId are the only columns whose second
		/// argument is not empty.
		/// </summary>
		public static CTableColumn PRType { get { return  new CTableColumn ( "PRType" , "DictPayReqType" , "Int" , 6 ) ; } }
		public static CTableColumn PayType { get { return  new CTableColumn ( "PayType" , "" , "VarChar" , 7 ) ; } }
		public static CTableColumn CustOpCode { get { return  new CTableColumn ( "CustOpCode" , "" , "VarChar" , 8 ) ; } }
		public static CTableColumn CustOpName { get { return  new CTableColumn ( "CustOpName" , "" , "VarChar" , 9 ) ; } }
		public static CTableColumn ContractNo { get { return  new CTableColumn ( "ContractNo" , "" , "VarChar" , 10 ) ; } }
		public static CTableColumn StockId { get { return  new CTableColumn ( "StockId" , "" , "Int" , 11 ) ; } }
		public static CTableColumn StockNo { get { return  new CTableColumn ( "StockNo" , "" , "VarChar" , 12 ) ; } }
		public static CTableColumn ClaimId { get { return  new CTableColumn ( "ClaimId" , "" , "Int" , 13 ) ; } }
		public static CTableColumn ClaimNo { get { return  new CTableColumn ( "ClaimNo" , "" , "VarChar" , 14 ) ; } }
		public static CTableColumn OpCode { get { return  new CTableColumn ( "OpCode" , "" , "VarChar" , 15 ) ; } }
		public static CTableColumn OpName { get { return  new CTableColumn ( "OpName" , "" , "VarChar" , 16 ) ; } }
		/// <summary>
		/// The Decimal columns are OCCurMoney, WFTAmt, SuopeiAmt and SpWFTAmt; PaymentDate is the
		/// only DateTime column.
		/// </summary>
		public static CTableColumn OCCurMoney { get { return  new CTableColumn ( "OCCurMoney" , "" , "Decimal" , 17 ) ; } }
		public static CTableColumn Status { get { return  new CTableColumn ( "Status" , "" , "Int" , 18 ) ; } }
		public static CTableColumn PaymentDate { get { return  new CTableColumn ( "PaymentDate" , "" , "DateTime" , 19 ) ; } }
		public static CTableColumn WFTAmt { get { return  new CTableColumn ( "WFTAmt" , "" , "Decimal" , 20 ) ; } }
		public static CTableColumn SuopeiAmt { get { return  new CTableColumn ( "SuopeiAmt" , "" , "Decimal" , 21 ) ; } }
		public static CTableColumn SpWFTAmt { get { return  new CTableColumn ( "SpWFTAmt" , "" , "Decimal" , 22 ) ; } }
		public static CTableColumn WTID { get { return  new CTableColumn ( "WTID" , "" , "Int" , 23 ) ; } }
		public static CTableColumn WTCUSTNAME { get { return  new CTableColumn ( "WTCUSTNAME" , "" , "VarChar" , 24 ) ; } }
		public static CTableColumn ProOrganizeId { get { return  new CTableColumn ( "ProOrganizeId" , "DictOrganize" , "Int" , 25 ) ; } }
		public static CTableColumn InCompanyId { get { return  new CTableColumn ( "InCompanyId" , "DictCompany" , "Int" , 26 ) ; } }
		public static CTableColumn OutCompanyId { get { return  new CTableColumn ( "OutCompanyId" , "DictCompany" , "Int" , 27 ) ; } }

		/// <summary>
		/// Private, so creation goes through Instance; it builds the same three name-keyed
		/// registries as the descriptors above, in the same order.
		/// </summary>
		private CQueryPara_180109()
		{
			// Where and show parameters added later are collected here until Query reads them.
			_propertycollection	=	CQueryParaCollection.Instance();

			// _list holds descriptors, _column_list display labels, and _arraylist the column
			// names in order, since the two Hashtables keep no order.
			_list	=	new Hashtable();
			_column_list	=	new Hashtable();
			_arraylist	=	new ArrayList();

			// Informational only for these Query methods, which repeat the view name in their SQL
			// text.
			_viewname="V_PaymentSubDtlFt";
			_arraylist.Add	( "Id");
			_column_list.Add	("Id","Id");
			// Descriptor arguments here must agree with the matching static property so both paths
			// describe the column identically.
			_list.Add	( "Id", new CTableColumn ("Id","","Int",1));
			_arraylist.Add	( "PayMentReqId");
			_column_list.Add	("PayMentReqId","付款申请单Id");
			_list.Add	( "PayMentReqId", new CTableColumn ("PayMentReqId","","Int",2));
			_arraylist.Add	( "CustId");
			_column_list.Add	("CustId","收款人代码");
			_list.Add	( "CustId", new CTableColumn ("CustId","","Int",3));
			_arraylist.Add	( "CustName");
			_column_list.Add	("CustName","收款人名称");
			_list.Add	( "CustName", new CTableColumn ("CustName","","VarChar",4));
			_arraylist.Add	( "PaymentReQNo");
			_column_list.Add	("PaymentReQNo","付款申请单号");
			_list.Add	( "PaymentReQNo", new CTableColumn ("PaymentReQNo","","VarChar",5));
			_arraylist.Add	( "PRType");
			_column_list.Add	("PRType","付款类型");
			// Keeps the non-empty second argument given by the PRType property above.
			_list.Add	( "PRType", new CTableColumn ("PRType","DictPayReqType","Int",6));
			_arraylist.Add	( "PayType");
			_column_list.Add	("PayType","付款方式");
			_list.Add	( "PayType", new CTableColumn ("PayType","","VarChar",7));
			_arraylist.Add	( "CustOpCode");
			_column_list.Add	("CustOpCode","业务员代码");
			_list.Add	( "CustOpCode", new CTableColumn ("CustOpCode","","VarChar",8));
			_arraylist.Add	( "CustOpName");
			_column_list.Add	("CustOpName","业务员");
			_list.Add	( "CustOpName", new CTableColumn ("CustOpName","","VarChar",9));
			_arraylist.Add	( "ContractNo");
			_column_list.Add	("ContractNo","外销合同号");
			_list.Add	( "ContractNo", new CTableColumn ("ContractNo","","VarChar",10));
			_arraylist.Add	( "StockId");
			_column_list.Add	("StockId","采购合同ID");
			_list.Add	( "StockId", new CTableColumn ("StockId","","Int",11));
			_arraylist.Add	( "StockNo");
			_column_list.Add	("StockNo","采购合同号");
			_list.Add	( "StockNo", new CTableColumn ("StockNo","","VarChar",12));
			_arraylist.Add	( "ClaimId");
			_column_list.Add	("ClaimId","索赔Id");
			_list.Add	( "ClaimId", new CTableColumn ("ClaimId","","Int",13));
			_arraylist.Add	( "ClaimNo");
			_column_list.Add	("ClaimNo","索赔编号");
			_list.Add	( "ClaimNo", new CTableColumn ("ClaimNo","","VarChar",14));
			_arraylist.Add	( "OpCode");
			_column_list.Add	("OpCode","申请人员代码");
			_list.Add	( "OpCode", new CTableColumn ("OpCode","","VarChar",15));
			_arraylist.Add	( "OpName");
			_column_list.Add	("OpName","申请人员");
			_list.Add	( "OpName", new CTableColumn ("OpName","","VarChar",16));
			_arraylist.Add	( "OCCurMoney");
			_column_list.Add	("OCCurMoney","申请金额");
			_list.Add	( "OCCurMoney", new CTableColumn ("OCCurMoney","","Decimal",17));
			_arraylist.Add	( "Status");
			_column_list.Add	("Status","状态");
			_list.Add	( "Status", new CTableColumn ("Status","","Int",18));
			_arraylist.Add	( "PaymentDate");
			_column_list.Add	("PaymentDate","付款申请日期");
			_list.Add	( "PaymentDate", new CTableColumn ("PaymentDate","","DateTime",19));
			_arraylist.Add	( "WFTAmt");
			_column_list.Add	("WFTAmt","未分摊金额");
			_list.Add	( "WFTAmt", new CTableColumn ("WFTAmt","","Decimal",20));
			_arraylist.Add	( "SuopeiAmt");
			_column_list.Add	("SuopeiAmt","索赔金额");
			_list.Add	( "SuopeiAmt", new CTableColumn ("SuopeiAmt","","Decimal",21));
			_arraylist.Add	( "SpWFTAmt");
			_column_list.Add	("SpWFTAmt","索赔未分摊金额");
			_list.Add	( "SpWFTAmt", new CTableColumn ("SpWFTAmt","","Decimal",22));
			_arraylist.Add	( "WTID");
			_column_list.Add	("WTID","委托方ID");
			_list.Add	( "WTID", new CTableColumn ("WTID","","Int",23));
			_arraylist.Add	( "WTCUSTNAME");
			_column_list.Add	("WTCUSTNAME","委托方");
			_list.Add	( "WTCUSTNAME", new CTableColumn ("WTCUSTNAME","","VarChar",24));
			_arraylist.Add	( "ProOrganizeId");
			_column_list.Add	("ProOrganizeId","部门");
			// The last three registrations each carry a non-empty second argument, the same as
			// their static properties.
			_list.Add	( "ProOrganizeId", new CTableColumn ("ProOrganizeId","DictOrganize","Int",25));
			_arraylist.Add	( "InCompanyId");
			_column_list.Add	("InCompanyId","内帐抬头");
			_list.Add	( "InCompanyId", new CTableColumn ("InCompanyId","DictCompany","Int",26));
			_arraylist.Add	( "OutCompanyId");
			_column_list.Add	("OutCompanyId","外帐抬头");
			_list.Add	( "OutCompanyId", new CTableColumn ("OutCompanyId","DictCompany","Int",27));


		}
		/// <summary>
		/// Returns a new object on every call, with freshly built registries.
		/// </summary>
		public static CQueryPara_180109	Instance()
		{
			return	new CQueryPara_180109();
		}
		#region	查询条件
		/// <summary>
		/// Stores a condition of column, raw value text and operator; the value text is later
		/// written into SQL unchanged, so any quoting must already be in it.
		/// </summary>
		public	override	void	Add	(CTableColumn	v_columnname,string v_columnvalue,OperationMark v_operation	)
		{
			this._propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Casts the int to OperationMark; any int passes the cast, and ConvertOperationMark later
		/// receives whatever value results.
		/// </summary>
		public	override	void	Add	(CTableColumn	v_columnname,string v_columnvalue,int v_operation	)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Stores an output column without a caller-chosen alias.
		/// </summary>
		public	override	void	Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Stores an output column together with the alias used after "as".
		/// </summary>
		public	override	void	Add	(CTableColumn	v_columnname,string	v_showcolumname	)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}


		#endregion
		#region	generate sql
		//return number of all record
		//sql for listview，datagrid
		public	override	System.Data.DataTable 	Query(string v_sort)
		{
			using	(SqlConnection   v_connection=new  SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return	Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Builds and runs one statement: select list or "*", optional where from conditions and
		/// OtherWhere, then v_sort added verbatim.
		/// </summary>
		public	override	System.Data.DataTable 	Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder v_strb_select= new System.Text.StringBuilder();
			System.Text.StringBuilder v_strb_where= new System.Text.StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			// With no show keys the query selects every column; with no where keys and an empty
			// OtherWhere it has no where clause at all.
			string[] v_wherekeys=ParaDescription.WhereKeys;;

			//if there's query para
			if(v_showkeys.Length>0)
			{
				// Column and alias text are joined with commas, and the last comma is then
				// dropped; for a single show parameter Id aliased X this yields "select Id as X".
				v_strb_select.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_para=ParaDescription.GetShowPara(v_showkeys[i]);
					v_strb_select.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				//remove the last ","
				v_strb_select.Remove(v_strb_select.Length-1,1);
				// from and the nolock hint are added only after the column list is closed.
				v_strb_select.Append(" from V_PaymentSubDtlFt with (nolock) ");
			}
			else
			{
				//默认查所有
				v_strb_select.Append("select * from V_PaymentSubDtlFt with (nolock) ");
			}
			
			//生成where
			if(v_wherekeys.Length>0)
			{
				// Conditions Status = 1 and CustId = 5 give " where Status = 1 and CustId = 5 "
				// once the last "and " is removed, with "=" standing for whatever
				// ConvertOperationMark returns.
				v_strb_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_wherekeys[i]);
					// Column name, operator text and raw value are joined with single spaces, in
					// the order the where keys are returned.
					v_strb_where.Append(v_para.ColumName.Name +" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				//remove the last " and "
				v_strb_where.Remove(v_strb_where.Length-4,4);
			}
			//当指定外部where时
			if(OtherWhere.Trim()!="")
			{
				// Whether where conditions were built decides if OtherWhere is prefixed with " and
				// " or with " where ".
				if(v_strb_where.Length>0)
				{
					v_strb_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_strb_where.Append(" where "+OtherWhere);
				}
			}

			// The whole statement goes to Run as a single string with the supplied connection.
			System.Data.DataTable	dt_return=CSqlServerDataQueryAcess.Instance().Run(v_strb_select.ToString()+v_strb_where.ToString()+" "+v_sort,v_connection);

			return dt_return;
		}
		public	override	System.Data.DataTable 	Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The connection lives only for the inner call, which assigns the out count.
			o_allrecord_cnt=0;
			using	(SqlConnection   v_connection=new  SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return	Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Paged variant: the fragments carry no select or where keywords, and the view name, page
		/// size, page index and sort are passed separately to Run.
		/// </summary>
		public	override	System.Data.DataTable 	Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Required before the ref argument to Run.
			o_allrecord_cnt=0;
			// Only desc adds " desc"; every other direction except none adds " asc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
                    v_sort += " desc";
				}
				else
				{
                    v_sort += " asc";
				}
			}
			System.Text.StringBuilder v_strb_select= new System.Text.StringBuilder();
			System.Text.StringBuilder v_strb_where= new System.Text.StringBuilder();
			// The same parameter keys as in the non-paged form, but "*" is used instead of "select
			// *" when no columns are chosen.
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;;

			//if there's query para
			if(v_showkeys.Length>0)
			{
				// Produces only "Id as X,CustId as Y" style text, because Run supplies the rest of
				// the statement.
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_para=ParaDescription.GetShowPara(v_showkeys[i]);
					v_strb_select.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				//remove the last ","
				v_strb_select.Remove(v_strb_select.Length-1,1);
			}
			else
			{
				//默认查所有
				v_strb_select.Append("*");
			}
			
			//生成where
			if(v_wherekeys.Length>0)
			{
				// Produces condition text such as "Status = 1 and CustId = 5 " with no leading
				// where.
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_strb_where.Append(v_para.ColumName.Name +" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				//remove the last " and "
				v_strb_where.Remove(v_strb_where.Length-4,4);
			}
			//当指定外部where时
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is appended bare when there are no conditions, since this fragment
				// carries no keyword.
				if(v_strb_where.Length>0)
				{
					v_strb_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_strb_where.Append(OtherWhere);
				}
			}

			// Run returns the requested page and writes the total row count into o_allrecord_cnt.
			System.Data.DataTable	dt_return=CSqlServerDataQueryAcess.Instance().Run("V_PaymentSubDtlFt",
				v_strb_where.ToString(),v_strb_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return dt_return;
		}
		#endregion
	}
}
