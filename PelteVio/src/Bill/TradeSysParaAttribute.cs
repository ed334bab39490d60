using System;

namespace PelteVio.Bill {
	/// <summary>
	/// 标明交易方法返回的参数: 参数名与其说明 (如 "@data数据集")
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class TradeSysParaAttribute : Attribute {
		private string _name;
		private string _caption;

		/// <summary>
		/// Values are stored unchecked; AllowMultiple lets one method carry one instance per
		/// returned parameter.
		/// </summary>
		public TradeSysParaAttribute(string v_name, string v_caption) {
			_name = v_name;
			_caption = v_caption;
		}

		public string Name {
			get { return _name; }
		}

		public string Caption {
			get { return _caption; }
		}
	}
}
