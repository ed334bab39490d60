/*
 * Runs two statistics stored procedures against SQL Server on behalf of CFile: one driven by a
 * CPara_stat140004 and one by a CPara_stat140005, each inside a transaction the caller supplies.
 * Each three-argument Run builds one SqlParameter per field and takes its SqlDbType and direction
 * from v_para.ParaDescription. Blank date strings, or ones containing "1900-01-01", are sent as
 * DBNull, and an int @tradesysreturn return slot is put in front of the list. With isQuery fixed
 * to false, the procedure runs through CSqlServerDataEditAcess, and exceptions are caught into the
 * returned CRunReturn. On failure the shared transaction is rolled back, and the one-argument
 * overload commits its own transaction only on success.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer;
using EvlaRa.WebAppPlat;
using System;
using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.File
{
    public partial class CFile
    { 
        /// <summary>
        /// 文件查询（文件夹）
        /// </summary>
		public CRunReturn Run( CPara_stat140004 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
			// Set to false here, which sends control to the edit branch below. resultTable then
			// stays the empty DataTable created on the next line.
			bool isQuery = false;
			DataTable resultTable =new DataTable();
            Hashtable result = new Hashtable();
			// These start as success with an empty message, and only the catch blocks below change
			// them.
			bool isSuccess = true;
			string Msg = "";
			
			SqlParameter[] sqlParameter0 ={
				new SqlParameter("@LoginOpCode", v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].DataType)
								  };
			// The direction comes from the descriptor's IoType rather than being fixed here, so
			// one descriptor lookup supplies both the type and the direction.
			sqlParameter0[0].Direction = v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].IoType;
			sqlParameter0[0].Value = v_para.LoginOpCode;
            SqlParameter[] sqlParameter1 ={
				new SqlParameter("@dtFileFrom", v_para.ParaDescription["dtFileFrom", ParameterDirection.Input].DataType)
								  };
		    sqlParameter1[0].Direction = v_para.ParaDescription["dtFileFrom", ParameterDirection.Input].IoType;
		    // An empty or whitespace-only string, or any string containing "1900-01-01" (for
		    // example "1900-01-01 00:00:00"), goes to the procedure as NULL. Any other text is
		    // passed through unchanged. A null dtFileFrom makes Trim throw here, outside every try
		    // block, so that exception reaches the caller directly and skips the rollback below.
		    if(v_para.dtFileFrom.Trim()==""||v_para.dtFileFrom.Trim().IndexOf("1900-01-01")!=-1)
		    {
				sqlParameter1[0].Value = DBNull.Value;
		    }
		    else
		    {
				sqlParameter1[0].Value = v_para.dtFileFrom;
		    }
            SqlParameter[] sqlParameter2 ={
				new SqlParameter("@dtFileTo", v_para.ParaDescription["dtFileTo", ParameterDirection.Input].DataType)
								  };
		    sqlParameter2[0].Direction = v_para.ParaDescription["dtFileTo", ParameterDirection.Input].IoType;
		    // This upper date bound follows the same rule as @dtFileFrom: blank or containing
		    // "1900-01-01" becomes DBNull.
		    if(v_para.dtFileTo.Trim()==""||v_para.dtFileTo.Trim().IndexOf("1900-01-01")!=-1)
		    {
				sqlParameter2[0].Value = DBNull.Value;
		    }
		    else
		    {
				sqlParameter2[0].Value = v_para.dtFileTo;
		    }
			SqlParameter[] sqlParameter3 ={
				new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.Input].DataType)
								  };
			sqlParameter3[0].Direction = v_para.ParaDescription["DirName", ParameterDirection.Input].IoType;
			sqlParameter3[0].Value = v_para.DirName;
            // From here on, the descriptors are looked up under ParameterDirection.ReturnValue and
            // no Value is assigned. Only the type and IoType are set for these parameters.
            SqlParameter[] sqlParameter4 ={
				new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter4[0].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter5 ={
				new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter5[0].Direction = v_para.ParaDescription["DirName", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter6 ={
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter6[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter7 ={
				new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter7[0].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter8 ={
				new SqlParameter("@FileCount", v_para.ParaDescription["FileCount", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter8[0].Direction = v_para.ParaDescription["FileCount", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter9 ={
				new SqlParameter("@FileSizes", v_para.ParaDescription["FileSizes", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter9[0].Direction = v_para.ParaDescription["FileSizes", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter10 ={
				new SqlParameter("@ShareDir", v_para.ParaDescription["ShareDir", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter10[0].Direction = v_para.ParaDescription["ShareDir", ParameterDirection.ReturnValue].IoType;

			// The order of this array is the order in which the parameters are handed to the
			// procedure, after the return slot that is added at index 0.
			SqlParameter[] sqlParameter ={sqlParameter0[0],sqlParameter1[0],sqlParameter2[0],sqlParameter3[0],sqlParameter4[0],sqlParameter5[0],sqlParameter6[0],sqlParameter7[0],sqlParameter8[0],sqlParameter9[0],sqlParameter10[0]};
            if (isQuery)
			{
				try
				{
					// This array has room for the eleven parameters plus the return slot.
					SqlParameter[] sqlParametertemp=new SqlParameter[12];
					if (sqlParameter.Length>0)
					{
						sqlParameter.CopyTo(sqlParametertemp,1);
					}

					// The procedure's integer return value is captured in this slot at index 0,
					// ahead of the copied parameters.
					sqlParametertemp[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);

					sqlParametertemp[0].Direction=ParameterDirection.ReturnValue;


					// On the query path, the rows come back as a DataTable, and result is also
					// filled through ref.
					resultTable= CSqlServerDataQueryAcess.Instance().Run("FTSP_140004", sqlParametertemp,v_connection, v_transaction, ref result );
				}
				catch(Exception e)
				{
					isSuccess = false;
					Msg=e.Message;					
				}
			}
			else
			{
				// The array has twelve slots: index 0 for @tradesysreturn and 1 to 11 for the
				// parameters. CopyTo with offset 1 puts sqlParameter[0] at index 1 and
				// sqlParameter[10] at index 11.
				SqlParameter[] sqlParameterEdit=new SqlParameter[12];
				if (sqlParameter.Length>0)
				{
					sqlParameter.CopyTo(sqlParameterEdit,1);
				}

				sqlParameterEdit[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);

				sqlParameterEdit[0].Direction=ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor returns a Hashtable that replaces the empty one created
					// above, while resultTable stays empty on this path.
					result = CSqlServerDataEditAcess.Instance().Run("FTStatSP_140004", sqlParameterEdit, v_connection,v_transaction );
				}
				catch(Exception e)
				{
					// The exception is not rethrown. Its message travels back in the CRunReturn,
					// with isSuccess set to false.
					isSuccess = false;
					Msg=e.Message;
				}
							
			}

			CRunReturn rv = new CRunReturn( isSuccess, Msg, resultTable, result );
			// On failure, the caller's transaction is rolled back here. The Connection check skips
			// a transaction that has already been committed or rolled back, because
			// SqlTransaction.Connection is null once the transaction has completed.
			if( !rv.IsSuccess && null != v_transaction && null != v_transaction.Connection )
			{
				v_transaction.Rollback();
			}
			return rv;
		}
        /// <summary>
        /// 文件浏览记录表查询
        /// </summary>
        public CRunReturn  Run(CPara_stat140005 v_para )
        {
	
            // Opens a connection from the current environment's connection string for this call
            // only. The using block disposes it on every exit, including the return inside it.
            using(SqlConnection sqlConnta = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnta.Open();
		        SqlTransaction sqltra = sqlConnta.BeginTransaction();; 		
                // Delegates to the three-argument overload, which has already rolled sqltra back
                // if the run failed.
                CRunReturn rv=Run(v_para,sqlConnta,sqltra); 	

                if( rv.IsSuccess )
				{
					// Commits only after a successful run. A failed run returns rv with its
					// message, and its transaction has already been rolled back.
					sqltra.Commit();
				}

				return rv;
	        }
        }
        /// <summary>
        /// 文件浏览记录
        /// </summary>
		public CRunReturn Run( CPara_stat140005 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
			// As in the stat140004 overload, this is fixed to false, so FTStatSP_140005 runs
			// through the edit accessor and resultTable stays empty.
			bool isQuery = false;
			DataTable resultTable =new DataTable();
            Hashtable result = new Hashtable();
			bool isSuccess = true;
			string Msg = "";
			
			SqlParameter[] sqlParameter0 ={
				new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType)
								  };
			sqlParameter0[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			// @OpCodes and @Departs are passed through as given, with no blank or null handling.
			sqlParameter0[0].Value = v_para.OpCodes;
            SqlParameter[] sqlParameter1 ={
				new SqlParameter("@dtfFile", v_para.ParaDescription["dtfFile", ParameterDirection.Input].DataType)
								  };
		    sqlParameter1[0].Direction = v_para.ParaDescription["dtfFile", ParameterDirection.Input].IoType;
		    // dtfFile and dttFile follow the same date rule as above: blank or containing
		    // "1900-01-01" becomes DBNull. A null string throws here, before any try block.
		    if(v_para.dtfFile.Trim()==""||v_para.dtfFile.Trim().IndexOf("1900-01-01")!=-1)
		    {
				sqlParameter1[0].Value = DBNull.Value;
		    }
		    else
		    {
				sqlParameter1[0].Value = v_para.dtfFile;
		    }
            SqlParameter[] sqlParameter2 ={
				new SqlParameter("@dttFile", v_para.ParaDescription["dttFile", ParameterDirection.Input].DataType)
								  };
		    sqlParameter2[0].Direction = v_para.ParaDescription["dttFile", ParameterDirection.Input].IoType;
		    if(v_para.dttFile.Trim()==""||v_para.dttFile.Trim().IndexOf("1900-01-01")!=-1)
		    {
				sqlParameter2[0].Value = DBNull.Value;
		    }
		    else
		    {
				sqlParameter2[0].Value = v_para.dttFile;
		    }
			SqlParameter[] sqlParameter3 ={
				new SqlParameter("@Departs", v_para.ParaDescription["Departs", ParameterDirection.Input].DataType)
								  };
			sqlParameter3[0].Direction = v_para.ParaDescription["Departs", ParameterDirection.Input].IoType;
			sqlParameter3[0].Value = v_para.Departs;
            // The descriptors from here on are keyed by ReturnValue and receive no input value.
            SqlParameter[] sqlParameter4 ={
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter4[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter5 ={
				new SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter5[0].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter6 ={
				new SqlParameter("@FileName", v_para.ParaDescription["FileName", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter6[0].Direction = v_para.ParaDescription["FileName", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter7 ={
				new SqlParameter("@DirTo", v_para.ParaDescription["DirTo", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter7[0].Direction = v_para.ParaDescription["DirTo", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] sqlParameter8 ={
				new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType)
								  };
			sqlParameter8[0].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;

			// Nine parameters, in the order they are copied behind the return slot.
			SqlParameter[] sqlParameter ={sqlParameter0[0],sqlParameter1[0],sqlParameter2[0],sqlParameter3[0],sqlParameter4[0],sqlParameter5[0],sqlParameter6[0],sqlParameter7[0],sqlParameter8[0]};
            if (isQuery)
			{
				try
				{
					SqlParameter[] sqlParametertemp=new SqlParameter[10];
					if (sqlParameter.Length>0)
					{
						sqlParameter.CopyTo(sqlParametertemp,1);
					}

					sqlParametertemp[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);

					sqlParametertemp[0].Direction=ParameterDirection.ReturnValue;


					resultTable= CSqlServerDataQueryAcess.Instance().Run("FTSP_140005", sqlParametertemp,v_connection, v_transaction, ref result );
				}
				catch(Exception e)
				{
					isSuccess = false;
					Msg=e.Message;					
				}
			}
			else
			{
				// The array has ten slots: the return slot at 0 plus the nine parameters copied to
				// indexes 1 through 9.
				SqlParameter[] sqlParameterEdit=new SqlParameter[10];
				if (sqlParameter.Length>0)
				{
					sqlParameter.CopyTo(sqlParameterEdit,1);
				}

				sqlParameterEdit[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);

				sqlParameterEdit[0].Direction=ParameterDirection.ReturnValue;

				try
				{
					// On success, the Hashtable returned here becomes the result carried by rv.
					result = CSqlServerDataEditAcess.Instance().Run("FTStatSP_140005", sqlParameterEdit, v_connection,v_transaction );
				}
				catch(Exception e)
				{
					isSuccess = false;
					Msg=e.Message;
				}
							
			}

			CRunReturn rv = new CRunReturn( isSuccess, Msg, resultTable, result );
			// The rollback rule is the same as in the stat140004 overload: it happens only on
			// failure and only while the transaction still has a connection.
			if( !rv.IsSuccess && null != v_transaction && null != v_transaction.Connection )
			{
				v_transaction.Rollback();
			}
			return rv;
		}
	}
}
