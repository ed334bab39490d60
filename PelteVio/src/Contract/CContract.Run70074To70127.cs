/*
 * Runs SQL Server stored procedures inside transactions, with one pair of Run overloads for each
 * parameter-object type. Each single-argument Run opens a connection from the current
 * environment's connection string and begins a transaction. It passes both to the matching
 * three-argument Run and commits only when the result's IsSuccess is true. The three-argument Run
 * copies each property into a SqlParameter whose type and direction come from the object's
 * ParaDescription, and turns blank or sentinel date strings into database NULL. It puts a
 * return-value slot in front, then calls the query helper or the edit helper depending on
 * EditMode. Exceptions from those helpers become a failed CRunReturn, and a failed result rolls
 * the transaction back before it is returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using BranoMex.SDK;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
	  public partial class CContract
	{
		
			
		/// <summary>
		/// Owns the connection and transaction for a single CPara_70074 call and commits only when
		/// the inner Run reports success. On failure nothing is committed here, because the inner
		/// Run has already rolled back. Exceptions thrown while the inner Run builds its parameters
		/// are not caught on either level, so they reach the caller after the using block has
		/// disposed the connection, which also ends any transaction still open.
		/// </summary>
		public CRunReturn Run( CPara_70074 v_para )
{
	// The using block disposes the connection on every exit path, including an exception thrown by
	// the inner Run.
	using ( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
	{
		// The connection has to be open before BeginTransaction, and the inner Run expects both to
		// be ready.
		v_connection.Open() ;
		
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			CRunReturn v_runReturn = this.Run( v_para, v_connection, v_transaction ) ;
			// The two returns below hand back the same object; the only difference between them is
			// whether Commit ran.
			if ( v_runReturn.IsSuccess )
			{
				v_transaction.Commit();
				return v_runReturn;
			}
			return v_runReturn ;
		
	}
	
}

/// <summary>
/// Builds 59 input parameters for procedure FTSP_70074 and runs it on the caller's connection and
/// transaction, which must already be open. EditMode 0 selects the query helper, which returns a
/// DataTable and receives the Hashtable by reference. Any other value selects the edit helper,
/// which returns only a Hashtable and leaves the table empty. On a caught error it rolls back the
/// caller's transaction, so a caller chaining several Run calls in one transaction loses the
/// earlier work as well.
/// </summary>
public CRunReturn Run( CPara_70074 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
{

  // When this flag is true, the call goes to the query helper rather than the edit helper.
  // EditMode 0 is the only value that sets it.
  bool v_isEdit = false ;
  
        // Both start empty, so even a failed call returns non-null containers inside the
        // CRunReturn.
        DataTable v_data = new DataTable();
        Hashtable v_return = new Hashtable();
        
  bool v_success = true ;
  string v_message = "" ;
  
  // The size must match the 59 assignments below. A new procedure argument needs a slot here and
  // one more slot in each of the 60-element arrays further down.
  SqlParameter[] v_sqlParameters = new SqlParameter[59];

if ( v_para.EditMode == 0 )
{
	v_isEdit = true ;
}
		// Each parameter takes its SQL type from DataType and its direction from IoType of the
		// ParaDescription entry found by name and ParameterDirection.Input. The property value is
		// then assigned as it stands. All of this building sits outside any try block, so an
		// exception raised here leaves the method without reaching the rollback at the end.
		v_sqlParameters[0] = new SqlParameter( "@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType ;
        v_sqlParameters[0].Value = v_para.EditMode ;
         
		v_sqlParameters[1] = new SqlParameter( "@ContractState", v_para.ParaDescription["ContractState", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[1].Direction = v_para.ParaDescription["ContractState", ParameterDirection.Input].IoType ;
        v_sqlParameters[1].Value = v_para.ContractState ;
         
		v_sqlParameters[2] = new SqlParameter( "@ContractType", v_para.ParaDescription["ContractType", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[2].Direction = v_para.ParaDescription["ContractType", ParameterDirection.Input].IoType ;
        v_sqlParameters[2].Value = v_para.ContractType ;
         
		v_sqlParameters[3] = new SqlParameter( "@StockState", v_para.ParaDescription["StockState", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[3].Direction = v_para.ParaDescription["StockState", ParameterDirection.Input].IoType ;
        v_sqlParameters[3].Value = v_para.StockState ;
         
		v_sqlParameters[4] = new SqlParameter( "@CarryState", v_para.ParaDescription["CarryState", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[4].Direction = v_para.ParaDescription["CarryState", ParameterDirection.Input].IoType ;
        v_sqlParameters[4].Value = v_para.CarryState ;
         
		v_sqlParameters[5] = new SqlParameter( "@OutStoreState", v_para.ParaDescription["OutStoreState", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[5].Direction = v_para.ParaDescription["OutStoreState", ParameterDirection.Input].IoType ;
        v_sqlParameters[5].Value = v_para.OutStoreState ;
         
		            // Dates are carried as strings. A value that is empty after trimming, or that
		            // contains the fixed sentinel text tested below anywhere in it, is sent as
		            // DBNull so the procedure sees NULL. For example, "   " trims to "" and
		            // becomes DBNull, while other text passes unchanged. A null string throws on
		            // Trim.
		            v_sqlParameters[6] = new SqlParameter( "@SignDateStart", v_para.ParaDescription["SignDateStart", ParameterDirection.Input].DataType ) ;
            v_sqlParameters[6].Direction = v_para.ParaDescription["SignDateStart", ParameterDirection.Input].IoType ;
            if ( v_para.SignDateStart.Trim() == "" || v_para.SignDateStart.Trim().IndexOf("1900-01-01") != -1 )
            {
                v_sqlParameters[6].Value = DBNull.Value ;
            }
            else
            {
                v_sqlParameters[6].Value = v_para.SignDateStart ;
            }
                        // Uses the same blank-or-sentinel rule as the start value but applies it
                        // independently, so one of the pair can be NULL while the other carries
                        // text.
                        v_sqlParameters[7] = new SqlParameter( "@SignDateEnd", v_para.ParaDescription["SignDateEnd", ParameterDirection.Input].DataType ) ;
            v_sqlParameters[7].Direction = v_para.ParaDescription["SignDateEnd", ParameterDirection.Input].IoType ;
            if ( v_para.SignDateEnd.Trim() == "" || v_para.SignDateEnd.Trim().IndexOf("1900-01-01") != -1 )
            {
                v_sqlParameters[7].Value = DBNull.Value ;
            }
            else
            {
                v_sqlParameters[7].Value = v_para.SignDateEnd ;
            }
                        v_sqlParameters[8] = new SqlParameter( "@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[8].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType ;
        v_sqlParameters[8].Value = v_para.ContractID ;
         
		v_sqlParameters[9] = new SqlParameter( "@StockID", v_para.ParaDescription["StockID", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[9].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType ;
        v_sqlParameters[9].Value = v_para.StockID ;
         
		v_sqlParameters[10] = new SqlParameter( "@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[10].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType ;
        v_sqlParameters[10].Value = v_para.CustName ;
         
		v_sqlParameters[11] = new SqlParameter( "@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[11].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType ;
        v_sqlParameters[11].Value = v_para.CustOpName ;
         
		v_sqlParameters[12] = new SqlParameter( "@ShipPlan", v_para.ParaDescription["ShipPlan", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[12].Direction = v_para.ParaDescription["ShipPlan", ParameterDirection.Input].IoType ;
        v_sqlParameters[12].Value = v_para.ShipPlan ;
         
		v_sqlParameters[13] = new SqlParameter( "@StockPlan", v_para.ParaDescription["StockPlan", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[13].Direction = v_para.ParaDescription["StockPlan", ParameterDirection.Input].IoType ;
        v_sqlParameters[13].Value = v_para.StockPlan ;
         
		v_sqlParameters[14] = new SqlParameter( "@ListStockPlan", v_para.ParaDescription["ListStockPlan", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[14].Direction = v_para.ParaDescription["ListStockPlan", ParameterDirection.Input].IoType ;
        v_sqlParameters[14].Value = v_para.ListStockPlan ;
         
		v_sqlParameters[15] = new SqlParameter( "@OutPlan", v_para.ParaDescription["OutPlan", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[15].Direction = v_para.ParaDescription["OutPlan", ParameterDirection.Input].IoType ;
        v_sqlParameters[15].Value = v_para.OutPlan ;
         
		v_sqlParameters[16] = new SqlParameter( "@ReadyPlan", v_para.ParaDescription["ReadyPlan", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[16].Direction = v_para.ParaDescription["ReadyPlan", ParameterDirection.Input].IoType ;
        v_sqlParameters[16].Value = v_para.ReadyPlan ;
         
		v_sqlParameters[17] = new SqlParameter( "@NoticePlan", v_para.ParaDescription["NoticePlan", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[17].Direction = v_para.ParaDescription["NoticePlan", ParameterDirection.Input].IoType ;
        v_sqlParameters[17].Value = v_para.NoticePlan ;
         
		v_sqlParameters[18] = new SqlParameter( "@PayInPlan", v_para.ParaDescription["PayInPlan", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[18].Direction = v_para.ParaDescription["PayInPlan", ParameterDirection.Input].IoType ;
        v_sqlParameters[18].Value = v_para.PayInPlan ;
         
		v_sqlParameters[19] = new SqlParameter( "@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[19].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType ;
        v_sqlParameters[19].Value = v_para.ContractNo ;
         
		v_sqlParameters[20] = new SqlParameter( "@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[20].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType ;
        v_sqlParameters[20].Value = v_para.ExecStatus ;
         
		v_sqlParameters[21] = new SqlParameter( "@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[21].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType ;
        v_sqlParameters[21].Value = v_para.ApproveStatus ;
         
		            // SignDate gets the same NULL conversion as the two values above.
		            v_sqlParameters[22] = new SqlParameter( "@SignDate", v_para.ParaDescription["SignDate", ParameterDirection.Input].DataType ) ;
            v_sqlParameters[22].Direction = v_para.ParaDescription["SignDate", ParameterDirection.Input].IoType ;
            if ( v_para.SignDate.Trim() == "" || v_para.SignDate.Trim().IndexOf("1900-01-01") != -1 )
            {
                v_sqlParameters[22].Value = DBNull.Value ;
            }
            else
            {
                v_sqlParameters[22].Value = v_para.SignDate ;
            }
                        v_sqlParameters[23] = new SqlParameter( "@goodsnum", v_para.ParaDescription["goodsnum", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[23].Direction = v_para.ParaDescription["goodsnum", ParameterDirection.Input].IoType ;
        v_sqlParameters[23].Value = v_para.goodsnum ;
         
		v_sqlParameters[24] = new SqlParameter( "@SettlePlan", v_para.ParaDescription["SettlePlan", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[24].Direction = v_para.ParaDescription["SettlePlan", ParameterDirection.Input].IoType ;
        v_sqlParameters[24].Value = v_para.SettlePlan ;
         
		v_sqlParameters[25] = new SqlParameter( "@CustContractNo", v_para.ParaDescription["CustContractNo", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[25].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType ;
        v_sqlParameters[25].Value = v_para.CustContractNo ;
         
		v_sqlParameters[26] = new SqlParameter( "@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[26].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType ;
        v_sqlParameters[26].Value = v_para.MoneyKindID ;
         
		v_sqlParameters[27] = new SqlParameter( "@ContractMoney", v_para.ParaDescription["ContractMoney", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[27].Direction = v_para.ParaDescription["ContractMoney", ParameterDirection.Input].IoType ;
        v_sqlParameters[27].Value = v_para.ContractMoney ;
         
		v_sqlParameters[28] = new SqlParameter( "@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[28].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType ;
        v_sqlParameters[28].Value = v_para.Linker ;
         
		v_sqlParameters[29] = new SqlParameter( "@LinkEmail", v_para.ParaDescription["LinkEmail", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[29].Direction = v_para.ParaDescription["LinkEmail", ParameterDirection.Input].IoType ;
        v_sqlParameters[29].Value = v_para.LinkEmail ;
         
		v_sqlParameters[30] = new SqlParameter( "@SignAddress", v_para.ParaDescription["SignAddress", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[30].Direction = v_para.ParaDescription["SignAddress", ParameterDirection.Input].IoType ;
        v_sqlParameters[30].Value = v_para.SignAddress ;
         
		v_sqlParameters[31] = new SqlParameter( "@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[31].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType ;
        v_sqlParameters[31].Value = v_para.CompanyID ;
         
		v_sqlParameters[32] = new SqlParameter( "@BankID", v_para.ParaDescription["BankID", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[32].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType ;
        v_sqlParameters[32].Value = v_para.BankID ;
         
		v_sqlParameters[33] = new SqlParameter( "@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[33].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType ;
        v_sqlParameters[33].Value = v_para.StartPlace ;
         
		v_sqlParameters[34] = new SqlParameter( "@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[34].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType ;
        v_sqlParameters[34].Value = v_para.EndPlace ;
         
		v_sqlParameters[35] = new SqlParameter( "@TransferPlace", v_para.ParaDescription["TransferPlace", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[35].Direction = v_para.ParaDescription["TransferPlace", ParameterDirection.Input].IoType ;
        v_sqlParameters[35].Value = v_para.TransferPlace ;
         
		v_sqlParameters[36] = new SqlParameter( "@EndCountry", v_para.ParaDescription["EndCountry", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[36].Direction = v_para.ParaDescription["EndCountry", ParameterDirection.Input].IoType ;
        v_sqlParameters[36].Value = v_para.EndCountry ;
         
		v_sqlParameters[37] = new SqlParameter( "@TradeMode", v_para.ParaDescription["TradeMode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[37].Direction = v_para.ParaDescription["TradeMode", ParameterDirection.Input].IoType ;
        v_sqlParameters[37].Value = v_para.TradeMode ;
         
		v_sqlParameters[38] = new SqlParameter( "@TrafficMode", v_para.ParaDescription["TrafficMode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[38].Direction = v_para.ParaDescription["TrafficMode", ParameterDirection.Input].IoType ;
        v_sqlParameters[38].Value = v_para.TrafficMode ;
         
		            // ReadyDate is converted to NULL under the same rule.
		            v_sqlParameters[39] = new SqlParameter( "@ReadyDate", v_para.ParaDescription["ReadyDate", ParameterDirection.Input].DataType ) ;
            v_sqlParameters[39].Direction = v_para.ParaDescription["ReadyDate", ParameterDirection.Input].IoType ;
            if ( v_para.ReadyDate.Trim() == "" || v_para.ReadyDate.Trim().IndexOf("1900-01-01") != -1 )
            {
                v_sqlParameters[39].Value = DBNull.Value ;
            }
            else
            {
                v_sqlParameters[39].Value = v_para.ReadyDate ;
            }
                        // ShippingDate has no blank or sentinel check, so whatever string it
                        // holds, including an empty one, reaches the procedure unchanged.
                        v_sqlParameters[40] = new SqlParameter( "@ShippingDate", v_para.ParaDescription["ShippingDate", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[40].Direction = v_para.ParaDescription["ShippingDate", ParameterDirection.Input].IoType ;
        v_sqlParameters[40].Value = v_para.ShippingDate ;
         
		v_sqlParameters[41] = new SqlParameter( "@OverFlowLoad", v_para.ParaDescription["OverFlowLoad", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[41].Direction = v_para.ParaDescription["OverFlowLoad", ParameterDirection.Input].IoType ;
        v_sqlParameters[41].Value = v_para.OverFlowLoad ;
         
		v_sqlParameters[42] = new SqlParameter( "@BatchMode", v_para.ParaDescription["BatchMode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[42].Direction = v_para.ParaDescription["BatchMode", ParameterDirection.Input].IoType ;
        v_sqlParameters[42].Value = v_para.BatchMode ;
         
		v_sqlParameters[43] = new SqlParameter( "@TransferMode", v_para.ParaDescription["TransferMode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[43].Direction = v_para.ParaDescription["TransferMode", ParameterDirection.Input].IoType ;
        v_sqlParameters[43].Value = v_para.TransferMode ;
         
		v_sqlParameters[44] = new SqlParameter( "@BoxModelID", v_para.ParaDescription["BoxModelID", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[44].Direction = v_para.ParaDescription["BoxModelID", ParameterDirection.Input].IoType ;
        v_sqlParameters[44].Value = v_para.BoxModelID ;
         
		v_sqlParameters[45] = new SqlParameter( "@PriceTermID", v_para.ParaDescription["PriceTermID", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[45].Direction = v_para.ParaDescription["PriceTermID", ParameterDirection.Input].IoType ;
        v_sqlParameters[45].Value = v_para.PriceTermID ;
         
		v_sqlParameters[46] = new SqlParameter( "@PayModel", v_para.ParaDescription["PayModel", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[46].Direction = v_para.ParaDescription["PayModel", ParameterDirection.Input].IoType ;
        v_sqlParameters[46].Value = v_para.PayModel ;
         
		v_sqlParameters[47] = new SqlParameter( "@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[47].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType ;
        v_sqlParameters[47].Value = v_para.ExchangeRate ;
         
		v_sqlParameters[48] = new SqlParameter( "@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[48].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType ;
        v_sqlParameters[48].Value = v_para.CustOpCode ;
         
		v_sqlParameters[49] = new SqlParameter( "@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[49].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType ;
        v_sqlParameters[49].Value = v_para.OpCode ;
         
		v_sqlParameters[50] = new SqlParameter( "@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[50].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType ;
        v_sqlParameters[50].Value = v_para.OpName ;
         
		v_sqlParameters[51] = new SqlParameter( "@CurrOpCode", v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[51].Direction = v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].IoType ;
        v_sqlParameters[51].Value = v_para.CurrOpCode ;
         
		v_sqlParameters[52] = new SqlParameter( "@TransOpCode", v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[52].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType ;
        v_sqlParameters[52].Value = v_para.TransOpCode ;
         
		            // EditTime and CreateTime both follow the blank-or-sentinel rule, so an unset
		            // timestamp goes to the procedure as NULL instead of text.
		            v_sqlParameters[53] = new SqlParameter( "@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType ) ;
            v_sqlParameters[53].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType ;
            if ( v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1 )
            {
                v_sqlParameters[53].Value = DBNull.Value ;
            }
            else
            {
                v_sqlParameters[53].Value = v_para.EditTime ;
            }
                        v_sqlParameters[54] = new SqlParameter( "@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType ) ;
            v_sqlParameters[54].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType ;
            if ( v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1 )
            {
                v_sqlParameters[54].Value = DBNull.Value ;
            }
            else
            {
                v_sqlParameters[54].Value = v_para.CreateTime ;
            }
                        v_sqlParameters[55] = new SqlParameter( "@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[55].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType ;
        v_sqlParameters[55].Value = v_para.Memo ;
         
		v_sqlParameters[56] = new SqlParameter( "@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[56].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType ;
        v_sqlParameters[56].Value = v_para.Status ;
         
		v_sqlParameters[57] = new SqlParameter( "@LoginOpCode", v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[57].Direction = v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].IoType ;
        v_sqlParameters[57].Value = v_para.LoginOpCode ;
         
		// LimitOpCodes is the last of the 59 entries; its index of 58 becomes 59 after the shift
		// below.
		v_sqlParameters[58] = new SqlParameter( "@LimitOpCodes", v_para.ParaDescription["LimitOpCodes", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[58].Direction = v_para.ParaDescription["LimitOpCodes", ParameterDirection.Input].IoType ;
        v_sqlParameters[58].Value = v_para.LimitOpCodes ;
         

// Both branches call the same procedure name. The procedure therefore has to read @EditMode to
// tell a query from an edit, and this code only chooses which helper receives the result.
if ( v_isEdit == true )
{
  try 
  {
		// One extra slot at index 0 holds the return value, so this array is one element longer
		// than v_sqlParameters.
		SqlParameter[] v_querySqlParameters = new SqlParameter[60];
		// v_sqlParameters always has 59 elements, so this test always passes.
		if ( v_sqlParameters.Length > 0 ) 
        {
			// CopyTo at offset 1 shifts every entry up by one: EditMode moves from index 0 to 1
			// and LimitOpCodes from 58 to 59, which leaves index 0 free. The array holds
			// references, so both arrays share the same SqlParameter objects.
			v_sqlParameters.CopyTo(v_querySqlParameters , 1);
		}
		// Declared as ReturnValue, so it receives the integer the procedure returns instead of
		// being sent to it.
		v_querySqlParameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
		v_querySqlParameters[0].Direction = ParameterDirection.ReturnValue ;
		// Passing v_connection and v_transaction makes the procedure run inside the caller's
		// transaction. v_data is replaced only if the helper returns normally, so after an
		// exception it is still the empty table.
		v_data = CSqlServerDataQueryAcess.Instance().Run( "FTSP_70074", v_querySqlParameters,v_connection,v_transaction, ref v_return );
  }
  catch ( Exception e )
  {
	  // Any exception from the helper becomes a failed result that carries only its message; the
	  // exception type and stack are not kept.
	  v_success = false ;
	  v_message = e.Message ;
  }
}
else
{
		// Built outside the try, unlike the query branch, but with the same layout: the return
		// value at 0 and the 59 parameters at 1 to 59.
		SqlParameter[] v_editSqlParameters = new SqlParameter[60];
		if ( v_sqlParameters.Length > 0 ) 
        {
			v_sqlParameters.CopyTo(v_editSqlParameters , 1);
		}
		v_editSqlParameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
		v_editSqlParameters[0].Direction = ParameterDirection.ReturnValue ;
  try 
  {
		// The edit helper's Hashtable replaces the empty one, and v_data stays an empty table on
		// this path.
		v_return = CSqlServerDataEditAcess.Instance().Run( "FTSP_70074", v_editSqlParameters,v_connection,v_transaction );
  }
  catch ( Exception e )
  {
	  v_success = false ;
	  v_message = e.Message ;
  }
}
		// Bundles the flag, message, table and hashtable as they stand. On failure the table is
		// the empty one created at the top.
		CRunReturn v_runReturn = new CRunReturn( v_success , v_message , v_data , v_return ) ;
		// SqlTransaction.Connection is null once the transaction has been committed or rolled
		// back. This check therefore skips a transaction that is no longer usable, on which
		// Rollback would throw.
		if ( v_runReturn.IsSuccess == false 
			&& v_transaction != null && v_transaction.Connection != null )
		{
			// Undoes everything done on this transaction, including work from earlier calls that
			// shared it. The wrapper then reads the same IsSuccess value and skips Commit.
			v_transaction.Rollback();
		}
  return v_runReturn ;
}
		
			
		/// <summary>
		/// The same connection-and-transaction wrapper as for CPara_70074, delegating to the
		/// CPara_70119 overload below and committing only when IsSuccess is true.
		/// </summary>
		public CRunReturn Run( CPara_70119 v_para )
{
	using ( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
	{
		v_connection.Open() ;
		
			// This transaction is passed to the inner Run, which rolls it back itself on a caught
			// failure.
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			CRunReturn v_runReturn = this.Run( v_para, v_connection, v_transaction ) ;
			if ( v_runReturn.IsSuccess )
			{
				v_transaction.Commit();
				return v_runReturn;
			}
			return v_runReturn ;
		
	}
	
}

public CRunReturn Run( CPara_70119 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
{

  // True routes the call to the query helper; EditMode 0 is the only value that sets it.
  bool v_isEdit = false ;
  
        DataTable v_data = new DataTable();
        Hashtable v_return = new Hashtable();
        
  bool v_success = true ;
  string v_message = "" ;
  
  // Nine entries are filled at indices 0 to 8. The call arrays below are ten long so the return
  // value can sit in front.
  SqlParameter[] v_sqlParameters = new SqlParameter[9];

if ( v_para.EditMode == 0 )
{
	v_isEdit = true ;
}
		v_sqlParameters[0] = new SqlParameter( "@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType ;
        v_sqlParameters[0].Value = v_para.EditMode ;
         
		// Unlike the other entries, the ID lookup uses InputOutput as its key.
		v_sqlParameters[1] = new SqlParameter( "@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType ) ;
		v_sqlParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType ;
        v_sqlParameters[1].Value = v_para.ID ;
         
		v_sqlParameters[2] = new SqlParameter( "@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType ;
        v_sqlParameters[2].Value = v_para.ModuleID ;
         
		v_sqlParameters[3] = new SqlParameter( "@ImportKind", v_para.ParaDescription["ImportKind", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[3].Direction = v_para.ParaDescription["ImportKind", ParameterDirection.Input].IoType ;
        v_sqlParameters[3].Value = v_para.ImportKind ;
         
		v_sqlParameters[4] = new SqlParameter( "@ImportDesc", v_para.ParaDescription["ImportDesc", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[4].Direction = v_para.ParaDescription["ImportDesc", ParameterDirection.Input].IoType ;
        v_sqlParameters[4].Value = v_para.ImportDesc ;
         
		v_sqlParameters[5] = new SqlParameter( "@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType ;
        v_sqlParameters[5].Value = v_para.OpCode ;
         
		v_sqlParameters[6] = new SqlParameter( "@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[6].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType ;
        v_sqlParameters[6].Value = v_para.OpName ;
         
		            // CreateTime is the only date-like value here, and it is sent as NULL when it
		            // is blank or contains the sentinel text.
		            v_sqlParameters[7] = new SqlParameter( "@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType ) ;
            v_sqlParameters[7].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType ;
            if ( v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1 )
            {
                v_sqlParameters[7].Value = DBNull.Value ;
            }
            else
            {
                v_sqlParameters[7].Value = v_para.CreateTime ;
            }
                        v_sqlParameters[8] = new SqlParameter( "@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType ) ;
		v_sqlParameters[8].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType ;
        v_sqlParameters[8].Value = v_para.Status ;
         

// EditMode 0 takes the query helper and any other value takes the edit helper. The procedure
// receives @EditMode either way.
if ( v_isEdit == true )
{
  try 
  {
		// Ten slots: the return value at 0 plus the nine parameters.
		SqlParameter[] v_querySqlParameters = new SqlParameter[10];
		// v_sqlParameters always has nine elements, so this test always passes.
		if ( v_sqlParameters.Length > 0 ) 
        {
			// Shifts the nine parameters to indices 1 to 9; for example, Status moves from 8 to 9.
			v_sqlParameters.CopyTo(v_querySqlParameters , 1);
		}
		v_querySqlParameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
		v_querySqlParameters[0].Direction = ParameterDirection.ReturnValue ;
		// Runs on the caller's connection and transaction. v_data stays empty if the helper
		// throws.
		v_data = CSqlServerDataQueryAcess.Instance().Run( "FTSP_70119", v_querySqlParameters,v_connection,v_transaction, ref v_return );
  }
  catch ( Exception e )
  {
	  // The exception's message is kept as the failure text and the rest of the exception is
	  // dropped.
	  v_success = false ;
	  v_message = e.Message ;
  }
}
else
{
		// The same ten-slot layout as the query branch, built before the try.
		SqlParameter[] v_editSqlParameters = new SqlParameter[10];
		if ( v_sqlParameters.Length > 0 ) 
        {
			v_sqlParameters.CopyTo(v_editSqlParameters , 1);
		}
		v_editSqlParameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
		v_editSqlParameters[0].Direction = ParameterDirection.ReturnValue ;
  try 
  {
		// Only the Hashtable comes back from the edit helper, so the DataTable stays empty on this
		// path.
		v_return = CSqlServerDataEditAcess.Instance().Run( "FTSP_70119", v_editSqlParameters,v_connection,v_transaction );
  }
  catch ( Exception e )
  {
	  v_success = false ;
	  v_message = e.Message ;
  }
}
		// Bundles the outcome. On any failure the DataTable is the empty one created at the top.
		CRunReturn v_runReturn = new CRunReturn( v_success , v_message , v_data , v_return ) ;
		// Rolls back only a transaction that is still usable. Rolling back undoes all work on it,
		// including the caller's earlier steps.
		if ( v_runReturn.IsSuccess == false 
			&& v_transaction != null && v_transaction.Connection != null )
		{
			v_transaction.Rollback();
		}
  return v_runReturn ;
}
		
			
		/// <summary>
		/// Opens a connection and transaction for a CPara_70127 call and hands them to the
		/// three-argument Run for that type. It commits only when IsSuccess is true, and otherwise
		/// the transaction ends uncommitted when the using block disposes the connection.
		/// </summary>
		public CRunReturn Run( CPara_70127 v_para )
{
	using ( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
	{
		v_connection.Open() ;
		
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			// The connection is already open and the transaction started, which the three-argument
			// overload relies on.
			CRunReturn v_runReturn = this.Run( v_para, v_connection, v_transaction ) ;
			if ( v_runReturn.IsSuccess )
			{
				v_transaction.Commit();
				return v_runReturn;
			}
			return v_runReturn ;
		
	}
	
}
		
    }
}
