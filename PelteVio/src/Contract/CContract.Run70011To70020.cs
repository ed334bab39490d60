/*
 * Runs the stored procedure FTSP_70020 with contract data taken from a CPara_70020 object, inside
 * a connection and transaction the caller supplies. Each of 46 parameters gets its type and
 * direction from the object's ParaDescription and its value from the matching property. The
 * parameters are then shifted one place to make room for a leading @tradesysreturn return-value
 * parameter. When EditMode is 0 the call goes through CSqlServerDataQueryAcess and yields a
 * DataTable. Otherwise it goes through CSqlServerDataEditAcess and yields only a Hashtable. A
 * failed call is reported in the returned CRunReturn and rolls back the transaction, and the
 * second overload opens its own connection and commits when the result succeeds.
 */
namespace PelteVio.Contract
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	
	using EvlaRa.DataLib;

	using DataComponent.SqlServer;

	using EvlaRa.WebAppPlat;

	public partial class CContract
	{
        /// <summary>
        /// Builds the parameter array, picks the query or edit access path by EditMode, and wraps
        /// the outcome in a CRunReturn; a caught exception makes it roll back the given transaction
        /// before returning.
        /// </summary>
        public CRunReturn Run(PelteVio.Contract.CPara_70020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Despite its name, this flag only marks the EditMode == 0 case and selects the query
			// path below; it does not record any exception.
			bool   v_sysExceptionflag = false;
			// Starts as an empty table so the returned CRunReturn carries a non-null DataTable
			// even on the edit path, where nothing replaces it.
			DataTable v_dt = new DataTable();
			// Holds whatever the access layer returns or fills; stays empty if the call throws.
			Hashtable v_ht = new Hashtable();
				
			// Success is assumed until one of the catch blocks below sets it false and stores the
			// exception message.
			bool   v_runresult = true;
			string v_errDescription = "";
			
			// One slot per procedure argument, index 0 to 45; every slot is assigned below before
			// the array is copied.
			SqlParameter[] paraList = new SqlParameter[46];
				
			// EditMode 0 sends the call through the query accessor that returns rows; any other
			// value, including negatives, takes the edit path.
			if (v_para.EditMode == 0)
			{
				v_sysExceptionflag = true;
			}
				
			// Every parameter follows this pattern: ParaDescription is indexed by the bare name
			// and the expected direction, so an entry must exist for that exact pair, and the
			// SqlDbType and direction come from it rather than from the value's .NET type.
			paraList[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			paraList[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paraList[0].Value = v_para.EditMode;
				
			// ID is the one entry looked up with InputOutput, so ParaDescription must describe it
			// under that direction, unlike the Input lookups for the other fields.
			paraList[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			paraList[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			paraList[1].Value = v_para.ID;
				
			paraList[2] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			paraList[2].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			paraList[2].Value = v_para.CustID;
				
			paraList[3] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			paraList[3].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			paraList[3].Value = v_para.CustName;
				
			paraList[4] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			paraList[4].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			paraList[4].Value = v_para.ContractNo;
				
			paraList[5] = new SqlParameter("@CustContractNo",v_para.ParaDescription["CustContractNo",ParameterDirection.Input].DataType);
			paraList[5].Direction = v_para.ParaDescription["CustContractNo",ParameterDirection.Input].IoType;
			paraList[5].Value = v_para.CustContractNo;
				
			paraList[6] = new SqlParameter("@QuotedID",v_para.ParaDescription["QuotedID",ParameterDirection.Input].DataType);
			paraList[6].Direction = v_para.ParaDescription["QuotedID",ParameterDirection.Input].IoType;
			paraList[6].Value = v_para.QuotedID;
				
			paraList[7] = new SqlParameter("@Linker",v_para.ParaDescription["Linker",ParameterDirection.Input].DataType);
			paraList[7].Direction = v_para.ParaDescription["Linker",ParameterDirection.Input].IoType;
			paraList[7].Value = v_para.Linker;
				
			paraList[8] = new SqlParameter("@LinkEmail",v_para.ParaDescription["LinkEmail",ParameterDirection.Input].DataType);
			paraList[8].Direction = v_para.ParaDescription["LinkEmail",ParameterDirection.Input].IoType;
			paraList[8].Value = v_para.LinkEmail;
				
			paraList[9] = new SqlParameter("@SignDate",v_para.ParaDescription["SignDate",ParameterDirection.Input].DataType);
			paraList[9].Direction = v_para.ParaDescription["SignDate",ParameterDirection.Input].IoType;
            // An empty or blank SignDate, or any text containing "1900-01-01" after trimming (such
            // as "1900-01-01 00:00:00"), is sent as DBNull. SignDate must not be null, because
            // Trim runs outside any try block, so a null would throw out of Run without the
            // rollback below.
            if (v_para.SignDate.Trim() == "" || v_para.SignDate.Trim().IndexOf("1900-01-01") != -1)
            {
                paraList[9].Value = DBNull.Value;
            }
            else
            {
                // Any other text goes through unchanged, so its conversion to the described
                // SqlDbType happens when the command runs.
                paraList[9].Value = v_para.SignDate;
            }
				
			paraList[10] = new SqlParameter("@SignAddress",v_para.ParaDescription["SignAddress",ParameterDirection.Input].DataType);
			paraList[10].Direction = v_para.ParaDescription["SignAddress",ParameterDirection.Input].IoType;
			paraList[10].Value = v_para.SignAddress;
				
			paraList[11] = new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType);
			paraList[11].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
			paraList[11].Value = v_para.CompanyID;
				
			paraList[12] = new SqlParameter("@BankID",v_para.ParaDescription["BankID",ParameterDirection.Input].DataType);
			paraList[12].Direction = v_para.ParaDescription["BankID",ParameterDirection.Input].IoType;
			paraList[12].Value = v_para.BankID;
				
			paraList[13] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			paraList[13].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			paraList[13].Value = v_para.StartPlace;
				
			paraList[14] = new SqlParameter("@TransferPlace",v_para.ParaDescription["TransferPlace",ParameterDirection.Input].DataType);
			paraList[14].Direction = v_para.ParaDescription["TransferPlace",ParameterDirection.Input].IoType;
			paraList[14].Value = v_para.TransferPlace;
				
			paraList[15] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			paraList[15].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			paraList[15].Value = v_para.EndPlace;
				
			paraList[16] = new SqlParameter("@EndCountry",v_para.ParaDescription["EndCountry",ParameterDirection.Input].DataType);
			paraList[16].Direction = v_para.ParaDescription["EndCountry",ParameterDirection.Input].IoType;
			paraList[16].Value = v_para.EndCountry;
				
			paraList[17] = new SqlParameter("@TradeMode",v_para.ParaDescription["TradeMode",ParameterDirection.Input].DataType);
			paraList[17].Direction = v_para.ParaDescription["TradeMode",ParameterDirection.Input].IoType;
			paraList[17].Value = v_para.TradeMode;
				
			paraList[18] = new SqlParameter("@TrafficMode",v_para.ParaDescription["TrafficMode",ParameterDirection.Input].DataType);
			paraList[18].Direction = v_para.ParaDescription["TrafficMode",ParameterDirection.Input].IoType;
			paraList[18].Value = v_para.TrafficMode;
				
			paraList[19] = new SqlParameter("@ShippingDate",v_para.ParaDescription["ShippingDate",ParameterDirection.Input].DataType);
			paraList[19].Direction = v_para.ParaDescription["ShippingDate",ParameterDirection.Input].IoType;
			// ShippingDate is assigned as-is; it gets none of the blank or "1900-01-01" handling
			// that SignDate and ReadyDate receive.
			paraList[19].Value = v_para.ShippingDate;
				
			paraList[20] = new SqlParameter("@ReadyDate",v_para.ParaDescription["ReadyDate",ParameterDirection.Input].DataType);
			paraList[20].Direction = v_para.ParaDescription["ReadyDate",ParameterDirection.Input].IoType;
            // Same rule as SignDate: blank or "1900-01-01" text becomes DBNull, and a null
            // ReadyDate would throw before any try block.
            if (v_para.ReadyDate.Trim() == "" || v_para.ReadyDate.Trim().IndexOf("1900-01-01") != -1)
            {
                paraList[20].Value = DBNull.Value;
            }
            else
            {
                paraList[20].Value = v_para.ReadyDate;
            }
				
			paraList[21] = new SqlParameter("@BatchMode",v_para.ParaDescription["BatchMode",ParameterDirection.Input].DataType);
			paraList[21].Direction = v_para.ParaDescription["BatchMode",ParameterDirection.Input].IoType;
			paraList[21].Value = v_para.BatchMode;
				
			paraList[22] = new SqlParameter("@TransferMode",v_para.ParaDescription["TransferMode",ParameterDirection.Input].DataType);
			paraList[22].Direction = v_para.ParaDescription["TransferMode",ParameterDirection.Input].IoType;
			paraList[22].Value = v_para.TransferMode;
				
			paraList[23] = new SqlParameter("@OverFlowLoad",v_para.ParaDescription["OverFlowLoad",ParameterDirection.Input].DataType);
			paraList[23].Direction = v_para.ParaDescription["OverFlowLoad",ParameterDirection.Input].IoType;
			paraList[23].Value = v_para.OverFlowLoad;
				
			paraList[24] = new SqlParameter("@BoxModelID",v_para.ParaDescription["BoxModelID",ParameterDirection.Input].DataType);
			paraList[24].Direction = v_para.ParaDescription["BoxModelID",ParameterDirection.Input].IoType;
			paraList[24].Value = v_para.BoxModelID;
				
			paraList[25] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			paraList[25].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			paraList[25].Value = v_para.PriceTermID;
				
			paraList[26] = new SqlParameter("@PayModel",v_para.ParaDescription["PayModel",ParameterDirection.Input].DataType);
			paraList[26].Direction = v_para.ParaDescription["PayModel",ParameterDirection.Input].IoType;
			paraList[26].Value = v_para.PayModel;
				
			paraList[27] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
			paraList[27].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
			paraList[27].Value = v_para.MoneyKindID;
				
			paraList[28] = new SqlParameter("@ContractMoney",v_para.ParaDescription["ContractMoney",ParameterDirection.Input].DataType);
			paraList[28].Direction = v_para.ParaDescription["ContractMoney",ParameterDirection.Input].IoType;
			paraList[28].Value = v_para.ContractMoney;
				
			paraList[29] = new SqlParameter("@ContractCost",v_para.ParaDescription["ContractCost",ParameterDirection.Input].DataType);
			paraList[29].Direction = v_para.ParaDescription["ContractCost",ParameterDirection.Input].IoType;
			paraList[29].Value = v_para.ContractCost;
				
			paraList[30] = new SqlParameter("@ExchangeRate",v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].DataType);
			paraList[30].Direction = v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].IoType;
			paraList[30].Value = v_para.ExchangeRate;
				
			paraList[31] = new SqlParameter("@SourceType",v_para.ParaDescription["SourceType",ParameterDirection.Input].DataType);
			paraList[31].Direction = v_para.ParaDescription["SourceType",ParameterDirection.Input].IoType;
			paraList[31].Value = v_para.SourceType;
				
			paraList[32] = new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
			paraList[32].Direction = v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			paraList[32].Value = v_para.SourceID;
				
			paraList[33] = new SqlParameter("@ApplyStatus",v_para.ParaDescription["ApplyStatus",ParameterDirection.Input].DataType);
			paraList[33].Direction = v_para.ParaDescription["ApplyStatus",ParameterDirection.Input].IoType;
			paraList[33].Value = v_para.ApplyStatus;
				
			paraList[34] = new SqlParameter("@ImportType",v_para.ParaDescription["ImportType",ParameterDirection.Input].DataType);
			paraList[34].Direction = v_para.ParaDescription["ImportType",ParameterDirection.Input].IoType;
			paraList[34].Value = v_para.ImportType;
				
			paraList[35] = new SqlParameter("@ImportID",v_para.ParaDescription["ImportID",ParameterDirection.Input].DataType);
			paraList[35].Direction = v_para.ParaDescription["ImportID",ParameterDirection.Input].IoType;
			paraList[35].Value = v_para.ImportID;
				
			paraList[36] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			paraList[36].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			paraList[36].Value = v_para.CustOpCode;
				
			paraList[37] = new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType);
			paraList[37].Direction = v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			paraList[37].Value = v_para.CustOpName;
				
			paraList[38] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			paraList[38].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			paraList[38].Value = v_para.OpCode;
				
			paraList[39] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			paraList[39].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			paraList[39].Value = v_para.OpName;
				
			paraList[40] = new SqlParameter("@CurrOpCode",v_para.ParaDescription["CurrOpCode",ParameterDirection.Input].DataType);
			paraList[40].Direction = v_para.ParaDescription["CurrOpCode",ParameterDirection.Input].IoType;
			paraList[40].Value = v_para.CurrOpCode;
				
			paraList[41] = new SqlParameter("@DefaultScheme",v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].DataType);
			paraList[41].Direction = v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].IoType;
			paraList[41].Value = v_para.DefaultScheme;
				
			paraList[42] = new SqlParameter("@EditNum",v_para.ParaDescription["EditNum",ParameterDirection.Input].DataType);
			paraList[42].Direction = v_para.ParaDescription["EditNum",ParameterDirection.Input].IoType;
			paraList[42].Value = v_para.EditNum;
				
			paraList[43] = new SqlParameter("@IsAutoNo",v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
			paraList[43].Direction = v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].IoType;
			paraList[43].Value = v_para.IsAutoNo;
				
			paraList[44] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			paraList[44].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			paraList[44].Value = v_para.LineColor;
				
			paraList[45] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			paraList[45].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			paraList[45].Value = v_para.Status;
				
			// Query path: both building the final array and running the procedure sit inside the
			// try, so any failure becomes a false result instead of an exception.
			if (v_sysExceptionflag)
			{
				try
				{
					// One slot larger than paraList, because index 0 is reserved for the
					// return-value parameter added next.
					SqlParameter[] paraList_ = new SqlParameter[47];
					
					if (paraList.Length > 0)
					{
						// Copying at offset 1 moves each parameter up one index. For example,
						// @EditMode moves from 0 to 1 and @Status moves from 45 to 46, which
						// leaves slot 0 free.
						paraList.CopyTo(paraList_,1);
					}
						
					// The procedure's integer return code is captured here as @tradesysreturn,
					// ahead of the 46 data parameters.
					paraList_[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paraList_[0].Direction = ParameterDirection.ReturnValue;
						
					// The query accessor returns the result rows as the DataTable and also fills
					// v_ht through the ref argument.
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_70020",paraList_,v_connection,v_transaction,ref v_ht);
				}
				catch (Exception er)
				{
					// The exception message becomes the error description; no exception escapes
					// this method from the call itself.
					v_runresult = false;
					v_errDescription = er.Message;
				}
			}
			else
			{
				// Edit path: the array is built the same way, with data parameters shifted to 1 to
				// 46 and the return value at 0, but outside the try block.
				SqlParameter[] paraList_ = new SqlParameter[47];
					
				if (paraList.Length > 0)
				{
					paraList.CopyTo(paraList_,1);
				}
					
				paraList_[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				paraList_[0].Direction = ParameterDirection.ReturnValue;
					
				try
				{
					// The edit accessor's Hashtable replaces the empty one created at the start,
					// while v_dt keeps the empty table.
					v_ht = CSqlServerDataEditAcess.Instance().Run("FTSP_70020",paraList_,v_connection,v_transaction);
				}
				catch (Exception er)
				{
					v_runresult = false;
					v_errDescription = er.Message;
				}
			}

            // Success flag, message, table and hashtable are bundled together; the caller decides
            // success from IsSuccess.
            CRunReturn rtn_ = new CRunReturn(v_runresult, v_errDescription, v_dt, v_ht);

            if (!rtn_.IsSuccess)
            {
                // A caller may pass no transaction, in which case there is nothing to undo and the
                // result is returned as is.
                if (v_transaction != null)
                {
                    // SqlTransaction.Connection becomes null once the transaction has been
                    // committed or rolled back, so this check avoids a second rollback attempt on
                    // a finished transaction.
                    if (v_transaction.Connection != null)
                    {
                        // This undoes everything done in the transaction so far, including work
                        // the caller did before this call, so the caller must not try to commit it
                        // afterward.
                        v_transaction.Rollback();
                    }
                }
            }

			return rtn_;
		}

        /// <summary>
        /// Convenience overload for callers without a connection: it owns the connection and
        /// transaction for a single call and commits only when the call succeeds.
        /// </summary>
        public CRunReturn Run(PelteVio.Contract.CPara_70011 v_para)
        {
            // The connection string comes from CEnvironment, and the using block closes and
            // disposes the connection on every exit, including the early return below.
            using (System.Data.SqlClient.SqlConnection sqlcnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlcnn.Open();
                // All work in the three-argument Run call happens in this one transaction, so a
                // failure there leaves nothing committed.
                System.Data.SqlClient.SqlTransaction sqltransaction = sqlcnn.BeginTransaction();
                // Passes the open connection and transaction to the three-argument Run overload
                // that accepts a CPara_70011.
                CRunReturn rtnObj = this.Run(v_para, sqlcnn, sqltransaction);
                // Only a successful result is committed. On failure no commit happens, and
                // disposing the connection rolls back any transaction still open.
                if (rtnObj.IsSuccess)
                {
                    sqltransaction.Commit();
                }
                // Returning from inside the using block still disposes the connection after the
                // commit has run.
                return rtnObj;
            }   
        }
	}
}
