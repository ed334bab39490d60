/*
 * Carries the parameters for moving a fax: the fax ID, the source and target operators, a destGUID
 * string, a source value and a new ID. The private constructor, reached through Instance,
 * registers these six fields with the inherited collections using the same four-step block per
 * field. NewID is the only one registered as InputOutput, so a value can flow back through it.
 */
namespace PelteVio.Fax
{
	using System;
	using EvlaRa.DataLib;
	using System.Collections;
	using System.Data;
	
	/// <summary>
	/// 传真移动
	/// </summary>
	public class CPara_30004:CParaBase
	{
		
		//传真ID










































		private int _FaxId;
//目标操作员










































		private string _DesOpCode = "";
//操作员










































		private string _OpCode = "";






		/// <summary>
		/// Registered as Char and given an empty label in _column_list.
		/// </summary>
		private string _destGUID = "";






		/// <summary>
		/// FromSrc here is VarChar with an empty label, unlike the labelled fields before it.
		/// </summary>
		private string _FromSrc = "";
//新的传真ID










































		private int _NewID;

		/// <summary>
		/// Builds fresh lookup structures and registers six parameters in this order: FaxId,
		/// DesOpCode, OpCode, destGUID, FromSrc, NewID.
		/// </summary>
		private CPara_30004()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance ();
			_list=new System.Collections.Hashtable();

			_column_list=new System.Collections.Hashtable();

			_arraylist=new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("FaxId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FaxId"))
			{
			 _arraylist.Add("FaxId");
			}
			if(!_column_list.ContainsKey("FaxId"))
			{
			  _column_list.Add("FaxId","传真ID");
			}


			if(!_list.ContainsKey("FaxId"))
			{
				// The numbers passed to CTableColumn in this class are 2, 4, 4, 4, 5 and 6, so
				// they do not start at 1, and three entries share 4.
				_list.Add("FaxId",new CTableColumn("FaxId","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("DesOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DesOpCode"))
			{
			 _arraylist.Add("DesOpCode");
			}
			if(!_column_list.ContainsKey("DesOpCode"))
			{
			  _column_list.Add("DesOpCode","目标操作员");
			}


			if(!_list.ContainsKey("DesOpCode"))
			{
				_list.Add("DesOpCode",new CTableColumn("DesOpCode","","VarChar",4));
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
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
			}


			_propertycollection.Add(new ParaProperty("destGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("destGUID"))
			{
				_arraylist.Add("destGUID");
			}
			if(!_column_list.ContainsKey("destGUID"))
			{
				_column_list.Add("destGUID","");
			}


			if(!_list.ContainsKey("destGUID"))
			{
				_list.Add("destGUID",new CTableColumn("destGUID","","Char",4));
			}

			_propertycollection.Add(new ParaProperty("FromSrc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FromSrc"))
			{
				_arraylist.Add("FromSrc");
			}
			if(!_column_list.ContainsKey("FromSrc"))
			{
				_column_list.Add("FromSrc","");
			}


			if(!_list.ContainsKey("FromSrc"))
			{
				_list.Add("FromSrc",new CTableColumn("FromSrc","","VarChar",5));
			}

			// NewID is the one InputOutput parameter, so the value coming back after execution can
			// be read from this property.
			_propertycollection.Add(new ParaProperty("NewID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("NewID"))
			{
			 _arraylist.Add("NewID");
			}
			if(!_column_list.ContainsKey("NewID"))
			{
			  _column_list.Add("NewID","");
			}


			if(!_list.ContainsKey("NewID"))
			{
				_list.Add("NewID",new CTableColumn("NewID","","Int",6));
			}


		}




		/// <summary>
		/// Each call returns a separate object with its own collections.
		/// </summary>
		public static CPara_30004 Instance()
		{
			return new CPara_30004(); 
		}

		/// <summary>
		///传真ID
		/// </summary>
		public int FaxId
		{
			get
			{
				return _FaxId;
			}
			set
			{
				_FaxId=value;
			}
		}

		/// <summary>
		///目标操作员
		/// </summary>
		public string DesOpCode
		{
			get
			{
				return _DesOpCode;
			}
			set
			{
				_DesOpCode=value;
			}
		}

		/// <summary>
		///操作员
		/// </summary>
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode=value;
			}
		}

        /// <summary>
        /// Has no summary; it holds the string registered as the Char destGUID parameter, empty
        /// until set.
        /// </summary>
        public string destGUID
		{
			get
			{
				return _destGUID;
			}
			set
			{
				_destGUID=value;
			}
		}

        public string FromSrc
		{
			get
			{
				return _FromSrc;
			}
			set
			{
				_FromSrc=value;
			}
		}

		/// <summary>
		///新的传真ID
		/// </summary>
		public int NewID
		{
			get
			{
				return _NewID;
			}
			set
			{
				_NewID=value;
			}
		}

	}
}
