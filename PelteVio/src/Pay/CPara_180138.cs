/*
 * Holds the inputs for deleting a write-off document. The private constructor registers Kind, No
 * and Id in that order, with ordinals 1 to 3. That order differs from the order in which the
 * fields are declared. Id is declared ParameterDirection.InputOutput, while Kind and No are
 * declared Input.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180138 的摘要说明
	/// 功能说明：
	///               核销－删除核销单
	/// </summary>
	public class CPara_180138 : CParaBase
	{

		/// <summary>
		/// Both ints start at 0, and the string No starts empty.
		/// </summary>
		private int _Kind = 0;
		/// <summary>
		/// Backs the InputOutput input; only the Id setter writes to it within this class.
		/// </summary>
		private int _Id = 0;

		private string _No = "";




		/// <summary>
		///构造函数
		/// </summary>
		private CPara_180138()
		{
			// Fresh hashtables and list are created below, so the duplicate guards only skip a
			// name that this constructor repeats.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Column ordinals follow registration, not field order: Kind 1, No 2, Id 3.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			//入参类型
			_propertycollection.Add(new ParaProperty("Kind", ParameterDirection.Input, SqlDbType.Int));
			//初始化私有变量
			if(!_arraylist.Contains("Kind"))
				_arraylist.Add("Kind");



			//初始化列名称
			if(!_column_list.ContainsKey("Kind"))
				_column_list.Add("Kind", "int");

			//初始化表定义信息
			if(!_list.ContainsKey("Kind"))
				_list.Add("Kind", new CTableColumn("Kind", "", "Int", 1));

			//入参类型
			_propertycollection.Add(new ParaProperty("No", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("No"))
				_arraylist.Add("No");



			//初始化列名称
			if(!_column_list.ContainsKey("No"))
				_column_list.Add("No", "单据号");

			//初始化表定义信息
			if(!_list.ContainsKey("No"))
				_list.Add("No", new CTableColumn("No", "", "VarChar", 2));

			//入参类型
			_propertycollection.Add(new ParaProperty("Id", ParameterDirection.InputOutput, SqlDbType.Int));
			//初始化私有变量
			if(!_arraylist.Contains("Id"))
				_arraylist.Add("Id");



			//初始化列名称
			if(!_column_list.ContainsKey("Id"))
				_column_list.Add("Id", "ID");

			//初始化表定义信息
			if(!_list.ContainsKey("Id"))
				_list.Add("Id", new CTableColumn("Id", "", "Int", 3));

		}

		/// <summary>
		/// 静态函数，返回一个CPara_180138对象
		/// </summary>
		/// <returns></returns>
		public static CPara_180138 Instance()
		{
			// Each call builds a separate object with its own tables.
			return new CPara_180138();
		}

		/// <summary>
		/// int
		/// </summary>
		public int Kind
		{
			// The caption registered for Kind is the text int, and the property summary shows the
			// same text.
			get { return _Kind; }
			set { _Kind = value; }
		}


		/// <summary>
		/// 单据号
		/// </summary>
		public string No
		{
			get { return _No; }
			set { _No = value; }
		}


		/// <summary>
		/// ID
		/// </summary>
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}




	}
}
