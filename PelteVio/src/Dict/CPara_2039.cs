/*
 * Describes a parameter set with three inputs and four return values. Mode, HSNOLength and HSNo
 * are inputs with backing fields and properties. ID, HSNo, HSName and HsEName are registered with
 * ParameterDirection.ReturnValue, and this class declares no property for ID, HSName or HsEName.
 * The private constructor fills the property collection and the three CParaBase tables in order,
 * and Instance hands out a new object on each call.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

namespace PelteVio.Dict
{
	public class CPara_2039: CParaBase
	{
		
		/// <summary>
		/// Input fields start at zero and empty; the returned values have no fields here at all.
		/// </summary>
		private	int		_Mode;
		
		private	int		_HSNOLength;
		
		private	string		_HSNo="";

		/// <summary>
		/// The CTableColumn positions run 1 to 7 in registration order. Only six distinct names
		/// reach the three tables, because HSNo is registered twice.
		/// </summary>
		private CPara_2039()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("Mode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Mode"))
			{
				_arraylist.Add("Mode");
			}
			if(!_column_list.ContainsKey("Mode"))
			{
				_column_list.Add("Mode","Mode");
			}
			if(!_list.ContainsKey("Mode"))
			{
				_list.Add("Mode",new CTableColumn("Mode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("HSNOLength",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("HSNOLength"))
			{
				_arraylist.Add("HSNOLength");
			}
			if(!_column_list.ContainsKey("HSNOLength"))
			{
				_column_list.Add("HSNOLength","HSNOLength");
			}
			if(!_list.ContainsKey("HSNOLength"))
			{
				_list.Add("HSNOLength",new CTableColumn("HSNOLength","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("HSNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HSNo"))
			{
				_arraylist.Add("HSNo");
			}
			if(!_column_list.ContainsKey("HSNo"))
			{
				_column_list.Add("HSNo","HSNo");
			}
			if(!_list.ContainsKey("HSNo"))
			{
				_list.Add("HSNo",new CTableColumn("HSNo","","VarChar",3));
			}
			// ID uses ReturnValue direction here, not InputOutput, so a caller has no way to send
			// an ID through this class.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",4));
			}
			// HSNo goes into the property collection a second time, now as ReturnValue. All three
			// guards below find HSNo already present from the input entry. The name list, caption
			// and CTableColumn therefore keep the input version at position 3, and the position-5
			// column is built but never stored.
			_propertycollection.Add(new ParaProperty("HSNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("HSNo"))
			{
				_arraylist.Add("HSNo");
			}
			if(!_column_list.ContainsKey("HSNo"))
			{
				_column_list.Add("HSNo","HSNo");
			}
			if(!_list.ContainsKey("HSNo"))
			{
				_list.Add("HSNo",new CTableColumn("HSNo","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("HSName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("HSName"))
			{
				_arraylist.Add("HSName");
			}
			if(!_column_list.ContainsKey("HSName"))
			{
				_column_list.Add("HSName","HSName");
			}
			if(!_list.ContainsKey("HSName"))
			{
				_list.Add("HSName",new CTableColumn("HSName","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("HsEName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("HsEName"))
			{
				_arraylist.Add("HsEName");
			}
			if(!_column_list.ContainsKey("HsEName"))
			{
				_column_list.Add("HsEName","HsEName");
			}
			if(!_list.ContainsKey("HsEName"))
			{
				_list.Add("HsEName",new CTableColumn("HsEName","","VarChar",7));
			}
		}
		public static CPara_2039 Instance()
		{
		
			return new CPara_2039();

		}
		public	int	Mode
		{
			get
			{
				return _Mode;
			}
			set
			{
				_Mode = value;
			}
		}
		public	int	HSNOLength
		{
			get
			{
				return _HSNOLength;
			}
			set
			{
				_HSNOLength = value;
			}
		}
		/// <summary>
		/// Backs only the input HSNo parameter. The HSNo registered as a return value has no
		/// separate field, so reading this property gives back whatever the caller set.
		/// </summary>
		public	string	HSNo
		{
			get
			{
				return _HSNo;
			}
			set
			{
				_HSNo = value;
			}
		}

	}
}
