/*
 * Runs a family of payment stored procedures inside SQL transactions, with one Run overload per
 * parameter class. The one-argument overloads open a connection from the environment's current
 * connection string, begin a transaction, hand off to the matching three-argument overload, and
 * commit only when the result reports success. The three-argument overloads turn the parameter
 * object's fields into SqlParameters, taking each type and direction from its ParaDescription, and
 * put a @tradesysreturn return-value parameter in front. They then call either the query accessor,
 * which returns a DataTable and fills an output Hashtable, or the edit accessor, which returns
 * only the Hashtable. An exception from that call becomes a failed CRunReturn carrying the
 * message, and the transaction is rolled back on the spot, so a caller that supplied the
 * transaction must not commit it after a failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Pay
{
	public partial class CPay
	{
		/// <summary>
		/// Executes FTSP_180150 on the caller's connection and transaction. The caller owns the
		/// commit, but this method rolls back itself on failure. EditMode 0 selects the query
		/// accessor, so the procedure's result set comes back in the table. Any other EditMode
		/// selects the edit accessor, which leaves the returned table empty.
		/// </summary>
		public CRunReturn Run(CPara_180150 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool m_IfAdd=false;
			DataTable m_RunReturnData=new DataTable();
			Hashtable m_outputData=new Hashtable();
			bool m_isSuccess=true;
			string m_errorMsg="";
			// Sized to exactly the twenty fields filled below. Adding a field means growing this
			// array and the 21-slot arrays in both branches, or CopyTo will throw.
			SqlParameter[] m_Paras=new SqlParameter[20];
			
			if(v_para.EditMode==0)
			{
				m_IfAdd=true;
			}
			else
			{
				m_IfAdd=false;
			}
			// Everything thrown while the parameters are built happens outside the try blocks. It
			// therefore reaches the caller directly, and this method does not roll back the
			// transaction.
			m_Paras[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			m_Paras[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			m_Paras[0].Value=v_para.EditMode;
			// FtDtlID's description is looked up under InputOutput instead of Input, unlike the
			// other fields. The IoType stored in that entry decides whether the procedure can pass
			// a value back for this ID.
			m_Paras[1]=new SqlParameter("@FtDtlID",v_para.ParaDescription["FtDtlID",ParameterDirection.InputOutput].DataType);
			m_Paras[1].Direction=v_para.ParaDescription["FtDtlID",ParameterDirection.InputOutput].IoType;
			m_Paras[1].Value=v_para.FtDtlID;
			m_Paras[2]=new SqlParameter("@ClaimDtlID",v_para.ParaDescription["ClaimDtlID",ParameterDirection.Input].DataType);
			m_Paras[2].Direction=v_para.ParaDescription["ClaimDtlID",ParameterDirection.Input].IoType;
			m_Paras[2].Value=v_para.ClaimDtlID;
			m_Paras[3]=new SqlParameter("@BankSlipID",v_para.ParaDescription["BankSlipID",ParameterDirection.Input].DataType);
			m_Paras[3].Direction=v_para.ParaDescription["BankSlipID",ParameterDirection.Input].IoType;
			m_Paras[3].Value=v_para.BankSlipID;
			m_Paras[4]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			m_Paras[4].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			m_Paras[4].Value=v_para.BillID;
			m_Paras[5]=new SqlParameter("@BillNo",v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType);
			m_Paras[5].Direction=v_para.ParaDescription["BillNo",ParameterDirection.Input].IoType;
			m_Paras[5].Value=v_para.BillNo;
			m_Paras[6]=new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
			m_Paras[6].Direction=v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			m_Paras[6].Value=v_para.ContractID;
			m_Paras[7]=new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			m_Paras[7].Direction=v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			m_Paras[7].Value=v_para.ContractNo;
			m_Paras[8]=new SqlParameter("@FtAmt",v_para.ParaDescription["FtAmt",ParameterDirection.Input].DataType);
			m_Paras[8].Direction=v_para.ParaDescription["FtAmt",ParameterDirection.Input].IoType;
			m_Paras[8].Value=v_para.FtAmt;
			m_Paras[9]=new SqlParameter("@SuoPeiAmt",v_para.ParaDescription["SuoPeiAmt",ParameterDirection.Input].DataType);
			m_Paras[9].Direction=v_para.ParaDescription["SuoPeiAmt",ParameterDirection.Input].IoType;
			m_Paras[9].Value=v_para.SuoPeiAmt;
			m_Paras[10]=new SqlParameter("@FgnFeeAmt",v_para.ParaDescription["FgnFeeAmt",ParameterDirection.Input].DataType);
			m_Paras[10].Direction=v_para.ParaDescription["FgnFeeAmt",ParameterDirection.Input].IoType;
			m_Paras[10].Value=v_para.FgnFeeAmt;
			m_Paras[11]=new SqlParameter("@FFeeAmt",v_para.ParaDescription["FFeeAmt",ParameterDirection.Input].DataType);
			m_Paras[11].Direction=v_para.ParaDescription["FFeeAmt",ParameterDirection.Input].IoType;
			m_Paras[11].Value=v_para.FFeeAmt;
			m_Paras[12]=new SqlParameter("@FYHFeeAmt",v_para.ParaDescription["FYHFeeAmt",ParameterDirection.Input].DataType);
			m_Paras[12].Direction=v_para.ParaDescription["FYHFeeAmt",ParameterDirection.Input].IoType;
			m_Paras[12].Value=v_para.FYHFeeAmt;
			m_Paras[13]=new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			m_Paras[13].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			m_Paras[13].Value=v_para.Status;
			m_Paras[14]=new SqlParameter("@WTID",v_para.ParaDescription["WTID",ParameterDirection.Input].DataType);
			m_Paras[14].Direction=v_para.ParaDescription["WTID",ParameterDirection.Input].IoType;
			m_Paras[14].Value=v_para.WTID;
			m_Paras[15]=new SqlParameter("@WTCustName",v_para.ParaDescription["WTCustName",ParameterDirection.Input].DataType);
			m_Paras[15].Direction=v_para.ParaDescription["WTCustName",ParameterDirection.Input].IoType;
			m_Paras[15].Value=v_para.WTCustName;
			m_Paras[16]=new SqlParameter("@ProCustOpCode",v_para.ParaDescription["ProCustOpCode",ParameterDirection.Input].DataType);
			m_Paras[16].Direction=v_para.ParaDescription["ProCustOpCode",ParameterDirection.Input].IoType;
			m_Paras[16].Value=v_para.ProCustOpCode;
			m_Paras[17]=new SqlParameter("@ProOrganizeId",v_para.ParaDescription["ProOrganizeId",ParameterDirection.Input].DataType);
			m_Paras[17].Direction=v_para.ParaDescription["ProOrganizeId",ParameterDirection.Input].IoType;
			m_Paras[17].Value=v_para.ProOrganizeId;
			m_Paras[18]=new SqlParameter("@InCompanyId",v_para.ParaDescription["InCompanyId",ParameterDirection.Input].DataType);
			m_Paras[18].Direction=v_para.ParaDescription["InCompanyId",ParameterDirection.Input].IoType;
			m_Paras[18].Value=v_para.InCompanyId;
			m_Paras[19]=new SqlParameter("@OutCompanyId",v_para.ParaDescription["OutCompanyId",ParameterDirection.Input].DataType);
			m_Paras[19].Direction=v_para.ParaDescription["OutCompanyId",ParameterDirection.Input].IoType;
			m_Paras[19].Value=v_para.OutCompanyId;
			
			// The choice made from EditMode above is the only thing that picks between the two
			// accessors. Both branches send the same parameters to the same procedure.
			if(m_IfAdd)
			{
				#region Add
				try
				{
					SqlParameter[] m_sqlParameter=new SqlParameter[21];
					if(m_Paras.Length>0)
					{
						// Copying at offset 1 moves every field up one slot. For example,
						// @EditMode ends at index 1 and @OutCompanyId at index 20, which leaves
						// index 0 free for the return value.
						m_Paras.CopyTo(m_sqlParameter,1);
					}
					// @tradesysreturn receives the procedure's RETURN status. Every overload here
					// puts it at index 0.
					m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
					// The query accessor returns the result set as a DataTable and fills
					// m_outputData through ref. If it throws, m_RunReturnData stays the empty
					// table created at the start.
					m_RunReturnData=CSqlServerDataQueryAcess.Instance().Run("FTSP_180150",m_sqlParameter,v_connection,v_transaction,ref m_outputData);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion
			}
			else
			{ 
				#region Edit
				// Unlike the Add branch, the array is built outside the try here. Only the
				// accessor call itself is guarded.
				SqlParameter[] m_sqlParameter=new SqlParameter[21];
				if(m_Paras.Length>0)
				{
					m_Paras.CopyTo(m_sqlParameter,1);
				}
				m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor replaces m_outputData with its own Hashtable. This path
					// produces no DataTable.
					m_outputData=CSqlServerDataEditAcess.Instance().Run("FTSP_180150",m_sqlParameter,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion			
			}
			// The message is empty on success and holds the exception text on failure. The table
			// and the output values are passed through in either case.
			CRunReturn m_result=new CRunReturn(m_isSuccess,m_errorMsg,m_RunReturnData,m_outputData);
			if(!m_result.IsSuccess)
			{
				// SqlTransaction.Connection becomes null once the transaction has completed, so
				// this check skips a Rollback that would throw on a finished transaction. A null
				// v_transaction is also tolerated, and then nothing is rolled back.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			// On failure the caller's transaction has already been rolled back here, so committing
			// it afterwards would fail.
			return m_result;
		}

		/// <summary>
		/// Owns its connection and transaction for a single FTSP_180153 call, so the caller needs
		/// no database objects.
		/// </summary>
		public CRunReturn Run(CPara_180153 v_para)
		{
			// The using block disposes the connection on every exit, including exceptions.
			// Disposing also discards a transaction that was never committed.
			using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// One transaction wraps the single procedure call, so a failure leaves no partial
				// changes behind.
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				CRunReturn m_result=Run(v_para,v_connection,v_transaction);
				// Nothing is done on failure because the inner overload has already rolled back.
				if(m_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				// Returning inside the using block still disposes the connection before the caller
				// gets the result.
				return m_result;
			}
		}
		/// <summary>
		/// Runs FTSP_180153 with six input fields; the return value brings the array to seven
		/// slots.
		/// </summary>
		public CRunReturn Run(CPara_180153 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// m_IfAdd is never changed after this line. The edit accessor path therefore always
			// runs, and the returned table is always empty.
			bool m_IfAdd=false;
			DataTable m_RunReturnData=new DataTable();
			Hashtable m_outputData=new Hashtable();
			bool m_isSuccess=true;
			string m_errorMsg="";
			SqlParameter[] m_Paras=new SqlParameter[6];
			m_Paras[0]=new SqlParameter("@TypeID",v_para.ParaDescription["TypeID",ParameterDirection.Input].DataType);
			m_Paras[0].Direction=v_para.ParaDescription["TypeID",ParameterDirection.Input].IoType;
			m_Paras[0].Value=v_para.TypeID;
			m_Paras[1]=new SqlParameter("@OpType",v_para.ParaDescription["OpType",ParameterDirection.Input].DataType);
			m_Paras[1].Direction=v_para.ParaDescription["OpType",ParameterDirection.Input].IoType;
			m_Paras[1].Value=v_para.OpType;
			m_Paras[2]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			m_Paras[2].Direction=v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			m_Paras[2].Value=v_para.ID;
			m_Paras[3]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			m_Paras[3].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			m_Paras[3].Value=v_para.OpCode;
			m_Paras[4]=new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			m_Paras[4].Direction=v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			m_Paras[4].Value=v_para.OpName;
			m_Paras[5]=new SqlParameter("@Comment",v_para.ParaDescription["Comment",ParameterDirection.Input].DataType);
			m_Paras[5].Direction=v_para.ParaDescription["Comment",ParameterDirection.Input].IoType;
			m_Paras[5].Value=v_para.Comment;
			
			if(m_IfAdd)
			{
				#region Add
				try
				{
					SqlParameter[] m_sqlParameter=new SqlParameter[7];
					if(m_Paras.Length>0)
					{
						m_Paras.CopyTo(m_sqlParameter,1);
					}
					m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
					m_RunReturnData=CSqlServerDataQueryAcess.Instance().Run("FTSP_180153",m_sqlParameter,v_connection,v_transaction,ref m_outputData);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion
			}
			else
			{ 
				#region Edit
				SqlParameter[] m_sqlParameter=new SqlParameter[7];
				if(m_Paras.Length>0)
				{
					m_Paras.CopyTo(m_sqlParameter,1);
				}
				m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Only the Hashtable from the edit accessor reaches the caller for this
					// procedure.
					m_outputData=CSqlServerDataEditAcess.Instance().Run("FTSP_180153",m_sqlParameter,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion			
			}
			CRunReturn m_result=new CRunReturn(m_isSuccess,m_errorMsg,m_RunReturnData,m_outputData);
			if(!m_result.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return m_result;
		}

		/// <summary>
		/// Same owned-connection sequence as the other one-argument overloads, here for
		/// FTSP_180156.
		/// </summary>
		public CRunReturn Run(CPara_180156 v_para)
		{
			using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				CRunReturn m_result=Run(v_para,v_connection,v_transaction);
				if(m_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return m_result;
			}
		}
		/// <summary>
		/// Runs FTSP_180156 with five input fields. It is the only overload here whose add flag
		/// starts as true.
		/// </summary>
		public CRunReturn Run(CPara_180156 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// m_IfAdd is true and never reassigned, so the query accessor always runs, the Edit
			// region is never entered, and the procedure's result set is returned.
			bool m_IfAdd=true;
			DataTable m_RunReturnData=new DataTable();
			Hashtable m_outputData=new Hashtable();
			bool m_isSuccess=true;
			string m_errorMsg="";
			SqlParameter[] m_Paras=new SqlParameter[5];
			m_Paras[0]=new SqlParameter("@InvoiceID",v_para.ParaDescription["InvoiceID",ParameterDirection.Input].DataType);
			m_Paras[0].Direction=v_para.ParaDescription["InvoiceID",ParameterDirection.Input].IoType;
			m_Paras[0].Value=v_para.InvoiceID;
			m_Paras[1]=new SqlParameter("@InvoiceNo",v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].DataType);
			m_Paras[1].Direction=v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].IoType;
			m_Paras[1].Value=v_para.InvoiceNo;
			m_Paras[2]=new SqlParameter("@InvoiceMoney",v_para.ParaDescription["InvoiceMoney",ParameterDirection.Input].DataType);
			m_Paras[2].Direction=v_para.ParaDescription["InvoiceMoney",ParameterDirection.Input].IoType;
			m_Paras[2].Value=v_para.InvoiceMoney;
			m_Paras[3]=new SqlParameter("@PayedMoney",v_para.ParaDescription["PayedMoney",ParameterDirection.Input].DataType);
			m_Paras[3].Direction=v_para.ParaDescription["PayedMoney",ParameterDirection.Input].IoType;
			m_Paras[3].Value=v_para.PayedMoney;
			m_Paras[4]=new SqlParameter("@NoPayedMoney",v_para.ParaDescription["NoPayedMoney",ParameterDirection.Input].DataType);
			m_Paras[4].Direction=v_para.ParaDescription["NoPayedMoney",ParameterDirection.Input].IoType;
			m_Paras[4].Value=v_para.NoPayedMoney;
			
			if(m_IfAdd)
			{
				#region Add
				try
				{
					SqlParameter[] m_sqlParameter=new SqlParameter[6];
					if(m_Paras.Length>0)
					{
						m_Paras.CopyTo(m_sqlParameter,1);
					}
					m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
					// The five fields sit in slots 1 through 5 behind the return value. The result
					// rows come back in m_RunReturnData and any output values come back in
					// m_outputData.
					m_RunReturnData=CSqlServerDataQueryAcess.Instance().Run("FTSP_180156",m_sqlParameter,v_connection,v_transaction,ref m_outputData);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion
			}
			else
			{ 
				#region Edit
				SqlParameter[] m_sqlParameter=new SqlParameter[6];
				if(m_Paras.Length>0)
				{
					m_Paras.CopyTo(m_sqlParameter,1);
				}
				m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					m_outputData=CSqlServerDataEditAcess.Instance().Run("FTSP_180156",m_sqlParameter,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion			
			}
			CRunReturn m_result=new CRunReturn(m_isSuccess,m_errorMsg,m_RunReturnData,m_outputData);
			if(!m_result.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return m_result;
		}

		/// <summary>
		/// Same owned-connection sequence as the other one-argument overloads, here for
		/// FTSP_180159.
		/// </summary>
		public CRunReturn Run(CPara_180159 v_para)
		{
			using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				CRunReturn m_result=Run(v_para,v_connection,v_transaction);
				if(m_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return m_result;
			}
		}
		/// <summary>
		/// Runs FTSP_180159 with just two inputs, an operator type and a payout ID, in a three-slot
		/// array.
		/// </summary>
		public CRunReturn Run(CPara_180159 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// m_IfAdd is fixed false, so this procedure always goes through the edit accessor, and
			// the caller only receives output values.
			bool m_IfAdd=false;
			DataTable m_RunReturnData=new DataTable();
			Hashtable m_outputData=new Hashtable();
			bool m_isSuccess=true;
			string m_errorMsg="";
			SqlParameter[] m_Paras=new SqlParameter[2];
			m_Paras[0]=new SqlParameter("@OperatorType",v_para.ParaDescription["OperatorType",ParameterDirection.Input].DataType);
			m_Paras[0].Direction=v_para.ParaDescription["OperatorType",ParameterDirection.Input].IoType;
			m_Paras[0].Value=v_para.OperatorType;
			m_Paras[1]=new SqlParameter("@PayoutID",v_para.ParaDescription["PayoutID",ParameterDirection.Input].DataType);
			m_Paras[1].Direction=v_para.ParaDescription["PayoutID",ParameterDirection.Input].IoType;
			m_Paras[1].Value=v_para.PayoutID;
			
			if(m_IfAdd)
			{
				#region Add
				try
				{
					SqlParameter[] m_sqlParameter=new SqlParameter[3];
					if(m_Paras.Length>0)
					{
						m_Paras.CopyTo(m_sqlParameter,1);
					}
					m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
					m_RunReturnData=CSqlServerDataQueryAcess.Instance().Run("FTSP_180159",m_sqlParameter,v_connection,v_transaction,ref m_outputData);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion
			}
			else
			{ 
				#region Edit
				SqlParameter[] m_sqlParameter=new SqlParameter[3];
				if(m_Paras.Length>0)
				{
					m_Paras.CopyTo(m_sqlParameter,1);
				}
				m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					m_outputData=CSqlServerDataEditAcess.Instance().Run("FTSP_180159",m_sqlParameter,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion			
			}
			CRunReturn m_result=new CRunReturn(m_isSuccess,m_errorMsg,m_RunReturnData,m_outputData);
			if(!m_result.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return m_result;
		}

		/// <summary>
		/// Same owned-connection sequence as the other one-argument overloads, here for
		/// FTSP_180160.
		/// </summary>
		public CRunReturn Run(CPara_180160 v_para)
		{
			using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				CRunReturn m_result=Run(v_para,v_connection,v_transaction);
				if(m_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return m_result;
			}
		}
		/// <summary>
		/// Runs FTSP_180160 using the same EditMode rule as the FTSP_180150 overload: 0 uses the
		/// query accessor and anything else uses the edit accessor.
		/// </summary>
		public CRunReturn Run(CPara_180160 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool m_IfAdd=false;
			DataTable m_RunReturnData=new DataTable();
			Hashtable m_outputData=new Hashtable();
			bool m_isSuccess=true;
			string m_errorMsg="";
			SqlParameter[] m_Paras=new SqlParameter[14];
			
			if(v_para.EditMode==0)
			{
				m_IfAdd=true;
			}
			else
			{
				m_IfAdd=false;
			}
			m_Paras[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			m_Paras[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			m_Paras[0].Value=v_para.EditMode;
			// Like FtDtlID above, RealPayDtlID is described under InputOutput. Its entry's IoType
			// decides whether the procedure can write the ID back.
			m_Paras[1]=new SqlParameter("@RealPayDtlID",v_para.ParaDescription["RealPayDtlID",ParameterDirection.InputOutput].DataType);
			m_Paras[1].Direction=v_para.ParaDescription["RealPayDtlID",ParameterDirection.InputOutput].IoType;
			m_Paras[1].Value=v_para.RealPayDtlID;
			m_Paras[2]=new SqlParameter("@PaymentReqID",v_para.ParaDescription["PaymentReqID",ParameterDirection.Input].DataType);
			m_Paras[2].Direction=v_para.ParaDescription["PaymentReqID",ParameterDirection.Input].IoType;
			m_Paras[2].Value=v_para.PaymentReqID;
			m_Paras[3]=new SqlParameter("@PayDate",v_para.ParaDescription["PayDate",ParameterDirection.Input].DataType);
			m_Paras[3].Direction=v_para.ParaDescription["PayDate",ParameterDirection.Input].IoType;
			// An empty or whitespace-only PayDate, or one containing the sentinel string tested
			// here, is sent as DBNull, so the procedure receives NULL. For example, a PayDate of
			// three spaces trims to an empty string and becomes DBNull. A null PayDate throws
			// NullReferenceException at Trim, which happens before any try block.
			if(v_para.PayDate.Trim()=="" || v_para.PayDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[3].Value=DBNull.Value;
			}
			else
			{
				// The untrimmed string is passed as given, so any surrounding spaces reach the
				// provider's conversion to the described type.
				m_Paras[3].Value=v_para.PayDate;
			}
			m_Paras[4]=new SqlParameter("@PayMoney",v_para.ParaDescription["PayMoney",ParameterDirection.Input].DataType);
			m_Paras[4].Direction=v_para.ParaDescription["PayMoney",ParameterDirection.Input].IoType;
			m_Paras[4].Value=v_para.PayMoney;
			m_Paras[5]=new SqlParameter("@PayBankID",v_para.ParaDescription["PayBankID",ParameterDirection.Input].DataType);
			m_Paras[5].Direction=v_para.ParaDescription["PayBankID",ParameterDirection.Input].IoType;
			m_Paras[5].Value=v_para.PayBankID;
			m_Paras[6]=new SqlParameter("@PayBankName",v_para.ParaDescription["PayBankName",ParameterDirection.Input].DataType);
			m_Paras[6].Direction=v_para.ParaDescription["PayBankName",ParameterDirection.Input].IoType;
			m_Paras[6].Value=v_para.PayBankName;
			m_Paras[7]=new SqlParameter("@PayAccount",v_para.ParaDescription["PayAccount",ParameterDirection.Input].DataType);
			m_Paras[7].Direction=v_para.ParaDescription["PayAccount",ParameterDirection.Input].IoType;
			m_Paras[7].Value=v_para.PayAccount;
			m_Paras[8]=new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
			m_Paras[8].Direction=v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
			m_Paras[8].Value=v_para.MoneyKind;
			m_Paras[9]=new SqlParameter("@RMBRatio",v_para.ParaDescription["RMBRatio",ParameterDirection.Input].DataType);
			m_Paras[9].Direction=v_para.ParaDescription["RMBRatio",ParameterDirection.Input].IoType;
			m_Paras[9].Value=v_para.RMBRatio;
			m_Paras[10]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			m_Paras[10].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			m_Paras[10].Value=v_para.OpCode;
			m_Paras[11]=new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			m_Paras[11].Direction=v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			m_Paras[11].Value=v_para.OpName;
			m_Paras[12]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			m_Paras[12].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			m_Paras[12].Value=v_para.SortID;
			m_Paras[13]=new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			m_Paras[13].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			m_Paras[13].Value=v_para.Status;
			
			if(m_IfAdd)
			{
				#region Add
				try
				{
					// The fourteen fields move to slots 1 through 14 of this fifteen-slot array,
					// behind the return value.
					SqlParameter[] m_sqlParameter=new SqlParameter[15];
					if(m_Paras.Length>0)
					{
						m_Paras.CopyTo(m_sqlParameter,1);
					}
					m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
					// In add mode, FTSP_180160 returns rows through the query accessor, and
					// m_outputData is filled through ref.
					m_RunReturnData=CSqlServerDataQueryAcess.Instance().Run("FTSP_180160",m_sqlParameter,v_connection,v_transaction,ref m_outputData);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion
			}
			else
			{ 
				#region Edit
				SqlParameter[] m_sqlParameter=new SqlParameter[15];
				if(m_Paras.Length>0)
				{
					m_Paras.CopyTo(m_sqlParameter,1);
				}
				m_sqlParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				m_sqlParameter[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// In edit mode, only the accessor's Hashtable is kept, and the table stays
					// empty.
					m_outputData=CSqlServerDataEditAcess.Instance().Run("FTSP_180160",m_sqlParameter,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					m_isSuccess=false;
					m_errorMsg=ex.Message;
				}
				#endregion			
			}
			CRunReturn m_result=new CRunReturn(m_isSuccess,m_errorMsg,m_RunReturnData,m_outputData);
			if(!m_result.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return m_result;
		}

		/// <summary>
		/// Same owned-connection sequence as the other one-argument overloads, here for
		/// CPara_180162.
		/// </summary>
		public CRunReturn Run(CPara_180162 v_para)
		{
			using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				// Overload resolution selects the three-argument Run that takes CPara_180162. The
				// call therefore runs inside the transaction begun here, and it is committed only
				// on success.
				CRunReturn m_result=Run(v_para,v_connection,v_transaction);
				if(m_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return m_result;
			}
		}
	}
}
