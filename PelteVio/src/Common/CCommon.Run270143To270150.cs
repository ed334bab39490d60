/*
 * Turns request objects into calls to SQL Server stored procedures and wraps each outcome in a
 * CRunReturn. Each three-argument Run copies the object's fields into SqlParameters, typed and
 * directed by its ParaDescription. It then puts an integer return-value slot first and runs
 * FTSP_270143 or FTSP_270146 on the caller's connection and transaction. EditMode 0 uses the query
 * accessor, which yields a DataTable and fills a Hashtable; any other value uses the edit
 * accessor, which yields only a Hashtable. A caught exception becomes a failed result and rolls
 * the transaction back. The single-argument Run overloads open a connection, begin a transaction,
 * delegate, and commit only on success.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Xml.Serialization;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using Memcached.ClientLibrary;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using System.Web;

namespace PelteVio.Common
{
	public partial class CCommon
	{
		#region run
		/// <summary>
		/// Runs FTSP_270143 inside a transaction the caller owns. On success nothing is committed
		/// here, so the caller must commit. On failure the transaction is rolled back before
		/// returning. The result carries the status, the exception message if any, the DataTable
		/// from the EditMode 0 path (empty on the edit path) and the Hashtable from the accessor.
		/// </summary>
		public CRunReturn Run(CPara_270143
		                      	v_para,
		                      SqlConnection v_connection,
		                      SqlTransaction v_transaction)
		{
			// Chooses the accessor below. It is set only when EditMode is exactly 0, so 1 or any
			// other value takes the edit branch.
			bool IsInsertQuery = false;
			// Starts as an empty table, so the result holds a non-null table when the edit branch
			// runs or when the query call throws before assigning.
			DataTable v_RuntimeTable = new DataTable();
			// Also starts empty. The query accessor receives it by ref, and the edit accessor's
			// return value replaces it. If the edit call throws, the result keeps this empty
			// Hashtable.
			Hashtable v_hashtable = new Hashtable();
			// Stays true, with the empty message below, unless a catch block changes both.
			bool v_status = true;
			string v_error = "";
			// One slot per procedure argument, in the order the fields are copied. Any slot left
			// unassigned would stay null in the array handed to the accessor, so this count must
			// match the assignments below.
			SqlParameter[] v_parameters = new SqlParameter[13];
			// The flag only picks the accessor. EditMode itself is still sent to the procedure as
			// @EditMode, at index 0 here and index 1 after the shift below.
			if (v_para.EditMode == 0)
			{
				IsInsertQuery = true;
			}
			// Each parameter takes its SqlDbType from ParaDescription, keyed by the field name and
			// a direction, so a field's database type follows that description entry and not
			// anything in this method.
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			// Direction is read back from the same entry's IoType instead of reusing the key's
			// direction, so the entry decides the final direction.
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ID alone is looked up under the InputOutput key; every other field in this method
			// uses the Input key. The value v_para.ID is sent in both modes.
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.RecGUID;
			v_parameters[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.ModuleID;
			v_parameters[4] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.BillID;
			v_parameters[5] = new SqlParameter("@BankName", v_para.ParaDescription["BankName", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["BankName", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.BankName;
			v_parameters[6] = new SqlParameter("@BankAddr", v_para.ParaDescription["BankAddr", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["BankAddr", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.BankAddr;
			v_parameters[7] = new SqlParameter("@BankAccountNo", v_para.ParaDescription["BankAccountNo", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["BankAccountNo", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.BankAccountNo;
			v_parameters[8] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.MoneyKind;
			v_parameters[9] = new SqlParameter("@SwitchCode", v_para.ParaDescription["SwitchCode", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["SwitchCode", ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.SwitchCode;
			v_parameters[10] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.OpCode;
			v_parameters[11] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.Memo;
			v_parameters[12] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			// Last of the 13 slots; after this assignment every index from 0 through 12 holds a
			// parameter.
			v_parameters[12].Value = v_para.SortID;
			// run query sql
			if (IsInsertQuery)
			{
				// Makes room for one extra leading entry. With 13 built parameters the array has
				// 14 slots: index 0 for the return value and 1 through 13 for the copies.
				SqlParameter[] v_query_parameters = new SqlParameter[v_parameters.Length + 1];
				if (v_parameters.Length > 0)
				{
					// CopyTo with offset 1 shifts every built parameter one place right, leaving
					// index 0 free. The same SqlParameter objects are placed, since the array
					// holds references.
					v_parameters.CopyTo(v_query_parameters, 1);
				}
				// @tradesysreturn receives the procedure's RETURN value as an Int and fills the
				// slot reserved at index 0.
				v_query_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_query_parameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// EditMode 0 path. The query accessor runs the procedure and returns a
					// DataTable. It also receives v_hashtable by ref, so anything it places there
					// ends up in the result.
					v_RuntimeTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270143", v_query_parameters, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception v_exception)
				{
					// Any exception from the accessor or the database becomes a failed status.
					// Only its Message is kept; the exception object and its stack trace are
					// dropped.
					v_status = false;
					v_error = v_exception.Message;
				}

			}
			else
			{
				// run edit sql
				SqlParameter[] v_edit_parameters = new SqlParameter[v_parameters.Length + 1];
				if (v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_edit_parameters, 1);
				}
				v_edit_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_edit_parameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Edit path. The accessor's returned Hashtable replaces the empty one, while
					// v_RuntimeTable stays the empty table created at the top.
					v_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270143", v_edit_parameters, v_connection, v_transaction);
				}
				catch (Exception v_exception)
				{
					v_status = false;
					v_error = v_exception.Message;
				}

			}
			// The rollback decision reads IsSuccess from the constructed result rather than
			// v_status directly, so it follows whatever CRunReturn reports.
			CRunReturn v_runreturn = new CRunReturn(v_status, v_error, v_RuntimeTable, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// rollback transaction
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// SqlTransaction.Connection is null once the transaction has been committed or
					// rolled back. The check therefore skips a finished transaction as well as a
					// null one. After this rollback the caller can no longer commit the
					// transaction.
					v_transaction.Rollback();
				}

			}
			// Returned whether the call succeeded or not. No exception from the accessors leaves
			// this method, so callers must inspect IsSuccess.
			return v_runreturn;
		}
		#endregion run
		#region 根据Para运行对应的Command
		/// <param name="v_para">
		/// EditMode:0 新建,1 编辑
		/// ID:(InputOutput)
		/// </param>
		public CRunReturn
		Run(CPara_270146
		    v_para)
		{
			// Opens a fresh connection from the environment's current connection string for this
			// call alone. The using block disposes it on every exit, including an exception raised
			// outside the inner method's try blocks.
			using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction can be called on it.
				connection.Open();
				// The transaction is owned here. The inner Run either rolls it back itself on
				// failure or leaves it open for the commit below.
				SqlTransaction transaction = connection.BeginTransaction();
				// Resolves to the three-argument overload for CPara_270146, which builds and runs
				// FTSP_270146 on this connection and transaction.
				CRunReturn v_runreturn = Run(v_para, connection, transaction);
				if (v_runreturn.IsSuccess)
				{
					// Commits only on success. On failure the inner call has already rolled back,
					// so nothing is committed here.
					transaction.Commit();
				}
				// The result is returned after the using block disposes the connection. The
				// DataTable and Hashtable it carries are in-memory objects.
				return v_runreturn;
			}
		}

		/// <summary>
		/// Follows the same flow as the CPara_270143 overload but runs FTSP_270146 with 60 fields
		/// instead of 13. It leaves the commit to the caller and rolls back on failure.
		/// </summary>
		public CRunReturn Run(CPara_270146
		                      	v_para,
		                      SqlConnection v_connection,
		                      SqlTransaction v_transaction)
		{
			// Same rule as the other overload: only an EditMode of exactly 0 selects the query
			// accessor.
			bool IsInsertQuery = false;
			DataTable v_RuntimeTable = new DataTable();
			Hashtable v_hashtable = new Hashtable();
			bool v_status = true;
			string v_error = "";
			// Sized for the 60 fields copied below, indexes 0 through 59. Adding a field means
			// raising this count and assigning the next index.
			SqlParameter[] v_parameters = new SqlParameter[60];
			if (v_para.EditMode == 0)
			{
				IsInsertQuery = true;
			}
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// As in the other overload, ID is the only field fetched with the InputOutput key;
			// every other field uses Input.
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.RecGUID;
			v_parameters[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.ModuleID;
			// The spelling @BIllID is used alike for the parameter name, the ParaDescription key
			// and the property, so all three must change together.
			v_parameters[4] = new SqlParameter("@BIllID", v_para.ParaDescription["BIllID", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["BIllID", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.BIllID;
			v_parameters[5] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.OpCode;
			v_parameters[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.Memo;
			v_parameters[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.Status;
			v_parameters[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.SortID;
			v_parameters[9] = new SqlParameter("@ProductSum", v_para.ParaDescription["ProductSum", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["ProductSum", ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.ProductSum;
			v_parameters[10] = new SqlParameter("@ContractFeeSum", v_para.ParaDescription["ContractFeeSum", ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["ContractFeeSum", ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.ContractFeeSum;
			v_parameters[11] = new SqlParameter("@ContractAmt", v_para.ParaDescription["ContractAmt", ParameterDirection.Input].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["ContractAmt", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.ContractAmt;
			v_parameters[12] = new SqlParameter("@CalCommType", v_para.ParaDescription["CalCommType", ParameterDirection.Input].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["CalCommType", ParameterDirection.Input].IoType;
			v_parameters[12].Value = v_para.CalCommType;
			v_parameters[13] = new SqlParameter("@CommRate", v_para.ParaDescription["CommRate", ParameterDirection.Input].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["CommRate", ParameterDirection.Input].IoType;
			v_parameters[13].Value = v_para.CommRate;
			v_parameters[14] = new SqlParameter("@CommAmt", v_para.ParaDescription["CommAmt", ParameterDirection.Input].DataType);
			v_parameters[14].Direction = v_para.ParaDescription["CommAmt", ParameterDirection.Input].IoType;
			v_parameters[14].Value = v_para.CommAmt;
			v_parameters[15] = new SqlParameter("@CalDiscountType", v_para.ParaDescription["CalDiscountType", ParameterDirection.Input].DataType);
			v_parameters[15].Direction = v_para.ParaDescription["CalDiscountType", ParameterDirection.Input].IoType;
			v_parameters[15].Value = v_para.CalDiscountType;
			v_parameters[16] = new SqlParameter("@DiscountRate", v_para.ParaDescription["DiscountRate", ParameterDirection.Input].DataType);
			v_parameters[16].Direction = v_para.ParaDescription["DiscountRate", ParameterDirection.Input].IoType;
			v_parameters[16].Value = v_para.DiscountRate;
			v_parameters[17] = new SqlParameter("@DiscountAmt", v_para.ParaDescription["DiscountAmt", ParameterDirection.Input].DataType);
			v_parameters[17].Direction = v_para.ParaDescription["DiscountAmt", ParameterDirection.Input].IoType;
			v_parameters[17].Value = v_para.DiscountAmt;
			v_parameters[18] = new SqlParameter("@SeafreightAmt", v_para.ParaDescription["SeafreightAmt", ParameterDirection.Input].DataType);
			v_parameters[18].Direction = v_para.ParaDescription["SeafreightAmt", ParameterDirection.Input].IoType;
			v_parameters[18].Value = v_para.SeafreightAmt;
			v_parameters[19] = new SqlParameter("@InsuranceAmt", v_para.ParaDescription["InsuranceAmt", ParameterDirection.Input].DataType);
			v_parameters[19].Direction = v_para.ParaDescription["InsuranceAmt", ParameterDirection.Input].IoType;
			v_parameters[19].Value = v_para.InsuranceAmt;
			v_parameters[20] = new SqlParameter("@ForeignbankFee", v_para.ParaDescription["ForeignbankFee", ParameterDirection.Input].DataType);
			v_parameters[20].Direction = v_para.ParaDescription["ForeignbankFee", ParameterDirection.Input].IoType;
			v_parameters[20].Value = v_para.ForeignbankFee;
			v_parameters[21] = new SqlParameter("@ForeignOtherFee", v_para.ParaDescription["ForeignOtherFee", ParameterDirection.Input].DataType);
			v_parameters[21].Direction = v_para.ParaDescription["ForeignOtherFee", ParameterDirection.Input].IoType;
			v_parameters[21].Value = v_para.ForeignOtherFee;
			v_parameters[22] = new SqlParameter("@SRAmt", v_para.ParaDescription["SRAmt", ParameterDirection.Input].DataType);
			v_parameters[22].Direction = v_para.ParaDescription["SRAmt", ParameterDirection.Input].IoType;
			v_parameters[22].Value = v_para.SRAmt;
			v_parameters[23] = new SqlParameter("@SRSumAmt", v_para.ParaDescription["SRSumAmt", ParameterDirection.Input].DataType);
			v_parameters[23].Direction = v_para.ParaDescription["SRSumAmt", ParameterDirection.Input].IoType;
			v_parameters[23].Value = v_para.SRSumAmt;
			v_parameters[24] = new SqlParameter("@PoAmt", v_para.ParaDescription["PoAmt", ParameterDirection.Input].DataType);
			v_parameters[24].Direction = v_para.ParaDescription["PoAmt", ParameterDirection.Input].IoType;
			v_parameters[24].Value = v_para.PoAmt;
			v_parameters[25] = new SqlParameter("@TSamt", v_para.ParaDescription["TSamt", ParameterDirection.Input].DataType);
			v_parameters[25].Direction = v_para.ParaDescription["TSamt", ParameterDirection.Input].IoType;
			v_parameters[25].Value = v_para.TSamt;
			v_parameters[26] = new SqlParameter("@CbSumAmt", v_para.ParaDescription["CbSumAmt", ParameterDirection.Input].DataType);
			v_parameters[26].Direction = v_para.ParaDescription["CbSumAmt", ParameterDirection.Input].IoType;
			v_parameters[26].Value = v_para.CbSumAmt;
			v_parameters[27] = new SqlParameter("@LandfreightFee", v_para.ParaDescription["LandfreightFee", ParameterDirection.Input].DataType);
			v_parameters[27].Direction = v_para.ParaDescription["LandfreightFee", ParameterDirection.Input].IoType;
			v_parameters[27].Value = v_para.LandfreightFee;
			v_parameters[28] = new SqlParameter("@FumigationFee", v_para.ParaDescription["FumigationFee", ParameterDirection.Input].DataType);
			v_parameters[28].Direction = v_para.ParaDescription["FumigationFee", ParameterDirection.Input].IoType;
			v_parameters[28].Value = v_para.FumigationFee;
			v_parameters[29] = new SqlParameter("@Stationfee", v_para.ParaDescription["Stationfee", ParameterDirection.Input].DataType);
			v_parameters[29].Direction = v_para.ParaDescription["Stationfee", ParameterDirection.Input].IoType;
			v_parameters[29].Value = v_para.Stationfee;
			v_parameters[30] = new SqlParameter("@Quotalicensefee", v_para.ParaDescription["Quotalicensefee", ParameterDirection.Input].DataType);
			v_parameters[30].Direction = v_para.ParaDescription["Quotalicensefee", ParameterDirection.Input].IoType;
			v_parameters[30].Value = v_para.Quotalicensefee;
			v_parameters[31] = new SqlParameter("@Documentfee", v_para.ParaDescription["Documentfee", ParameterDirection.Input].DataType);
			v_parameters[31].Direction = v_para.ParaDescription["Documentfee", ParameterDirection.Input].IoType;
			v_parameters[31].Value = v_para.Documentfee;
			v_parameters[32] = new SqlParameter("@Inspectionfee", v_para.ParaDescription["Inspectionfee", ParameterDirection.Input].DataType);
			v_parameters[32].Direction = v_para.ParaDescription["Inspectionfee", ParameterDirection.Input].IoType;
			v_parameters[32].Value = v_para.Inspectionfee;
			v_parameters[33] = new SqlParameter("@CustomsFee", v_para.ParaDescription["CustomsFee", ParameterDirection.Input].DataType);
			v_parameters[33].Direction = v_para.ParaDescription["CustomsFee", ParameterDirection.Input].IoType;
			v_parameters[33].Value = v_para.CustomsFee;
			v_parameters[34] = new SqlParameter("@ToolingFee", v_para.ParaDescription["ToolingFee", ParameterDirection.Input].DataType);
			v_parameters[34].Direction = v_para.ParaDescription["ToolingFee", ParameterDirection.Input].IoType;
			v_parameters[34].Value = v_para.ToolingFee;
			v_parameters[35] = new SqlParameter("@BankFee", v_para.ParaDescription["BankFee", ParameterDirection.Input].DataType);
			v_parameters[35].Direction = v_para.ParaDescription["BankFee", ParameterDirection.Input].IoType;
			v_parameters[35].Value = v_para.BankFee;
			v_parameters[36] = new SqlParameter("@OhterFee", v_para.ParaDescription["OhterFee", ParameterDirection.Input].DataType);
			v_parameters[36].Direction = v_para.ParaDescription["OhterFee", ParameterDirection.Input].IoType;
			v_parameters[36].Value = v_para.OhterFee;
			v_parameters[37] = new SqlParameter("@FeeSumAmt", v_para.ParaDescription["FeeSumAmt", ParameterDirection.Input].DataType);
			v_parameters[37].Direction = v_para.ParaDescription["FeeSumAmt", ParameterDirection.Input].IoType;
			v_parameters[37].Value = v_para.FeeSumAmt;
			v_parameters[38] = new SqlParameter("@Pretaxcost", v_para.ParaDescription["Pretaxcost", ParameterDirection.Input].DataType);
			v_parameters[38].Direction = v_para.ParaDescription["Pretaxcost", ParameterDirection.Input].IoType;
			v_parameters[38].Value = v_para.Pretaxcost;
			v_parameters[39] = new SqlParameter("@Pretaxswapcost", v_para.ParaDescription["Pretaxswapcost", ParameterDirection.Input].DataType);
			v_parameters[39].Direction = v_para.ParaDescription["Pretaxswapcost", ParameterDirection.Input].IoType;
			v_parameters[39].Value = v_para.Pretaxswapcost;
			v_parameters[40] = new SqlParameter("@Aftertaxcost", v_para.ParaDescription["Aftertaxcost", ParameterDirection.Input].DataType);
			v_parameters[40].Direction = v_para.ParaDescription["Aftertaxcost", ParameterDirection.Input].IoType;
			v_parameters[40].Value = v_para.Aftertaxcost;
			v_parameters[41] = new SqlParameter("@Aftertaxswapcost", v_para.ParaDescription["Aftertaxswapcost", ParameterDirection.Input].DataType);
			v_parameters[41].Direction = v_para.ParaDescription["Aftertaxswapcost", ParameterDirection.Input].IoType;
			v_parameters[41].Value = v_para.Aftertaxswapcost;
			v_parameters[42] = new SqlParameter("@ProfitAmt", v_para.ParaDescription["ProfitAmt", ParameterDirection.Input].DataType);
			v_parameters[42].Direction = v_para.ParaDescription["ProfitAmt", ParameterDirection.Input].IoType;
			v_parameters[42].Value = v_para.ProfitAmt;
			v_parameters[43] = new SqlParameter("@ProfitRate", v_para.ParaDescription["ProfitRate", ParameterDirection.Input].DataType);
			v_parameters[43].Direction = v_para.ParaDescription["ProfitRate", ParameterDirection.Input].IoType;
			v_parameters[43].Value = v_para.ProfitRate;
			v_parameters[44] = new SqlParameter("@ForeignMorL", v_para.ParaDescription["ForeignMorL", ParameterDirection.Input].DataType);
			v_parameters[44].Direction = v_para.ParaDescription["ForeignMorL", ParameterDirection.Input].IoType;
			v_parameters[44].Value = v_para.ForeignMorL;
			v_parameters[45] = new SqlParameter("@CommTitalOne", v_para.ParaDescription["CommTitalOne", ParameterDirection.Input].DataType);
			v_parameters[45].Direction = v_para.ParaDescription["CommTitalOne", ParameterDirection.Input].IoType;
			v_parameters[45].Value = v_para.CommTitalOne;
			v_parameters[46] = new SqlParameter("@CommMoneyOne", v_para.ParaDescription["CommMoneyOne", ParameterDirection.Input].DataType);
			v_parameters[46].Direction = v_para.ParaDescription["CommMoneyOne", ParameterDirection.Input].IoType;
			v_parameters[46].Value = v_para.CommMoneyOne;
			v_parameters[47] = new SqlParameter("@CommTitalTwo", v_para.ParaDescription["CommTitalTwo", ParameterDirection.Input].DataType);
			v_parameters[47].Direction = v_para.ParaDescription["CommTitalTwo", ParameterDirection.Input].IoType;
			v_parameters[47].Value = v_para.CommTitalTwo;
			v_parameters[48] = new SqlParameter("@CommMoneyTwo", v_para.ParaDescription["CommMoneyTwo", ParameterDirection.Input].DataType);
			v_parameters[48].Direction = v_para.ParaDescription["CommMoneyTwo", ParameterDirection.Input].IoType;
			v_parameters[48].Value = v_para.CommMoneyTwo;
			v_parameters[49] = new SqlParameter("@CommTitalThree", v_para.ParaDescription["CommTitalThree", ParameterDirection.Input].DataType);
			v_parameters[49].Direction = v_para.ParaDescription["CommTitalThree", ParameterDirection.Input].IoType;
			v_parameters[49].Value = v_para.CommTitalThree;
			v_parameters[50] = new SqlParameter("@CommMoneyThree", v_para.ParaDescription["CommMoneyThree", ParameterDirection.Input].DataType);
			v_parameters[50].Direction = v_para.ParaDescription["CommMoneyThree", ParameterDirection.Input].IoType;
			v_parameters[50].Value = v_para.CommMoneyThree;
			v_parameters[51] = new SqlParameter("@CommTitalFour", v_para.ParaDescription["CommTitalFour", ParameterDirection.Input].DataType);
			v_parameters[51].Direction = v_para.ParaDescription["CommTitalFour", ParameterDirection.Input].IoType;
			v_parameters[51].Value = v_para.CommTitalFour;
			v_parameters[52] = new SqlParameter("@CommMoneyFour", v_para.ParaDescription["CommMoneyFour", ParameterDirection.Input].DataType);
			v_parameters[52].Direction = v_para.ParaDescription["CommMoneyFour", ParameterDirection.Input].IoType;
			v_parameters[52].Value = v_para.CommMoneyFour;
			v_parameters[53] = new SqlParameter("@CommMoneyEDesc", v_para.ParaDescription["CommMoneyEDesc", ParameterDirection.Input].DataType);
			v_parameters[53].Direction = v_para.ParaDescription["CommMoneyEDesc", ParameterDirection.Input].IoType;
			v_parameters[53].Value = v_para.CommMoneyEDesc;
			v_parameters[54] = new SqlParameter("@DiscountEDesc", v_para.ParaDescription["DiscountEDesc", ParameterDirection.Input].DataType);
			v_parameters[54].Direction = v_para.ParaDescription["DiscountEDesc", ParameterDirection.Input].IoType;
			v_parameters[54].Value = v_para.DiscountEDesc;
			v_parameters[55] = new SqlParameter("@YSBMoneyKind", v_para.ParaDescription["YSBMoneyKind", ParameterDirection.Input].DataType);
			v_parameters[55].Direction = v_para.ParaDescription["YSBMoneyKind", ParameterDirection.Input].IoType;
			v_parameters[55].Value = v_para.YSBMoneyKind;
			v_parameters[56] = new SqlParameter("@YSBRate", v_para.ParaDescription["YSBRate", ParameterDirection.Input].DataType);
			v_parameters[56].Direction = v_para.ParaDescription["YSBRate", ParameterDirection.Input].IoType;
			v_parameters[56].Value = v_para.YSBRate;
			v_parameters[57] = new SqlParameter("@ClaimFeeType", v_para.ParaDescription["ClaimFeeType", ParameterDirection.Input].DataType);
			v_parameters[57].Direction = v_para.ParaDescription["ClaimFeeType", ParameterDirection.Input].IoType;
			v_parameters[57].Value = v_para.ClaimFeeType;
			v_parameters[58] = new SqlParameter("@ClaimFeeDesc", v_para.ParaDescription["ClaimFeeDesc", ParameterDirection.Input].DataType);
			v_parameters[58].Direction = v_para.ParaDescription["ClaimFeeDesc", ParameterDirection.Input].IoType;
			v_parameters[58].Value = v_para.ClaimFeeDesc;
			v_parameters[59] = new SqlParameter("@ClaimFee", v_para.ParaDescription["ClaimFee", ParameterDirection.Input].DataType);
			v_parameters[59].Direction = v_para.ParaDescription["ClaimFee", ParameterDirection.Input].IoType;
			// Index 59 is the last slot, so all 60 entries are filled before the array is copied.
			v_parameters[59].Value = v_para.ClaimFee;

			// run query sql
			if (IsInsertQuery)
			{
				// Holds 61 slots: index 0 for @tradesysreturn and indexes 1 through 60 for the 60
				// built parameters.
				SqlParameter[] v_query_parameters = new SqlParameter[v_parameters.Length + 1];
				if (v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_query_parameters, 1);
				}
				// Same leading Int return-value slot as the other overload, created fresh on each
				// call and placed at index 0.
				v_query_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_query_parameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// EditMode 0 path for FTSP_270146. The DataTable comes back as the return
					// value, and the accessor may add entries to v_hashtable through the ref
					// argument.
					v_RuntimeTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270146", v_query_parameters, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception v_exception)
				{
					// The exception is not rethrown. The failure surfaces only through the
					// result's status and message.
					v_status = false;
					v_error = v_exception.Message;
				}
			}
			else
			{
				// run edit sql
				SqlParameter[] v_edit_parameters = new SqlParameter[v_parameters.Length + 1];
				if (v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_edit_parameters, 1);
				}
				v_edit_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_edit_parameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Edit path. The accessor's Hashtable becomes the result's Hashtable, and the
					// DataTable stays empty.
					v_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270146", v_edit_parameters, v_connection, v_transaction);
				}
				catch (Exception v_exception)
				{
					v_status = false;
					v_error = v_exception.Message;
				}
			}
			// The rollback below reads IsSuccess from this result, not v_status directly.
			CRunReturn v_runreturn = new CRunReturn(v_status, v_error, v_RuntimeTable, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// rollback transaction
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// Rolls back only a transaction still attached to a connection, so a caller's
					// transaction that is already finished is left alone. Once it is rolled back,
					// the caller cannot commit it.
					v_transaction.Rollback();
				}
			}
			// Callers who pass their own transaction should commit it only after checking
			// IsSuccess on this result.
			return v_runreturn;
		}
		#endregion run
		#region 根据Para运行对应的Command
		/// <param name="v_para">
		/// EditMode:0 新建,1 编辑
		/// ID:(InputOutput)
		/// </param>
		public CRunReturn
		Run(CPara_270150
		    v_para)
		{
			// Same wrapper as for CPara_270146. A fresh connection is opened from the
			// environment's connection string and disposed by the using block on every exit.
			using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// The transaction belongs to this wrapper and is committed below only when the
				// delegated call succeeds.
				SqlTransaction transaction = connection.BeginTransaction();
				// Binds to the three-argument Run that takes CPara_270150, passing this method's
				// own connection and transaction.
				CRunReturn v_runreturn = Run(v_para, connection, transaction);
				if (v_runreturn.IsSuccess)
				{
					// Commits only on success. A failed result leaves the transaction uncommitted
					// when the connection is disposed.
					transaction.Commit();
				}
				// Returns the delegated result unchanged, after the commit decision and before the
				// using block disposes the connection.
				return v_runreturn;
			}
		}
		#endregion run
	}
}
