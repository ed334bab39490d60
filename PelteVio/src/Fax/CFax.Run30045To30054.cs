/*
 * Wraps SQL Server stored procedures so that callers pass a typed parameter object and get back a
 * CRunReturn, with a pair of Run overloads for each parameter class. The one-argument overload
 * opens a connection from the environment's current connection string and starts a transaction. It
 * hands both to the three-argument overload and commits only when that call reports success. The
 * three-argument overload turns the object's fields into SqlParameters, taking each type and
 * direction from its ParaDescription, and puts a return-value parameter in front. It then runs the
 * named procedure, turns any exception from the database call into a failed result carrying the
 * message, and rolls back before returning.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib; 
using DataComponent.SqlServer; 

namespace PelteVio.Fax
{
	public partial class CFax
	{
		#region Public Method
		/// <summary>
		/// Owns the connection and transaction for one FTSP_30045 call. Open and BeginTransaction
		/// are outside any try, so a bad connection string or an unreachable server throws to the
		/// caller instead of producing a failed CRunReturn. Leaving the using block disposes the
		/// connection whether or not the work was committed.
		/// </summary>
		public CRunReturn Run(CPara_30045 v_para)
		{
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// The transaction must come from this opened connection, because the inner
				// overload runs the procedure on both together.
				SqlTransaction transaction=connection.BeginTransaction();
				CRunReturn runReturn=this.Run(v_para,connection,transaction);
				// Commit happens only here, after the inner call returns. On failure there is
				// nothing to undo at this level, because the inner overload has already rolled the
				// transaction back.
				if(runReturn.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturn;
			}
		}

		/// <summary>
		/// Runs FTSP_30045 inside a connection and transaction the caller owns, and the caller must
		/// commit on success. On failure this method rolls back the whole transaction itself, so
		/// any earlier work the caller did in the same transaction is lost as well.
		/// </summary>
		public CRunReturn Run(CPara_30045 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// isSelect picks the access path: true runs the procedure as a query that fills
			// dataTable, and false runs it as an edit whose outputs come back as a Hashtable. With
			// false, dataTable stays the empty table created below.
			bool isSelect=false;

			// These defaults are what the result carries for anything the chosen path does not
			// set: an empty table, an empty Hashtable, success true and an empty error text until
			// a catch changes them.
			DataTable dataTable=new DataTable();
			Hashtable outputValues=new Hashtable();
			bool isSuccess=true;
			string errorInfo="";
			SqlParameter[] commandParameters;
			// Each SqlParameter takes its SqlDbType from ParaDescription, looked up by field name
			// and the direction Input. The name and direction pair used on the Direction lines
			// below must match it, so that type and direction come from one description.
			SqlParameter[] argumentparameter=new SqlParameter[2]			{
				new SqlParameter("@id",v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@LoginOpCode",v_para.ParaDescription["LoginOpCode", System.Data.ParameterDirection.Input].DataType)			 };
			argumentparameter[0].Direction=v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
			// Field values are passed as they stand; nothing here checks them for null or range
			// before they reach the procedure.
			argumentparameter[0].Value=v_para.id;
			argumentparameter[1].Direction=v_para.ParaDescription["LoginOpCode", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[1].Value=v_para.LoginOpCode;
			if(isSelect)
			{
				try
				{
					// Slot 0 is kept for the return value and the arguments are copied in from
					// index 1. With two arguments the array has 3 entries: @tradesysreturn, @id,
					// @LoginOpCode.
					commandParameters=new SqlParameter[2 + 1];
					// With zero arguments the copy would be skipped and the array would hold only
					// the return slot.
					if(argumentparameter.Length > 0)
					{
						argumentparameter.CopyTo(commandParameters, 1);
					}
					// @tradesysreturn is an Int ReturnValue parameter, so the procedure's RETURN
					// code has a parameter to land in. Index 0 is free for it because CopyTo
					// started at 1.
					commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParameters[0].Direction=ParameterDirection.ReturnValue;
					// outputValues goes in by ref so the query access class can supply output
					// values alongside the returned table.
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_30045",commandParameters,v_connection,v_transaction,ref outputValues);
				}
				catch(Exception ex)
				{
					// Only the exception message is kept and nothing is rethrown, so callers must
					// check IsSuccess rather than catch.
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}
			else
			{
				// The edit path builds the same array as the query path, but outside the try, so
				// only the database call itself becomes a failed result.
				commandParameters=new SqlParameter[2 + 1];
				if(argumentparameter.Length > 0)
				{
					argumentparameter.CopyTo(commandParameters, 1);
				}
				commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The edit access class returns the output Hashtable directly, which replaces
					// the empty one created above.
					outputValues=CSqlServerDataEditAcess.Instance().Run("FTSP_30045",commandParameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}

			CRunReturn runReturn=new CRunReturn(isSuccess, errorInfo, dataTable, outputValues);
			// A SqlTransaction's Connection is null once it has been committed or rolled back.
			// This check therefore skips Rollback when the transaction is already finished, and
			// also when no transaction was passed in.
			if(!runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return runReturn;
		}

		/// <summary>
		/// Same connection-and-transaction wrapper as for CPara_30045, here for CPara_30046. It
		/// commits only when the inner call succeeds.
		/// </summary>
		public CRunReturn Run(CPara_30046 v_para)
		{
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction=connection.BeginTransaction();
				// Open and BeginTransaction errors are not caught and reach the caller directly.
				CRunReturn runReturn=this.Run(v_para,connection,transaction);
				if(runReturn.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturn;
			}
		}

		public CRunReturn Run(CPara_30046 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isSelect=false;

			DataTable dataTable=new DataTable();
			Hashtable outputValues=new Hashtable();
			bool isSuccess=true;
			string errorInfo="";
			SqlParameter[] commandParameters;
			// The array positions fix the indexes used below: [0] is @Mainguid and [3] is @CID.
			// Reordering this list without the Direction and Value lines would send values under
			// the wrong names.
			SqlParameter[] argumentparameter=new SqlParameter[4]			{
				new SqlParameter("@Mainguid",v_para.ParaDescription["Mainguid", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@FileGuid",v_para.ParaDescription["FileGuid", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@FileName",v_para.ParaDescription["FileName", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@CID",v_para.ParaDescription["CID", System.Data.ParameterDirection.Input].DataType)			 };
			argumentparameter[0].Direction=v_para.ParaDescription["Mainguid", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[0].Value=v_para.Mainguid;
			argumentparameter[1].Direction=v_para.ParaDescription["FileGuid", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[1].Value=v_para.FileGuid;
			argumentparameter[2].Direction=v_para.ParaDescription["FileName", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[2].Value=v_para.FileName;
			argumentparameter[3].Direction=v_para.ParaDescription["CID", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[3].Value=v_para.CID;
			if(isSelect)
			{
				try
				{
					commandParameters=new SqlParameter[4 + 1];
					if(argumentparameter.Length > 0)
					{
						argumentparameter.CopyTo(commandParameters, 1);
					}
					commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParameters[0].Direction=ParameterDirection.ReturnValue;
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_30046",commandParameters,v_connection,v_transaction,ref outputValues);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}
			else
			{
				// Four arguments plus the return slot make five entries, and CopyTo at index 1
				// fills positions 1 to 4.
				commandParameters=new SqlParameter[4 + 1];
				if(argumentparameter.Length > 0)
				{
					argumentparameter.CopyTo(commandParameters, 1);
				}
				commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// With isSelect false, this edit call is the path taken, and dataTable stays
					// empty in the result.
					outputValues=CSqlServerDataEditAcess.Instance().Run("FTSP_30046",commandParameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}

			CRunReturn runReturn=new CRunReturn(isSuccess, errorInfo, dataTable, outputValues);
			// Rolling back here undoes everything in the caller's transaction, not just this
			// procedure's work.
			if(!runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return runReturn;
		}

		/// <summary>
		/// Wrapper for CPara_30047 that opens its own connection and transaction and commits only
		/// on success.
		/// </summary>
		public CRunReturn Run(CPara_30047 v_para)
		{
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction=connection.BeginTransaction();
				CRunReturn runReturn=this.Run(v_para,connection,transaction);
				if(runReturn.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturn;
			}
		}

		/// <summary>
		/// Runs FTSP_30047 with thirteen inputs, the largest set in this class, using the same
		/// build, run and rollback steps as the other overloads.
		/// </summary>
		public CRunReturn Run(CPara_30047 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isSelect=false;

			DataTable dataTable=new DataTable();
			Hashtable outputValues=new Hashtable();
			bool isSuccess=true;
			string errorInfo="";
			SqlParameter[] commandParameters;
			// Indexes below follow this order: argumentparameter[4] is @pageNum, [7] is
			// @ApproveStatus and [12] is @SendLine. Adding or moving a field means changing the
			// array size, this list, the index lines and both 13 + 1 sizes together.
			SqlParameter[] argumentparameter=new SqlParameter[13]			{
				new SqlParameter("@id",v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@Subject",v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@toName",v_para.ParaDescription["toName", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@phone",v_para.ParaDescription["phone", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@pageNum",v_para.ParaDescription["pageNum", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@size",v_para.ParaDescription["size", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@groupid",v_para.ParaDescription["groupid", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@BottomClear",v_para.ParaDescription["BottomClear", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@SubmitApprove",v_para.ParaDescription["SubmitApprove", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@guid",v_para.ParaDescription["guid", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@SendSMS",v_para.ParaDescription["SendSMS", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@SendLine",v_para.ParaDescription["SendLine", System.Data.ParameterDirection.Input].DataType)			 };
			argumentparameter[0].Direction=v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[0].Value=v_para.id;
			argumentparameter[1].Direction=v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[1].Value=v_para.Subject;
			argumentparameter[2].Direction=v_para.ParaDescription["toName", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[2].Value=v_para.toName;
			argumentparameter[3].Direction=v_para.ParaDescription["phone", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[3].Value=v_para.phone;
			argumentparameter[4].Direction=v_para.ParaDescription["pageNum", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[4].Value=v_para.pageNum;
			argumentparameter[5].Direction=v_para.ParaDescription["size", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[5].Value=v_para.size;
			argumentparameter[6].Direction=v_para.ParaDescription["groupid", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[6].Value=v_para.groupid;
			argumentparameter[7].Direction=v_para.ParaDescription["ApproveStatus", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[7].Value=v_para.ApproveStatus;
			argumentparameter[8].Direction=v_para.ParaDescription["BottomClear", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[8].Value=v_para.BottomClear;
			argumentparameter[9].Direction=v_para.ParaDescription["SubmitApprove", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[9].Value=v_para.SubmitApprove;
			argumentparameter[10].Direction=v_para.ParaDescription["guid", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[10].Value=v_para.guid;
			argumentparameter[11].Direction=v_para.ParaDescription["SendSMS", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[11].Value=v_para.SendSMS;
			argumentparameter[12].Direction=v_para.ParaDescription["SendLine", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[12].Value=v_para.SendLine;
			if(isSelect)
			{
				try
				{
					commandParameters=new SqlParameter[13 + 1];
					if(argumentparameter.Length > 0)
					{
						argumentparameter.CopyTo(commandParameters, 1);
					}
					commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParameters[0].Direction=ParameterDirection.ReturnValue;
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_30047",commandParameters,v_connection,v_transaction,ref outputValues);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}
			else
			{
				// 13 + 1 gives 14 entries: index 0 for @tradesysreturn and 1 to 13 for the
				// arguments, in the order declared above.
				commandParameters=new SqlParameter[13 + 1];
				if(argumentparameter.Length > 0)
				{
					argumentparameter.CopyTo(commandParameters, 1);
				}
				commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Exceptions from this call become a failed result, and the rollback further
					// down follows from that.
					outputValues=CSqlServerDataEditAcess.Instance().Run("FTSP_30047",commandParameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}

			CRunReturn runReturn=new CRunReturn(isSuccess, errorInfo, dataTable, outputValues);
			// A failed FTSP_30047 leaves nothing committed in the shared transaction.
			if(!runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return runReturn;
		}

		/// <summary>
		/// Wrapper for CPara_30048 that opens its own connection and transaction and commits only
		/// on success.
		/// </summary>
		public CRunReturn Run(CPara_30048 v_para)
		{
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction=connection.BeginTransaction();
				CRunReturn runReturn=this.Run(v_para,connection,transaction);
				if(runReturn.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturn;
			}
		}

		/// <summary>
		/// Runs FTSP_30048 with five inputs. It shares several names with FTSP_30047 but in a
		/// different order.
		/// </summary>
		public CRunReturn Run(CPara_30048 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isSelect=false;

			DataTable dataTable=new DataTable();
			Hashtable outputValues=new Hashtable();
			bool isSuccess=true;
			string errorInfo="";
			SqlParameter[] commandParameters;
			// Here @phone comes before @toName, so [2] is @phone and [3] is @toName, the reverse
			// of the 30047 list. Indexes cannot be copied between the two methods.
			SqlParameter[] argumentparameter=new SqlParameter[5]			{
				new SqlParameter("@id",v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@Subject",v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@phone",v_para.ParaDescription["phone", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@toName",v_para.ParaDescription["toName", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@appStatus",v_para.ParaDescription["appStatus", System.Data.ParameterDirection.Input].DataType)			 };
			argumentparameter[0].Direction=v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[0].Value=v_para.id;
			argumentparameter[1].Direction=v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[1].Value=v_para.Subject;
			argumentparameter[2].Direction=v_para.ParaDescription["phone", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[2].Value=v_para.phone;
			argumentparameter[3].Direction=v_para.ParaDescription["toName", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[3].Value=v_para.toName;
			argumentparameter[4].Direction=v_para.ParaDescription["appStatus", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[4].Value=v_para.appStatus;
			if(isSelect)
			{
				try
				{
					commandParameters=new SqlParameter[5 + 1];
					if(argumentparameter.Length > 0)
					{
						argumentparameter.CopyTo(commandParameters, 1);
					}
					commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParameters[0].Direction=ParameterDirection.ReturnValue;
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_30048",commandParameters,v_connection,v_transaction,ref outputValues);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}
			else
			{
				// Five arguments plus the return slot make six entries, with @appStatus last at
				// index 5.
				commandParameters=new SqlParameter[5 + 1];
				if(argumentparameter.Length > 0)
				{
					argumentparameter.CopyTo(commandParameters, 1);
				}
				commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					outputValues=CSqlServerDataEditAcess.Instance().Run("FTSP_30048",commandParameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}

			CRunReturn runReturn=new CRunReturn(isSuccess, errorInfo, dataTable, outputValues);
			// Rollback runs only when the transaction is still live, so a caller that already
			// finished it will not see a second Rollback.
			if(!runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return runReturn;
		}

		/// <summary>
		/// Wrapper for CPara_30050 that opens its own connection and transaction and commits only
		/// on success.
		/// </summary>
		public CRunReturn Run(CPara_30050 v_para)
		{
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction=connection.BeginTransaction();
				CRunReturn runReturn=this.Run(v_para,connection,transaction);
				if(runReturn.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturn;
			}
		}

		public CRunReturn Run(CPara_30050 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isSelect=false;

			DataTable dataTable=new DataTable();
			Hashtable outputValues=new Hashtable();
			bool isSuccess=true;
			string errorInfo="";
			SqlParameter[] commandParameters;
			// @isGroup is first here, so @id sits at index 1 rather than 0 as in the 30045 and
			// 30047 lists.
			SqlParameter[] argumentparameter=new SqlParameter[4]			{
				new SqlParameter("@isGroup",v_para.ParaDescription["isGroup", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@id",v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@CustID",v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType)			 };
			argumentparameter[0].Direction=v_para.ParaDescription["isGroup", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[0].Value=v_para.isGroup;
			argumentparameter[1].Direction=v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[1].Value=v_para.id;
			argumentparameter[2].Direction=v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[2].Value=v_para.CustID;
			argumentparameter[3].Direction=v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[3].Value=v_para.OpCode;
			if(isSelect)
			{
				try
				{
					commandParameters=new SqlParameter[4 + 1];
					if(argumentparameter.Length > 0)
					{
						argumentparameter.CopyTo(commandParameters, 1);
					}
					commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParameters[0].Direction=ParameterDirection.ReturnValue;
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_30050",commandParameters,v_connection,v_transaction,ref outputValues);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}
			else
			{
				// Four arguments plus the return slot make five entries; @isGroup lands at index 1
				// and @OpCode at index 4.
				commandParameters=new SqlParameter[4 + 1];
				if(argumentparameter.Length > 0)
				{
					argumentparameter.CopyTo(commandParameters, 1);
				}
				commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					outputValues=CSqlServerDataEditAcess.Instance().Run("FTSP_30050",commandParameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}

			CRunReturn runReturn=new CRunReturn(isSuccess, errorInfo, dataTable, outputValues);
			// On failure, the CRunReturn is built before the rollback, so it reports the error
			// whether or not Rollback runs.
			if(!runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return runReturn;
		}

		/// <summary>
		/// Wrapper for CPara_30051 that opens its own connection and transaction and commits only
		/// on success.
		/// </summary>
		public CRunReturn Run(CPara_30051 v_para)
		{
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction=connection.BeginTransaction();
				CRunReturn runReturn=this.Run(v_para,connection,transaction);
				if(runReturn.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturn;
			}
		}

		/// <summary>
		/// Runs FTSP_30051 with seven inputs. It is the only overload in this class that looks up a
		/// parameter under a direction other than Input.
		/// </summary>
		public CRunReturn Run(CPara_30051 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isSelect=false;

			DataTable dataTable=new DataTable();
			Hashtable outputValues=new Hashtable();
			bool isSuccess=true;
			string errorInfo="";
			SqlParameter[] commandParameters;
			// @id takes its type from the ParaDescription entry keyed by InputOutput, not Input.
			// The other six fields use Input.
			SqlParameter[] argumentparameter=new SqlParameter[7]			{
				new SqlParameter("@id",v_para.ParaDescription["id", System.Data.ParameterDirection.InputOutput].DataType), new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@AppOpCode",v_para.ParaDescription["AppOpCode", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@Mode",v_para.ParaDescription["Mode", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@value",v_para.ParaDescription["value", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@sortID",v_para.ParaDescription["sortID", System.Data.ParameterDirection.Input].DataType), new SqlParameter("@operate",v_para.ParaDescription["operate", System.Data.ParameterDirection.Input].DataType)			 };
			// The direction here also comes from the InputOutput entry's IoType. If that IoType is
			// InputOutput or Output, the procedure can write a value back into @id.
			argumentparameter[0].Direction=v_para.ParaDescription["id", System.Data.ParameterDirection.InputOutput].IoType;
			argumentparameter[0].Value=v_para.id;
			argumentparameter[1].Direction=v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[1].Value=v_para.OpCode;
			argumentparameter[2].Direction=v_para.ParaDescription["AppOpCode", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[2].Value=v_para.AppOpCode;
			argumentparameter[3].Direction=v_para.ParaDescription["Mode", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[3].Value=v_para.Mode;
			argumentparameter[4].Direction=v_para.ParaDescription["value", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[4].Value=v_para.value;
			argumentparameter[5].Direction=v_para.ParaDescription["sortID", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[5].Value=v_para.sortID;
			argumentparameter[6].Direction=v_para.ParaDescription["operate", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[6].Value=v_para.operate;
			if(isSelect)
			{
				try
				{
					commandParameters=new SqlParameter[7 + 1];
					if(argumentparameter.Length > 0)
					{
						argumentparameter.CopyTo(commandParameters, 1);
					}
					commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParameters[0].Direction=ParameterDirection.ReturnValue;
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_30051",commandParameters,v_connection,v_transaction,ref outputValues);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}
			else
			{
				// Seven arguments plus the return slot make eight entries, with @id at index 1 and
				// @operate at index 7.
				commandParameters=new SqlParameter[7 + 1];
				if(argumentparameter.Length > 0)
				{
					argumentparameter.CopyTo(commandParameters, 1);
				}
				commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The SqlParameter objects are the ones built above, so any value the
					// procedure writes back is set on argumentparameter[0] as well.
					outputValues=CSqlServerDataEditAcess.Instance().Run("FTSP_30051",commandParameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}

			CRunReturn runReturn=new CRunReturn(isSuccess, errorInfo, dataTable, outputValues);
			// A failure rolls back the caller's transaction, including any earlier change tied to
			// this @id.
			if(!runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return runReturn;
		}

		/// <summary>
		/// Wrapper for CPara_30053 that opens its own connection and transaction and commits only
		/// on success.
		/// </summary>
		public CRunReturn Run(CPara_30053 v_para)
		{
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction=connection.BeginTransaction();
				CRunReturn runReturn=this.Run(v_para,connection,transaction);
				if(runReturn.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturn;
			}
		}

		public CRunReturn Run(CPara_30053 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isSelect=false;

			DataTable dataTable=new DataTable();
			Hashtable outputValues=new Hashtable();
			bool isSuccess=true;
			string errorInfo="";
			SqlParameter[] commandParameters;
			SqlParameter[] argumentparameter=new SqlParameter[1]			{
				new SqlParameter("@id",v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType)			 };
			argumentparameter[0].Direction=v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
			argumentparameter[0].Value=v_para.id;
			if(isSelect)
			{
				try
				{
					// 1 + 1 gives two entries: @tradesysreturn at index 0 and @id at index 1.
					commandParameters=new SqlParameter[1 + 1];
					if(argumentparameter.Length > 0)
					{
						argumentparameter.CopyTo(commandParameters, 1);
					}
					commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParameters[0].Direction=ParameterDirection.ReturnValue;
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_30053",commandParameters,v_connection,v_transaction,ref outputValues);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}
			else
			{
				commandParameters=new SqlParameter[1 + 1];
				if(argumentparameter.Length > 0)
				{
					argumentparameter.CopyTo(commandParameters, 1);
				}
				commandParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The same catch-and-rollback handling as the larger overloads applies, even
					// with a single argument.
					outputValues=CSqlServerDataEditAcess.Instance().Run("FTSP_30053",commandParameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess=false;
					errorInfo=ex.Message;
				}
			}

			CRunReturn runReturn=new CRunReturn(isSuccess, errorInfo, dataTable, outputValues);
			// After a rollback, v_transaction cannot be committed, so a caller that commits
			// regardless would get an exception from ADO.NET.
			if(!runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return runReturn;
		}

		/// <summary>
		/// Opens a connection and transaction for CPara_30054 and passes them to the three-argument
		/// Run for that type. Exceptions from Open or BeginTransaction are not caught here.
		/// </summary>
		public CRunReturn Run(CPara_30054 v_para)
		{
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction=connection.BeginTransaction();
				CRunReturn runReturn=this.Run(v_para,connection,transaction);
				// Commits only on success. Otherwise no Commit is made, and disposing the
				// connection at the end of the using block ends any transaction still pending
				// without saving it.
				if(runReturn.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturn;
			}
		}
		#endregion
	}
}
