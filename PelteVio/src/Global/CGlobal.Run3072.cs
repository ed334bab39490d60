/*
 * Executes stored procedure FTSP_3072 with five inputs from a CPara_3072 plus an @OpCode
 * parameter. The one-argument Run supplies its own connection and transaction, calls the
 * three-argument Run and commits on success. The inner Run is fixed to the query accessor, so the
 * CRunReturn carries the result table and the Hashtable filled by reference. Any exception during
 * the call marks the result failed and rolls back the transaction.
 */
using System;
using System.Data;
using EvlaRa.WebAppPlat;
using DataComponent;
using EvlaRa.DataLib;
using Pkzip = ICSharpCode.SharpZipLib.Zip.ZipFile;
using EvlaRa;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;
using System.Data.Sql;


namespace PelteVio.Global
{
	public partial class CGlobal
	{
		//ModifyOrgan:交易编码3072
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3072 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				v_connection .Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				// When the result is not successful, the rollback has already happened inside this
				// call, so no commit follows.
				CRunReturn v_runreturn = this.Run(v_para,v_connection,v_transaction);
				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runreturn;
			}
		}
		//ModifyOrgan:交易编码3072
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3072 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Set to true and not changed, so the query accessor runs and the result carries a
			// DataTable.
			bool v_IsQueryMode = true;
			System.Data.DataTable v_DataTable = new DataTable();
			Hashtable v_ReturnHashtable = new Hashtable ();
			bool v_issucess= true;
			string v_errormsgs="";
		    SqlParameter[] v_sqlParamAry=new SqlParameter[6];
			// Types and directions come from ParaDescription, keyed by each parameter's name and
			// Input.
			v_sqlParamAry [0]=new SqlParameter ("@OrgOpCode",v_para.ParaDescription ["OrgOpCode", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [0].Direction =v_para.ParaDescription ["OrgOpCode", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [0].Value =v_para.OrgOpCode ;
			v_sqlParamAry [1]=new SqlParameter ("@OldOrgan",v_para.ParaDescription ["OldOrgan", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [1].Direction =v_para.ParaDescription ["OldOrgan", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [1].Value =v_para.OldOrgan ;
			v_sqlParamAry [2]=new SqlParameter ("@NewOrgan",v_para.ParaDescription ["NewOrgan", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [2].Direction =v_para.ParaDescription ["NewOrgan", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [2].Value =v_para.NewOrgan ;
			v_sqlParamAry [3]=new SqlParameter ("@OldPosition",v_para.ParaDescription ["OldPosition", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [3].Direction =v_para.ParaDescription ["OldPosition", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [3].Value =v_para.OldPosition ;
			v_sqlParamAry [4]=new SqlParameter ("@NewPosition",v_para.ParaDescription ["NewPosition", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [4].Direction =v_para.ParaDescription ["NewPosition", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [4].Value =v_para.NewPosition ;
			// @OpCode is looked up under ReturnValue and gets no Value; its direction comes
			// entirely from that description entry.
			v_sqlParamAry [5]=new SqlParameter ("@OpCode",v_para.ParaDescription ["OpCode", System.Data.ParameterDirection.ReturnValue].DataType);
			v_sqlParamAry [5].Direction =v_para.ParaDescription ["OpCode", System.Data.ParameterDirection.ReturnValue].IoType;
			
			if(v_IsQueryMode)
			{
				try
				{
					// Seven slots: index 0 is the integer return value and the six parameters,
					// including @OpCode, sit at indexes 1 to 6.
					SqlParameter[] v_sqlParamAryReturn=new SqlParameter[7];
					if(v_sqlParamAry.Length>0) 
					{
						v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
					}
					v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// The table comes back as the method result, and v_ReturnHashtable is filled
					// through the ref argument.
					v_DataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3072", v_sqlParamAryReturn, v_connection,v_transaction,ref v_ReturnHashtable );
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			else
			{
				// With v_IsQueryMode true this edit branch is not reached; it builds the same
				// seven-slot array.
				SqlParameter[] v_sqlParamAryReturn=new SqlParameter[7];
				if(v_sqlParamAry.Length>0) 
				{
					v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
				}
				v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{
					v_ReturnHashtable  = CSqlServerDataEditAcess.Instance().Run( "FTSP_3072", v_sqlParamAryReturn,v_connection,v_transaction);
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			// IsSuccess is false only if the accessor call threw; the message of that exception
			// becomes the error text.
			EvlaRa.DataLib.CRunReturn v_runreturn = new  EvlaRa.DataLib.CRunReturn(v_issucess,v_errormsgs,v_DataTable,v_ReturnHashtable);
			if(!v_runreturn.IsSuccess)
			{
				// The rollback runs only while the transaction is live, that is, while its
				// Connection is not null.
				if(v_transaction !=null && v_transaction.Connection !=null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runreturn;
		}
	}
}
