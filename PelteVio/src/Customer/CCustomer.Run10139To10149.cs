/*
 * Wraps a series of stored procedures, each named by a numeric code, as overloads of Run that
 * differ only in the parameter object they take. Each three-argument overload turns its parameter
 * object's fields into SqlParameters, typed and directed by that object's ParaDescription entries,
 * and puts a return-value slot in front of them. It then passes the array either to
 * CSqlServerDataQueryAcess, which yields a DataTable, or to CSqlServerDataEditAcess, which yields
 * a Hashtable. An exception from that call is caught, reported through the returned CRunReturn,
 * and rolls back the supplied transaction. The one-argument overloads open their own connection
 * and transaction from CEnvironment, delegate to the matching three-argument overload, and commit
 * only when it reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
	public partial class CCustomer
	{
		/// <summary>
		/// Calls FTSP_10139 in query mode with nineteen input values. v_qm is fixed to true, so the
		/// edit branch below never runs and the result rows arrive in the DataTable of the returned
		/// CRunReturn. The caller owns the connection and transaction; the rollback step at the end
		/// also tolerates a null transaction.
		/// </summary>
		public  CRunReturn Run(CPara_10139 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{

			//###########################################################################//

			bool v_qm = true;
			// Starts empty and is returned unchanged when the query fails or when the edit branch
			// runs, so the CRunReturn always holds a table object rather than null.
			DataTable v_dt = new DataTable();
			// Passed by ref on the query path so the access layer can fill or replace it; on the
			// edit path it is replaced by the call's result. If the call throws first, it stays an
			// empty Hashtable.
			Hashtable v_retPara = new Hashtable();
			//###########################################################################//
			bool	v_isSuccess= true;
			// Stays empty on success; on failure it holds only the exception's Message, without
			// inner exceptions or stack trace.
			string	v_errInfo="";
			//###########################################################################//

			//##########variant define##########
			#region --variant define--
			#region --argument in--
			SqlParameter[] v_spListIn = new System.Data.SqlClient.SqlParameter[19];
			// Each type and direction comes from ParaDescription, keyed by field name and expected
			// direction. This building runs outside any try block, so an exception raised here
			// reaches the caller directly instead of becoming a failed CRunReturn, and it triggers
			// no rollback. Index n in this array becomes index n+1 in the array actually sent.
			v_spListIn[0]=new System.Data.SqlClient.SqlParameter("@WhereSql",v_para.ParaDescription["WhereSql",ParameterDirection.Input].DataType);
			v_spListIn[0].Direction=v_para.ParaDescription["WhereSql",ParameterDirection.Input].IoType;
			// Values are assigned without conversion; SqlClient converts them to the declared type
			// when the command executes, so a mismatch surfaces there and is caught below.
			v_spListIn[0].Value=v_para.WhereSql;
			v_spListIn[1]=new System.Data.SqlClient.SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			v_spListIn[1].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			v_spListIn[1].Value=v_para.CustOpCode;
			v_spListIn[2]=new System.Data.SqlClient.SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.Input].DataType);
			v_spListIn[2].Direction=v_para.ParaDescription["LinkID",ParameterDirection.Input].IoType;
			v_spListIn[2].Value=v_para.LinkID;
			v_spListIn[3]=new System.Data.SqlClient.SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			v_spListIn[3].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_spListIn[3].Value=v_para.CustID;
			v_spListIn[4]=new System.Data.SqlClient.SqlParameter("@LinkName",v_para.ParaDescription["LinkName",ParameterDirection.Input].DataType);
			v_spListIn[4].Direction=v_para.ParaDescription["LinkName",ParameterDirection.Input].IoType;
			v_spListIn[4].Value=v_para.LinkName;
			v_spListIn[5]=new System.Data.SqlClient.SqlParameter("@HeadShip",v_para.ParaDescription["HeadShip",ParameterDirection.Input].DataType);
			v_spListIn[5].Direction=v_para.ParaDescription["HeadShip",ParameterDirection.Input].IoType;
			v_spListIn[5].Value=v_para.HeadShip;
			v_spListIn[6]=new System.Data.SqlClient.SqlParameter("@BornDate",v_para.ParaDescription["BornDate",ParameterDirection.Input].DataType);
			v_spListIn[6].Direction=v_para.ParaDescription["BornDate",ParameterDirection.Input].IoType;
			// A blank value or any text containing 1900-01-01 goes as DBNull. For example, "   "
			// trims to empty and "1900-01-01 00:00:00" contains the marker, so both become DBNull.
			// Any other text is sent exactly as given, untrimmed, because Trim is used only in the
			// test.
			if(v_para.BornDate.Trim()==""||v_para.BornDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_spListIn[6].Value= System.DBNull.Value;
			}
			else
			{
				v_spListIn[6].Value=v_para.BornDate;
			}
			v_spListIn[7]=new System.Data.SqlClient.SqlParameter("@LinkTel",v_para.ParaDescription["LinkTel",ParameterDirection.Input].DataType);
			v_spListIn[7].Direction=v_para.ParaDescription["LinkTel",ParameterDirection.Input].IoType;
			v_spListIn[7].Value=v_para.LinkTel;
			v_spListIn[8]=new System.Data.SqlClient.SqlParameter("@LinkFax",v_para.ParaDescription["LinkFax",ParameterDirection.Input].DataType);
			v_spListIn[8].Direction=v_para.ParaDescription["LinkFax",ParameterDirection.Input].IoType;
			v_spListIn[8].Value=v_para.LinkFax;
			v_spListIn[9]=new System.Data.SqlClient.SqlParameter("@LinkMobile",v_para.ParaDescription["LinkMobile",ParameterDirection.Input].DataType);
			v_spListIn[9].Direction=v_para.ParaDescription["LinkMobile",ParameterDirection.Input].IoType;
			v_spListIn[9].Value=v_para.LinkMobile;
			v_spListIn[10]=new System.Data.SqlClient.SqlParameter("@LinkEmail",v_para.ParaDescription["LinkEmail",ParameterDirection.Input].DataType);
			v_spListIn[10].Direction=v_para.ParaDescription["LinkEmail",ParameterDirection.Input].IoType;
			v_spListIn[10].Value=v_para.LinkEmail;
			v_spListIn[11]=new System.Data.SqlClient.SqlParameter("@LinkMSN",v_para.ParaDescription["LinkMSN",ParameterDirection.Input].DataType);
			v_spListIn[11].Direction=v_para.ParaDescription["LinkMSN",ParameterDirection.Input].IoType;
			v_spListIn[11].Value=v_para.LinkMSN;
			v_spListIn[12]=new System.Data.SqlClient.SqlParameter("@LinkSkype",v_para.ParaDescription["LinkSkype",ParameterDirection.Input].DataType);
			v_spListIn[12].Direction=v_para.ParaDescription["LinkSkype",ParameterDirection.Input].IoType;
			v_spListIn[12].Value=v_para.LinkSkype;
			v_spListIn[13]=new System.Data.SqlClient.SqlParameter("@LinkQQ",v_para.ParaDescription["LinkQQ",ParameterDirection.Input].DataType);
			v_spListIn[13].Direction=v_para.ParaDescription["LinkQQ",ParameterDirection.Input].IoType;
			v_spListIn[13].Value=v_para.LinkQQ;
			v_spListIn[14]=new System.Data.SqlClient.SqlParameter("@SoonAddr",v_para.ParaDescription["SoonAddr",ParameterDirection.Input].DataType);
			v_spListIn[14].Direction=v_para.ParaDescription["SoonAddr",ParameterDirection.Input].IoType;
			v_spListIn[14].Value=v_para.SoonAddr;
			v_spListIn[15]=new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_spListIn[15].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_spListIn[15].Value=v_para.OpCode;
			v_spListIn[16]=new System.Data.SqlClient.SqlParameter("@LinkMemo",v_para.ParaDescription["LinkMemo",ParameterDirection.Input].DataType);
			v_spListIn[16].Direction=v_para.ParaDescription["LinkMemo",ParameterDirection.Input].IoType;
			v_spListIn[16].Value=v_para.LinkMemo;
			v_spListIn[17]=new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_spListIn[17].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_spListIn[17].Value=v_para.SortID;
			v_spListIn[18]=new System.Data.SqlClient.SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			v_spListIn[18].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			v_spListIn[18].Value=v_para.Status;
			#endregion
			
			#endregion

			//##########execute##########
			 
			//判断是否查询
			if (v_qm)
			{
				//querymode
				try
				{
					// Holds the return slot plus all nineteen inputs, so its length must stay one
					// more than v_spListIn; adding an input means growing both arrays and the
					// index list above.
					SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[20];
					if(v_spListIn.Length>0)
					{
						// Copies the inputs into positions 1 through 19, which leaves position 0
						// free for the return value.
						v_spListIn.CopyTo(v_spListAll,1);
					}
					// Direction ReturnValue makes SqlClient fill this slot with the procedure's
					// RETURN status instead of sending it as an argument.
					v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_spListAll[0].Direction=ParameterDirection.ReturnValue;
					// Runs on the caller's connection and transaction, so the read sees
					// uncommitted work done earlier in that same transaction.
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_10139",v_spListAll, v_connection, v_transaction, ref v_retPara);
				}
				catch(Exception ex)
				{
					// Every exception thrown inside the try becomes a failure flag plus message
					// and is not rethrown.
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			else
			{
				//editmode
				SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[20];
				if(v_spListIn.Length>0)
				{
					v_spListIn.CopyTo(v_spListAll,1);
				}
				v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_spListAll[0].Direction=ParameterDirection.ReturnValue;
				
				try
				{
					v_retPara =CSqlServerDataEditAcess.Instance().Run("FTSP_10139", v_spListAll, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			//标准返回格式
			CRunReturn cr = new CRunReturn(v_isSuccess,v_errInfo,v_dt,v_retPara);

			// On failure the whole transaction is rolled back, including anything the caller did
			// on it earlier. Callers that chain several Run calls on one transaction therefore
			// lose all of that work when any one call fails.
			if(!cr.IsSuccess)
			{
				// A SqlTransaction that has already been committed or rolled back reports a null
				// Connection. This check skips the rollback in that case, and also when no
				// transaction was passed.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			// Failures of the procedure call are reported only through this object, so callers
			// must test IsSuccess rather than rely on an exception.
			return cr;
		}

		/// <summary>
		/// Runs FTSP_10140 in its own unit of work. It opens a connection from CEnvironment's
		/// current connection string, begins a transaction, delegates to the overload below, and
		/// commits only when that overload succeeds.
		/// </summary>
		public  CRunReturn Run(CPara_10140 v_para)
		{
		
			// The using block disposes the connection on every exit, including the return inside
			// it and any exception from Open or BeginTransaction.
			using(SqlConnection v_sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_sqlcon.Open();
				// The transaction must exist before the call, because the overload below runs
				// every command under it and rolls it back on failure.
				SqlTransaction v_sqltran=v_sqlcon.BeginTransaction();
				
				CRunReturn cr=Run(v_para,v_sqlcon,v_sqltran);
				// No else branch is needed: a failed result has already rolled the transaction
				// back inside the overload.
				if(cr.IsSuccess)
				{
					v_sqltran.Commit();
				}
				return cr;
			}
		}

		/// <summary>
		/// Calls FTSP_10140 with LinkID and LinkColor. v_qm stays false, so this always takes the
		/// edit path, and the returned CRunReturn holds an empty DataTable beside the Hashtable
		/// from the edit access.
		/// </summary>
		public  CRunReturn Run(CPara_10140 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{

			//###########################################################################//

			bool v_qm = false;
			DataTable v_dt = new DataTable();
			Hashtable v_retPara = new Hashtable();
			//###########################################################################//
			bool	v_isSuccess= true;
			string	v_errInfo="";
			//###########################################################################//

			//##########variant define##########
			#region --variant define--
			#region --argument in--
			SqlParameter[] v_spListIn = new System.Data.SqlClient.SqlParameter[2];
			// Two inputs plus the return slot make the three-element arrays built in both branches
			// below.
			v_spListIn[0]=new System.Data.SqlClient.SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.Input].DataType);
			v_spListIn[0].Direction=v_para.ParaDescription["LinkID",ParameterDirection.Input].IoType;
			v_spListIn[0].Value=v_para.LinkID;
			v_spListIn[1]=new System.Data.SqlClient.SqlParameter("@LinkColor",v_para.ParaDescription["LinkColor",ParameterDirection.Input].DataType);
			v_spListIn[1].Direction=v_para.ParaDescription["LinkColor",ParameterDirection.Input].IoType;
			v_spListIn[1].Value=v_para.LinkColor;
			#endregion
			
			#endregion

			//##########execute##########
			 
			//判断是否查询
			if (v_qm)
			{
				//querymode
				try
				{
					SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[3];
					if(v_spListIn.Length>0)
					{
						v_spListIn.CopyTo(v_spListAll,1);
					}
					v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_spListAll[0].Direction=ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_10140",v_spListAll, v_connection, v_transaction, ref v_retPara);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			else
			{
				//editmode
				SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[3];
				// Unlike the query branch, this array is built outside the try block, so only the
				// edit call itself is covered by the catch.
				if(v_spListIn.Length>0)
				{
					v_spListIn.CopyTo(v_spListAll,1);
				}
				v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_spListAll[0].Direction=ParameterDirection.ReturnValue;
				
				try
				{
					// No ref is used here: the access layer's Hashtable replaces v_retPara
					// entirely, and v_dt stays the empty table created above.
					v_retPara =CSqlServerDataEditAcess.Instance().Run("FTSP_10140", v_spListAll, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			//标准返回格式
			CRunReturn cr = new CRunReturn(v_isSuccess,v_errInfo,v_dt,v_retPara);

			if(!cr.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return cr;
		}

		/// <summary>
		/// Same open, begin, delegate and commit wrapper, applied to FTSP_10141.
		/// </summary>
		public  CRunReturn Run(CPara_10141 v_para)
		{
		
			using(SqlConnection v_sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_sqlcon.Open();
				SqlTransaction v_sqltran=v_sqlcon.BeginTransaction();
				
				CRunReturn cr=Run(v_para,v_sqlcon,v_sqltran);
				if(cr.IsSuccess)
				{
					v_sqltran.Commit();
				}
				return cr;
			}
		}

		/// <summary>
		/// Calls FTSP_10141 and chooses the path at run time from EditMode. A value of 0 takes the
		/// query path and returns rows; any other value takes the edit path and returns only the
		/// Hashtable.
		/// </summary>
		public  CRunReturn Run(CPara_10141 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{

			//###########################################################################//

			bool v_qm = false;
			DataTable v_dt = new DataTable();
			Hashtable v_retPara = new Hashtable();
			//###########################################################################//
			bool	v_isSuccess= true;
			string	v_errInfo="";
			//###########################################################################//

			//##########variant define##########
			#region --variant define--
			#region --argument in--
			SqlParameter[] v_spListIn = new System.Data.SqlClient.SqlParameter[5];
			// This must run before the execute step, which is the only place v_qm is read. For
			// example, EditMode 0 routes the call to CSqlServerDataQueryAcess, while 1 or -1
			// routes it to CSqlServerDataEditAcess. EditMode is also sent to the procedure as its
			// first input in both cases.
			if(v_para.EditMode==0)
			{
				v_qm=true;
			}
			v_spListIn[0]=new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_spListIn[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_spListIn[0].Value=v_para.EditMode;
			// ID is looked up under the InputOutput direction rather than Input, so
			// ParaDescription must hold its entry under that key; the Direction actually set still
			// comes from IoType.
			v_spListIn[1]=new System.Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_spListIn[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_spListIn[1].Value=v_para.ID;
			v_spListIn[2]=new System.Data.SqlClient.SqlParameter("@OldGroupType",v_para.ParaDescription["OldGroupType",ParameterDirection.Input].DataType);
			v_spListIn[2].Direction=v_para.ParaDescription["OldGroupType",ParameterDirection.Input].IoType;
			v_spListIn[2].Value=v_para.OldGroupType;
			v_spListIn[3]=new System.Data.SqlClient.SqlParameter("@NewGrouptype",v_para.ParaDescription["NewGrouptype",ParameterDirection.Input].DataType);
			v_spListIn[3].Direction=v_para.ParaDescription["NewGrouptype",ParameterDirection.Input].IoType;
			v_spListIn[3].Value=v_para.NewGrouptype;
			v_spListIn[4]=new System.Data.SqlClient.SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			v_spListIn[4].Direction=v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			v_spListIn[4].Value=v_para.SortId;
			#endregion
			
			#endregion

			//##########execute##########
			 
			//判断是否查询
			if (v_qm)
			{
				//querymode
				try
				{
					// Five inputs plus the return slot: EditMode lands at position 1, ID at 2,
					// OldGroupType at 3, NewGrouptype at 4 and SortId at 5.
					SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[6];
					if(v_spListIn.Length>0)
					{
						v_spListIn.CopyTo(v_spListAll,1);
					}
					v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_spListAll[0].Direction=ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_10141",v_spListAll, v_connection, v_transaction, ref v_retPara);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			else
			{
				//editmode
				SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[6];
				if(v_spListIn.Length>0)
				{
					v_spListIn.CopyTo(v_spListAll,1);
				}
				v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_spListAll[0].Direction=ParameterDirection.ReturnValue;
				
				try
				{
					// On the edit path any output values come back only through the Hashtable
					// returned here; v_para itself is not updated by this method.
					v_retPara =CSqlServerDataEditAcess.Instance().Run("FTSP_10141", v_spListAll, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			//标准返回格式
			CRunReturn cr = new CRunReturn(v_isSuccess,v_errInfo,v_dt,v_retPara);

			if(!cr.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return cr;
		}

		/// <summary>
		/// Same wrapper pattern for FTSP_10142, committing only when the overload below reports
		/// success.
		/// </summary>
		public  CRunReturn Run(CPara_10142 v_para)
		{
		
			using(SqlConnection v_sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_sqlcon.Open();
				SqlTransaction v_sqltran=v_sqlcon.BeginTransaction();
				
				CRunReturn cr=Run(v_para,v_sqlcon,v_sqltran);
				if(cr.IsSuccess)
				{
					v_sqltran.Commit();
				}
				return cr;
			}
		}

		/// <summary>
		/// Calls FTSP_10142 with the single CustId value. v_qm is never set to true, so this always
		/// takes the edit path.
		/// </summary>
		public  CRunReturn Run(CPara_10142 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{

			//###########################################################################//

			bool v_qm = false;
			DataTable v_dt = new DataTable();
			Hashtable v_retPara = new Hashtable();
			//###########################################################################//
			bool	v_isSuccess= true;
			string	v_errInfo="";
			//###########################################################################//

			//##########variant define##########
			#region --variant define--
			#region --argument in--
			SqlParameter[] v_spListIn = new System.Data.SqlClient.SqlParameter[1];
			// The one input ends up at position 1 of the two-element array sent to the procedure.
			v_spListIn[0]=new System.Data.SqlClient.SqlParameter("@CustId",v_para.ParaDescription["CustId",ParameterDirection.Input].DataType);
			v_spListIn[0].Direction=v_para.ParaDescription["CustId",ParameterDirection.Input].IoType;
			v_spListIn[0].Value=v_para.CustId;
			#endregion
			
			#endregion

			//##########execute##########
			 
			//判断是否查询
			if (v_qm)
			{
				//querymode
				try
				{
					SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[2];
					if(v_spListIn.Length>0)
					{
						v_spListIn.CopyTo(v_spListAll,1);
					}
					v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_spListAll[0].Direction=ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_10142",v_spListAll, v_connection, v_transaction, ref v_retPara);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			else
			{
				//editmode
				SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[2];
				if(v_spListIn.Length>0)
				{
					v_spListIn.CopyTo(v_spListAll,1);
				}
				v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_spListAll[0].Direction=ParameterDirection.ReturnValue;
				
				try
				{
					v_retPara =CSqlServerDataEditAcess.Instance().Run("FTSP_10142", v_spListAll, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			//标准返回格式
			CRunReturn cr = new CRunReturn(v_isSuccess,v_errInfo,v_dt,v_retPara);

			if(!cr.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return cr;
		}

		/// <summary>
		/// Same wrapper pattern for FTSP_10144, using its own connection and transaction.
		/// </summary>
		public  CRunReturn Run(CPara_10144 v_para)
		{
		
			using(SqlConnection v_sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_sqlcon.Open();
				SqlTransaction v_sqltran=v_sqlcon.BeginTransaction();
				
				CRunReturn cr=Run(v_para,v_sqlcon,v_sqltran);
				if(cr.IsSuccess)
				{
					v_sqltran.Commit();
				}
				return cr;
			}
		}

		/// <summary>
		/// Calls FTSP_10144 with six values. As with FTSP_10141, EditMode 0 selects the query path
		/// and any other value selects the edit path.
		/// </summary>
		public  CRunReturn Run(CPara_10144 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{

			//###########################################################################//

			bool v_qm = false;
			DataTable v_dt = new DataTable();
			Hashtable v_retPara = new Hashtable();
			//###########################################################################//
			bool	v_isSuccess= true;
			string	v_errInfo="";
			//###########################################################################//

			//##########variant define##########
			#region --variant define--
			#region --argument in--
			SqlParameter[] v_spListIn = new System.Data.SqlClient.SqlParameter[6];
			// Only an EditMode of exactly 0 turns query mode on; the flag stays false for every
			// other value.
			if(v_para.EditMode==0)
			{
				v_qm=true;
			}
			v_spListIn[0]=new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_spListIn[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_spListIn[0].Value=v_para.EditMode;
			// As in the FTSP_10141 call, ID is described under the InputOutput direction, not
			// Input.
			v_spListIn[1]=new System.Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_spListIn[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_spListIn[1].Value=v_para.ID;
			v_spListIn[2]=new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_spListIn[2].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_spListIn[2].Value=v_para.OpCode;
			v_spListIn[3]=new System.Data.SqlClient.SqlParameter("@Kind",v_para.ParaDescription["Kind",ParameterDirection.Input].DataType);
			v_spListIn[3].Direction=v_para.ParaDescription["Kind",ParameterDirection.Input].IoType;
			v_spListIn[3].Value=v_para.Kind;
			v_spListIn[4]=new System.Data.SqlClient.SqlParameter("@Num",v_para.ParaDescription["Num",ParameterDirection.Input].DataType);
			v_spListIn[4].Direction=v_para.ParaDescription["Num",ParameterDirection.Input].IoType;
			v_spListIn[4].Value=v_para.Num;
			v_spListIn[5]=new System.Data.SqlClient.SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			v_spListIn[5].Direction=v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			v_spListIn[5].Value=v_para.SortId;
			#endregion
			
			#endregion

			//##########execute##########
			 
			//判断是否查询
			if (v_qm)
			{
				//querymode
				try
				{
					// Six inputs plus the return slot: EditMode lands at position 1, ID at 2,
					// OpCode at 3, Kind at 4, Num at 5 and SortId at 6.
					SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[7];
					if(v_spListIn.Length>0)
					{
						v_spListIn.CopyTo(v_spListAll,1);
					}
					v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_spListAll[0].Direction=ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_10144",v_spListAll, v_connection, v_transaction, ref v_retPara);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			else
			{
				//editmode
				SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[7];
				if(v_spListIn.Length>0)
				{
					v_spListIn.CopyTo(v_spListAll,1);
				}
				v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_spListAll[0].Direction=ParameterDirection.ReturnValue;
				
				try
				{
					v_retPara =CSqlServerDataEditAcess.Instance().Run("FTSP_10144", v_spListAll, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			//标准返回格式
			CRunReturn cr = new CRunReturn(v_isSuccess,v_errInfo,v_dt,v_retPara);

			if(!cr.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return cr;
		}

		/// <summary>
		/// Runs FTSP_10146 inside its own transaction even though that call always takes the query
		/// path. A successful read is committed and a failed one is rolled back.
		/// </summary>
		public  CRunReturn Run(CPara_10146 v_para)
		{
		
			using(SqlConnection v_sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_sqlcon.Open();
				SqlTransaction v_sqltran=v_sqlcon.BeginTransaction();
				
				CRunReturn cr=Run(v_para,v_sqlcon,v_sqltran);
				if(cr.IsSuccess)
				{
					v_sqltran.Commit();
				}
				return cr;
			}
		}

		/// <summary>
		/// Calls FTSP_10146 in fixed query mode with LinkId, Num and TableName, returning rows in
		/// the DataTable. v_qm is never changed, so the edit branch below never runs.
		/// </summary>
		public  CRunReturn Run(CPara_10146 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{

			//###########################################################################//

			bool v_qm = true;
			DataTable v_dt = new DataTable();
			Hashtable v_retPara = new Hashtable();
			//###########################################################################//
			bool	v_isSuccess= true;
			string	v_errInfo="";
			//###########################################################################//

			//##########variant define##########
			#region --variant define--
			#region --argument in--
			SqlParameter[] v_spListIn = new System.Data.SqlClient.SqlParameter[3];
			v_spListIn[0]=new System.Data.SqlClient.SqlParameter("@LinkId",v_para.ParaDescription["LinkId",ParameterDirection.Input].DataType);
			v_spListIn[0].Direction=v_para.ParaDescription["LinkId",ParameterDirection.Input].IoType;
			v_spListIn[0].Value=v_para.LinkId;
			v_spListIn[1]=new System.Data.SqlClient.SqlParameter("@Num",v_para.ParaDescription["Num",ParameterDirection.Input].DataType);
			v_spListIn[1].Direction=v_para.ParaDescription["Num",ParameterDirection.Input].IoType;
			v_spListIn[1].Value=v_para.Num;
			// TableName is bound as an ordinary parameter value like the others; nothing here
			// places it into command text.
			v_spListIn[2]=new System.Data.SqlClient.SqlParameter("@TableName",v_para.ParaDescription["TableName",ParameterDirection.Input].DataType);
			v_spListIn[2].Direction=v_para.ParaDescription["TableName",ParameterDirection.Input].IoType;
			v_spListIn[2].Value=v_para.TableName;
			#endregion
			
			#endregion

			//##########execute##########
			 
			//判断是否查询
			if (v_qm)
			{
				//querymode
				try
				{
					// Three inputs plus the return slot make four elements, with LinkId at
					// position 1, Num at 2 and TableName at 3.
					SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[4];
					if(v_spListIn.Length>0)
					{
						v_spListIn.CopyTo(v_spListAll,1);
					}
					v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_spListAll[0].Direction=ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_10146",v_spListAll, v_connection, v_transaction, ref v_retPara);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			else
			{
				//editmode
				SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[4];
				if(v_spListIn.Length>0)
				{
					v_spListIn.CopyTo(v_spListAll,1);
				}
				v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_spListAll[0].Direction=ParameterDirection.ReturnValue;
				
				try
				{
					v_retPara =CSqlServerDataEditAcess.Instance().Run("FTSP_10146", v_spListAll, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			//标准返回格式
			CRunReturn cr = new CRunReturn(v_isSuccess,v_errInfo,v_dt,v_retPara);

			if(!cr.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return cr;
		}

		/// <summary>
		/// Same wrapper pattern for FTSP_10147, committing only on success.
		/// </summary>
		public  CRunReturn Run(CPara_10147 v_para)
		{
		
			using(SqlConnection v_sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_sqlcon.Open();
				SqlTransaction v_sqltran=v_sqlcon.BeginTransaction();
				
				CRunReturn cr=Run(v_para,v_sqlcon,v_sqltran);
				if(cr.IsSuccess)
				{
					v_sqltran.Commit();
				}
				return cr;
			}
		}

		/// <summary>
		/// Calls FTSP_10147 with EditMode and OpCodes. EditMode 0 reads rows through the query
		/// path; any other value runs the edit path.
		/// </summary>
		public  CRunReturn Run(CPara_10147 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{

			//###########################################################################//

			bool v_qm = false;
			DataTable v_dt = new DataTable();
			Hashtable v_retPara = new Hashtable();
			//###########################################################################//
			bool	v_isSuccess= true;
			string	v_errInfo="";
			//###########################################################################//

			//##########variant define##########
			#region --variant define--
			#region --argument in--
			SqlParameter[] v_spListIn = new System.Data.SqlClient.SqlParameter[2];
			// Decided before the parameters are built, but EditMode is still passed to the
			// procedure as position 1.
			if(v_para.EditMode==0)
			{
				v_qm=true;
			}
			v_spListIn[0]=new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_spListIn[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_spListIn[0].Value=v_para.EditMode;
			// OpCodes is sent as a single value; this method does no splitting or checking of its
			// content.
			v_spListIn[1]=new System.Data.SqlClient.SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			v_spListIn[1].Direction=v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			v_spListIn[1].Value=v_para.OpCodes;
			#endregion
			
			#endregion

			//##########execute##########
			 
			//判断是否查询
			if (v_qm)
			{
				//querymode
				try
				{
					SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[3];
					if(v_spListIn.Length>0)
					{
						v_spListIn.CopyTo(v_spListAll,1);
					}
					v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_spListAll[0].Direction=ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_10147",v_spListAll, v_connection, v_transaction, ref v_retPara);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			else
			{
				//editmode
				SqlParameter[] v_spListAll=new System.Data.SqlClient.SqlParameter[3];
				if(v_spListIn.Length>0)
				{
					v_spListIn.CopyTo(v_spListAll,1);
				}
				v_spListAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_spListAll[0].Direction=ParameterDirection.ReturnValue;
				
				try
				{
					v_retPara =CSqlServerDataEditAcess.Instance().Run("FTSP_10147", v_spListAll, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					v_isSuccess= false;
					v_errInfo=	ex.Message;
				}
			}
			//标准返回格式
			CRunReturn cr = new CRunReturn(v_isSuccess,v_errInfo,v_dt,v_retPara);

			if(!cr.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return cr;
		}

		/// <summary>
		/// Wrapper for the CPara_10149 overload of Run. It opens a connection from CEnvironment,
		/// begins a transaction, delegates, and commits only when the result reports success.
		/// </summary>
		public  CRunReturn Run(CPara_10149 v_para)
		{
		
			// The connection lives only for this call; disposing it at the end of the block also
			// releases a transaction that was neither committed nor rolled back.
			using(SqlConnection v_sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_sqlcon.Open();
				SqlTransaction v_sqltran=v_sqlcon.BeginTransaction();
				
				// On failure the delegated overload is responsible for rolling back, so this
				// wrapper only has to skip the commit.
				CRunReturn cr=Run(v_para,v_sqlcon,v_sqltran);
				if(cr.IsSuccess)
				{
					v_sqltran.Commit();
				}
				return cr;
			}
		}
	}
}
