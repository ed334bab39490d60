/*
 * Runs a family of SQL Server stored procedures, each numbered after the parameter class it takes,
 * and wraps every call in a success flag, message, result table and returned-value table. Each
 * three-argument Run builds one SqlParameter per property of its parameter object, taking type and
 * direction from the object's ParaDescription. It prepends a return-value slot and sends the array
 * either to the query helper, which yields a DataTable, or to the edit helper, which yields a
 * Hashtable. The one-argument Run overloads open their own connection and transaction, call the
 * matching three-argument overload, and commit only when it reports success. Rollback on failure
 * happens inside the three-argument overload, so callers that pass their own transaction get it
 * rolled back for them.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Public
{
	public partial class CPublic
    {
	    
		/// <summary>
		/// Runs FTSP_250133 on the caller's connection and transaction. Only the stored procedure
		/// call is guarded: an exception while reading ParaDescription or building parameters
		/// reaches the caller unchanged, and no rollback is attempted for it.
		/// </summary>
		public CRunReturn Run(CPara_250133 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Becomes true only when EditMode is exactly 0. That selects the query path, while
			// every other EditMode value, including negatives, uses the edit path.
			bool isReturnDataset = false;
			// Starts as an empty table rather than null. On the edit path, or when the query call
			// throws, the result therefore still carries a usable zero-row table.
			DataTable dataReturn = new DataTable();
			// On the edit path this stays empty if the call throws, because the assignment never
			// completes. On the query path it is passed by ref, so the query helper decides its
			// contents.
			Hashtable paraReturn = new Hashtable();

			bool m_isSuccess = true;
			string m_message = "";

			// Holds the procedure's own arguments in a fixed order. Its length plus one gives the
			// size of the full array built later.
			SqlParameter[] m_sqlParameter = new SqlParameter[3];
			if (v_para.EditMode == 0)
			{
				isReturnDataset = true;
			}
			// ParaDescription is indexed by name and direction together, so the direction in the
			// key must match how the entry was registered. The key's direction only picks the
			// entry; the parameter's real Direction is copied from IoType.
			m_sqlParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			m_sqlParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			m_sqlParameter[0].Value = v_para.EditMode;

			// MainID is looked up as an InputOutput entry, so the procedure can hand a value back
			// through this parameter when IoType says so.
			m_sqlParameter[1] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.InputOutput].DataType);
			m_sqlParameter[1].Direction = v_para.ParaDescription["MainID", ParameterDirection.InputOutput].IoType;
			m_sqlParameter[1].Value = v_para.MainID;

			m_sqlParameter[2] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			m_sqlParameter[2].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			m_sqlParameter[2].Value = v_para.BillID;

			// The query and edit paths differ only in which data-access helper is called and which
			// return holder receives its result.
			if (isReturnDataset)
			{
								

				try
				{
					// The full array has one slot more than the argument array. For example, the 3
					// arguments here become 4 entries: the return value at index 0 and the
					// arguments at indexes 1 to 3.
					SqlParameter[] m_sqlParameterFull = new SqlParameter[4];
					if (m_sqlParameter.Length > 0)
					{
						// Copying at offset 1 keeps index 0 free for the return-value parameter
						// written next. Copying at 0 instead would have that slot overwritten.
						m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
					}
					// The procedure's integer return code is captured under the name
					// @tradesysreturn with ParameterDirection.ReturnValue. No caller value is set
					// for it.
					m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
					// Query path: the helper returns the row set and also receives paraReturn by
					// reference.
					dataReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250133", m_sqlParameterFull, v_connection, v_transaction, ref paraReturn);
				}
				catch (Exception m_e)
				{
					// The exception is turned into a failed result carrying only its Message, so
					// the stack trace and inner exceptions are dropped.
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}
			else
			{
				// The edit path builds the same 4-entry array, but outside the try block. The
				// array work itself cannot fail for these fixed sizes.
				SqlParameter[] m_sqlParameterFull = new SqlParameter[4];
				if (m_sqlParameter.Length > 0)
				{
					m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
				}
				m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Edit path: the helper's Hashtable replaces paraReturn, and dataReturn stays
					// the empty table.
					paraReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250133", m_sqlParameterFull, v_connection, v_transaction);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}

			// The result is assembled the same way on both paths and on failure, so callers always
			// check IsSuccess rather than testing for null.
			CRunReturn m_runReturn = new CRunReturn(m_isSuccess, m_message, dataReturn, paraReturn);


			// A SqlTransaction's Connection becomes null once it has been committed or rolled
			// back. This check therefore skips transactions that are already finished, as well as
			// a null transaction.
			if (!m_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				// The rollback runs before returning, so a caller sharing this transaction sees
				// its earlier work undone as well and must not commit afterwards.
				v_transaction.Rollback();
			}
			// The result is returned whether or not the call succeeded; failures are reported
			// through IsSuccess and the message, not thrown.
			return m_runReturn;
		}


		
		
		
		
		/// <summary>
		/// 执行
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_250136 v_para)
		{
			// The connection string is read from the shared CEnvironment instance on every call.
			// The using block disposes the connection on every exit, including early returns and
			// exceptions.
			using (SqlConnection m_connetion = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction. Opening it can throw, and
				// that exception is not caught here.
				m_connetion.Open();
				// One transaction spans the whole call, so everything the procedure changes
				// commits or rolls back together.
				SqlTransaction m_transaction = m_connetion.BeginTransaction();

				// The inner overload rolls back on failure itself, so this method only has to
				// handle the success case.
				CRunReturn m_runReturn = Run(v_para, m_connetion, m_transaction);
				
				// Commit happens only on success. On failure the transaction has already been
				// rolled back inside the inner call, and committing it again would throw.
				if (m_runReturn.IsSuccess)
				{
					m_transaction.Commit();
				}

				// The return value is taken before the using block ends, so the result is fully
				// built while the connection is still open.
				return m_runReturn;
				
			}
		}
		
		
		/// <summary>
		/// Runs FTSP_250136 using the same query-or-edit pattern. It takes six arguments, so the
		/// full array holds seven entries.
		/// </summary>
		public CRunReturn Run(CPara_250136 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isReturnDataset = false;
			DataTable dataReturn = new DataTable();
			Hashtable paraReturn = new Hashtable();

			bool m_isSuccess = true;
			string m_message = "";

			// The order of assignment into this array is the order the parameters are passed to
			// the procedure, after the return-value slot.
			SqlParameter[] m_sqlParameter = new SqlParameter[6];
			if (v_para.EditMode == 0)
			{
				isReturnDataset = true;
			}
			m_sqlParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			m_sqlParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			m_sqlParameter[0].Value = v_para.EditMode;

			// The TemplateID entry is looked up as InputOutput, so the procedure may send back a
			// template identifier through it.
			m_sqlParameter[1] = new SqlParameter("@TemplateID", v_para.ParaDescription["TemplateID", ParameterDirection.InputOutput].DataType);
			m_sqlParameter[1].Direction = v_para.ParaDescription["TemplateID", ParameterDirection.InputOutput].IoType;
			m_sqlParameter[1].Value = v_para.TemplateID;

			m_sqlParameter[2] = new SqlParameter("@PropertyName", v_para.ParaDescription["PropertyName", ParameterDirection.Input].DataType);
			m_sqlParameter[2].Direction = v_para.ParaDescription["PropertyName", ParameterDirection.Input].IoType;
			m_sqlParameter[2].Value = v_para.PropertyName;

			m_sqlParameter[3] = new SqlParameter("@TemplateName", v_para.ParaDescription["TemplateName", ParameterDirection.Input].DataType);
			m_sqlParameter[3].Direction = v_para.ParaDescription["TemplateName", ParameterDirection.Input].IoType;
			m_sqlParameter[3].Value = v_para.TemplateName;

			m_sqlParameter[4] = new SqlParameter("@TemplateID", v_para.ParaDescription["TemplateID", ParameterDirection.ReturnValue].DataType);
			m_sqlParameter[4].Direction = v_para.ParaDescription["TemplateID", ParameterDirection.ReturnValue].IoType;

			// The isdefault entry is looked up by a lowercase name, so its ParaDescription key
			// must match that exact spelling.
			m_sqlParameter[5] = new SqlParameter("@isdefault", v_para.ParaDescription["isdefault", ParameterDirection.Input].DataType);
			m_sqlParameter[5].Direction = v_para.ParaDescription["isdefault", ParameterDirection.Input].IoType;
			m_sqlParameter[5].Value = v_para.isdefault;

			if (isReturnDataset)
			{
								

				try
				{
					// Six arguments plus the return slot at index 0 give seven entries, indexes 0
					// to 6.
					SqlParameter[] m_sqlParameterFull = new SqlParameter[7];
					if (m_sqlParameter.Length > 0)
					{
						m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
					}
					m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
					// Runs the query helper when EditMode is 0, filling both the table and the
					// by-ref Hashtable.
					dataReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250136", m_sqlParameterFull, v_connection, v_transaction, ref paraReturn);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}
			else
			{
				SqlParameter[] m_sqlParameterFull = new SqlParameter[7];
				if (m_sqlParameter.Length > 0)
				{
					m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
				}
				m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Runs the edit helper for any nonzero EditMode, leaving dataReturn as the
					// empty table.
					paraReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250136", m_sqlParameterFull, v_connection, v_transaction);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}

			CRunReturn m_runReturn = new CRunReturn(m_isSuccess, m_message, dataReturn, paraReturn);


			if (!m_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return m_runReturn;
		}


		
		
		
		
		/// <summary>
		/// 执行
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_250138 v_para)
		{
			// Wrapper for FTSP_250138 with its own connection and transaction, following the same
			// commit-on-success pattern as the other wrappers.
			using (SqlConnection m_connetion = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				m_connetion.Open();
				SqlTransaction m_transaction = m_connetion.BeginTransaction();

				CRunReturn m_runReturn = Run(v_para, m_connetion, m_transaction);
				
				if (m_runReturn.IsSuccess)
				{
					m_transaction.Commit();
				}

				return m_runReturn;
				
			}
		}
		
		
		/// <summary>
		/// Runs FTSP_250138 with eight arguments. The only InputOutput entry here is ItemID, while
		/// MainID and TemplateID are input-only.
		/// </summary>
		public CRunReturn Run(CPara_250138 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isReturnDataset = false;
			DataTable dataReturn = new DataTable();
			Hashtable paraReturn = new Hashtable();

			bool m_isSuccess = true;
			string m_message = "";

			// Eight arguments plus the return slot give a nine-entry full array.
			SqlParameter[] m_sqlParameter = new SqlParameter[8];
			if (v_para.EditMode == 0)
			{
				isReturnDataset = true;
			}
			m_sqlParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			m_sqlParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			m_sqlParameter[0].Value = v_para.EditMode;

			m_sqlParameter[1] = new SqlParameter("@PropertyName", v_para.ParaDescription["PropertyName", ParameterDirection.Input].DataType);
			m_sqlParameter[1].Direction = v_para.ParaDescription["PropertyName", ParameterDirection.Input].IoType;
			m_sqlParameter[1].Value = v_para.PropertyName;

			// MainID is looked up as an Input entry here, unlike FTSP_250133, where it is
			// InputOutput. The ParaDescription of this parameter type must register it that way.
			m_sqlParameter[2] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
			m_sqlParameter[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
			m_sqlParameter[2].Value = v_para.MainID;

			m_sqlParameter[3] = new SqlParameter("@TemplateID", v_para.ParaDescription["TemplateID", ParameterDirection.Input].DataType);
			m_sqlParameter[3].Direction = v_para.ParaDescription["TemplateID", ParameterDirection.Input].IoType;
			m_sqlParameter[3].Value = v_para.TemplateID;

			// ItemID is the InputOutput entry, so an identifier created by the procedure can be
			// read back through it.
			m_sqlParameter[4] = new SqlParameter("@ItemID", v_para.ParaDescription["ItemID", ParameterDirection.InputOutput].DataType);
			m_sqlParameter[4].Direction = v_para.ParaDescription["ItemID", ParameterDirection.InputOutput].IoType;
			m_sqlParameter[4].Value = v_para.ItemID;

			m_sqlParameter[5] = new SqlParameter("@ItemValue", v_para.ParaDescription["ItemValue", ParameterDirection.Input].DataType);
			m_sqlParameter[5].Direction = v_para.ParaDescription["ItemValue", ParameterDirection.Input].IoType;
			m_sqlParameter[5].Value = v_para.ItemValue;

			m_sqlParameter[6] = new SqlParameter("@ItemChecked", v_para.ParaDescription["ItemChecked", ParameterDirection.Input].DataType);
			m_sqlParameter[6].Direction = v_para.ParaDescription["ItemChecked", ParameterDirection.Input].IoType;
			m_sqlParameter[6].Value = v_para.ItemChecked;

			m_sqlParameter[7] = new SqlParameter("@DocDictName", v_para.ParaDescription["DocDictName", ParameterDirection.Input].DataType);
			m_sqlParameter[7].Direction = v_para.ParaDescription["DocDictName", ParameterDirection.Input].IoType;
			m_sqlParameter[7].Value = v_para.DocDictName;

			if (isReturnDataset)
			{
								

				try
				{
					// Indexes 1 to 8 receive the copied arguments and index 0 receives the return
					// value.
					SqlParameter[] m_sqlParameterFull = new SqlParameter[9];
					if (m_sqlParameter.Length > 0)
					{
						m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
					}
					m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
					// Query path for EditMode 0.
					dataReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250138", m_sqlParameterFull, v_connection, v_transaction, ref paraReturn);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}
			else
			{
				SqlParameter[] m_sqlParameterFull = new SqlParameter[9];
				if (m_sqlParameter.Length > 0)
				{
					m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
				}
				m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Edit path for any other EditMode.
					paraReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250138", m_sqlParameterFull, v_connection, v_transaction);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}

			CRunReturn m_runReturn = new CRunReturn(m_isSuccess, m_message, dataReturn, paraReturn);


			if (!m_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return m_runReturn;
		}


		
		
		
		
		/// <summary>
		/// 执行
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_250140 v_para)
		{
			// Wrapper for FTSP_250140. It has no EditMode and therefore always produces a table
			// when the call succeeds.
			using (SqlConnection m_connetion = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				m_connetion.Open();
				SqlTransaction m_transaction = m_connetion.BeginTransaction();

				CRunReturn m_runReturn = Run(v_para, m_connetion, m_transaction);
				
				if (m_runReturn.IsSuccess)
				{
					m_transaction.Commit();
				}

				return m_runReturn;
				
			}
		}
		
		
		/// <summary>
		/// Runs FTSP_250140 with two input arguments. It has no EditMode parameter, so the choice
		/// of path does not depend on the input.
		/// </summary>
		public CRunReturn Run(CPara_250140 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Fixed at true, so this procedure always goes through the query helper and returns
			// rows.
			bool isReturnDataset = true;
			DataTable dataReturn = new DataTable();
			Hashtable paraReturn = new Hashtable();

			bool m_isSuccess = true;
			string m_message = "";

			// Two arguments plus the return slot give a three-entry full array.
			SqlParameter[] m_sqlParameter = new SqlParameter[2];
			m_sqlParameter[0] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			m_sqlParameter[0].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			m_sqlParameter[0].Value = v_para.ModuleID;

			m_sqlParameter[1] = new SqlParameter("@PropertyTable", v_para.ParaDescription["PropertyTable", ParameterDirection.Input].DataType);
			m_sqlParameter[1].Direction = v_para.ParaDescription["PropertyTable", ParameterDirection.Input].IoType;
			m_sqlParameter[1].Value = v_para.PropertyTable;

			if (isReturnDataset)
			{
								

				try
				{
					// ModuleID lands at index 1 and PropertyTable at index 2.
					SqlParameter[] m_sqlParameterFull = new SqlParameter[3];
					if (m_sqlParameter.Length > 0)
					{
						m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
					}
					m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
					// The query helper returns the rows and may fill paraReturn through the ref
					// argument.
					dataReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250140", m_sqlParameterFull, v_connection, v_transaction, ref paraReturn);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}
			else
			{
				SqlParameter[] m_sqlParameterFull = new SqlParameter[3];
				if (m_sqlParameter.Length > 0)
				{
					m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
				}
				m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					paraReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250140", m_sqlParameterFull, v_connection, v_transaction);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}

			CRunReturn m_runReturn = new CRunReturn(m_isSuccess, m_message, dataReturn, paraReturn);


			if (!m_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return m_runReturn;
		}


		
		
		
		
		/// <summary>
		/// 执行
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_250141 v_para)
		{
			// Wrapper for FTSP_250141; it commits only when the inner call reports success.
			using (SqlConnection m_connetion = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				m_connetion.Open();
				SqlTransaction m_transaction = m_connetion.BeginTransaction();

				CRunReturn m_runReturn = Run(v_para, m_connetion, m_transaction);
				
				if (m_runReturn.IsSuccess)
				{
					m_transaction.Commit();
				}

				return m_runReturn;
				
			}
		}
		
		
		/// <summary>
		/// Runs FTSP_250141 with six input-only arguments, so no argument here is registered as
		/// InputOutput.
		/// </summary>
		public CRunReturn Run(CPara_250141 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isReturnDataset = false;
			DataTable dataReturn = new DataTable();
			Hashtable paraReturn = new Hashtable();

			bool m_isSuccess = true;
			string m_message = "";

			// Six arguments plus the return slot give seven entries.
			SqlParameter[] m_sqlParameter = new SqlParameter[6];
			if (v_para.EditMode == 0)
			{
				isReturnDataset = true;
			}
			m_sqlParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			m_sqlParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			m_sqlParameter[0].Value = v_para.EditMode;

			m_sqlParameter[1] = new SqlParameter("@CatalogID", v_para.ParaDescription["CatalogID", ParameterDirection.Input].DataType);
			m_sqlParameter[1].Direction = v_para.ParaDescription["CatalogID", ParameterDirection.Input].IoType;
			m_sqlParameter[1].Value = v_para.CatalogID;

			m_sqlParameter[2] = new SqlParameter("@CatalogName", v_para.ParaDescription["CatalogName", ParameterDirection.Input].DataType);
			m_sqlParameter[2].Direction = v_para.ParaDescription["CatalogName", ParameterDirection.Input].IoType;
			m_sqlParameter[2].Value = v_para.CatalogName;

			m_sqlParameter[3] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
			m_sqlParameter[3].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
			m_sqlParameter[3].Value = v_para.Summary;

			m_sqlParameter[4] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			m_sqlParameter[4].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			m_sqlParameter[4].Value = v_para.ModuleID;

			m_sqlParameter[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			m_sqlParameter[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			m_sqlParameter[5].Value = v_para.SortID;

			if (isReturnDataset)
			{
								

				try
				{
					// Indexes 1 to 6 receive the copied arguments, after the return value at index
					// 0.
					SqlParameter[] m_sqlParameterFull = new SqlParameter[7];
					if (m_sqlParameter.Length > 0)
					{
						m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
					}
					m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
					// Query path for EditMode 0.
					dataReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250141", m_sqlParameterFull, v_connection, v_transaction, ref paraReturn);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}
			else
			{
				SqlParameter[] m_sqlParameterFull = new SqlParameter[7];
				if (m_sqlParameter.Length > 0)
				{
					m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
				}
				m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Edit path for nonzero EditMode; its Hashtable becomes paraReturn.
					paraReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250141", m_sqlParameterFull, v_connection, v_transaction);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}

			CRunReturn m_runReturn = new CRunReturn(m_isSuccess, m_message, dataReturn, paraReturn);


			if (!m_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return m_runReturn;
		}


		
		
		
		
		/// <summary>
		/// 执行
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_250142 v_para)
		{
			// Wrapper for FTSP_250142 with a dedicated connection and transaction.
			using (SqlConnection m_connetion = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				m_connetion.Open();
				SqlTransaction m_transaction = m_connetion.BeginTransaction();

				CRunReturn m_runReturn = Run(v_para, m_connetion, m_transaction);
				
				if (m_runReturn.IsSuccess)
				{
					m_transaction.Commit();
				}

				return m_runReturn;
				
			}
		}
		
		
		/// <summary>
		/// Runs FTSP_250142, the largest set here with eleven arguments. ID is its only InputOutput
		/// entry.
		/// </summary>
		public CRunReturn Run(CPara_250142 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isReturnDataset = false;
			DataTable dataReturn = new DataTable();
			Hashtable paraReturn = new Hashtable();

			bool m_isSuccess = true;
			string m_message = "";

			// Eleven arguments plus the return slot give twelve entries, indexes 0 to 11.
			SqlParameter[] m_sqlParameter = new SqlParameter[11];
			if (v_para.EditMode == 0)
			{
				isReturnDataset = true;
			}
			m_sqlParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			m_sqlParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			m_sqlParameter[0].Value = v_para.EditMode;

			// ID is registered as InputOutput, so the procedure can report an identifier back, for
			// example after an insert.
			m_sqlParameter[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			m_sqlParameter[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			m_sqlParameter[1].Value = v_para.ID;

			m_sqlParameter[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			m_sqlParameter[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			m_sqlParameter[2].Value = v_para.ModuleID;

			m_sqlParameter[3] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
			m_sqlParameter[3].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
			m_sqlParameter[3].Value = v_para.TableName;

			m_sqlParameter[4] = new SqlParameter("@TableDesc", v_para.ParaDescription["TableDesc", ParameterDirection.Input].DataType);
			m_sqlParameter[4].Direction = v_para.ParaDescription["TableDesc", ParameterDirection.Input].IoType;
			m_sqlParameter[4].Value = v_para.TableDesc;

			m_sqlParameter[5] = new SqlParameter("@EditNum", v_para.ParaDescription["EditNum", ParameterDirection.Input].DataType);
			m_sqlParameter[5].Direction = v_para.ParaDescription["EditNum", ParameterDirection.Input].IoType;
			m_sqlParameter[5].Value = v_para.EditNum;

			m_sqlParameter[6] = new SqlParameter("@IsHide", v_para.ParaDescription["IsHide", ParameterDirection.Input].DataType);
			m_sqlParameter[6].Direction = v_para.ParaDescription["IsHide", ParameterDirection.Input].IoType;
			m_sqlParameter[6].Value = v_para.IsHide;

			m_sqlParameter[7] = new SqlParameter("@IsDocument", v_para.ParaDescription["IsDocument", ParameterDirection.Input].DataType);
			m_sqlParameter[7].Direction = v_para.ParaDescription["IsDocument", ParameterDirection.Input].IoType;
			m_sqlParameter[7].Value = v_para.IsDocument;

			m_sqlParameter[8] = new SqlParameter("@IsDetail", v_para.ParaDescription["IsDetail", ParameterDirection.Input].DataType);
			m_sqlParameter[8].Direction = v_para.ParaDescription["IsDetail", ParameterDirection.Input].IoType;
			m_sqlParameter[8].Value = v_para.IsDetail;

			m_sqlParameter[9] = new SqlParameter("@IsAudit", v_para.ParaDescription["IsAudit", ParameterDirection.Input].DataType);
			m_sqlParameter[9].Direction = v_para.ParaDescription["IsAudit", ParameterDirection.Input].IoType;
			m_sqlParameter[9].Value = v_para.IsAudit;

			m_sqlParameter[10] = new SqlParameter("@DocItemDict", v_para.ParaDescription["DocItemDict", ParameterDirection.Input].DataType);
			m_sqlParameter[10].Direction = v_para.ParaDescription["DocItemDict", ParameterDirection.Input].IoType;
			m_sqlParameter[10].Value = v_para.DocItemDict;

			if (isReturnDataset)
			{
								

				try
				{
					// The copy fills indexes 1 to 11, and slot 0 is set just after.
					SqlParameter[] m_sqlParameterFull = new SqlParameter[12];
					if (m_sqlParameter.Length > 0)
					{
						m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
					}
					m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
					// Query path for EditMode 0.
					dataReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_250142", m_sqlParameterFull, v_connection, v_transaction, ref paraReturn);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}
			else
			{
				SqlParameter[] m_sqlParameterFull = new SqlParameter[12];
				if (m_sqlParameter.Length > 0)
				{
					m_sqlParameter.CopyTo(m_sqlParameterFull, 1);
				}
				m_sqlParameterFull[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				m_sqlParameterFull[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Edit path for every other EditMode value.
					paraReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250142", m_sqlParameterFull, v_connection, v_transaction);
				}
				catch (Exception m_e)
				{
					m_isSuccess = false;
					m_message = m_e.Message;
				}
			}

			CRunReturn m_runReturn = new CRunReturn(m_isSuccess, m_message, dataReturn, paraReturn);


			// The same rule as the other overloads applies: only a live transaction is rolled back
			// on failure.
			if (!m_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return m_runReturn;
		}


		
		
		
		
		/// <summary>
		/// 执行
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>执行结果</returns>
		public CRunReturn Run(CPara_250143 v_para)
		{
			// Wrapper for CPara_250143; it opens its own connection and transaction like the other
			// wrappers.
			using (SqlConnection m_connetion = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				m_connetion.Open();
				SqlTransaction m_transaction = m_connetion.BeginTransaction();

				// This delegates to the three-argument overload for CPara_250143, which is
				// expected to roll back on failure in the same way as the others.
				CRunReturn m_runReturn = Run(v_para, m_connetion, m_transaction);
				
				// On failure nothing is committed, and the using block then disposes the
				// connection.
				if (m_runReturn.IsSuccess)
				{
					m_transaction.Commit();
				}

				return m_runReturn;
				
			}
		}
	}
}
