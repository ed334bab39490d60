/*
 * Carries two integers, OperateType and BillID, for one logged operation. Each has a property over
 * a private field and is registered as an Int input parameter. Through Instance, a new object is
 * created on each call.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.DataLib;
/**************************************
** 功能描述: 理赔-理赔-理赔操作日志
** 日    期: 2009-1-9 20:04:12
***************************************/
namespace PelteVio.Claim
{
	public class CPara_440012 : CParaBase
	{
		public int OperateType
		{
			get{ return _OperateType; }
			set{ _OperateType = value; }
		}
		public int BillID
		{
			get{ return _BillID; }
			set{ _BillID = value; }
		}
		/// <summary>
		/// Both fields start at 0 until they are set.
		/// </summary>
		private int _OperateType;
		private int _BillID;
		private CPara_440012()
		{
			_propertycollection	=	ParaPropertyCollection.Instance();
			_qurycollection		=	CQueryParaCollection.Instance();
			_list				=	new Hashtable();
			_column_list		=	new Hashtable();
			_arraylist			=	new ArrayList();
			_propertycollection.Add( new ParaProperty("OperateType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("OperateType"))
				_arraylist.Add("OperateType");
			if(!_column_list.ContainsKey("OperateType"))
				_column_list.Add("OperateType", "操作类型");
			if(!_list.ContainsKey("OperateType"))
				_list.Add("OperateType", new CTableColumn("OperateType", "", "Int" , 1));
			// Registered second, so its CTableColumn position is 2. Its label differs from its
			// name.
			_propertycollection.Add( new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
				_arraylist.Add("BillID");
			if(!_column_list.ContainsKey("BillID"))
				_column_list.Add("BillID", "索赔单ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID", new CTableColumn("BillID", "", "Int" , 2));
		}
		/// <summary>
		/// Returns a new object every time, so values set on one object never carry over to the
		/// next.
		/// </summary>
		public static CPara_440012 Instance()
		{
			return new CPara_440012();
		}
	}
}
