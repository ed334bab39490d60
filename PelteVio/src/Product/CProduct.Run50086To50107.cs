/*
 * Runs a set of stored procedures, one per parameter class, each through a pair of Run overloads.
 * The overload that takes a connection and a transaction builds a SqlParameter array from the
 * parameter object: the type and direction for each name come from its ParaDescription, and the
 * values come from its properties. It then puts an @tradesysreturn return-value slot in front. The
 * array goes to either the query component, which yields a DataTable plus a Hashtable, or the edit
 * component, which yields a Hashtable. Exceptions from that call are caught, packed into a
 * CRunReturn, and the given transaction is rolled back. The one-argument overloads open their own
 * connection from the environment's connection string, start a transaction, delegate to the
 * matching three-argument overload and commit only on success.
 */
using System;

namespace PelteVio.Product
{
	public partial class CProduct
	{
		/// <summary>
		/// Runs FTSP_50086 on the caller's connection and transaction; v_IsQuery is set to true and
		/// never changed, so the result comes back through the query component as a table. The
		/// caller owns the transaction, but a failure rolls it back here. That undoes every earlier
		/// step the caller ran in it, and a later Commit on that finished transaction would fail.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50086 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery=true;
			// Starts as an empty table and is replaced only when the query call returns, so edit
			// runs and failed runs hand an empty table to CRunReturn.
			System.Data.DataTable m_table = new System.Data.DataTable();
			// Carries extra values from the data layer: it is passed by ref to the query
			// component, or replaced by the edit component's return value.
			System.Collections.Hashtable m_hashtable = new System.Collections.Hashtable();
			// Success flag and message for CRunReturn; they change only in the catch blocks, so a
			// run that throws nothing reports success with an empty message.
			bool m_IsRight=true;
			string m_ErrorMessage="";
			// Sized to the procedure's eight parameters; every slot is filled below because the
			// array is later copied as-is behind the return slot.
			System.Data.SqlClient.SqlParameter[] v_Parameters=new System.Data.SqlClient.SqlParameter[8];
				// Each parameter takes its SqlDbType from DataType and its Direction from IoType
				// of the ParaDescription entry, keyed by name plus the expected direction, and its
				// Value from the matching property. These lookups run outside any try, so an
				// exception from them leaves the method before the rollback check.
				v_Parameters[0]=new System.Data.SqlClient.SqlParameter("@ProductID",v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[0].Direction=v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[0].Value=v_para.ProductID;
				v_Parameters[1]=new System.Data.SqlClient.SqlParameter("@SpecID",v_para.ParaDescription["SpecID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[1].Direction=v_para.ParaDescription["SpecID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[1].Value=v_para.SpecID;
				v_Parameters[2]=new System.Data.SqlClient.SqlParameter("@ImageID",v_para.ParaDescription["ImageID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[2].Direction=v_para.ParaDescription["ImageID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[2].Value=v_para.ImageID;
				v_Parameters[3]=new System.Data.SqlClient.SqlParameter("@ImageType",v_para.ParaDescription["ImageType",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[3].Direction=v_para.ParaDescription["ImageType",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[3].Value=v_para.ImageType;
				v_Parameters[4]=new System.Data.SqlClient.SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[4].Direction=v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[4].Value=v_para.RecGuid;
				v_Parameters[5]=new System.Data.SqlClient.SqlParameter("@Mode",v_para.ParaDescription["Mode",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[5].Direction=v_para.ParaDescription["Mode",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[5].Value=v_para.Mode;
				// ThumbImage is read from the description's ReturnValue entry and, unlike the
				// other parameters, gets no Value; only its type and direction are set.
				v_Parameters[6]=new System.Data.SqlClient.SqlParameter("@ThumbImage",v_para.ParaDescription["ThumbImage",System.Data.ParameterDirection.ReturnValue].DataType);
				v_Parameters[6].Direction=v_para.ParaDescription["ThumbImage",System.Data.ParameterDirection.ReturnValue].IoType;
				v_Parameters[7]=new System.Data.SqlClient.SqlParameter("@OnlyGUID",v_para.ParaDescription["OnlyGUID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[7].Direction=v_para.ParaDescription["OnlyGUID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[7].Value=v_para.OnlyGUID;
				// In this branch the whole build-and-call sequence sits inside the try, so any
				// exception from it becomes m_IsRight false plus the exception's message.
				if(v_IsQuery)				{
					try						{
						// One extra slot for @tradesysreturn. With eight parameters, CopyTo at
						// offset 1 puts @ProductID at index 1 and @OnlyGUID at index 8, leaving
						// index 0 free.
						System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[8+1];
						if(v_Parameters.Length>0)						{
							v_Parameters.CopyTo(v_ParametersOfAll, 1);
						}
						// Index 0 is filled after the copy so the copy cannot overwrite it; as a
						// ReturnValue parameter it receives the procedure's integer return code.
						v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
						v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
						// The query component returns the result table and may also fill
						// m_hashtable through the ref argument; if it throws, m_table keeps the
						// empty table created above.
						m_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50086",v_ParametersOfAll,v_connection,v_transaction, ref m_hashtable);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				else				{
					// This branch builds the same nine-slot array, but only the component call
					// itself is guarded by the try.
					System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[8+1];
					if(v_Parameters.Length>0)					{
						v_Parameters.CopyTo(v_ParametersOfAll, 1);
					}
					v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
					try						{
						// The edit component's Hashtable replaces the empty one; m_table stays
						// empty on this path.
						m_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50086",v_ParametersOfAll,v_connection,v_transaction);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				// Bundles flag, message, table and hashtable; its IsSuccess drives the rollback
				// here and the commit in the one-argument overloads.
				EvlaRa.DataLib.CRunReturn m_Return = new EvlaRa.DataLib.CRunReturn(m_IsRight,m_ErrorMessage,m_table,m_hashtable);
				// Rollback happens only on failure and only when a transaction was passed in; with
				// a null transaction nothing is undone here.
				if(!m_Return.IsSuccess && v_transaction!=null)				{
					// SqlTransaction.Connection is null once the transaction has been committed or
					// rolled back, so this skips a Rollback that would throw on a finished
					// transaction.
					if(v_transaction.Connection!=null)					{
						v_transaction.Rollback();
					}
				}
				return m_Return;
		}
		/// <summary>
		/// Self-contained entry point: opens a connection from CEnvironment's current connection
		/// string, runs FTSP_50087 inside a fresh transaction and commits only if the run
		/// succeeded.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50087 v_para)
		{
using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
{
// Open and BeginTransaction are outside any try, so their exceptions reach the caller directly
// instead of arriving as a failed CRunReturn.
v_connection.Open();
System.Data.SqlClient.SqlTransaction v_transaction =  v_connection.BeginTransaction();
EvlaRa.DataLib.CRunReturn m_Return=Run(v_para,v_connection,v_transaction);
// On failure the three-argument overload has already rolled the transaction back, so no commit is
// attempted.
if(m_Return.IsSuccess)
{
// A Commit failure is not caught here and propagates to the caller.
v_transaction.Commit();
}

// Returning from inside the using block still disposes the connection, after any commit has run.
return m_Return;
}
		}
		/// <summary>
		/// Runs FTSP_50087 with the caller's connection and transaction. EditMode chooses the path:
		/// 0 runs it as a query that yields a table, and any other value runs it as an edit that
		/// yields only a hashtable.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50087 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery=false;
			System.Data.DataTable m_table = new System.Data.DataTable();
			System.Collections.Hashtable m_hashtable = new System.Collections.Hashtable();
			bool m_IsRight=true;
			string m_ErrorMessage="";
			System.Data.SqlClient.SqlParameter[] v_Parameters=new System.Data.SqlClient.SqlParameter[8];
				// Example: EditMode 0 sets v_IsQuery and the query component is used; EditMode 2
				// leaves it false, the edit component is used and the returned table is empty.
				if(v_para.EditMode==0)				{
					v_IsQuery=true;
				}
				v_Parameters[0]=new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[0].Direction=v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[0].Value=v_para.EditMode;
				// ID is looked up under the InputOutput key, so it takes that entry's type and
				// direction while still sending v_para.ID as its value.
				v_Parameters[1]=new System.Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
				v_Parameters[1].Direction=v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
				v_Parameters[1].Value=v_para.ID;
				v_Parameters[2]=new System.Data.SqlClient.SqlParameter("@FieldName",v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[2].Direction=v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[2].Value=v_para.FieldName;
				v_Parameters[3]=new System.Data.SqlClient.SqlParameter("@FieldCondition",v_para.ParaDescription["FieldCondition",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[3].Direction=v_para.ParaDescription["FieldCondition",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[3].Value=v_para.FieldCondition;
				v_Parameters[4]=new System.Data.SqlClient.SqlParameter("@FieldValue",v_para.ParaDescription["FieldValue",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[4].Direction=v_para.ParaDescription["FieldValue",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[4].Value=v_para.FieldValue;
				v_Parameters[5]=new System.Data.SqlClient.SqlParameter("@Color",v_para.ParaDescription["Color",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[5].Direction=v_para.ParaDescription["Color",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[5].Value=v_para.Color;
				v_Parameters[6]=new System.Data.SqlClient.SqlParameter("@Status",v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[6].Direction=v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[6].Value=v_para.Status;
				v_Parameters[7]=new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[7].Direction=v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[7].Value=v_para.SortID;
				if(v_IsQuery)				{
					try						{
						// Nine slots: index 0 holds the return code, and indexes 1 to 8 hold
						// EditMode through SortID in the order built above.
						System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[8+1];
						if(v_Parameters.Length>0)						{
							v_Parameters.CopyTo(v_ParametersOfAll, 1);
						}
						v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
						v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
						// Only EditMode 0 reaches this call; its rows become the table in the
						// returned CRunReturn.
						m_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50087",v_ParametersOfAll,v_connection,v_transaction, ref m_hashtable);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				else				{
					System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[8+1];
					if(v_Parameters.Length>0)					{
						v_Parameters.CopyTo(v_ParametersOfAll, 1);
					}
					v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
					try						{
						// Every non-zero EditMode runs through the edit component, whose Hashtable
						// replaces the empty one.
						m_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50087",v_ParametersOfAll,v_connection,v_transaction);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				EvlaRa.DataLib.CRunReturn m_Return = new EvlaRa.DataLib.CRunReturn(m_IsRight,m_ErrorMessage,m_table,m_hashtable);
				// A caller-supplied transaction is rolled back on failure unless it has already
				// been finished, as in the other three-argument overloads.
				if(!m_Return.IsSuccess && v_transaction!=null)				{
					if(v_transaction.Connection!=null)					{
						v_transaction.Rollback();
					}
				}
				return m_Return;
		}
		/// <summary>
		/// Wraps the FTSP_50088 run in its own connection and transaction, committing only when
		/// IsSuccess is true.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50088 v_para)
		{
using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
{
v_connection.Open();
// The transaction begins before the call and is passed down, so the procedure's changes persist
// only through the Commit below.
System.Data.SqlClient.SqlTransaction v_transaction =  v_connection.BeginTransaction();
EvlaRa.DataLib.CRunReturn m_Return=Run(v_para,v_connection,v_transaction);
if(m_Return.IsSuccess)
{
v_transaction.Commit();
}

return m_Return;
}
		}
		/// <summary>
		/// Runs FTSP_50088 with two inputs; v_IsQuery is false and never changed, so this goes
		/// through the edit component and returns an empty table with the component's hashtable.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50088 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery=false;
			System.Data.DataTable m_table = new System.Data.DataTable();
			System.Collections.Hashtable m_hashtable = new System.Collections.Hashtable();
			bool m_IsRight=true;
			string m_ErrorMessage="";
			// Two parameters, so the combined array below has three slots: the return code at 0,
			// ProductID at 1 and ProductActive at 2.
			System.Data.SqlClient.SqlParameter[] v_Parameters=new System.Data.SqlClient.SqlParameter[2];
				v_Parameters[0]=new System.Data.SqlClient.SqlParameter("@ProductID",v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[0].Direction=v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[0].Value=v_para.ProductID;
				v_Parameters[1]=new System.Data.SqlClient.SqlParameter("@ProductActive",v_para.ParaDescription["ProductActive",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[1].Direction=v_para.ParaDescription["ProductActive",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[1].Value=v_para.ProductActive;
				if(v_IsQuery)				{
					try						{
						System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[2+1];
						if(v_Parameters.Length>0)						{
							v_Parameters.CopyTo(v_ParametersOfAll, 1);
						}
						v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
						v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
						m_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50088",v_ParametersOfAll,v_connection,v_transaction, ref m_hashtable);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				else				{
					System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[2+1];
					if(v_Parameters.Length>0)					{
						v_Parameters.CopyTo(v_ParametersOfAll, 1);
					}
					v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
					try						{
						// If this throws, m_hashtable keeps the empty instance created above and
						// the message is carried in CRunReturn.
						m_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50088",v_ParametersOfAll,v_connection,v_transaction);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				// With no table ever filled on this path, callers read results only from the
				// hashtable.
				EvlaRa.DataLib.CRunReturn m_Return = new EvlaRa.DataLib.CRunReturn(m_IsRight,m_ErrorMessage,m_table,m_hashtable);
				if(!m_Return.IsSuccess && v_transaction!=null)				{
					if(v_transaction.Connection!=null)					{
						v_transaction.Rollback();
					}
				}
				return m_Return;
		}
		/// <summary>
		/// Wraps the FTSP_50090 run: its own connection from the environment, a fresh transaction,
		/// and a commit only on success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50090 v_para)
		{
using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
{
v_connection.Open();
System.Data.SqlClient.SqlTransaction v_transaction =  v_connection.BeginTransaction();
EvlaRa.DataLib.CRunReturn m_Return=Run(v_para,v_connection,v_transaction);
if(m_Return.IsSuccess)
{
v_transaction.Commit();
}

return m_Return;
}
		}
		/// <summary>
		/// Runs FTSP_50090 with ten parameters on the caller's connection and transaction, rolling
		/// that transaction back if the component call fails.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50090 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// This flag starts as false. The EditMode test below sets it for EditMode 0, so only
			// that call runs through the query branch.
			bool v_IsQuery=false;
			System.Data.DataTable m_table = new System.Data.DataTable();
			System.Collections.Hashtable m_hashtable = new System.Collections.Hashtable();
			bool m_IsRight=true;
			string m_ErrorMessage="";
			System.Data.SqlClient.SqlParameter[] v_Parameters=new System.Data.SqlClient.SqlParameter[10];
				// The flag is decided before the parameters are built, but the parameters
				// themselves are the same on both paths.
				if(v_para.EditMode==0)				{
					v_IsQuery=true;
				}
				v_Parameters[0]=new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[0].Direction=v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[0].Value=v_para.EditMode;
				v_Parameters[1]=new System.Data.SqlClient.SqlParameter("@BillID",v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[1].Direction=v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[1].Value=v_para.BillID;
				v_Parameters[2]=new System.Data.SqlClient.SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[2].Direction=v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[2].Value=v_para.ModuleID;
				v_Parameters[3]=new System.Data.SqlClient.SqlParameter("@ProductID",v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[3].Direction=v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[3].Value=v_para.ProductID;
				v_Parameters[4]=new System.Data.SqlClient.SqlParameter("@ImageID",v_para.ParaDescription["ImageID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[4].Direction=v_para.ParaDescription["ImageID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[4].Value=v_para.ImageID;
				v_Parameters[5]=new System.Data.SqlClient.SqlParameter("@ImageType",v_para.ParaDescription["ImageType",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[5].Direction=v_para.ParaDescription["ImageType",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[5].Value=v_para.ImageType;
				v_Parameters[6]=new System.Data.SqlClient.SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[6].Direction=v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[6].Value=v_para.RecGuid;
				v_Parameters[7]=new System.Data.SqlClient.SqlParameter("@Memo",v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[7].Direction=v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[7].Value=v_para.Memo;
				v_Parameters[8]=new System.Data.SqlClient.SqlParameter("@ImageName",v_para.ParaDescription["ImageName",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[8].Direction=v_para.ParaDescription["ImageName",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[8].Value=v_para.ImageName;
				// ThumbImage comes from the ReturnValue entry and gets no Value, like the
				// ThumbImage slot sent to FTSP_50086.
				v_Parameters[9]=new System.Data.SqlClient.SqlParameter("@ThumbImage",v_para.ParaDescription["ThumbImage",System.Data.ParameterDirection.ReturnValue].DataType);
				v_Parameters[9].Direction=v_para.ParaDescription["ThumbImage",System.Data.ParameterDirection.ReturnValue].IoType;
				if(v_IsQuery)				{
					try						{
						// Eleven slots: the copy shifts every parameter up by one, so ThumbImage
						// moves from index 9 to index 10.
						System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[10+1];
						if(v_Parameters.Length>0)						{
							v_Parameters.CopyTo(v_ParametersOfAll, 1);
						}
						v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
						v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
						// EditMode 0 ends here, and the returned rows become the CRunReturn table.
						m_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50090",v_ParametersOfAll,v_connection,v_transaction, ref m_hashtable);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				else				{
					System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[10+1];
					if(v_Parameters.Length>0)					{
						v_Parameters.CopyTo(v_ParametersOfAll, 1);
					}
					v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
					try						{
						// Non-zero EditMode values end here, leaving m_table as the empty table.
						m_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50090",v_ParametersOfAll,v_connection,v_transaction);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				EvlaRa.DataLib.CRunReturn m_Return = new EvlaRa.DataLib.CRunReturn(m_IsRight,m_ErrorMessage,m_table,m_hashtable);
				// On failure the caller's transaction is rolled back unless its Connection is
				// already null.
				if(!m_Return.IsSuccess && v_transaction!=null)				{
					if(v_transaction.Connection!=null)					{
						v_transaction.Rollback();
					}
				}
				return m_Return;
		}
		/// <summary>
		/// Wraps the FTSP_50096 run in a connection and transaction it opens itself, committing
		/// only when the run reports success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50096 v_para)
		{
using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
{
v_connection.Open();
System.Data.SqlClient.SqlTransaction v_transaction =  v_connection.BeginTransaction();
EvlaRa.DataLib.CRunReturn m_Return=Run(v_para,v_connection,v_transaction);
if(m_Return.IsSuccess)
{
v_transaction.Commit();
}

return m_Return;
}
		}
		/// <summary>
		/// Runs FTSP_50096 as a query: v_IsQuery is true and never changed, so the rows come back
		/// as the table in CRunReturn.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50096 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery=true;
			System.Data.DataTable m_table = new System.Data.DataTable();
			System.Collections.Hashtable m_hashtable = new System.Collections.Hashtable();
			bool m_IsRight=true;
			string m_ErrorMessage="";
			System.Data.SqlClient.SqlParameter[] v_Parameters=new System.Data.SqlClient.SqlParameter[8];
				// All eight are input entries with Values taken from v_para, from InputText
				// through LimitDirID.
				v_Parameters[0]=new System.Data.SqlClient.SqlParameter("@InputText",v_para.ParaDescription["InputText",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[0].Direction=v_para.ParaDescription["InputText",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[0].Value=v_para.InputText;
				v_Parameters[1]=new System.Data.SqlClient.SqlParameter("@IncludeDeleted",v_para.ParaDescription["IncludeDeleted",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[1].Direction=v_para.ParaDescription["IncludeDeleted",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[1].Value=v_para.IncludeDeleted;
				v_Parameters[2]=new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[2].Direction=v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[2].Value=v_para.OpCode;
				v_Parameters[3]=new System.Data.SqlClient.SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[3].Direction=v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[3].Value=v_para.ModuleID;
				v_Parameters[4]=new System.Data.SqlClient.SqlParameter("@TypeKindID",v_para.ParaDescription["TypeKindID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[4].Direction=v_para.ParaDescription["TypeKindID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[4].Value=v_para.TypeKindID;
				v_Parameters[5]=new System.Data.SqlClient.SqlParameter("@SortString",v_para.ParaDescription["SortString",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[5].Direction=v_para.ParaDescription["SortString",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[5].Value=v_para.SortString;
				v_Parameters[6]=new System.Data.SqlClient.SqlParameter("@ProductActive",v_para.ParaDescription["ProductActive",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[6].Direction=v_para.ParaDescription["ProductActive",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[6].Value=v_para.ProductActive;
				v_Parameters[7]=new System.Data.SqlClient.SqlParameter("@LimitDirID",v_para.ParaDescription["LimitDirID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[7].Direction=v_para.ParaDescription["LimitDirID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[7].Value=v_para.LimitDirID;
				if(v_IsQuery)				{
					try						{
						// Nine slots: the return code at 0, then InputText at 1 through LimitDirID
						// at 8.
						System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[8+1];
						if(v_Parameters.Length>0)						{
							v_Parameters.CopyTo(v_ParametersOfAll, 1);
						}
						v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
						v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
						// The table and any hashtable values from the query component become the
						// CRunReturn contents.
						m_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50096",v_ParametersOfAll,v_connection,v_transaction, ref m_hashtable);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				else				{
					System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[8+1];
					if(v_Parameters.Length>0)					{
						v_Parameters.CopyTo(v_ParametersOfAll, 1);
					}
					v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
					try						{
						m_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50096",v_ParametersOfAll,v_connection,v_transaction);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				EvlaRa.DataLib.CRunReturn m_Return = new EvlaRa.DataLib.CRunReturn(m_IsRight,m_ErrorMessage,m_table,m_hashtable);
				// Any exception caught above rolls back the caller's transaction here, when one
				// was given and it is not already finished.
				if(!m_Return.IsSuccess && v_transaction!=null)				{
					if(v_transaction.Connection!=null)					{
						v_transaction.Rollback();
					}
				}
				return m_Return;
		}
		/// <summary>
		/// Wraps the FTSP_50106 run in its own connection and transaction, committing only on
		/// success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50106 v_para)
		{
using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
{
v_connection.Open();
System.Data.SqlClient.SqlTransaction v_transaction =  v_connection.BeginTransaction();
EvlaRa.DataLib.CRunReturn m_Return=Run(v_para,v_connection,v_transaction);
if(m_Return.IsSuccess)
{
v_transaction.Commit();
}

return m_Return;
}
		}
		/// <summary>
		/// Runs FTSP_50106 as a query: v_IsQuery is true and never changed, so the result arrives
		/// as a table.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50106 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery=true;
			System.Data.DataTable m_table = new System.Data.DataTable();
			System.Collections.Hashtable m_hashtable = new System.Collections.Hashtable();
			bool m_IsRight=true;
			string m_ErrorMessage="";
			System.Data.SqlClient.SqlParameter[] v_Parameters=new System.Data.SqlClient.SqlParameter[10];
				v_Parameters[0]=new System.Data.SqlClient.SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[0].Direction=v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[0].Value=v_para.ModuleID;
				v_Parameters[1]=new System.Data.SqlClient.SqlParameter("@LoginOpCode",v_para.ParaDescription["LoginOpCode",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[1].Direction=v_para.ParaDescription["LoginOpCode",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[1].Value=v_para.LoginOpCode;
				v_Parameters[2]=new System.Data.SqlClient.SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[2].Direction=v_para.ParaDescription["OpCodes",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[2].Value=v_para.OpCodes;
				v_Parameters[3]=new System.Data.SqlClient.SqlParameter("@InputType",v_para.ParaDescription["InputType",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[3].Direction=v_para.ParaDescription["InputType",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[3].Value=v_para.InputType;
				v_Parameters[4]=new System.Data.SqlClient.SqlParameter("@BarCode",v_para.ParaDescription["BarCode",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[4].Direction=v_para.ParaDescription["BarCode",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[4].Value=v_para.BarCode;
				v_Parameters[5]=new System.Data.SqlClient.SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[5].Direction=v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[5].Value=v_para.GoodsCode;
				v_Parameters[6]=new System.Data.SqlClient.SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[6].Direction=v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[6].Value=v_para.SpecNo;
				v_Parameters[7]=new System.Data.SqlClient.SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[7].Direction=v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[7].Value=v_para.CustGoodsCode;
				// RecGuid is read from the ReturnValue entry and gets no Value. It sits at index
				// 8, before ProductID at 9, and the array order is kept in the copy below.
				v_Parameters[8]=new System.Data.SqlClient.SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.ReturnValue].DataType);
				v_Parameters[8].Direction=v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.ReturnValue].IoType;
				v_Parameters[9]=new System.Data.SqlClient.SqlParameter("@ProductID",v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].DataType);
				v_Parameters[9].Direction=v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].IoType;
				v_Parameters[9].Value=v_para.ProductID;
				if(v_IsQuery)				{
					try						{
						// Eleven slots: after the shift RecGuid is at index 9 and ProductID at
						// index 10.
						System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[10+1];
						if(v_Parameters.Length>0)						{
							v_Parameters.CopyTo(v_ParametersOfAll, 1);
						}
						v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
						v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
						// Lookup inputs such as BarCode, GoodsCode and SpecNo go in with the
						// values from v_para, and the rows come back as m_table.
						m_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50106",v_ParametersOfAll,v_connection,v_transaction, ref m_hashtable);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				else				{
					System.Data.SqlClient.SqlParameter[] v_ParametersOfAll=new System.Data.SqlClient.SqlParameter[10+1];
					if(v_Parameters.Length>0)					{
						v_Parameters.CopyTo(v_ParametersOfAll, 1);
					}
					v_ParametersOfAll[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_ParametersOfAll[0].Direction=System.Data.ParameterDirection.ReturnValue;
					try						{
						m_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50106",v_ParametersOfAll,v_connection,v_transaction);
					}
					catch (System.Exception ex)					{
						m_IsRight=false;
						m_ErrorMessage=ex.Message;
					}
				}
				EvlaRa.DataLib.CRunReturn m_Return = new EvlaRa.DataLib.CRunReturn(m_IsRight,m_ErrorMessage,m_table,m_hashtable);
				// Rolls back the caller's transaction on failure, skipping any transaction that is
				// null or already finished.
				if(!m_Return.IsSuccess && v_transaction!=null)				{
					if(v_transaction.Connection!=null)					{
						v_transaction.Rollback();
					}
				}
				return m_Return;
		}
		/// <summary>
		/// Same wrapper pattern for CPara_50107: its own connection and transaction, delegating to
		/// the three-argument overload for that type and committing only when IsSuccess is true.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_50107 v_para)
		{
using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
{
v_connection.Open();
System.Data.SqlClient.SqlTransaction v_transaction =  v_connection.BeginTransaction();
// The transaction is handed down, so the commit below decides whether the work persists; without
// it, disposing the connection leaves nothing committed.
EvlaRa.DataLib.CRunReturn m_Return=Run(v_para,v_connection,v_transaction);
if(m_Return.IsSuccess)
{
v_transaction.Commit();
}

// The connection is disposed when this return leaves the using block.
return m_Return;
}
		}
	}
}
