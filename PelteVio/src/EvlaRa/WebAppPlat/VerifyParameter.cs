/*
 * Bundles the inputs the verifiers read: audit state, box type, record operator, customer operator
 * and customer purview code. Every member can be set after construction.
 */
namespace EvlaRa.WebAppPlat
{
	public class VerifyParameter
	{
		/// <summary>
		/// Defaults to 0 and is read only by the audit and tool verifiers, in 已批箱 and 执行箱.
		/// </summary>
		private int _custpurviewcode;
		private EBoxType _boxtype;
		/// <summary>
		/// Both codes default to empty strings, not null. An unset RecordOpCode therefore takes the
		/// unowned path in VerifyCodePurview, and the control verifier skips the manage check for
		/// either code when it is empty.
		/// </summary>
		private string _recordOpCode = string.Empty;
		private string _custOpCode = string.Empty;
		/// <summary>
		/// Defaults to AuditType.none, which matches no branch in
		/// CAuditVerifyPurview.VerifyCodePurview, so write stays false there.
		/// </summary>
		private AuditType _auditType = AuditType.none;
		public VerifyParameter()
		{
		}
		/// <summary>
		/// Leaves the audit type at none and the customer fields at their defaults.
		/// </summary>
		public VerifyParameter(EBoxType v_boxtype, string v_recordopcode)
		{
			this._recordOpCode = v_recordopcode;
			this._boxtype = v_boxtype;
		}
		public VerifyParameter(AuditType v_atype, EBoxType v_boxtype, string v_recordopcode)
		{
			this._recordOpCode = v_recordopcode;
			this._auditType = v_atype;
			this._boxtype = v_boxtype;
		}
		public AuditType NAuditType
		{
			get { return _auditType; }
			set { _auditType = value; }
		}
		public EBoxType BoxType
		{
			get { return _boxtype; }
			set { _boxtype = value; }
		}
		public string RecordOpCode
		{
			get { return _recordOpCode; }
			set { _recordOpCode = value; }
		}
		public string CustOpCode
		{
			get { return _custOpCode; }
			set { _custOpCode = value; }
		}

		public int CustPurviewCode
		{
			get { return _custpurviewcode; }
			set { _custpurviewcode = value; }
		}
	}
}
