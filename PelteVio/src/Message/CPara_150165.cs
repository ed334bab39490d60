/*
 * Describes seven parameters for an annotation record: an edit mode, two IDs that are both sent
 * and returned, a parent ID, a status, and the annotation text and its author. The private
 * constructor registers each name in the property collection and the three lookup structures in
 * one order, with CTableColumn positions 1 to 7 following that order. Several captions are just
 * the column name. Instance returns a new object on every call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	/// <summary>
	/// 数据层表结构信息
	/// </summary>
	public class CPara_150165:CParaBase
	{

		#region public properties

		private int _EditMode = 0;
		public int EditMode
		{
			set { _EditMode = value ;}
			get { return _EditMode ;}
		}
		/// <summary>
		/// ActID and MsgID both default to 0 and are the only InputOutput parameters here, so after
		/// a call their parameters may carry values returned by the data side.
		/// </summary>
		private int _ActID = 0;
		public int ActID
		{
			set { _ActID = value ;}
			get { return _ActID ;}
		}
		private int _MsgID = 0;
		public int MsgID
		{
			set { _MsgID = value ;}
			get { return _MsgID ;}
		}
		private int _ParentID = 0;
		public int ParentID
		{
			set { _ParentID = value ;}
			get { return _ParentID ;}
		}
		/// <summary>
		/// A string property that the constructor registers as SqlDbType.Char with CTableColumn
		/// type "Char".
		/// </summary>
		private string _Status = "";
		public string Status
		{
			set { _Status = value ;}
			get { return _Status ;}
		}
		private string _AnnotationContent = "";
		public string AnnotationContent
		{
			set { _AnnotationContent = value ;}
			get { return _AnnotationContent ;}
		}
		private string _AnnotationPer = "";
		public string AnnotationPer
		{
			set { _AnnotationPer = value ;}
			get { return _AnnotationPer ;}
		}

		#endregion

		private CPara_150165()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty( "EditMode" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "EditMode" ))
			{
				_arraylist.Add( "EditMode" );
			}
			if( !_column_list.ContainsKey( "EditMode" ))
			{
				// The caption here repeats the column name, as it does for MsgID, ParentID and
				// Status.
				_column_list.Add( "EditMode" , "EditMode" );
			}
			if( !_list.ContainsKey( "EditMode" ))
			{
				_list.Add( "EditMode" , new CTableColumn("EditMode","","Int",1));
			}
			// InputOutput lets the call both read the incoming ActID and write a value back into
			// the same parameter.
			_propertycollection.Add(new ParaProperty( "ActID" , System.Data.ParameterDirection.InputOutput , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "ActID" ))
			{
				_arraylist.Add( "ActID" );
			}
			if( !_column_list.ContainsKey( "ActID" ))
			{
				// The caption of ActID is the text "ID" rather than the column name.
				_column_list.Add( "ActID" , "ID" );
			}
			if( !_list.ContainsKey( "ActID" ))
			{
				_list.Add( "ActID" , new CTableColumn("ActID","","Int",2));
			}
			// MsgID is also InputOutput, registered right after ActID at position 3.
			_propertycollection.Add(new ParaProperty( "MsgID" , System.Data.ParameterDirection.InputOutput , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "MsgID" ))
			{
				_arraylist.Add( "MsgID" );
			}
			if( !_column_list.ContainsKey( "MsgID" ))
			{
				_column_list.Add( "MsgID" , "MsgID" );
			}
			if( !_list.ContainsKey( "MsgID" ))
			{
				_list.Add( "MsgID" , new CTableColumn("MsgID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty( "ParentID" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "ParentID" ))
			{
				_arraylist.Add( "ParentID" );
			}
			if( !_column_list.ContainsKey( "ParentID" ))
			{
				_column_list.Add( "ParentID" , "ParentID" );
			}
			if( !_list.ContainsKey( "ParentID" ))
			{
				_list.Add( "ParentID" , new CTableColumn("ParentID","","Int",4));
			}
			// Status is registered as Char while its property is a string.
			_propertycollection.Add(new ParaProperty( "Status" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Char  ));
			if( !_arraylist.Contains( "Status" ))
			{
				_arraylist.Add( "Status" );
			}
			if( !_column_list.ContainsKey( "Status" ))
			{
				_column_list.Add( "Status" , "Status" );
			}
			if( !_list.ContainsKey( "Status" ))
			{
				_list.Add( "Status" , new CTableColumn("Status","","Char",5));
			}
			_propertycollection.Add(new ParaProperty( "AnnotationContent" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "AnnotationContent" ))
			{
				_arraylist.Add( "AnnotationContent" );
			}
			if( !_column_list.ContainsKey( "AnnotationContent" ))
			{
				_column_list.Add( "AnnotationContent" , "批注内容" );
			}
			if( !_list.ContainsKey( "AnnotationContent" ))
			{
				_list.Add( "AnnotationContent" , new CTableColumn("AnnotationContent","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty( "AnnotationPer" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "AnnotationPer" ))
			{
				_arraylist.Add( "AnnotationPer" );
			}
			if( !_column_list.ContainsKey( "AnnotationPer" ))
			{
				_column_list.Add( "AnnotationPer" , "批注人" );
			}
			if( !_list.ContainsKey( "AnnotationPer" ))
			{
				_list.Add( "AnnotationPer" , new CTableColumn("AnnotationPer","","VarChar",7));
			}



		}
		/// <summary>
		/// Each call returns a new object whose collections are filled afresh by the constructor.
		/// </summary>
		public static CPara_150165 Instance()
		{
				return new CPara_150165();
		}
} 
}
