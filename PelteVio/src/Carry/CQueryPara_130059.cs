/*
 * Describes the 33 columns of the V_OutStoreImport view and runs select queries against that view
 * on SQL Server. The private constructor fills inherited tables with each column's name, display
 * label and CTableColumn descriptor, and the static properties hand out the same descriptors to
 * callers. The Add overloads wrap a column as a show or where parameter and store it in
 * _propertycollection. The Query overloads read show keys, where keys and OtherWhere, build the
 * select and condition text, and hand it to CSqlServerDataQueryAcess.Run, either as one full
 * statement or as parts for a paged run.
 */
namespace PelteVio.Carry
{
    /// <summary>
    /// Descriptor for V_OutStoreImport built on CQueryParaBase. Callers get an instance through
    /// Instance, because the constructor is private.
    /// </summary>
    public  class CQueryPara_130059:EvlaRa.DataLib.CQueryParaBase
    {
        #region Property
				/// <summary>
		///主键
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID{
			// Each get builds a new CTableColumn, so two reads of ID give equal but separate
			// objects. Its arguments match the ID entry the constructor puts in _list.
			get{
			// The arguments are the column name, an empty string, the SQL type name and a running
			// ordinal. Across the 33 properties the ordinal runs from 1 to 33 in declaration
			// order.
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
			return columname;
			}
		}			
		/// <summary>
		///出库单号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OutStoreNo{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("OutStoreNo","","VarChar",2);
			return columname;
			}
		}			
		/// <summary>
		///制单日期
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn WriteTime{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("WriteTime","","DateTime",3);
			return columname;
			}
		}			
		/// <summary>
		///客户ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustID{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("CustID","","Int",4);
			return columname;
			}
		}			
		/// <summary>
		///客户名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustName{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",5);
			return columname;
			}
		}			
		/// <summary>
		///出库类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OutType{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("OutType","","VarChar",6);
			return columname;
			}
		}			
		/// <summary>
		///单据类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BillType{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("BillType","","VarChar",7);
			return columname;
			}
		}			
		/// <summary>
		///单据类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BillTypeName{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("BillTypeName","","VarChar",8);
			return columname;
			}
		}			
		/// <summary>
		///单据编号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BillNo{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",9);
			return columname;
			}
		}			
		/// <summary>
		///出库人
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpCode{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10);
			return columname;
			}
		}			
		/// <summary>
		///出库人
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpName{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",11);
			return columname;
			}
		}			
		/// <summary>
		///备注
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Memo{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",12);
			return columname;
			}
		}			
		/// <summary>
		///创建日期
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CreateTime{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",13);
			return columname;
			}
		}			
		/// <summary>
		///审批状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ApproveStatus{
			// ApproveStatus and Status are the only columns typed "Char". The rest are Int,
			// VarChar, DateTime or a single Decimal.
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",14);
			return columname;
			}
		}			
		/// <summary>
		///状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("Status","","Char",15);
			return columname;
			}
		}			
		/// <summary>
		///合同号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractNo{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",16);
			return columname;
			}
		}			
		/// <summary>
		///销售合同号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustContractNo{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",17);
			return columname;
			}
		}			
		/// <summary>
		///分批装运
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BatchMode{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("BatchMode","","VarChar",18);
			return columname;
			}
		}			
		/// <summary>
		///转船运输
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TransferMode{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("TransferMode","","VarChar",19);
			return columname;
			}
		}			
		/// <summary>
		///起运地
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StartPlace{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("StartPlace","","VarChar",20);
			return columname;
			}
		}			
		/// <summary>
		///目的地
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn EndPlace{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("EndPlace","","VarChar",21);
			return columname;
			}
		}			
		/// <summary>
		///付款方式
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PayModel{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("PayModel","","VarChar",22);
			return columname;
			}
		}			
		/// <summary>
		///价格术语
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PriceTermID{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("PriceTermID","","Int",23);
			return columname;
			}
		}			
		/// <summary>
		///运输方式
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TrafficMode{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("TrafficMode","","VarChar",24);
			return columname;
			}
		}			
		/// <summary>
		///抵运国
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn EndCountry{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("EndCountry","","VarChar",25);
			return columname;
			}
		}			
		/// <summary>
		///银行
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BankId{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("BankId","","Int",26);
			return columname;
			}
		}			
		/// <summary>
		///币种
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn MoneyKindID{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("MoneyKindID","","Int",27);
			return columname;
			}
		}			
		/// <summary>
		///汇率
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ExchangeRate{
			// ExchangeRate is the only Decimal column, so it is the one entry whose type argument
			// is "Decimal".
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",28);
			return columname;
			}
		}			
		/// <summary>
		///签约单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CompanyName{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("CompanyName","","VarChar",29);
			return columname;
			}
		}			
		/// <summary>
		///签约单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractCompanyID{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("ContractCompanyID","","Int",30);
			return columname;
			}
		}			
		/// <summary>
		///业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustOpCode{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",31);
			return columname;
			}
		}			
		/// <summary>
		///业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustOpName{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",32);
			return columname;
			}
		}			
		/// <summary>
		///客户业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CurrOpCode{
			get{
			EvlaRa.DataLib.CTableColumn columname=new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",33);
			return columname;
			}
		}			

        #endregion 
        
        #region  constructor
        /// <summary>
        /// Fills every per-instance table in one fixed order, so a new object already knows all 33
        /// columns of the view before any Add or Query call.
        /// </summary>
        private CQueryPara_130059()
        {
            // The container that each Add overload writes its show or where parameter into.
            _propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            // Keyed by column name, holding the CTableColumn descriptor. Hashtable.Add throws on a
            // duplicate key, so each column name may appear only once in this constructor.
            _list=new System.Collections.Hashtable();
            // Keyed by column name, holding the display label shown in the existing comments.
            // Several columns share a label, for example BillType and BillTypeName, so labels are
            // not unique even though keys are.
            _column_list=new System.Collections.Hashtable();
            // Keeps the column names in insertion order, which the two hashtables do not keep.
            _arraylist = new System.Collections.ArrayList();
            // The view name held on the instance. The Query methods below also write
            // "V_OutStoreImport" directly into their SQL, so renaming the view means changing
            // those literals as well.
            _viewname="V_OutStoreImport";
			// Each column takes three steps: its name goes to _arraylist, its label to
			// _column_list, and its descriptor to _list. The descriptor arguments match the static
			// property of the same name.
			_arraylist.Add("ID");
			_column_list.Add("ID","主键");		    
			 _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("OutStoreNo");
			_column_list.Add("OutStoreNo","出库单号");		    
			 _list.Add("OutStoreNo",new EvlaRa.DataLib.CTableColumn("OutStoreNo","","VarChar",2));
			_arraylist.Add("WriteTime");
			_column_list.Add("WriteTime","制单日期");		    
			 _list.Add("WriteTime",new EvlaRa.DataLib.CTableColumn("WriteTime","","DateTime",3));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");		    
			 _list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",4));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");		    
			 _list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",5));
			_arraylist.Add("OutType");
			_column_list.Add("OutType","出库类型");		    
			 _list.Add("OutType",new EvlaRa.DataLib.CTableColumn("OutType","","VarChar",6));
			_arraylist.Add("BillType");
			_column_list.Add("BillType","单据类型");		    
			 _list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType","","VarChar",7));
			_arraylist.Add("BillTypeName");
			_column_list.Add("BillTypeName","单据类型");		    
			 _list.Add("BillTypeName",new EvlaRa.DataLib.CTableColumn("BillTypeName","","VarChar",8));
			_arraylist.Add("BillNo");
			_column_list.Add("BillNo","单据编号");		    
			 _list.Add("BillNo",new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",9));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","出库人");		    
			 _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","出库人");		    
			 _list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",11));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");		    
			 _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",12));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建日期");		    
			 _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",13));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");		    
			 _list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",14));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");		    
			 _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",15));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同号");		    
			 _list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",16));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","销售合同号");		    
			 _list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",17));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");		    
			 _list.Add("BatchMode",new EvlaRa.DataLib.CTableColumn("BatchMode","","VarChar",18));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");		    
			 _list.Add("TransferMode",new EvlaRa.DataLib.CTableColumn("TransferMode","","VarChar",19));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");		    
			 _list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","","VarChar",20));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");		    
			 _list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","","VarChar",21));
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");		    
			 _list.Add("PayModel",new EvlaRa.DataLib.CTableColumn("PayModel","","VarChar",22));
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");		    
			 _list.Add("PriceTermID",new EvlaRa.DataLib.CTableColumn("PriceTermID","","Int",23));
			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode","运输方式");		    
			 _list.Add("TrafficMode",new EvlaRa.DataLib.CTableColumn("TrafficMode","","VarChar",24));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","抵运国");		    
			 _list.Add("EndCountry",new EvlaRa.DataLib.CTableColumn("EndCountry","","VarChar",25));
			_arraylist.Add("BankId");
			_column_list.Add("BankId","银行");		    
			 _list.Add("BankId",new EvlaRa.DataLib.CTableColumn("BankId","","Int",26));
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");		    
			 _list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","","Int",27));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");		    
			 _list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",28));
			_arraylist.Add("CompanyName");
			_column_list.Add("CompanyName","签约单位");		    
			 _list.Add("CompanyName",new EvlaRa.DataLib.CTableColumn("CompanyName","","VarChar",29));
			_arraylist.Add("ContractCompanyID");
			_column_list.Add("ContractCompanyID","签约单位");		    
			 _list.Add("ContractCompanyID",new EvlaRa.DataLib.CTableColumn("ContractCompanyID","","Int",30));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");		    
			 _list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",31));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");		    
			 _list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",32));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");		    
			 _list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",33));
		}
        #endregion
        
        /// <summary>
        /// Returns a new object on every call, so column registrations and conditions added to one
        /// instance do not show up in another through these constructor-built tables.
        /// </summary>
        public static CQueryPara_130059 Instance()
        {
            return new CQueryPara_130059();
        }	  
        #region 重载抽象方法 
        
        /// <summary>
        /// Wraps the column, the value text and the comparison operator in a where parameter. Query
        /// later writes it out as "name operator value".
        /// </summary>
        public override void  Add ( EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation )
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Same as the overload above, but the operator arrives as an int and is cast to
        /// OperationMark. No range check is made here, so any int value is accepted.
        /// </summary>
        public override void  Add ( EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation )
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a column to show under the given alias. Query emits it as "name as alias".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers a column to show without an explicit alias. What ShowColumName then holds is
        /// set inside CQueryShowPara.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
         /// <summary>
         /// Convenience overload. It creates a connection from the current environment's connection
         /// string, runs the connection-taking overload, and disposes the connection when the using
         /// block ends, even if the query throws.
         /// </summary>
         public override System.Data.DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection dbConnection =new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
         {
            return Query(v_sort,dbConnection);
            }
         }
         /// <summary>
         /// Builds the full SQL as one string: the select part, an optional where part, and then
         /// v_sort. Nothing here adds "order by", so v_sort must carry its own keyword or be empty.
         /// </summary>
         public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
         {
             System.Text.StringBuilder sbColumn = new System.Text.StringBuilder();
             System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();
             string[] showkeys =ParaDescription.ShowKeys;
             string[] wherekeys = ParaDescription.WhereKeys;
             // With show keys present, the select lists only those columns. With none, it falls
             // back to select *.
             if (showkeys.Length > 0)
             {
                 sbColumn.Append("select ");
                 for (int i = 0; i < showkeys.Length; i++)
                 {
                     EvlaRa.DataLib.CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                        // Every column is followed by a comma. For two show keys the text becomes
                        // "select ID as A,OutStoreNo as B," until the next step trims it.
                        sbColumn.Append( showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                 }
                 // Removes the trailing comma from the last column. "select ID as A,OutStoreNo as
                 // B," becomes "select ID as A,OutStoreNo as B".
                 sbColumn.Remove(sbColumn.Length - 1, 1);
                 // The with (nolock) table hint makes SQL Server read the view without taking
                 // shared locks, so rows from uncommitted transactions may appear in the result.
                 sbColumn.Append(" from V_OutStoreImport with (nolock) ");
             }
             else
             {
                 sbColumn.Append("select * from V_OutStoreImport with (nolock) ");
             }
              // Each where parameter becomes "name op value and ". ColumValue is inserted exactly
              // as given, so the caller must pass it already formatted for SQL, with quotes for
              // text or dates.
              if (wherekeys.Length > 0)
             {                
                  sbWhere.Append(" where ");
                  for (int i = 0; i < wherekeys.Length; i++)
                  {
                      EvlaRa.DataLib.CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                      sbWhere.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation)  + " " + wherepara.ColumValue + " and ");
                  }
                 // Cuts the last four characters, "and ", leaving one trailing space. " where ID =
                 // 5 and " becomes " where ID = 5 ", which still joins cleanly with what follows.
                 sbWhere.Remove(sbWhere.Length - 4, 4); 
             }

              //处理特殊的where条件 其他类型的操作自己使用SQL语句拼接
              if (OtherWhere.Trim() != "")
              {
                  // If typed where conditions already exist, OtherWhere is joined with " and ".
                  // Otherwise it opens the clause itself with " where ".
                  if (sbWhere.Length > 0)
                  {
                      sbWhere.Append(" and " + OtherWhere); 
                  }
                  else
                  {
                      sbWhere.Append(" where " + OtherWhere); 
                  }
              }
             // The statement is select part, where part, a space and v_sort. Run executes it on
             // the given connection and returns the result table.
             System.Data.DataTable returndv= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sbColumn.ToString()+sbWhere.ToString()+" "+v_sort,v_connection);
              return returndv;
         }
         /// <summary>
         /// Paged convenience overload. It sets the out count to 0 first, as C# requires before the
         /// out value can flow back, then opens a scoped connection as the non-paged overload does.
         /// </summary>
         public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
         {
             System.Data.DataTable returndv;
             o_allrecord_cnt=0;
             using (System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
             {
                 returndv = Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
             }
             return returndv;
         }
         /// <summary>
         /// Builds the select list and condition text without "select", "from" or "where", because
         /// Run receives the view name, condition and columns as separate arguments for paging.
         /// </summary>
         public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
         {
             o_allrecord_cnt=0;
             // Adds the direction word to v_sort. With v_sort "WriteTime" and desc, it becomes
             // "WriteTime desc". With OrderDirection.none, v_sort passes through unchanged.
             if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
             {
                 if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                 {
                     v_sort = v_sort + " desc";
                 }
                 else
                 {
                     v_sort = v_sort + " asc";
                 }
             }
             System.Text.StringBuilder sbColumn = new System.Text.StringBuilder();
             System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();
             string[] showkeys =ParaDescription.ShowKeys;
             string[] wherekeys = ParaDescription.WhereKeys;
             // Unlike the non-paged path, the select list has no "select" keyword and no from
             // clause. With no show keys, the column text is just "*".
             if (showkeys.Length > 0)
             {
                 for (int i = 0; i < showkeys.Length; i++)
                 {
                     EvlaRa.DataLib.CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                         sbColumn.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                 }
                 // Drops the trailing comma after the last column, as in the non-paged path.
                 sbColumn.Remove(sbColumn.Length - 1, 1);
             }
             else
             {
                 sbColumn.Append("*");
             }
              if (wherekeys.Length > 0)
             {
                
                  for (int i = 0; i < wherekeys.Length; i++)
                  {
                      EvlaRa.DataLib.CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                      // Same condition format as the non-paged path, but with no leading " where
                      // ". The caller of Run is left to add the keyword.
                      sbWhere.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation)  + " " + wherepara.ColumValue + " and ");
                  }
                 // Removes the final "and ", so "ID = 5 and " becomes "ID = 5 ".
                 sbWhere.Remove(sbWhere.Length - 4, 4); 
             }

              //处理特殊的where条件 其他类型的操作自己使用SQL语句拼接
              if (OtherWhere.Trim() != "")
              {
                  if (sbWhere.Length > 0)
                  {
                      sbWhere.Append(" and " + OtherWhere); 
                  }
                  else
                  {
                      // When there are no typed conditions, OtherWhere becomes the entire
                      // condition text, again without a "where" keyword.
                      sbWhere.Append(OtherWhere); 
                  }
              }
             // Run receives the view name, the condition text, the column list, the sort text, the
             // page size and index, and the connection. It takes o_allrecord_cnt by reference, so
             // any total it writes returns to the caller, and if it writes nothing the caller sees
             // 0.
             System.Data.DataTable returndv= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_OutStoreImport",sbWhere.ToString(),sbColumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
              return returndv;
         }
        #endregion
    }
}
