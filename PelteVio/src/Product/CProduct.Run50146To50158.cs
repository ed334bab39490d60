/*
 * Runs a set of stored procedures against SQL Server, one Run overload per parameter class, each
 * mapping the class's properties onto SqlParameters and returning the outcome as a CRunReturn. A
 * one-argument overload opens its own connection from the current environment's connection string,
 * begins a transaction, calls the three-argument overload and commits only when it reports
 * success; the three-argument overload can also be called directly to join a caller's connection
 * and transaction. Inside, every SqlParameter takes its type and direction from the parameter
 * object's ParaDescription, and an integer return-value parameter is placed in front of them. The
 * call then goes either through the query accessor, which yields a DataTable plus output values,
 * or through the edit accessor, which yields output values only. Exceptions from the call become a
 * failed result, and on failure the given transaction is rolled back while it is still live.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Product
{   public partial class CProduct
	{	public CRunReturn Run(CPara_50144 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{	
			// Query mode is decided from EditMode below. The four locals start as an empty table,
			// an empty output map, success and an empty message, so a path that never assigns them
			// still yields a well-formed CRunReturn.
			bool v_IsQuery = false;
			DataTable v_Return = new DataTable();
			Hashtable v_ReturnOutput = new Hashtable();
			bool v_blnIsSuccess = true;
			string v_Message = "";
			// The SqlDbType of each parameter comes from ParaDescription, keyed by name plus
			// expected direction, so the key must match the description entry exactly. The
			// assignments below index this array by position, so reordering or inserting an entry
			// here means renumbering every v_sqlParameters[n] that follows.
			SqlParameter[] v_sqlParameters = 
			{
				new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
				new SqlParameter("@CatalogID", v_para.ParaDescription["CatalogID", ParameterDirection.Input].DataType),
				new SqlParameter("@ImageID", v_para.ParaDescription["ImageID", ParameterDirection.InputOutput].DataType),
				new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType),
				new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType),
				new SqlParameter("@PartsType", v_para.ParaDescription["PartsType", ParameterDirection.Input].DataType),
				new SqlParameter("@PartGuid", v_para.ParaDescription["PartGuid", ParameterDirection.Input].DataType),
				new SqlParameter("@ImageType", v_para.ParaDescription["ImageType", ParameterDirection.Input].DataType),
				new SqlParameter("@ImageName", v_para.ParaDescription["ImageName", ParameterDirection.Input].DataType),
				new SqlParameter("@ImageFmt", v_para.ParaDescription["ImageFmt", ParameterDirection.Input].DataType),
				new SqlParameter("@ImageDate", v_para.ParaDescription["ImageDate", ParameterDirection.Input].DataType),
				new SqlParameter("@ImageSize", v_para.ParaDescription["ImageSize", ParameterDirection.Input].DataType),
				new SqlParameter("@ImageGuid", v_para.ParaDescription["ImageGuid", ParameterDirection.Input].DataType),
				new SqlParameter("@ThumbImage", v_para.ParaDescription["ThumbImage", ParameterDirection.Input].DataType),
				new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault", ParameterDirection.Input].DataType),
				new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType),
				new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType)
			};
			
			// EditMode 0 selects the read path, which uses the query accessor and returns a
			// DataTable. Any other value, including a negative one, takes the edit accessor.
			// EditMode itself is still passed on as @EditMode either way.
			if(v_para.EditMode==0)
			{	v_IsQuery = true;
			}
			
			// Direction is not hard-coded. It is taken from the description entry's IoType, so the
			// same entry that supplied the type also decides the parameter's direction.
			v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlParameters[0].Value = v_para.EditMode;
			
			v_sqlParameters[1].Direction = v_para.ParaDescription["CatalogID", ParameterDirection.Input].IoType;
			v_sqlParameters[1].Value = v_para.CatalogID;

            // ImageID is the one parameter in this overload that is looked up under InputOutput,
            // so its description entry can mark it to carry a value back from the procedure.
            v_sqlParameters[2].Direction = v_para.ParaDescription["ImageID", ParameterDirection.InputOutput].IoType;
            v_sqlParameters[2].Value = v_para.ImageID;

            v_sqlParameters[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_sqlParameters[3].Value = v_para.ModuleID;
			
			v_sqlParameters[4].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_sqlParameters[4].Value = v_para.BillID;
			
			v_sqlParameters[5].Direction = v_para.ParaDescription["PartsType", ParameterDirection.Input].IoType;
			v_sqlParameters[5].Value = v_para.PartsType;
			
			v_sqlParameters[6].Direction = v_para.ParaDescription["PartGuid", ParameterDirection.Input].IoType;
			v_sqlParameters[6].Value = v_para.PartGuid;
			
			v_sqlParameters[7].Direction = v_para.ParaDescription["ImageType", ParameterDirection.Input].IoType;
			v_sqlParameters[7].Value = v_para.ImageType;
			
			v_sqlParameters[8].Direction = v_para.ParaDescription["ImageName", ParameterDirection.Input].IoType;
			v_sqlParameters[8].Value = v_para.ImageName;
			
			v_sqlParameters[9].Direction = v_para.ParaDescription["ImageFmt", ParameterDirection.Input].IoType;
			v_sqlParameters[9].Value = v_para.ImageFmt;
            v_sqlParameters[10].Direction = v_para.ParaDescription["ImageDate", ParameterDirection.Input].IoType;
            // An empty or whitespace-only ImageDate, or one that contains the sentinel date string
            // anywhere, is sent as SQL NULL; otherwise the raw string is passed unchanged. Because
            // IndexOf searches the whole string, the sentinel date followed by a time part still
            // matches. ImageDate must not be null: Trim runs here outside any try, so a null would
            // throw out of Run instead of producing a failed CRunReturn.
            if (v_para.ImageDate.Trim() == "" || v_para.ImageDate.Trim().IndexOf("1900-01-01") != -1)
            { v_sqlParameters[10].Value = DBNull.Value; }
            else
            { v_sqlParameters[10].Value = v_para.ImageDate; }

            v_sqlParameters[11].Direction = v_para.ParaDescription["ImageSize", ParameterDirection.Input].IoType;
			v_sqlParameters[11].Value = v_para.ImageSize;
			
			v_sqlParameters[12].Direction = v_para.ParaDescription["ImageGuid", ParameterDirection.Input].IoType;
			v_sqlParameters[12].Value = v_para.ImageGuid;
			
			v_sqlParameters[13].Direction = v_para.ParaDescription["ThumbImage", ParameterDirection.Input].IoType;
			v_sqlParameters[13].Value = v_para.ThumbImage;
			
			v_sqlParameters[14].Direction = v_para.ParaDescription["IsDefault", ParameterDirection.Input].IoType;
			v_sqlParameters[14].Value = v_para.IsDefault;
			
			v_sqlParameters[15].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_sqlParameters[15].Value = v_para.Memo;
			
			v_sqlParameters[16].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_sqlParameters[16].Value = v_para.SortID;
			
			// In the query branch the call array is built inside the try, so any failure while
			// building it is also reported as a failed result rather than thrown.
			if(v_IsQuery)
			{	try
				{	SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
					// Slot 0 receives the procedure's integer return value, and the input
					// parameters are copied in from slot 1 on, so v_sqlParameters[k] is sent as
					// v_arrParameters[k+1]. For example, the 17 entries here fill slots 1 through
					// 17 of an 18-slot array.
					v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
					
					if(v_sqlParameters.Length>0)
					{	v_sqlParameters.CopyTo(v_arrParameters,1);
					}
					
					// The query accessor returns the result rows as a DataTable and receives
					// v_ReturnOutput by ref, so it can hand back output values through that same
					// map.
					v_Return = CSqlServerDataQueryAcess.Instance().Run("FTSP_50144",v_arrParameters ,v_connection,v_transaction, ref v_ReturnOutput);
					
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					// Only the exception message is kept. v_Return stays the empty table because
					// its assignment never completed.
					v_Message = ex.Message;
				}
			}
			else
			{
				// In the edit branch the array is built outside the try, and only the accessor
				// call itself is guarded.
				SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
				v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
				
				if(v_sqlParameters.Length>0)
				{	v_sqlParameters.CopyTo(v_arrParameters,1);
				}
				
				// The edit accessor returns just the output map, so on this path v_Return remains
				// an empty DataTable with no columns.
				try
				{	v_ReturnOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_50144",v_arrParameters ,v_connection,v_transaction);
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			

            // The result is built first so that IsSuccess can be read from it. On any failure a
            // live transaction is rolled back. The Connection check matters because
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back, and rolling back an already-ended transaction would throw.
            CRunReturn v_RunReturn = new CRunReturn(v_blnIsSuccess, v_Message, v_Return, v_ReturnOutput);
            if (v_RunReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            { v_transaction.Rollback(); }

            // A caller that passed its own transaction gets it back already rolled back on failure
            // and must not commit it. On success, committing is left to the caller.
            return v_RunReturn;
		}
        /// <summary>
        /// This is a self-contained entry point: it opens a fresh connection, runs the
        /// three-argument overload inside a new transaction and commits only on success. On failure
        /// the inner overload has already rolled back, so nothing more is done here.
        /// </summary>
        public CRunReturn Run(CPara_50146 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is begun before the call and handed down, so everything the
                // procedure does commits or rolls back as one unit.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_RunReturn = Run(v_para, v_connection, v_transaction);
                if (v_RunReturn.IsSuccess)
                { v_transaction.Commit(); }
                // Returning from inside the using disposes the connection. If an exception escaped
                // the inner call before its own rollback, closing the connection ends the
                // uncommitted transaction.
                return v_RunReturn;
            }
        }
		public CRunReturn Run(CPara_50146 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{	
			bool v_IsQuery = false;
			DataTable v_Return = new DataTable();
			Hashtable v_ReturnOutput = new Hashtable();
			bool v_blnIsSuccess = true;
			string v_Message = "";
			// This overload has five parameters, all looked up as Input, and it is the only
			// overload here with no InputOutput lookup. Each parameter's actual Direction still
			// comes from its entry's IoType.
			SqlParameter[] v_sqlParameters = 
			{
				new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
				new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType),
				new SqlParameter("@ShopTypeID", v_para.ParaDescription["ShopTypeID", ParameterDirection.Input].DataType),
				new SqlParameter("@SortIDEx", v_para.ParaDescription["SortIDEx", ParameterDirection.Input].DataType),
				new SqlParameter("@ShopID", v_para.ParaDescription["ShopID", ParameterDirection.Input].DataType)
			};
			
			// Only zero is tested, so, for example, EditMode 1 and EditMode 2 both take the edit
			// branch.
			if(v_para.EditMode==0)
			{	v_IsQuery = true;
			}
			
			v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlParameters[0].Value = v_para.EditMode;
			
			v_sqlParameters[1].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
			v_sqlParameters[1].Value = v_para.ProductID;
			
			v_sqlParameters[2].Direction = v_para.ParaDescription["ShopTypeID", ParameterDirection.Input].IoType;
			v_sqlParameters[2].Value = v_para.ShopTypeID;
			
			v_sqlParameters[3].Direction = v_para.ParaDescription["SortIDEx", ParameterDirection.Input].IoType;
			v_sqlParameters[3].Value = v_para.SortIDEx;
			
			v_sqlParameters[4].Direction = v_para.ParaDescription["ShopID", ParameterDirection.Input].IoType;
			v_sqlParameters[4].Value = v_para.ShopID;
			
			// After the return-value slot, positions 1 to 5 of the call array hold EditMode,
			// ProductID, ShopTypeID, SortIDEx and ShopID, in declaration order.
			if(v_IsQuery)
			{	try
				{	SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
					v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
					
					if(v_sqlParameters.Length>0)
					{	v_sqlParameters.CopyTo(v_arrParameters,1);
					}
					
					// Result rows come back in v_Return, and output values come back through the
					// ref map.
					v_Return = CSqlServerDataQueryAcess.Instance().Run("FTSP_50146",v_arrParameters ,v_connection,v_transaction, ref v_ReturnOutput);
					
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
				v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
				
				if(v_sqlParameters.Length>0)
				{	v_sqlParameters.CopyTo(v_arrParameters,1);
				}
				
				// The try guards only the accessor call; the array construction above runs outside
				// it.
				try
				{	v_ReturnOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_50146",v_arrParameters ,v_connection,v_transaction);
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			

            // A failure rolls back the given transaction while it is still attached to a
            // connection. Success leaves the commit to the caller or to the one-argument overload.
            CRunReturn v_RunReturn = new CRunReturn(v_blnIsSuccess, v_Message, v_Return, v_ReturnOutput);
            if (v_RunReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            { v_transaction.Rollback(); }

            return v_RunReturn;
		}
        /// <summary>
        /// This wrapper for CPara_50149 follows the same sequence: open the connection, begin the
        /// transaction, run, and commit on success.
        /// </summary>
        public CRunReturn Run(CPara_50149 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_RunReturn = Run(v_para, v_connection, v_transaction);
                if (v_RunReturn.IsSuccess)
                { v_transaction.Commit(); }
                return v_RunReturn;
            }
        }
		/// <summary>
		/// There are two parameters: UnitName as input, and UnitGroups looked up under InputOutput.
		/// </summary>
		public CRunReturn Run(CPara_50149 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{	
			// The flag starts true and no EditMode test follows, so this overload always runs
			// FTSP_50149 through the query accessor and returns its rows in the DataTable.
			bool v_IsQuery = true;
			DataTable v_Return = new DataTable();
			Hashtable v_ReturnOutput = new Hashtable();
			bool v_blnIsSuccess = true;
			string v_Message = "";
			SqlParameter[] v_sqlParameters = 
			{
				new SqlParameter("@UnitName", v_para.ParaDescription["UnitName", ParameterDirection.Input].DataType),
				new SqlParameter("@UnitGroups", v_para.ParaDescription["UnitGroups", ParameterDirection.InputOutput].DataType)
			};
			
			v_sqlParameters[0].Direction = v_para.ParaDescription["UnitName", ParameterDirection.Input].IoType;
			v_sqlParameters[0].Value = v_para.UnitName;
			
			// UnitGroups uses its InputOutput description entry, so its direction can let the
			// procedure report a value back through the output map.
			v_sqlParameters[1].Direction = v_para.ParaDescription["UnitGroups", ParameterDirection.InputOutput].IoType;
			v_sqlParameters[1].Value = v_para.UnitGroups;
			
			if(v_IsQuery)
			{	try
				{	SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
					v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
					
					if(v_sqlParameters.Length>0)
					{	v_sqlParameters.CopyTo(v_arrParameters,1);
					}
					
					// The call array here has three slots: the return value, UnitName and
					// UnitGroups.
					v_Return = CSqlServerDataQueryAcess.Instance().Run("FTSP_50149",v_arrParameters ,v_connection,v_transaction, ref v_ReturnOutput);
					
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
				v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
				
				if(v_sqlParameters.Length>0)
				{	v_sqlParameters.CopyTo(v_arrParameters,1);
				}
				
				try
				{	v_ReturnOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_50149",v_arrParameters ,v_connection,v_transaction);
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			

            // Because this overload always takes the query path, a failure here means the query
            // accessor or the array setup threw. The given transaction is still rolled back when
            // it is live.
            CRunReturn v_RunReturn = new CRunReturn(v_blnIsSuccess, v_Message, v_Return, v_ReturnOutput);
            if (v_RunReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            { v_transaction.Rollback(); }

            return v_RunReturn;
		}
        /// <summary>
        /// This wrapper for CPara_50152 commits only when IsSuccess is true, and the connection is
        /// disposed either way.
        /// </summary>
        public CRunReturn Run(CPara_50152 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_RunReturn = Run(v_para, v_connection, v_transaction);
                if (v_RunReturn.IsSuccess)
                { v_transaction.Commit(); }
                return v_RunReturn;
            }
        }
		/// <summary>
		/// There are four parameters: TypeID and OpCode as input, and OwnerType and ShareCanDelete
		/// looked up under InputOutput.
		/// </summary>
		public CRunReturn Run(CPara_50152 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{	
			// The flag starts false and nothing sets it, so this overload always calls FTSP_50152
			// through the edit accessor. The returned DataTable is therefore always empty, and
			// results reach the caller only through the output map.
			bool v_IsQuery = false;
			DataTable v_Return = new DataTable();
			Hashtable v_ReturnOutput = new Hashtable();
			bool v_blnIsSuccess = true;
			string v_Message = "";
			SqlParameter[] v_sqlParameters = 
			{
				new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.Input].DataType),
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
				new SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType", ParameterDirection.InputOutput].DataType),
				new SqlParameter("@ShareCanDelete", v_para.ParaDescription["ShareCanDelete", ParameterDirection.InputOutput].DataType)
			};
			
			v_sqlParameters[0].Direction = v_para.ParaDescription["TypeID", ParameterDirection.Input].IoType;
			v_sqlParameters[0].Value = v_para.TypeID;
			
			v_sqlParameters[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_sqlParameters[1].Value = v_para.OpCode;
			
			// OwnerType and ShareCanDelete are keyed as InputOutput in their description entries,
			// but their initial values from the parameter object are still sent.
			v_sqlParameters[2].Direction = v_para.ParaDescription["OwnerType", ParameterDirection.InputOutput].IoType;
			v_sqlParameters[2].Value = v_para.OwnerType;
			
			v_sqlParameters[3].Direction = v_para.ParaDescription["ShareCanDelete", ParameterDirection.InputOutput].IoType;
			v_sqlParameters[3].Value = v_para.ShareCanDelete;
			
			if(v_IsQuery)
			{	try
				{	SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
					v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
					
					if(v_sqlParameters.Length>0)
					{	v_sqlParameters.CopyTo(v_arrParameters,1);
					}
					
					v_Return = CSqlServerDataQueryAcess.Instance().Run("FTSP_50152",v_arrParameters ,v_connection,v_transaction, ref v_ReturnOutput);
					
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
				v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
				
				if(v_sqlParameters.Length>0)
				{	v_sqlParameters.CopyTo(v_arrParameters,1);
				}
				
				// The call array for the edit accessor holds the return value, TypeID, OpCode,
				// OwnerType and ShareCanDelete in slots 0 to 4.
				try
				{	v_ReturnOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_50152",v_arrParameters ,v_connection,v_transaction);
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			

            CRunReturn v_RunReturn = new CRunReturn(v_blnIsSuccess, v_Message, v_Return, v_ReturnOutput);
            if (v_RunReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            { v_transaction.Rollback(); }

            return v_RunReturn;
		}
        /// <summary>
        /// This wrapper for CPara_50156 uses the same commit-on-success flow as the other wrappers.
        /// </summary>
        public CRunReturn Run(CPara_50156 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_RunReturn = Run(v_para, v_connection, v_transaction);
                if (v_RunReturn.IsSuccess)
                { v_transaction.Commit(); }
                return v_RunReturn;
            }
        }
		/// <summary>
		/// There are eleven parameters, and ID is the only one looked up under InputOutput.
		/// EditTime gets the same empty-or-sentinel date handling as ImageDate.
		/// </summary>
		public CRunReturn Run(CPara_50156 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{	
			bool v_IsQuery = false;
			DataTable v_Return = new DataTable();
			Hashtable v_ReturnOutput = new Hashtable();
			bool v_blnIsSuccess = true;
			string v_Message = "";
			SqlParameter[] v_sqlParameters = 
			{
				new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
				new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType),
				new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.Input].DataType),
				new SqlParameter("@SpecFieldName", v_para.ParaDescription["SpecFieldName", ParameterDirection.Input].DataType),
				new SqlParameter("@SpecFieldCName", v_para.ParaDescription["SpecFieldCName", ParameterDirection.Input].DataType),
				new SqlParameter("@ShopSpecName", v_para.ParaDescription["ShopSpecName", ParameterDirection.Input].DataType),
				new SqlParameter("@ShopSpecValues", v_para.ParaDescription["ShopSpecValues", ParameterDirection.Input].DataType),
				new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType),
				new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType),
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
				new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType)
			};
			
			// EditMode 0 reads and anything else edits. The value is also passed as @EditMode in
			// slot 1 of the call array.
			if(v_para.EditMode==0)
			{	v_IsQuery = true;
			}
			
			v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlParameters[0].Value = v_para.EditMode;
			
			// ID uses its InputOutput entry, so its direction can allow the procedure to send a
			// value back.
			v_sqlParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_sqlParameters[1].Value = v_para.ID;
			
			v_sqlParameters[2].Direction = v_para.ParaDescription["TypeID", ParameterDirection.Input].IoType;
			v_sqlParameters[2].Value = v_para.TypeID;
			
			v_sqlParameters[3].Direction = v_para.ParaDescription["SpecFieldName", ParameterDirection.Input].IoType;
			v_sqlParameters[3].Value = v_para.SpecFieldName;
			
			v_sqlParameters[4].Direction = v_para.ParaDescription["SpecFieldCName", ParameterDirection.Input].IoType;
			v_sqlParameters[4].Value = v_para.SpecFieldCName;
			
			v_sqlParameters[5].Direction = v_para.ParaDescription["ShopSpecName", ParameterDirection.Input].IoType;
			v_sqlParameters[5].Value = v_para.ShopSpecName;
			
			v_sqlParameters[6].Direction = v_para.ParaDescription["ShopSpecValues", ParameterDirection.Input].IoType;
			v_sqlParameters[6].Value = v_para.ShopSpecValues;
			
			v_sqlParameters[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_sqlParameters[7].Value = v_para.Status;
            v_sqlParameters[8].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
            // A blank EditTime, or text that contains the sentinel date, becomes DBNull. For
            // example, the sentinel date followed by a time still matches, because IndexOf
            // searches the whole trimmed string. EditTime must be non-null, since Trim runs here
            // outside the try.
            if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
            { v_sqlParameters[8].Value = DBNull.Value; }
            else
            { v_sqlParameters[8].Value = v_para.EditTime; }

            v_sqlParameters[9].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_sqlParameters[9].Value = v_para.OpCode;
			
			v_sqlParameters[10].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_sqlParameters[10].Value = v_para.SortID;
			
			if(v_IsQuery)
			{	try
				{	SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
					v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
					
					if(v_sqlParameters.Length>0)
					{	v_sqlParameters.CopyTo(v_arrParameters,1);
					}
					
					// On the query path, rows come back in v_Return and output values come back
					// through the ref map.
					v_Return = CSqlServerDataQueryAcess.Instance().Run("FTSP_50156",v_arrParameters ,v_connection,v_transaction, ref v_ReturnOutput);
					
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
				v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
				
				if(v_sqlParameters.Length>0)
				{	v_sqlParameters.CopyTo(v_arrParameters,1);
				}
				
				// On the edit path only the output map is filled, and v_Return stays empty.
				try
				{	v_ReturnOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_50156",v_arrParameters ,v_connection,v_transaction);
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			

            // On failure a live transaction is rolled back; the Connection test skips transactions
            // that have already completed.
            CRunReturn v_RunReturn = new CRunReturn(v_blnIsSuccess, v_Message, v_Return, v_ReturnOutput);
            if (v_RunReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            { v_transaction.Rollback(); }

            return v_RunReturn;
		}
        /// <summary>
        /// This wrapper for CPara_50158 opens its own connection and transaction and commits only
        /// when the inner overload reports success.
        /// </summary>
        public CRunReturn Run(CPara_50158 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_RunReturn = Run(v_para, v_connection, v_transaction);
                if (v_RunReturn.IsSuccess)
                { v_transaction.Commit(); }
                return v_RunReturn;
            }
        }
		/// <summary>
		/// There are nine parameters. ID is looked up under InputOutput, and the flags CanBrowse,
		/// CanInsert, CanEdit and CanDelete are passed through unchanged.
		/// </summary>
		public CRunReturn Run(CPara_50158 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{	
			bool v_IsQuery = false;
			DataTable v_Return = new DataTable();
			Hashtable v_ReturnOutput = new Hashtable();
			bool v_blnIsSuccess = true;
			string v_Message = "";
			SqlParameter[] v_sqlParameters = 
			{
				new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
				new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType),
				new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType),
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
				new SqlParameter("@CanBrowse", v_para.ParaDescription["CanBrowse", ParameterDirection.Input].DataType),
				new SqlParameter("@CanInsert", v_para.ParaDescription["CanInsert", ParameterDirection.Input].DataType),
				new SqlParameter("@CanEdit", v_para.ParaDescription["CanEdit", ParameterDirection.Input].DataType),
				new SqlParameter("@CanDelete", v_para.ParaDescription["CanDelete", ParameterDirection.Input].DataType),
				new SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", ParameterDirection.Input].DataType)
			};
			
			// Only EditMode 0 selects the query accessor.
			if(v_para.EditMode==0)
			{	v_IsQuery = true;
			}
			
			v_sqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlParameters[0].Value = v_para.EditMode;
			
			// As in the other overloads, the direction for ID comes from its InputOutput
			// description entry rather than being fixed here.
			v_sqlParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_sqlParameters[1].Value = v_para.ID;
			
			v_sqlParameters[2].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
			v_sqlParameters[2].Value = v_para.ProductTypeID;
			
			v_sqlParameters[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_sqlParameters[3].Value = v_para.OpCode;
			
			v_sqlParameters[4].Direction = v_para.ParaDescription["CanBrowse", ParameterDirection.Input].IoType;
			v_sqlParameters[4].Value = v_para.CanBrowse;
			
			v_sqlParameters[5].Direction = v_para.ParaDescription["CanInsert", ParameterDirection.Input].IoType;
			v_sqlParameters[5].Value = v_para.CanInsert;
			
			v_sqlParameters[6].Direction = v_para.ParaDescription["CanEdit", ParameterDirection.Input].IoType;
			v_sqlParameters[6].Value = v_para.CanEdit;
			
			v_sqlParameters[7].Direction = v_para.ParaDescription["CanDelete", ParameterDirection.Input].IoType;
			v_sqlParameters[7].Value = v_para.CanDelete;
			
			v_sqlParameters[8].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.Input].IoType;
			v_sqlParameters[8].Value = v_para.OrganizeID;
			
			if(v_IsQuery)
			{	try
				{	SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
					v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
					
					if(v_sqlParameters.Length>0)
					{	v_sqlParameters.CopyTo(v_arrParameters,1);
					}
					
					// The call array has ten slots: the return value in slot 0, then the nine
					// parameters in declaration order.
					v_Return = CSqlServerDataQueryAcess.Instance().Run("FTSP_50158",v_arrParameters ,v_connection,v_transaction, ref v_ReturnOutput);
					
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] v_arrParameters=new SqlParameter[v_sqlParameters.Length+1];
				v_arrParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_arrParameters[0].Direction=ParameterDirection.ReturnValue;
				
				if(v_sqlParameters.Length>0)
				{	v_sqlParameters.CopyTo(v_arrParameters,1);
				}
				
				// Only the edit accessor call is inside the try.
				try
				{	v_ReturnOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_50158",v_arrParameters ,v_connection,v_transaction);
				}
				catch(Exception ex)
				{	v_blnIsSuccess = false;
					v_Message = ex.Message;
				}
			}
			

            // The result is built first, and then a failed run rolls back a still-live transaction
            // before returning.
            CRunReturn v_RunReturn = new CRunReturn(v_blnIsSuccess, v_Message, v_Return, v_ReturnOutput);
            if (v_RunReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            { v_transaction.Rollback(); }

            // Both paths return the same CRunReturn shape: an empty DataTable on the edit path,
            // and the accessor's table on the query path.
            return v_RunReturn;
		}
	}
}
