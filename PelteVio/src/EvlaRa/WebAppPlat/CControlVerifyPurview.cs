/*
 * Decides whether the current user may write to a record, returning read always true and a
 * computed write flag. VerifyCodePurview ignores both audit state and box type: it checks self
 * purview for the owner or an unowned record, and manage purview over RecordOpCode otherwise.
 * VerifyRecordEditPurview follows the same box rules as the other verifiers here, but it skips
 * manage checks for empty operator codes, and its customer check always uses v_purviewCode.
 * Callers share one instance from Instance().
 */
namespace EvlaRa.WebAppPlat
{
	public class CControlVerifyPurview : VerifyPurview
	{
		/// <summary>
		/// Created on the first call to Instance and reused after that.
		/// </summary>
		private static CControlVerifyPurview _verify;
		public static CControlVerifyPurview Instance()
		{
			if (_verify == null)
			{
				_verify = new CControlVerifyPurview();
			}
			return _verify;
		}

		public override PurviewResult VerifyCodePurview(CUser v_currentUser
			, string v_moduleid
			, int v_purviewCode
			, VerifyParameter v_params)
		{
			// Only RecordOpCode and the user's OpCode are consulted; NAuditType and BoxType play
			// no part.
			bool v_write = false;
			if (v_params.RecordOpCode == null || v_params.RecordOpCode == ""
				|| v_currentUser.OpCode == v_params.RecordOpCode)
			{
				v_write = v_currentUser.ContainsSelfPurview(v_purviewCode, v_moduleid);
			}
			else
			{
				v_write = v_currentUser.ContainsManagePurview(v_params.RecordOpCode, v_purviewCode, v_moduleid);
			}
			return new PurviewResult(true, v_write);
		}
		public override PurviewResult VerifyRecordEditPurview(CUser v_currentUser
			, string v_moduleid
			, int v_purviewCode
			, VerifyParameter v_params)
		{
			bool isWrite = false;
			if (v_params.BoxType == EBoxType.工作箱)
			{
				if (v_params.RecordOpCode == v_currentUser.OpCode)
				{
					isWrite = v_currentUser.ContainsSelfPurview(v_purviewCode, v_moduleid);
				}
				else
				{
					bool v_selfpurview = v_currentUser.ContainsSelfPurview(v_purviewCode, v_moduleid);
					// Starts as true, so an empty RecordOpCode satisfies the manage requirement.
					// Self purview alone then decides: with RecordOpCode "", user OpCode "A" and
					// self true, write becomes true.
					bool v_managerecordop = true;
					if (v_params.RecordOpCode != "")
					{
						v_managerecordop = v_currentUser.ContainsManagePurview(v_params.RecordOpCode, v_purviewCode, v_moduleid);
					}
					// Starts as false, so an empty CustOpCode adds nothing. A null value is not
					// equal to "", so null is still passed to ContainsManagePurview.
					bool v_managecustop = false;
					if (v_params.CustOpCode != "")
					{
						v_managecustop = v_currentUser.ContainsManagePurview(v_params.CustOpCode, v_purviewCode, v_moduleid);
					}
					if (v_selfpurview && (v_managerecordop || v_managecustop))
					{
						isWrite = true;
					}
				}
			}
			else if (EBoxType.待批箱 == v_params.BoxType)
			{
				if (v_params.RecordOpCode == v_currentUser.OpCode)
				{
					// In 待批箱 the record's own operator never gets write.
					isWrite = false;
				}
				else
				{
					bool v_selfpurview = v_currentUser.ContainsSelfPurview(v_purviewCode, v_moduleid);
					bool v_managerecordop = true;
					if (v_params.RecordOpCode != "")
					{
						v_managerecordop = v_currentUser.ContainsManagePurview(v_params.RecordOpCode, v_purviewCode, v_moduleid);
					}
					bool v_managecustop = false;
					if (v_params.CustOpCode != "")
					{
						v_managecustop = v_currentUser.ContainsManagePurview(v_params.CustOpCode, v_purviewCode, v_moduleid);
					}
					if (v_selfpurview && (v_managerecordop || v_managecustop))
					{
						isWrite = true;
					}
				}
			}
			else if (EBoxType.已批箱 == v_params.BoxType
				|| EBoxType.执行箱 == v_params.BoxType)
			{
				if (v_params.RecordOpCode == v_currentUser.OpCode)
				{
					isWrite = v_currentUser.ContainsSelfPurview(v_purviewCode, v_moduleid);
				}
				else
				{
					bool v_selfpurview = v_currentUser.ContainsSelfPurview(v_purviewCode, v_moduleid);
					bool v_managerecordop = true;
					if (v_params.RecordOpCode != "")
					{
						v_managerecordop = v_currentUser.ContainsManagePurview(v_params.RecordOpCode, v_purviewCode, v_moduleid);
					}
					bool v_managecustop = false;
					if (v_params.CustOpCode != "")
					{
						// Unlike the audit and tool verifiers, the customer check here uses
						// v_purviewCode in 已批箱 and 执行箱 as well.
						v_managecustop = v_currentUser.ContainsManagePurview(v_params.CustOpCode, v_purviewCode, v_moduleid);
					}
					if (v_selfpurview && (v_managerecordop || v_managecustop))
					{
						isWrite = true;
					}
				}

			}
			else if (EBoxType.中止箱 == v_params.BoxType
				|| EBoxType.垃圾箱 == v_params.BoxType
				|| EBoxType.完成箱 == v_params.BoxType)
			{
				// For 中止箱, 垃圾箱 and 完成箱, write is granted with no purview check.
				isWrite = true;
			}
			// Any other box type leaves write false.
			return new PurviewResult(true, isWrite);
		}
	}
}
