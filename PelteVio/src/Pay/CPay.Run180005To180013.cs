/*
 * Runs numbered stored procedures through Run overloads chosen by parameter class, in two shapes.
 * The shape taking only a parameter object opens a connection from CEnvironment's current
 * connection string and begins a transaction. It then calls the shape that takes a connection and
 * transaction, and commits only when the result reports success. That inner shape maps the
 * object's fields onto SqlParameters, typed and directed by ParaDescription, and reserves slot 0
 * for the return value. EditMode 0 sends the call to the query accessor and any other value to the
 * edit accessor. An accessor exception becomes a failed CRunReturn carrying its message, followed
 * by a rollback.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
	#region CPay
	public partial class CPay
	{
		#region CFTI_SP_CreditBankAdd
		/// <summary>
		/// Runs FTSP_180005 on the caller's connection and transaction. The caller owns the commit,
		/// while this method rolls back by itself when the result reports failure. EditMode 0
		/// yields a DataTable from the query accessor; any other value yields only the Hashtable
		/// from the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180005 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool IsQuery=false;
			// These start empty rather than null so CRunReturn receives objects on every path; the
			// DataTable stays empty unless the query accessor returns one.
			DataTable v_dataTable=new DataTable();
			Hashtable v_retTable=new Hashtable();
			bool v_Success=true;
			// v_Success stays true and this message stays empty unless an accessor call throws.
			string v_ErrorMsg="";

			//设置参数。
			SqlParameter[] v_Params ={ 
									new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
									new SqlParameter("@CreditID",v_para.ParaDescription["CreditID",ParameterDirection.Input].DataType),
									new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType)
									};
			// Type and direction both come from the same ParaDescription entry, keyed by name plus
			// declared direction, so each parameter's two settings stay consistent.
			v_Params[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_Params[0].Value=v_para.EditMode;
			v_Params[1].Direction=v_para.ParaDescription["CreditID",ParameterDirection.Input].IoType;
			v_Params[1].Value=v_para.CreditID;
			v_Params[2].Direction=v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			v_Params[2].Value=v_para.Memo;
			// Only EditMode 0 selects the read path; the procedure still receives EditMode as
			// @EditMode, so it sees the same mode.
			if(v_para.EditMode==0)
			{
				IsQuery=true;
			}

			if(IsQuery)
			{
				try
				{
					SqlParameter[] v_ParamsAll;

					// The size is the three inputs plus one return-value slot. An input added to
					// v_Params needs this count raised in both branches, or CopyTo throws for lack
					// of room.
					v_ParamsAll = new SqlParameter[4];
					if ( v_Params.Length > 0 )
					{
						// Inputs shift up by one: @EditMode lands at index 1 and @Memo at index 3,
						// which leaves index 0 for the return value.
						v_Params.CopyTo( v_ParamsAll, 1 );
					}

					//添加返回值参数
					v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					// After execution this parameter holds the procedure's RETURN integer; this
					// method never reads it itself.
					v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

					// The query accessor returns the result set and can also fill v_retTable
					// through the ref argument, so both parts of the result may be populated on
					// this path.
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180005",v_ParamsAll,v_connection,v_transaction, ref v_retTable);
				}
				catch(Exception ee)
				{
					// The exception is swallowed here and reported only through the returned
					// CRunReturn, so callers must test IsSuccess rather than rely on a throw.
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}
			else
			{
				// In this branch the array is built before the try; only the accessor call itself
				// is guarded.
				SqlParameter[] v_ParamsAll;

				v_ParamsAll = new SqlParameter[4];
				if ( v_Params.Length > 0 )
				{
					v_Params.CopyTo( v_ParamsAll, 1 );
				}

				//添加返回值参数
				v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor returns the Hashtable directly, while v_dataTable keeps
					// the empty table created at the top.
					v_retTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180005",v_ParamsAll,v_connection,v_transaction);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}

			// v_Success and v_ErrorMsg record only exceptions; the rollback below and the caller's
			// commit both test whatever CRunReturn reports as IsSuccess.
			EvlaRa.DataLib.CRunReturn ret=new EvlaRa.DataLib.CRunReturn(v_Success,v_ErrorMsg,v_dataTable,v_retTable);


			//执行ERROR返回时，回滚事务。现在由于是直接连接数据库，存储过程RETURN返回时早已经提交事务。
			if(!ret.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				// The Connection check matters because a SqlTransaction's Connection becomes null
				// once it has been committed or rolled back. A finished transaction is therefore
				// skipped, avoiding the exception a second Rollback would raise.
				v_transaction.Rollback();
			}

			// A failure has already been rolled back at this point, so the wrapping overloads only
			// need to handle commit on success.
			return ret;
		}

		/// <summary>
		/// Gives callers without a connection their own connection and transaction for FTSP_180006.
		/// The using block disposes the connection on every exit, including the return inside it.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180006 v_para)
		{
			//创建并打开连接
			using ( SqlConnection v_connection = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				v_connection.Open();

				// The inner Run receives this transaction together with the connection because
				// SqlClient commands on a connection with a pending local transaction must be
				// enlisted in it.
				SqlTransaction v_transaction = v_connection.BeginTransaction( );

				// If the inner Run throws instead of returning, for example during parameter
				// setup, the exception leaves the using block and the transaction is never
				// committed.
				EvlaRa.DataLib.CRunReturn ret = Run(v_para,v_connection,v_transaction);
				// There is no else branch because a failed result was already rolled back inside
				// the inner Run.
				if ( ret.IsSuccess )
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}

		/// <summary>
		/// FTSP_180006 takes no inputs, so the call array holds only the return-value slot (0
		/// inputs + 1 = 1). IsQuery is never set to true here, so the call goes through the edit
		/// accessor and the DataTable in the result stays empty.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180006 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool IsQuery=false;
			DataTable v_dataTable=new DataTable();
			Hashtable v_retTable=new Hashtable();
			bool v_Success=true;
			string v_ErrorMsg="";

			//设置参数。
			SqlParameter[] v_Params ={ 
									};

			if(IsQuery)
			{
				try
				{
					SqlParameter[] v_ParamsAll;

					v_ParamsAll = new SqlParameter[1];
					if ( v_Params.Length > 0 )
					{
						v_Params.CopyTo( v_ParamsAll, 1 );
					}

					//添加返回值参数
					v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

					v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180006",v_ParamsAll,v_connection,v_transaction, ref v_retTable);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}
			else
			{
				SqlParameter[] v_ParamsAll;

				// With v_Params empty, the length guard skips CopyTo and the one-element array
				// holds just @tradesysreturn.
				v_ParamsAll = new SqlParameter[1];
				if ( v_Params.Length > 0 )
				{
					v_Params.CopyTo( v_ParamsAll, 1 );
				}

				//添加返回值参数
				v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The Hashtable from the edit accessor is the only data this overload returns.
					v_retTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180006",v_ParamsAll,v_connection,v_transaction);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}

			EvlaRa.DataLib.CRunReturn ret=new EvlaRa.DataLib.CRunReturn(v_Success,v_ErrorMsg,v_dataTable,v_retTable);


			//执行ERROR返回时，回滚事务。现在由于是直接连接数据库，存储过程RETURN返回时早已经提交事务。
			if(!ret.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}

			return ret;
		}

		/// <summary>
		/// Same own-connection wrapper as the CPara_180006 overload, here delegating to the
		/// FTSP_180007 call.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180007 v_para)
		{
			//创建并打开连接
			using ( SqlConnection v_connection = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction( );

				EvlaRa.DataLib.CRunReturn ret = Run(v_para,v_connection,v_transaction);
				if ( ret.IsSuccess )
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}

		/// <summary>
		/// Same shape as the FTSP_180006 overload: there are no inputs, only the return-value slot
		/// is sent, and the call goes through the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180007 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool IsQuery=false;
			DataTable v_dataTable=new DataTable();
			Hashtable v_retTable=new Hashtable();
			bool v_Success=true;
			string v_ErrorMsg="";

			//设置参数。
			SqlParameter[] v_Params ={ 
									};

			if(IsQuery)
			{
				try
				{
					SqlParameter[] v_ParamsAll;

					v_ParamsAll = new SqlParameter[1];
					if ( v_Params.Length > 0 )
					{
						v_Params.CopyTo( v_ParamsAll, 1 );
					}

					//添加返回值参数
					v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

					v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180007",v_ParamsAll,v_connection,v_transaction, ref v_retTable);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}
			else
			{
				SqlParameter[] v_ParamsAll;

				v_ParamsAll = new SqlParameter[1];
				if ( v_Params.Length > 0 )
				{
					v_Params.CopyTo( v_ParamsAll, 1 );
				}

				//添加返回值参数
				v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// An exception from this call is caught below and turned into a failed result,
					// which then triggers the rollback.
					v_retTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180007",v_ParamsAll,v_connection,v_transaction);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}

			EvlaRa.DataLib.CRunReturn ret=new EvlaRa.DataLib.CRunReturn(v_Success,v_ErrorMsg,v_dataTable,v_retTable);


			//执行ERROR返回时，回滚事务。现在由于是直接连接数据库，存储过程RETURN返回时早已经提交事务。
			if(!ret.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}

			return ret;
		}

		/// <summary>
		/// Same own-connection wrapper, delegating to the FTSP_180009 call; commit happens only
		/// when the result reports success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180009 v_para)
		{
			//创建并打开连接
			using ( SqlConnection v_connection = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction( );

				EvlaRa.DataLib.CRunReturn ret = Run(v_para,v_connection,v_transaction);
				if ( ret.IsSuccess )
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}

		/// <summary>
		/// Same no-input shape as the FTSP_180006 overload, calling FTSP_180009 through the edit
		/// accessor with a one-element parameter array.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180009 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool IsQuery=false;
			DataTable v_dataTable=new DataTable();
			Hashtable v_retTable=new Hashtable();
			bool v_Success=true;
			string v_ErrorMsg="";

			//设置参数。
			SqlParameter[] v_Params ={ 
									};

			if(IsQuery)
			{
				try
				{
					SqlParameter[] v_ParamsAll;

					v_ParamsAll = new SqlParameter[1];
					if ( v_Params.Length > 0 )
					{
						v_Params.CopyTo( v_ParamsAll, 1 );
					}

					//添加返回值参数
					v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

					v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180009",v_ParamsAll,v_connection,v_transaction, ref v_retTable);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}
			else
			{
				SqlParameter[] v_ParamsAll;

				v_ParamsAll = new SqlParameter[1];
				if ( v_Params.Length > 0 )
				{
					v_Params.CopyTo( v_ParamsAll, 1 );
				}

				//添加返回值参数
				v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// v_retTable is replaced by whatever the edit accessor returns, so the empty
					// Hashtable created above survives only if this call throws.
					v_retTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180009",v_ParamsAll,v_connection,v_transaction);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}

			EvlaRa.DataLib.CRunReturn ret=new EvlaRa.DataLib.CRunReturn(v_Success,v_ErrorMsg,v_dataTable,v_retTable);


			//执行ERROR返回时，回滚事务。现在由于是直接连接数据库，存储过程RETURN返回时早已经提交事务。
			if(!ret.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}

			return ret;
		}

		/// <summary>
		/// Same own-connection wrapper, delegating to the FTSP_180010 invoice call.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180010 v_para)
		{
			//创建并打开连接
			using ( SqlConnection v_connection = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction( );

				EvlaRa.DataLib.CRunReturn ret = Run(v_para,v_connection,v_transaction);
				if ( ret.IsSuccess )
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}

		/// <summary>
		/// Sends twenty invoice fields to FTSP_180010. InvoiceID is declared InputOutput, so any
		/// value the procedure writes back stays on v_Params[1]; this method does not copy it into
		/// v_para.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180010 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool IsQuery=false;
			DataTable v_dataTable=new DataTable();
			Hashtable v_retTable=new Hashtable();
			bool v_Success=true;
			string v_ErrorMsg="";

			//设置参数。
			SqlParameter[] v_Params ={ 
									new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
									new SqlParameter("@InvoiceID",v_para.ParaDescription["InvoiceID",ParameterDirection.InputOutput].DataType),
									new SqlParameter("@InvoiceNo",v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].DataType),
									new SqlParameter("@InvoiceType",v_para.ParaDescription["InvoiceType",ParameterDirection.Input].DataType),
									new SqlParameter("@InvoiceDate",v_para.ParaDescription["InvoiceDate",ParameterDirection.Input].DataType),
									new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType),
									new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.Input].DataType),
									new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType),
									new SqlParameter("@InvoiceMoney",v_para.ParaDescription["InvoiceMoney",ParameterDirection.Input].DataType),
									new SqlParameter("@ReceiveDate",v_para.ParaDescription["ReceiveDate",ParameterDirection.Input].DataType),
									new SqlParameter("@HandMan",v_para.ParaDescription["HandMan",ParameterDirection.Input].DataType),
									new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
									new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType),
									new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType),
									new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType),
									new SqlParameter("@CustOpCodeName",v_para.ParaDescription["CustOpCodeName",ParameterDirection.Input].DataType),
									new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType),
									new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType),
									new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType),
									new SqlParameter("@EditTime",v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType)
									};
			v_Params[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_Params[0].Value=v_para.EditMode;
			// InvoiceID is looked up with InputOutput, matching the key used when its SqlParameter
			// was created in the array above.
			v_Params[1].Direction=v_para.ParaDescription["InvoiceID",ParameterDirection.InputOutput].IoType;
			v_Params[1].Value=v_para.InvoiceID;
			v_Params[2].Direction=v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].IoType;
			v_Params[2].Value=v_para.InvoiceNo;
			v_Params[3].Direction=v_para.ParaDescription["InvoiceType",ParameterDirection.Input].IoType;
			v_Params[3].Value=v_para.InvoiceType;
			v_Params[4].Direction=v_para.ParaDescription["InvoiceDate",ParameterDirection.Input].IoType;
			// Blank or sentinel date strings go to the database as NULL rather than as text. A
			// value of spaces trims to empty, and any string containing the literal matched by
			// IndexOf becomes DBNull; other strings pass as given. InvoiceDate must not be null,
			// because Trim runs outside any try and would throw to the caller.
			if(v_para.InvoiceDate.Trim()=="" || v_para.InvoiceDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_Params[4].Value=System.DBNull.Value;
			}
			else
			{
				v_Params[4].Value=v_para.InvoiceDate;
			}
			v_Params[5].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_Params[5].Value=v_para.CustID;
			v_Params[6].Direction=v_para.ParaDescription["CustNo",ParameterDirection.Input].IoType;
			v_Params[6].Value=v_para.CustNo;
			v_Params[7].Direction=v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			v_Params[7].Value=v_para.CustName;
			v_Params[8].Direction=v_para.ParaDescription["InvoiceMoney",ParameterDirection.Input].IoType;
			v_Params[8].Value=v_para.InvoiceMoney;
			v_Params[9].Direction=v_para.ParaDescription["ReceiveDate",ParameterDirection.Input].IoType;
			// Same NULL mapping as InvoiceDate, applied to ReceiveDate.
			if(v_para.ReceiveDate.Trim()=="" || v_para.ReceiveDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_Params[9].Value=System.DBNull.Value;
			}
			else
			{
				v_Params[9].Value=v_para.ReceiveDate;
			}
			v_Params[10].Direction=v_para.ParaDescription["HandMan",ParameterDirection.Input].IoType;
			v_Params[10].Value=v_para.HandMan;
			v_Params[11].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_Params[11].Value=v_para.OpCode;
			v_Params[12].Direction=v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			v_Params[12].Value=v_para.OpName;
			v_Params[13].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			v_Params[13].Value=v_para.CustOpCode;
			v_Params[14].Direction=v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			v_Params[14].Value=v_para.CustOpName;
			v_Params[15].Direction=v_para.ParaDescription["CustOpCodeName",ParameterDirection.Input].IoType;
			v_Params[15].Value=v_para.CustOpCodeName;
			v_Params[16].Direction=v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			v_Params[16].Value=v_para.ApproveStatus;
			v_Params[17].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			v_Params[17].Value=v_para.Status;
			v_Params[18].Direction=v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
			// Same NULL mapping, applied to CreateTime.
			if(v_para.CreateTime.Trim()=="" || v_para.CreateTime.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_Params[18].Value=System.DBNull.Value;
			}
			else
			{
				v_Params[18].Value=v_para.CreateTime;
			}
			v_Params[19].Direction=v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
			// Same NULL mapping, applied to EditTime; these four date fields are the only ones
			// given this treatment.
			if(v_para.EditTime.Trim()=="" || v_para.EditTime.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_Params[19].Value=System.DBNull.Value;
			}
			else
			{
				v_Params[19].Value=v_para.EditTime;
			}
			// The mode test runs after every parameter is filled, so both paths send the same
			// twenty values.
			if(v_para.EditMode==0)
			{
				IsQuery=true;
			}

			if(IsQuery)
			{
				try
				{
					SqlParameter[] v_ParamsAll;

					// Twenty inputs plus the return-value slot give 21, which puts @EditMode at
					// index 1 and @EditTime at index 20.
					v_ParamsAll = new SqlParameter[21];
					if ( v_Params.Length > 0 )
					{
						v_Params.CopyTo( v_ParamsAll, 1 );
					}

					//添加返回值参数
					v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

					v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180010",v_ParamsAll,v_connection,v_transaction, ref v_retTable);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}
			else
			{
				SqlParameter[] v_ParamsAll;

				v_ParamsAll = new SqlParameter[21];
				if ( v_Params.Length > 0 )
				{
					v_Params.CopyTo( v_ParamsAll, 1 );
				}

				//添加返回值参数
				v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// A non-zero EditMode lands here; the result carries only the accessor's
					// Hashtable.
					v_retTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180010",v_ParamsAll,v_connection,v_transaction);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}

			EvlaRa.DataLib.CRunReturn ret=new EvlaRa.DataLib.CRunReturn(v_Success,v_ErrorMsg,v_dataTable,v_retTable);


			//执行ERROR返回时，回滚事务。现在由于是直接连接数据库，存储过程RETURN返回时早已经提交事务。
			if(!ret.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}

			return ret;
		}

		/// <summary>
		/// Same own-connection wrapper, delegating to the FTSP_180011 call.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180011 v_para)
		{
			//创建并打开连接
			using ( SqlConnection v_connection = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction( );

				EvlaRa.DataLib.CRunReturn ret = Run(v_para,v_connection,v_transaction);
				if ( ret.IsSuccess )
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}

		/// <summary>
		/// Sends sixteen fields of an invoice line to FTSP_180011. ID is declared InputOutput and,
		/// as with InvoiceID in the FTSP_180010 overload, is not copied back into v_para. Unlike
		/// that overload, no field here is mapped to DBNull, so each value goes exactly as v_para
		/// holds it.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180011 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool IsQuery=false;
			DataTable v_dataTable=new DataTable();
			Hashtable v_retTable=new Hashtable();
			bool v_Success=true;
			string v_ErrorMsg="";

			//设置参数。
			SqlParameter[] v_Params ={ 
									new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
									new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType),
									new SqlParameter("@InvoiceID",v_para.ParaDescription["InvoiceID",ParameterDirection.Input].DataType),
									new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType),
									new SqlParameter("@ProductSpecID",v_para.ParaDescription["ProductSpecID",ParameterDirection.Input].DataType),
									new SqlParameter("@NoticeProductID",v_para.ParaDescription["NoticeProductID",ParameterDirection.Input].DataType),
									new SqlParameter("@ProductSpecNo",v_para.ParaDescription["ProductSpecNo",ParameterDirection.Input].DataType),
									new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType),
									new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType),
									new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType),
									new SqlParameter("@UnitPrice",v_para.ParaDescription["UnitPrice",ParameterDirection.Input].DataType),
									new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice",ParameterDirection.Input].DataType),
									new SqlParameter("@TaxRate",v_para.ParaDescription["TaxRate",ParameterDirection.Input].DataType),
									new SqlParameter("@TaxPrice",v_para.ParaDescription["TaxPrice",ParameterDirection.Input].DataType),
									new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType),
									new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType)
									};
			v_Params[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_Params[0].Value=v_para.EditMode;
			// ID uses the InputOutput key so this lookup matches the one that typed the parameter
			// in the array above.
			v_Params[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_Params[1].Value=v_para.ID;
			v_Params[2].Direction=v_para.ParaDescription["InvoiceID",ParameterDirection.Input].IoType;
			v_Params[2].Value=v_para.InvoiceID;
			v_Params[3].Direction=v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
			v_Params[3].Value=v_para.ProductID;
			v_Params[4].Direction=v_para.ParaDescription["ProductSpecID",ParameterDirection.Input].IoType;
			v_Params[4].Value=v_para.ProductSpecID;
			v_Params[5].Direction=v_para.ParaDescription["NoticeProductID",ParameterDirection.Input].IoType;
			v_Params[5].Value=v_para.NoticeProductID;
			v_Params[6].Direction=v_para.ParaDescription["ProductSpecNo",ParameterDirection.Input].IoType;
			v_Params[6].Value=v_para.ProductSpecNo;
			v_Params[7].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			v_Params[7].Value=v_para.GoodsCName;
			v_Params[8].Direction=v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
			v_Params[8].Value=v_para.GoodsUnit;
			v_Params[9].Direction=v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
			v_Params[9].Value=v_para.GoodsNum;
			v_Params[10].Direction=v_para.ParaDescription["UnitPrice",ParameterDirection.Input].IoType;
			v_Params[10].Value=v_para.UnitPrice;
			v_Params[11].Direction=v_para.ParaDescription["TotalPrice",ParameterDirection.Input].IoType;
			v_Params[11].Value=v_para.TotalPrice;
			v_Params[12].Direction=v_para.ParaDescription["TaxRate",ParameterDirection.Input].IoType;
			v_Params[12].Value=v_para.TaxRate;
			v_Params[13].Direction=v_para.ParaDescription["TaxPrice",ParameterDirection.Input].IoType;
			v_Params[13].Value=v_para.TaxPrice;
			v_Params[14].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_Params[14].Value=v_para.SortID;
			v_Params[15].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			v_Params[15].Value=v_para.Status;
			// EditMode 0 again selects the query accessor and DataTable result; every other value
			// edits.
			if(v_para.EditMode==0)
			{
				IsQuery=true;
			}

			if(IsQuery)
			{
				try
				{
					SqlParameter[] v_ParamsAll;

					// Sixteen inputs plus one return-value slot give 17, which puts @EditMode at
					// index 1 and @Status at index 16.
					v_ParamsAll = new SqlParameter[17];
					if ( v_Params.Length > 0 )
					{
						v_Params.CopyTo( v_ParamsAll, 1 );
					}

					//添加返回值参数
					v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

					v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180011",v_ParamsAll,v_connection,v_transaction, ref v_retTable);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}
			else
			{
				SqlParameter[] v_ParamsAll;

				v_ParamsAll = new SqlParameter[17];
				if ( v_Params.Length > 0 )
				{
					v_Params.CopyTo( v_ParamsAll, 1 );
				}

				//添加返回值参数
				v_ParamsAll[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_ParamsAll[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// On this path the Hashtable is the whole payload, and any exception is
					// converted into v_Success false with its message.
					v_retTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180011",v_ParamsAll,v_connection,v_transaction);
				}
				catch(Exception ee)
				{
					v_Success=false;
					v_ErrorMsg=ee.Message;
				}
			}

			EvlaRa.DataLib.CRunReturn ret=new EvlaRa.DataLib.CRunReturn(v_Success,v_ErrorMsg,v_dataTable,v_retTable);


			//执行ERROR返回时，回滚事务。现在由于是直接连接数据库，存储过程RETURN返回时早已经提交事务。
			if(!ret.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}

			return ret;
		}

		/// <summary>
		/// Same own-connection wrapper, delegating to the connection-and-transaction overload for
		/// CPara_180013 and committing only on success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180013 v_para)
		{
			//创建并打开连接
			using ( SqlConnection v_connection = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				// The connection must be open before BeginTransaction can be called on it.
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction( );

				EvlaRa.DataLib.CRunReturn ret = Run(v_para,v_connection,v_transaction);
				if ( ret.IsSuccess )
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}
		#endregion

	}

	#endregion

}
