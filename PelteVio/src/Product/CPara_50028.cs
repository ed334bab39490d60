/*
 * Describes the parameters of a template query, insert or update call: each public property holds
 * one value, and the constructor registers seven distinct names with their SQL type and direction.
 * Every name is recorded in four places: _propertycollection gets a ParaProperty, _arraylist keeps
 * registration order, _column_list maps the name to a display caption, and _list maps it to a
 * CTableColumn whose last argument is an ordinal. Outside code creates the object through
 * Instance, since the constructor is private.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
// FTM模板查询增改参数对象类:CPara_50028
namespace PelteVio.Product
{
	public class CPara_50028 : CParaBase
	{

		/// <summary>
		/// The setter accepts any int; values other than 0, 1 and 2 are not rejected here.
		/// </summary>
		private int _EditMode;        // 编辑模式, 0为查询, 1为增加, 2为修改
        public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		
		private int _ID;        // 模版ID
        public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		
		private string _Creator="";        // 模版创建者
        public string Creator
		{
			get
			{
				return _Creator;
			}
			set
			{
				_Creator = value;
			}
		}
		
		private string _TemplateName="";        // 模版名称
        public string TemplateName
		{
			get
			{
				return _TemplateName;
			}
			set
			{
				_TemplateName = value;
			}
		}
		
		/// <summary>
		/// Starts as an empty array rather than null, so reading Content before assignment gives a
		/// zero-length value.
		/// </summary>
		private byte [] _Content=new byte[0];        // 模版存储内容
        public byte [] Content
		{
			get
			{
				return _Content;
			}
			set
			{
				_Content = value;
			}
		}
		
		/// <summary>
		/// Stored as one character, matching the Char parameter type registered below.
		/// </summary>
		private char _IsDefault='0';        // 默认模版(0:非默认,1:默认)
        public char IsDefault
		{
			get
			{
				return _IsDefault;
			}
			set
			{
				_IsDefault = value;
			}
		}
		
		private int _SortID;        // 模板编号
        public int SortID
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID = value;
			}
		}
		
		private CPara_50028()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			//编辑模式
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int ));
			// ArrayList.Add accepts duplicates, so the Contains check keeps each name listed once.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException for an existing key; the ContainsKey checks
			// in every block prevent that.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode", new CTableColumn("EditMode","","Int",1 ) );
			}
			
			///模版ID
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int ));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID", new CTableColumn("ID","","Int",2 ) );
			}
			
			///模版创建者
			_propertycollection.Add(new ParaProperty("Creator", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("Creator"))
			{
				_arraylist.Add("Creator");
			}
			if(!_column_list.ContainsKey("Creator"))
			{
				_column_list.Add("Creator", "创建者");
			}
			if(!_list.ContainsKey("Creator"))
			{
				_list.Add("Creator", new CTableColumn("Creator","","VarChar",3 ) );
			}
			
			///模版名称
			_propertycollection.Add(new ParaProperty("TemplateName", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("TemplateName"))
			{
				_arraylist.Add("TemplateName");
			}
			if(!_column_list.ContainsKey("TemplateName"))
			{
				_column_list.Add("TemplateName", "模板名称");
			}
			if(!_list.ContainsKey("TemplateName"))
			{
				_list.Add("TemplateName", new CTableColumn("TemplateName","","VarChar",4 ) );
			}
			
			///模版存储内容
			_propertycollection.Add(new ParaProperty("Content", ParameterDirection.Input, SqlDbType.Image ));
			if(!_arraylist.Contains("Content"))
			{
				_arraylist.Add("Content");
			}
			if(!_column_list.ContainsKey("Content"))
			{
				_column_list.Add("Content", "模板内容");
			}
			if(!_list.ContainsKey("Content"))
			{
				_list.Add("Content", new CTableColumn("Content","","Image",5 ) );
			}
			
			///默认模版
			_propertycollection.Add(new ParaProperty("IsDefault", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("IsDefault"))
			{
				_arraylist.Add("IsDefault");
			}
			if(!_column_list.ContainsKey("IsDefault"))
			{
				_column_list.Add("IsDefault", "默认模板");
			}
			if(!_list.ContainsKey("IsDefault"))
			{
				_list.Add("IsDefault", new CTableColumn("IsDefault","","Char",7 ) );
			}
			
			///模版编号
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "SortID");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID", new CTableColumn("SortID","","Int",8 ) );
			}
			
			///模版ID
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID", new CTableColumn("ID","","Int",9 ) );
			}
		}
		
		/// <summary>
		/// Returns a new CPara_50028 on every call, with all of its parameters already registered.
		/// </summary>
		public static CPara_50028 Instance()
		{
		
			return new CPara_50028();
		
		}
	
	}

}
