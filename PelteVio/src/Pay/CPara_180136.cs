/*
 * Carries one Int input, a bank slip id, for a write-off step. The private constructor registers
 * it under the name BankSlipId with ordinal 1 in the parameter collection, name list, caption
 * table and column table.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180136 的摘要说明
	/// 功能说明：
	///               核销
	/// </summary>
	public class CPara_180136 : CParaBase
	{

		/// <summary>
		/// Defaults to 0 until a caller sets it, and an unset object therefore carries 0 as the
		/// slip id.
		/// </summary>
		private int _BankSlipId = 0;





		/// <summary>
		///构造函数
		/// </summary>
		private CPara_180136()
		{
			// The tables are fresh per object, so the guards below cannot trip for this single
			// name.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			//入参类型
			_propertycollection.Add(new ParaProperty("BankSlipId", ParameterDirection.Input, SqlDbType.Int));
			//初始化私有变量
			if(!_arraylist.Contains("BankSlipId"))
				_arraylist.Add("BankSlipId");



			//初始化列名称
			if(!_column_list.ContainsKey("BankSlipId"))
				_column_list.Add("BankSlipId", "水单ID");

			//初始化表定义信息
			if(!_list.ContainsKey("BankSlipId"))
				_list.Add("BankSlipId", new CTableColumn("BankSlipId", "", "Int", 1));

		}

		/// <summary>
		/// 静态函数，返回一个CPara_180136对象
		/// </summary>
		/// <returns></returns>
		public static CPara_180136 Instance()
		{
			// Returns a new object each call.
			return new CPara_180136();
		}

		/// <summary>
		/// 水单ID
		/// </summary>
		public int BankSlipId
		{
			get { return _BankSlipId; }
			set { _BankSlipId = value; }
		}




	}
}
