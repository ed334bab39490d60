/*
 * Carries the values of one material price record (prices, conversion quotiety, waste and batch
 * rates, formula text, approval status, dates) and describes each one as a typed SQL parameter.
 * The private constructor builds those descriptions for every new object: each name goes into the
 * property collection with its direction and SqlDbType, into the ordered name list, into a
 * name-to-label table and into a name-to-column table with a running position. Instance is the
 * only way to create an object. Callers then set the properties on what it returns.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa;
using System.Collections;

namespace PelteVio.Material
{
	public class CPara_220008: EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set{ _EditMode = value; }
		}

		/// <summary>
		/// Backing field for ID, the only value here registered as InputOutput, so the executed
		/// command can also write a value back into that parameter.
		/// </summary>
		private int _ID;
		public int ID
		{
			get { return _ID; }
			set{ _ID = value; }
		}

		private int _MaterialID;
		public int MaterialID
		{
			get { return _MaterialID; }
			set{ _MaterialID = value; }
		}

		private decimal _StockPrice;
		public decimal StockPrice
		{
			get { return _StockPrice; }
			set{ _StockPrice = value; }
		}

		private decimal _BackPrice;
		public decimal BackPrice
		{
			get { return _BackPrice; }
			set{ _BackPrice = value; }
		}

		private decimal _Quotiety;
		public decimal Quotiety
		{
			get { return _Quotiety; }
			set{ _Quotiety = value; }
		}

		private decimal _WasteRate;
		public decimal WasteRate
		{
			get { return _WasteRate; }
			set{ _WasteRate = value; }
		}

		private decimal _BatchRate;
		public decimal BatchRate
		{
			get { return _BatchRate; }
			set{ _BatchRate = value; }
		}

		private string _expressions = "";
		public string expressions
		{
			get { return _expressions; }
			set{ _expressions = value; }
		}

		private string _ModifyContent = "";
		public string ModifyContent
		{
			get { return _ModifyContent; }
			set{ _ModifyContent = value; }
		}

		private string _Approvestatus = "";
		public string Approvestatus
		{
			get { return _Approvestatus; }
			set{ _Approvestatus = value; }
		}

		/// <summary>
		/// Both date fields are strings whose default stays in place whenever the caller leaves
		/// them unset, even though their parameters are declared as DateTime.
		/// </summary>
		private string _CreateDate ="1999-1-1";
		public string CreateDate
		{
			get { return _CreateDate; }
			set{ _CreateDate = value; }
		}

		private string _ModifyDate ="1999-1-1";
		public string ModifyDate
		{
			get { return _ModifyDate; }
			set{ _ModifyDate = value; }
		}

		/// <summary>
		/// Registration order matters: the fourth CTableColumn argument runs from 1 (EditMode) to
		/// 14 (MaterialNo) in the same order names are appended to _arraylist. Inserting a
		/// parameter in the middle means renumbering every entry after it to keep the positions in
		/// step with the list.
		/// </summary>
		private CPara_220008()
		{
			// The hashtables and list created below are new for each object, so each one starts
			// empty. The property and query collections come from their own Instance factories.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection	= CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Hashtable.Add throws ArgumentException on a key already present, so each table is
			// checked first. With fresh tables and distinct names every check passes. The
			// _propertycollection.Add call above has no such check.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// The second string is the label shown for this name. Keys are the same parameter
				// names used in the other two tables.
				_column_list.Add("EditMode","操作类型");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is registered with ParameterDirection.InputOutput, unlike its neighbours, which
			// are Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","自动ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("MaterialID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MaterialID"))
			{
				_arraylist.Add("MaterialID");
			}
			if(!_column_list.ContainsKey("MaterialID"))
			{
				_column_list.Add("MaterialID","料件主表ID");
			}
			if(!_list.ContainsKey("MaterialID"))
			{
				_list.Add("MaterialID",new CTableColumn("MaterialID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("StockPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("StockPrice"))
			{
				_arraylist.Add("StockPrice");
			}
			if(!_column_list.ContainsKey("StockPrice"))
			{
				_column_list.Add("StockPrice","采购单价");
			}
			if(!_list.ContainsKey("StockPrice"))
			{
				_list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",4));
			}
			_propertycollection.Add(new ParaProperty("BackPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BackPrice"))
			{
				_arraylist.Add("BackPrice");
			}
			if(!_column_list.ContainsKey("BackPrice"))
			{
				_column_list.Add("BackPrice","回收单价");
			}
			if(!_list.ContainsKey("BackPrice"))
			{
				_list.Add("BackPrice",new CTableColumn("BackPrice","","Decimal",5));
			}
			_propertycollection.Add(new ParaProperty("Quotiety",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Quotiety"))
			{
				_arraylist.Add("Quotiety");
			}
			if(!_column_list.ContainsKey("Quotiety"))
			{
				_column_list.Add("Quotiety","转换系数");
			}
			if(!_list.ContainsKey("Quotiety"))
			{
				_list.Add("Quotiety",new CTableColumn("Quotiety","","Decimal",6));
			}
			_propertycollection.Add(new ParaProperty("WasteRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("WasteRate"))
			{
				_arraylist.Add("WasteRate");
			}
			if(!_column_list.ContainsKey("WasteRate"))
			{
				_column_list.Add("WasteRate","损耗率");
			}
			if(!_list.ContainsKey("WasteRate"))
			{
				_list.Add("WasteRate",new CTableColumn("WasteRate","","Decimal",7));
			}
			_propertycollection.Add(new ParaProperty("BatchRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BatchRate"))
			{
				_arraylist.Add("BatchRate");
			}
			if(!_column_list.ContainsKey("BatchRate"))
			{
				_column_list.Add("BatchRate","批量折扣率");
			}
			if(!_list.ContainsKey("BatchRate"))
			{
				_list.Add("BatchRate",new CTableColumn("BatchRate","","Decimal",8));
			}
			// The formula is sent as a plain VarChar. Nothing here parses or validates it, and it
			// defaults to an empty string rather than null.
			_propertycollection.Add(new ParaProperty("expressions",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("expressions"))
			{
				_arraylist.Add("expressions");
			}
			if(!_column_list.ContainsKey("expressions"))
			{
				_column_list.Add("expressions","计算公式");
			}
			if(!_list.ContainsKey("expressions"))
			{
				_list.Add("expressions",new CTableColumn("expressions","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("ModifyContent",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ModifyContent"))
			{
				_arraylist.Add("ModifyContent");
			}
			if(!_column_list.ContainsKey("ModifyContent"))
			{
				_column_list.Add("ModifyContent","修改内容");
			}
			if(!_list.ContainsKey("ModifyContent"))
			{
				_list.Add("ModifyContent",new CTableColumn("ModifyContent","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("Approvestatus",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Approvestatus"))
			{
				_arraylist.Add("Approvestatus");
			}
			if(!_column_list.ContainsKey("Approvestatus"))
			{
				_column_list.Add("Approvestatus","审批状态");
			}
			if(!_list.ContainsKey("Approvestatus"))
			{
				_list.Add("Approvestatus",new CTableColumn("Approvestatus","","Char",11));
			}
			_propertycollection.Add(new ParaProperty("CreateDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDate"))
			{
				_arraylist.Add("CreateDate");
			}
			if(!_column_list.ContainsKey("CreateDate"))
			{
				_column_list.Add("CreateDate","创建日期");
			}
			if(!_list.ContainsKey("CreateDate"))
			{
				_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",12));
			}
			_propertycollection.Add(new ParaProperty("ModifyDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ModifyDate"))
			{
				_arraylist.Add("ModifyDate");
			}
			if(!_column_list.ContainsKey("ModifyDate"))
			{
				_column_list.Add("ModifyDate","修改日期");
			}
			if(!_list.ContainsKey("ModifyDate"))
			{
				_list.Add("ModifyDate",new CTableColumn("ModifyDate","","DateTime",13));
			}
			// MaterialNo is registered as a ReturnValue parameter and as column 14, yet the class
			// declares no MaterialNo property, so nothing in this class holds the returned value.
			_propertycollection.Add(new ParaProperty("MaterialNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("MaterialNo"))
			{
				_arraylist.Add("MaterialNo");
			}
			if(!_column_list.ContainsKey("MaterialNo"))
			{
				_column_list.Add("MaterialNo","料件编码");
			}
			if(!_list.ContainsKey("MaterialNo"))
			{
				_list.Add("MaterialNo",new CTableColumn("MaterialNo","","VarChar",14));
			}
		}
		/// <summary>
		/// Each call runs the constructor again, so every object gets its own freshly filled tables
		/// and list. No instance is cached.
		/// </summary>
		public static CPara_220008 Instance()
		{
			return new CPara_220008();
		}
	}
}
