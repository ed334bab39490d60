/*
 * Runs three statistics stored procedures, FTStatSP_40006, FTStatSP_40007 and FTStatSP_40008,
 * choosing the Run overload by para type. Each three-argument overload builds a SqlParameter array
 * whose SQL types and directions come from the para's ParaDescription. It puts an Int return-value
 * slot in front and passes the array to CSqlServerDataEditAcess.Instance().Run on the caller's
 * connection and transaction. Failures are caught into a CRunReturn and the transaction is rolled
 * back there, while committing is left to the caller. The one-argument overloads open their own
 * connection and transaction, delegate, and commit only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Soon
{
	public partial class CSoon
	{


		/// <summary>
		/// Call SP FTStatSP_40006
		/// </summary>
		public CRunReturn Run(CPara_stat40006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{

			// Nothing fills this table, so CRunReturn always gets an empty DataTable here.
			// Whatever the procedure yields comes back only through the Hashtable returned by the
			// data-access Run.
			System.Data.DataTable v_retdt = new System.Data.DataTable();

			// The Hashtable starts empty, so a call that throws still hands CRunReturn a non-null
			// table.
			System.Collections.Hashtable v_output_hsh = new System.Collections.Hashtable();

			// Only the catch around the procedure call sets this flag to false. An exception
			// raised while building parameters, such as a missing ParaDescription entry, escapes
			// to the caller instead of being turned into a failed CRunReturn.
			bool v_is_success = true;
			string v_return_message = "";

			// The array holds 16 slots, and every index from 0 to 15 is filled below. Each
			// parameter takes its SqlDbType and Direction from the description registered under
			// its name and direction key, so adding a parameter needs a matching ParaDescription
			// entry.
			SqlParameter[] v_param_common = new SqlParameter[16];
			v_param_common[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_param_common[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_param_common[0].Value = v_para.OpCode;
			v_param_common[1] = new SqlParameter("@SoonCorpID", v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].DataType);
			v_param_common[1].Direction = v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].IoType;
			v_param_common[1].Value = v_para.SoonCorpID;
			v_param_common[2] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_param_common[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_param_common[2].Value = v_para.CustID;
			v_param_common[3] = new SqlParameter("@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.Input].DataType);
			v_param_common[3].Direction = v_para.ParaDescription["SoonType", ParameterDirection.Input].IoType;
			v_param_common[3].Value = v_para.SoonType;
			v_param_common[4] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
			v_param_common[4].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
			v_param_common[4].Value = v_para.PayType;
			v_param_common[5] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
			v_param_common[5].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
			v_param_common[5].Value = v_para.Linker;
			v_param_common[6] = new SqlParameter("@SoonDateB", v_para.ParaDescription["SoonDateB", ParameterDirection.Input].DataType);
			v_param_common[6].Direction = v_para.ParaDescription["SoonDateB", ParameterDirection.Input].IoType;
			// A blank date, or one whose trimmed text contains "1900-01-01", is sent as DBNull.
			// For example "   " trims to "" and becomes NULL. Any other value is passed as the
			// original untrimmed string. A null SoonDateB throws NullReferenceException here,
			// outside the try.
			if(v_para.SoonDateB.Trim()=="" || v_para.SoonDateB.Trim().IndexOf("1900-01-01")!=-1){
			v_param_common[6].Value = DBNull.Value;
			}else{
			v_param_common[6].Value = v_para.SoonDateB;
			}
			v_param_common[7] = new SqlParameter("@SoonDateE", v_para.ParaDescription["SoonDateE", ParameterDirection.Input].DataType);
			v_param_common[7].Direction = v_para.ParaDescription["SoonDateE", ParameterDirection.Input].IoType;
			if(v_para.SoonDateE.Trim()=="" || v_para.SoonDateE.Trim().IndexOf("1900-01-01")!=-1){
			v_param_common[7].Value = DBNull.Value;
			}else{
			v_param_common[7].Value = v_para.SoonDateE;
			}
			// Slots looked up under the ReturnValue key are given no Value. Their direction comes
			// from the description's IoType, not from the key used for the lookup.
			v_param_common[8] = new SqlParameter("@SoonNum", v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].DataType);
			v_param_common[8].Direction = v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[9] = new SqlParameter("@MailingFee", v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[9].Direction = v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[10] = new SqlParameter("@SampleFee", v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[10].Direction = v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[11] = new SqlParameter("@OtherFee", v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[11].Direction = v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[12] = new SqlParameter("@TotalFee", v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[12].Direction = v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[13] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
			v_param_common[13].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
			v_param_common[13].Value = v_para.CustOpCodes;
			v_param_common[14] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
			v_param_common[14].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
			v_param_common[14].Value = v_para.StatRange;
			v_param_common[15] = new SqlParameter("@SoonDate", v_para.ParaDescription["SoonDate", ParameterDirection.ReturnValue].DataType);
			v_param_common[15].Direction = v_para.ParaDescription["SoonDate", ParameterDirection.ReturnValue].IoType;
			
			
			// The full array is one longer than the common one: CopyTo at index 1 shifts every
			// entry up by one. Common[0] (@OpCode) lands at v_param[1] and common[15] (@SoonDate)
			// at v_param[16], which leaves slot 0 free for the procedure's return value.
			SqlParameter[] v_param = new SqlParameter[17];
			if (v_param_common.Length > 0) { v_param_common.CopyTo(v_param, 1); }
			v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_param[0].Direction = ParameterDirection.ReturnValue;
			
			try
			{
				// The named procedure runs with the whole array on the supplied connection and
				// transaction. Any exception is reduced to its Message, and the output table stays
				// empty.
				v_output_hsh = CSqlServerDataEditAcess.Instance().Run("FTStatSP_40006", v_param, v_connection, v_transaction);
			}
			catch (Exception v_ex)
			{
				v_is_success = false;
				v_return_message = v_ex.Message;
			}

			CRunReturn v_ret_info = new CRunReturn(v_is_success, v_return_message,
		    v_retdt, v_output_hsh);
			// A failed call rolls back the caller's transaction. The Connection check skips a
			// transaction that is no longer usable, because SqlTransaction.Connection is null
			// after it has been committed or rolled back. After a failure the caller's transaction
			// cannot be reused.
			if (!v_ret_info.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
			      v_transaction.Rollback();
			}

			return v_ret_info;
		}

		/// <summary>
		/// Call SP FTStatSP_40007
		/// </summary>
		public CRunReturn Run(CPara_stat40007 v_para)
		{
			// The connection comes from the current connection string in CEnvironment. The
			// transaction is begun here, so the inner overload shares both.
			using (System.Data.SqlClient.SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				CRunReturn ret = Run(v_para, connection, transaction);
				// On failure there is nothing to commit, because the inner overload has already
				// rolled back. The using block then closes the connection whether or not the call
				// succeeded.
				if (ret.IsSuccess) { transaction.Commit(); }
				return ret;
			}
		}

		/// <summary>
		/// Call SP FTStatSP_40007
		/// </summary>
		public CRunReturn Run(CPara_stat40007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{

			// The shape is the same as the 40006 overload, with 18 common slots that add GoodsNum,
			// GoodsCode and GoodsCName to the return-value entries.
			System.Data.DataTable v_retdt = new System.Data.DataTable();

			System.Collections.Hashtable v_output_hsh = new System.Collections.Hashtable();

			bool v_is_success = true;
			string v_return_message = "";

			SqlParameter[] v_param_common = new SqlParameter[18];
			v_param_common[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_param_common[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_param_common[0].Value = v_para.OpCode;
			v_param_common[1] = new SqlParameter("@SoonCorpID", v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].DataType);
			v_param_common[1].Direction = v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].IoType;
			v_param_common[1].Value = v_para.SoonCorpID;
			v_param_common[2] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_param_common[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_param_common[2].Value = v_para.CustID;
			v_param_common[3] = new SqlParameter("@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.Input].DataType);
			v_param_common[3].Direction = v_para.ParaDescription["SoonType", ParameterDirection.Input].IoType;
			v_param_common[3].Value = v_para.SoonType;
			v_param_common[4] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
			v_param_common[4].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
			v_param_common[4].Value = v_para.PayType;
			v_param_common[5] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
			v_param_common[5].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
			v_param_common[5].Value = v_para.Linker;
			v_param_common[6] = new SqlParameter("@SoonDateB", v_para.ParaDescription["SoonDateB", ParameterDirection.Input].DataType);
			v_param_common[6].Direction = v_para.ParaDescription["SoonDateB", ParameterDirection.Input].IoType;
			// Same date rule as elsewhere: blank or containing "1900-01-01" becomes DBNull,
			// otherwise the untrimmed string is sent. A null value throws before the try.
			if(v_para.SoonDateB.Trim()=="" || v_para.SoonDateB.Trim().IndexOf("1900-01-01")!=-1){
			v_param_common[6].Value = DBNull.Value;
			}else{
			v_param_common[6].Value = v_para.SoonDateB;
			}
			v_param_common[7] = new SqlParameter("@SoonDateE", v_para.ParaDescription["SoonDateE", ParameterDirection.Input].DataType);
			v_param_common[7].Direction = v_para.ParaDescription["SoonDateE", ParameterDirection.Input].IoType;
			if(v_para.SoonDateE.Trim()=="" || v_para.SoonDateE.Trim().IndexOf("1900-01-01")!=-1){
			v_param_common[7].Value = DBNull.Value;
			}else{
			v_param_common[7].Value = v_para.SoonDateE;
			}
			v_param_common[8] = new SqlParameter("@SoonNum", v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].DataType);
			v_param_common[8].Direction = v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].IoType;
			
			// Return-value entries get no Value; IoType from the description decides their
			// direction.
			v_param_common[9] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			v_param_common[9].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[10] = new SqlParameter("@MailingFee", v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[10].Direction = v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[11] = new SqlParameter("@SampleFee", v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[11].Direction = v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[12] = new SqlParameter("@OtherFee", v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[12].Direction = v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[13] = new SqlParameter("@TotalFee", v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[13].Direction = v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[14] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
			v_param_common[14].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
			v_param_common[14].Value = v_para.CustOpCodes;
			v_param_common[15] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
			v_param_common[15].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
			v_param_common[15].Value = v_para.StatRange;
			v_param_common[16] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
			v_param_common[16].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[17] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
			v_param_common[17].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
			
			
			// Here 18 common entries plus the leading return slot give 19. Common[17]
			// (@GoodsCName) ends at v_param[18].
			SqlParameter[] v_param = new SqlParameter[19];
			if (v_param_common.Length > 0) { v_param_common.CopyTo(v_param, 1); }
			v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_param[0].Direction = ParameterDirection.ReturnValue;
			
			try
			{
				v_output_hsh = CSqlServerDataEditAcess.Instance().Run("FTStatSP_40007", v_param, v_connection, v_transaction);
			}
			catch (Exception v_ex)
			{
				v_is_success = false;
				v_return_message = v_ex.Message;
			}

			CRunReturn v_ret_info = new CRunReturn(v_is_success, v_return_message,
		    v_retdt, v_output_hsh);
			// Rolls back the caller's transaction on failure, but only while it is still attached
			// to a connection.
			if (!v_ret_info.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
			      v_transaction.Rollback();
			}

			return v_ret_info;
		}

		/// <summary>
		/// Call SP FTStatSP_40008
		/// </summary>
		public CRunReturn Run(CPara_stat40008 v_para)
		{
			// Same wrapper pattern as the 40007 overload. It uses its own connection and
			// transaction, and commits only when the call succeeds.
			using (System.Data.SqlClient.SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				CRunReturn ret = Run(v_para, connection, transaction);
				if (ret.IsSuccess) { transaction.Commit(); }
				return ret;
			}
		}

		/// <summary>
		/// Call SP FTStatSP_40008
		/// </summary>
		public CRunReturn Run(CPara_stat40008 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{

			System.Data.DataTable v_retdt = new System.Data.DataTable();

			System.Collections.Hashtable v_output_hsh = new System.Collections.Hashtable();

			bool v_is_success = true;
			string v_return_message = "";

			// This overload has 15 common slots and no CustID or Linker. SoonCorpId here uses a
			// lower-case d in the parameter name, the description key and the para property, so
			// the description must be registered under that spelling.
			SqlParameter[] v_param_common = new SqlParameter[15];
			v_param_common[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_param_common[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_param_common[0].Value = v_para.OpCode;
			v_param_common[1] = new SqlParameter("@SoonCorpId", v_para.ParaDescription["SoonCorpId", ParameterDirection.Input].DataType);
			v_param_common[1].Direction = v_para.ParaDescription["SoonCorpId", ParameterDirection.Input].IoType;
			v_param_common[1].Value = v_para.SoonCorpId;
			v_param_common[2] = new SqlParameter("@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.Input].DataType);
			v_param_common[2].Direction = v_para.ParaDescription["SoonType", ParameterDirection.Input].IoType;
			v_param_common[2].Value = v_para.SoonType;
			v_param_common[3] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
			v_param_common[3].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
			v_param_common[3].Value = v_para.PayType;
			v_param_common[4] = new SqlParameter("@SoonDateB", v_para.ParaDescription["SoonDateB", ParameterDirection.Input].DataType);
			v_param_common[4].Direction = v_para.ParaDescription["SoonDateB", ParameterDirection.Input].IoType;
			// Blank dates, or dates containing "1900-01-01", become DBNull. The trimmed text is
			// only used for the test.
			if(v_para.SoonDateB.Trim()=="" || v_para.SoonDateB.Trim().IndexOf("1900-01-01")!=-1){
			v_param_common[4].Value = DBNull.Value;
			}else{
			v_param_common[4].Value = v_para.SoonDateB;
			}
			v_param_common[5] = new SqlParameter("@SoonDateE", v_para.ParaDescription["SoonDateE", ParameterDirection.Input].DataType);
			v_param_common[5].Direction = v_para.ParaDescription["SoonDateE", ParameterDirection.Input].IoType;
			if(v_para.SoonDateE.Trim()=="" || v_para.SoonDateE.Trim().IndexOf("1900-01-01")!=-1){
			v_param_common[5].Value = DBNull.Value;
			}else{
			v_param_common[5].Value = v_para.SoonDateE;
			}
			v_param_common[6] = new SqlParameter("@GroupType", v_para.ParaDescription["GroupType", ParameterDirection.Input].DataType);
			v_param_common[6].Direction = v_para.ParaDescription["GroupType", ParameterDirection.Input].IoType;
			v_param_common[6].Value = v_para.GroupType;
			// From here the ReturnValue-keyed entries carry no Value; their direction comes from
			// the description's IoType.
			v_param_common[7] = new SqlParameter("@SoonNum", v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].DataType);
			v_param_common[7].Direction = v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[8] = new SqlParameter("@MailingFee", v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[8].Direction = v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[9] = new SqlParameter("@SampleFee", v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[9].Direction = v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[10] = new SqlParameter("@OtherFee", v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[10].Direction = v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[11] = new SqlParameter("@TotalFee", v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].DataType);
			v_param_common[11].Direction = v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].IoType;
			
			v_param_common[12] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
			v_param_common[12].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
			v_param_common[12].Value = v_para.CustOpCodes;
			v_param_common[13] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
			v_param_common[13].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
			v_param_common[13].Value = v_para.StatRange;
			v_param_common[14] = new SqlParameter("@GroupType", v_para.ParaDescription["GroupType", ParameterDirection.ReturnValue].DataType);
			v_param_common[14].Direction = v_para.ParaDescription["GroupType", ParameterDirection.ReturnValue].IoType;
			
			
			// Here 15 common entries plus slot 0 give 16. Common[0] sits at v_param[1] and
			// common[14] at v_param[15].
			SqlParameter[] v_param = new SqlParameter[16];
			if (v_param_common.Length > 0) { v_param_common.CopyTo(v_param, 1); }
			v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			v_param[0].Direction = ParameterDirection.ReturnValue;
			
			try
			{
				// Runs FTStatSP_40008 on the supplied connection and transaction. An exception is
				// caught below and turned into a failed result carrying its message.
				v_output_hsh = CSqlServerDataEditAcess.Instance().Run("FTStatSP_40008", v_param, v_connection, v_transaction);
			}
			catch (Exception v_ex)
			{
				v_is_success = false;
				v_return_message = v_ex.Message;
			}

			CRunReturn v_ret_info = new CRunReturn(v_is_success, v_return_message,
		    v_retdt, v_output_hsh);
			// A failure rolls back the transaction passed in, unless it is already completed and
			// detached from its connection.
			if (!v_ret_info.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
			      v_transaction.Rollback();
			}

			return v_ret_info;
		}
		
	
	}

}
