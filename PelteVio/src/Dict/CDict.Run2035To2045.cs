/*
 * Runs dictionary-maintenance stored procedures, each behind a pair of Run overloads picked by the
 * type of the parameter object. The one-argument overload opens a connection on the current
 * environment connection string, starts a transaction, hands both to the three-argument overload
 * and commits only when the result reports success. The three-argument overload copies each field
 * of the parameter object into a SqlParameter whose SQL type and direction come from the object's
 * ParaDescription table. It puts an integer return-value parameter in front of them and sends the
 * list either to the query access layer, which yields a DataTable plus a Hashtable, or to the edit
 * access layer, which yields only a Hashtable. An exception from that call becomes a failed
 * CRunReturn carrying the message, and a failure rolls back the supplied transaction; the
 * three-argument overloads never commit, so a caller that shares its own transaction across
 * several calls must commit it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Web;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Dict
{
	/// <summary>
	/// 类名:CDict
	/// 类功能描述:字典维护流程数据类自动代码
	/// 创建时间:2016/8/22 星期一 11:43:38
	/// </summary>
	public partial class CDict
	{
		#region 属性

		#endregion
		
		#region 方法

		#region 品牌维护(2035)
		/// <summary>
		/// 功能:
        /// 		品牌维护(2035)
		/// 参数:
		/// 	v_EditMode ：编辑方式，0为查询;
		/// 	v_id：标识，每个节点的唯一主键;
		/// 	v_BrandName：品牌名称;
		/// 	v_BrandImage：品牌图片;
		/// 	v_Memo：备注;
		/// 	v_SortID：排序;
		/// 	v_Status：状态;
		/// 	v_AuthorizeBrand：被授权品牌;
		/// 	v_SourceID：跳转类型ID;
		/// 	v_ParentID：父级ID;
		/// 日    期:2016年8月22日 星期一
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_2035 v_para)
		{
			// The using block disposes the connection on every exit, including an exception thrown
			// by Open, BeginTransaction or the inner Run, and Close rolls back a transaction that
			// is still pending. Exceptions from those calls are not caught here and reach the
			// caller.
			using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{ 
				m_connection.Open();
				// The transaction is created and owned by this overload. The inner overload only
				// ever rolls it back, so the Commit below is the one place where the procedure's
				// work becomes permanent.
				SqlTransaction m_transaction =m_connection.BeginTransaction();
				CRunReturn m_clsReturn =Run(v_para, m_connection, m_transaction);
				// On failure there is no commit: the inner overload has already called Rollback
				// while the transaction was still attached to its connection, and the CRunReturn
				// with the error message is passed back as it is.
				if (m_clsReturn.IsSuccess) 
				{ 
					m_transaction.Commit(); 
				}
				// The same CRunReturn is returned whether or not Commit ran, so callers must test
				// IsSuccess instead of waiting for an exception.
				return m_clsReturn;
			}	
		}
		/// <summary>
		/// 功能:
        /// 		品牌维护(2035)
		/// 参数:
		/// 	v_EditMode ：编辑方式，0为查询;
		/// 	v_id：标识，每个节点的唯一主键;
		/// 	v_BrandName：品牌名称;
		/// 	v_BrandImage：品牌图片;
		/// 	v_Memo：备注;
		/// 	v_SortID：排序;
		/// 	v_Status：状态;
		/// 	v_AuthorizeBrand：被授权品牌;
		/// 	v_SourceID：跳转类型ID;
		/// 	v_ParentID：父级ID;
		/// 	v_connection：数据库连接;
		/// 	v_transaction：如果在事务中执行，传入当前事务
		/// 日    期:2016年8月22日 星期一
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_2035 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			//是否是页面查询方式执行
			//执行查询SQL时，为了节约服务器内存，前台在执行时，不需要sql执行期返回的错误信息、sql影响记录数、返回结果表结构等信息，
			//但如果用户在可编辑的列表中做了修改操作，我们需要读取列表的列结构，服务器端组织sql时也需要拼凑修改的SQL，
			//另外，执行查询的SQL只能是select、storeproc等类似的查询语句，不能是编辑操作等语句
		    bool m_IsDataQueryAcess = false;
			// The table and hashtable start as empty objects, so a CRunReturn built after a
			// failure still carries an empty DataTable and Hashtable. The edit path also leaves
			// this table empty.
			DataTable m_dt =new DataTable();
			Hashtable m_ht =new Hashtable();
			//执行sql是否成功，默认值设为成功
			bool m_blnSuccess =true;
			// Stays empty on success. On failure it receives the exception message that CRunReturn
			// reports.
			string m_strError = "";
			//将输入输入的参数装入一个数组
			SqlParameter[] m_Parameters = new SqlParameter[10];
			// EditMode 0 selects the query path, and every other value, negative ones included,
			// selects the edit path. The value is still sent to the procedure as @EditMode below,
			// so the procedure sees the same mode that chose the path.
			if (v_para.EditMode == 0)
			{
				m_IsDataQueryAcess = true;
			}
			// Each parameter takes its SQL type and direction from ParaDescription, looked up by
			// the field name together with a direction that is part of the key. The value comes
			// from the field of the same name. The key, the @ name and the stored procedure's
			// declaration must stay in step when a field is renamed.
			m_Parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			m_Parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			m_Parameters[0].Value = v_para.EditMode;
			// id is looked up under InputOutput rather than Input, so ParaDescription must hold an
			// entry for id under that direction. Whether the procedure can write a value back
			// depends on the IoType stored there.
			m_Parameters[1] = new SqlParameter("@id", v_para.ParaDescription["id", ParameterDirection.InputOutput].DataType);
			m_Parameters[1].Direction = v_para.ParaDescription["id", ParameterDirection.InputOutput].IoType;
			m_Parameters[1].Value = v_para.id;
			// Field values are assigned exactly as they are, with no blank-to-DBNull conversion
			// like the one 2037 applies to its dates.
			m_Parameters[2] = new SqlParameter("@BrandName", v_para.ParaDescription["BrandName", ParameterDirection.Input].DataType);
			m_Parameters[2].Direction = v_para.ParaDescription["BrandName", ParameterDirection.Input].IoType;
			m_Parameters[2].Value = v_para.BrandName;
			m_Parameters[3] = new SqlParameter("@BrandImage", v_para.ParaDescription["BrandImage", ParameterDirection.Input].DataType);
			m_Parameters[3].Direction = v_para.ParaDescription["BrandImage", ParameterDirection.Input].IoType;
			m_Parameters[3].Value = v_para.BrandImage;
			m_Parameters[4] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			m_Parameters[4].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			m_Parameters[4].Value = v_para.Memo;
			m_Parameters[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			m_Parameters[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			m_Parameters[5].Value = v_para.SortID;
			m_Parameters[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			m_Parameters[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			m_Parameters[6].Value = v_para.Status;
			m_Parameters[7] = new SqlParameter("@AuthorizeBrand", v_para.ParaDescription["AuthorizeBrand", ParameterDirection.Input].DataType);
			m_Parameters[7].Direction = v_para.ParaDescription["AuthorizeBrand", ParameterDirection.Input].IoType;
			m_Parameters[7].Value = v_para.AuthorizeBrand;
			m_Parameters[8] = new SqlParameter("@SourceID", v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType);
			m_Parameters[8].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
			m_Parameters[8].Value = v_para.SourceID;
			m_Parameters[9] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
			m_Parameters[9].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
			// ParentID fills index 9, the last of the ten slots. The array length must equal the
			// number of slots filled here, because CopyTo below copies every slot, and an unset
			// one would be passed on as null.
			m_Parameters[9].Value = v_para.ParentID;
			#region 执行sql
			if (m_IsDataQueryAcess)
			{
			    try
				{
			        // The list sent to the procedure is one longer than the inputs. CopyTo with
			        // offset 1 shifts every input up one place, so EditMode lands at index 1 and
			        // ParentID at index 10, which leaves index 0 for the return value.
			        SqlParameter[] m_parameters=new SqlParameter[11];
				    if (m_Parameters.Length> 0) 
					{ 
				        m_Parameters.CopyTo(m_parameters, 1); 
				    } 
			        // @tradesysreturn receives the procedure's integer RETURN value. A fresh
			        // object is built on every call, so whatever the access layer reads from it
			        // belongs to this run only.
			        m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					m_parameters[0].Direction =ParameterDirection.ReturnValue; 
			        // The query access layer returns the result set as a DataTable and fills m_ht
			        // through the ref argument. It gets the caller's connection and transaction,
			        // so the read takes part in the same transaction as any earlier edits.
			        m_dt =CSqlServerDataQueryAcess.Instance().Run("FTSP_2035",m_parameters, v_connection, v_transaction, ref m_ht);
				}
			    catch(Exception E)
				{
					// The failure is recorded rather than rethrown. The flag and message go into
					// CRunReturn, which also leads to the rollback below, and m_dt keeps the empty
					// table created at the start.
					m_blnSuccess = false;
					m_strError = E.Message;
				}
			}
			else
			{
			    // The edit path builds the same shifted list, with the return value at 0, but does
			    // it outside the try, so only the access call itself is guarded.
			    SqlParameter[] m_parameters=new SqlParameter[11];
				if (m_Parameters.Length> 0) 
				{ 
			        m_Parameters.CopyTo(m_parameters, 1); 
			    } 
				m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				m_parameters[0].Direction =ParameterDirection.ReturnValue; 
				try
			    {
			        // The edit access layer returns only a Hashtable, which replaces the empty
			        // one, and m_dt stays empty. Callers of the edit modes must read their results
			        // from the hashtable.
			        m_ht =CSqlServerDataEditAcess.Instance().Run("FTSP_2035",m_parameters, v_connection, v_transaction);
			    }
			    catch(Exception E)
				{
					m_blnSuccess = false;
					m_strError = E.Message;
				}
			}
			#endregion
			//执行完返回结果
			//建立执行SQ后返回的结果集，供调用者使用
			CRunReturn m_clsReturn = new CRunReturn(m_blnSuccess,m_strError, m_dt,m_ht);
			//如果执行失败，且该sql是事务中执行的，设置事务需要回滚
			if (!m_clsReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
		     	//通知系统执行环境回滚事务
				v_transaction.Rollback();	
			}
			// On success the transaction is left open. A caller that passed its own transaction
			// must commit it after all of its calls succeed, and after a failure it will find that
			// transaction already rolled back.
			return m_clsReturn;
		}
        #endregion

        #region HS编码维护(2037)
        /// <summary>
        /// 功能:
        /// 		HS编码维护(2037)
		/// 参数:
		/// 	v_EditMode ：编辑方式，0为查询;
        /// 	v_ID：;
        /// 	v_HSNo：;
        /// 	v_HSName：;
        /// 	v_HsEName：;
        /// 	v_HSUnit：;
        /// 	v_memo：摘要;
        /// 	v_AddRate：增值税率;
        /// 	v_BackRate：退税率;
        /// 	v_CodeLevel：国标分类分级;
        /// 	v_IsUser：;
        /// 	v_SortID：;
        /// 	v_Status：;
        /// 	v_ImpRate：进口关税;
        /// 	v_ExciseRate：;
        /// 	v_StartDate：;
        /// 	v_EndDate：;
        /// 	v_SuperviseCondition：;
        /// 	v_ApplyCustomElement：;
        /// 	v_ISInspection：;
        /// 日    期:2016年8月28日 星期日
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2037 v_para)
        {
            // Same wrapper as for 2035: one connection and one transaction per call, committed
            // only when IsSuccess is true.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_connection.Open();
                SqlTransaction m_transaction = m_connection.BeginTransaction();
                // The three-argument overload below receives this transaction and rolls it back
                // itself if the procedure fails.
                CRunReturn m_clsReturn = Run(v_para, m_connection, m_transaction);
                if (m_clsReturn.IsSuccess)
                {
                    m_transaction.Commit();
                }
                return m_clsReturn;
            }
        }
        /// <summary>
        /// 功能:
        /// 		HS编码维护(2037)
		/// 参数:
		/// 	v_EditMode ：编辑方式，0为查询;
        /// 	v_ID：;
        /// 	v_HSNo：;
        /// 	v_HSName：;
        /// 	v_HsEName：;
        /// 	v_HSUnit：;
        /// 	v_memo：摘要;
        /// 	v_AddRate：增值税率;
        /// 	v_BackRate：退税率;
        /// 	v_CodeLevel：国标分类分级;
        /// 	v_IsUser：;
        /// 	v_SortID：;
        /// 	v_Status：;
        /// 	v_ImpRate：进口关税;
        /// 	v_ExciseRate：;
        /// 	v_StartDate：;
        /// 	v_EndDate：;
        /// 	v_SuperviseCondition：;
        /// 	v_ApplyCustomElement：;
        /// 	v_ISInspection：;
        /// 	v_connection：数据库连接;
        /// 	v_transaction：如果在事务中执行，传入当前事务
        /// 日    期:2016年8月28日 星期日
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2037 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是页面查询方式执行
            //执行查询SQL时，为了节约服务器内存，前台在执行时，不需要sql执行期返回的错误信息、sql影响记录数、返回结果表结构等信息，
            //但如果用户在可编辑的列表中做了修改操作，我们需要读取列表的列结构，服务器端组织sql时也需要拼凑修改的SQL，
            //另外，执行查询的SQL只能是select、storeproc等类似的查询语句，不能是编辑操作等语句
            bool m_IsDataQueryAcess = false;
            DataTable m_dt = new DataTable();
            Hashtable m_ht = new Hashtable();
            //执行sql是否成功，默认值设为成功
            bool m_blnSuccess = true;
            string m_strError = "";
            //将输入输入的参数装入一个数组
            SqlParameter[] m_Parameters = new SqlParameter[20];
            // As in 2035, EditMode 0 routes to the query access layer and every other value to the
            // edit access layer. EditMode is also sent as the first input.
            if (v_para.EditMode == 0)
            {
                m_IsDataQueryAcess = true;
            }
            m_Parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            m_Parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            m_Parameters[0].Value = v_para.EditMode;
            // ID uses the InputOutput entry of ParaDescription, like id in 2035, and every other
            // field here uses its Input entry.
            m_Parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            m_Parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            m_Parameters[1].Value = v_para.ID;
            m_Parameters[2] = new SqlParameter("@HSNo", v_para.ParaDescription["HSNo", ParameterDirection.Input].DataType);
            m_Parameters[2].Direction = v_para.ParaDescription["HSNo", ParameterDirection.Input].IoType;
            m_Parameters[2].Value = v_para.HSNo;
            m_Parameters[3] = new SqlParameter("@HSName", v_para.ParaDescription["HSName", ParameterDirection.Input].DataType);
            m_Parameters[3].Direction = v_para.ParaDescription["HSName", ParameterDirection.Input].IoType;
            m_Parameters[3].Value = v_para.HSName;
            m_Parameters[4] = new SqlParameter("@HsEName", v_para.ParaDescription["HsEName", ParameterDirection.Input].DataType);
            m_Parameters[4].Direction = v_para.ParaDescription["HsEName", ParameterDirection.Input].IoType;
            m_Parameters[4].Value = v_para.HsEName;
            m_Parameters[5] = new SqlParameter("@HSUnit", v_para.ParaDescription["HSUnit", ParameterDirection.Input].DataType);
            m_Parameters[5].Direction = v_para.ParaDescription["HSUnit", ParameterDirection.Input].IoType;
            m_Parameters[5].Value = v_para.HSUnit;
            m_Parameters[6] = new SqlParameter("@memo", v_para.ParaDescription["memo", ParameterDirection.Input].DataType);
            m_Parameters[6].Direction = v_para.ParaDescription["memo", ParameterDirection.Input].IoType;
            m_Parameters[6].Value = v_para.memo;
            m_Parameters[7] = new SqlParameter("@AddRate", v_para.ParaDescription["AddRate", ParameterDirection.Input].DataType);
            m_Parameters[7].Direction = v_para.ParaDescription["AddRate", ParameterDirection.Input].IoType;
            m_Parameters[7].Value = v_para.AddRate;
            m_Parameters[8] = new SqlParameter("@BackRate", v_para.ParaDescription["BackRate", ParameterDirection.Input].DataType);
            m_Parameters[8].Direction = v_para.ParaDescription["BackRate", ParameterDirection.Input].IoType;
            m_Parameters[8].Value = v_para.BackRate;
            m_Parameters[9] = new SqlParameter("@CodeLevel", v_para.ParaDescription["CodeLevel", ParameterDirection.Input].DataType);
            m_Parameters[9].Direction = v_para.ParaDescription["CodeLevel", ParameterDirection.Input].IoType;
            m_Parameters[9].Value = v_para.CodeLevel;
            m_Parameters[10] = new SqlParameter("@IsUser", v_para.ParaDescription["IsUser", ParameterDirection.Input].DataType);
            m_Parameters[10].Direction = v_para.ParaDescription["IsUser", ParameterDirection.Input].IoType;
            m_Parameters[10].Value = v_para.IsUser;
            m_Parameters[11] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            m_Parameters[11].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            m_Parameters[11].Value = v_para.SortID;
            m_Parameters[12] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            m_Parameters[12].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            m_Parameters[12].Value = v_para.Status;
            m_Parameters[13] = new SqlParameter("@ImpRate", v_para.ParaDescription["ImpRate", ParameterDirection.Input].DataType);
            m_Parameters[13].Direction = v_para.ParaDescription["ImpRate", ParameterDirection.Input].IoType;
            m_Parameters[13].Value = v_para.ImpRate;
            m_Parameters[14] = new SqlParameter("@ExciseRate", v_para.ParaDescription["ExciseRate", ParameterDirection.Input].DataType);
            m_Parameters[14].Direction = v_para.ParaDescription["ExciseRate", ParameterDirection.Input].IoType;
            m_Parameters[14].Value = v_para.ExciseRate;
            m_Parameters[15] = new SqlParameter("@StartDate", v_para.ParaDescription["StartDate", ParameterDirection.Input].DataType);
            m_Parameters[15].Direction = v_para.ParaDescription["StartDate", ParameterDirection.Input].IoType;
            // A StartDate that is blank after trimming, or that contains 1900-01-01 anywhere, is
            // sent as DBNull.Value instead of its text. For example "   " and "1900-01-01
            // 00:00:00" both become NULL, while any other text is passed unchanged. Trim is called
            // on the field directly, so a null StartDate throws NullReferenceException here,
            // outside any try, and that exception reaches the caller rather than becoming a failed
            // CRunReturn.
            if (v_para.StartDate.Trim() == "" || v_para.StartDate.Trim().IndexOf("1900-01-01") != -1)
            {
                m_Parameters[15].Value = System.DBNull.Value;
            }
            else
            {
                // The date is passed on as a string. It is converted to the SQL type from
                // ParaDescription when the command executes, so text that cannot be converted
                // makes the access call throw, and the catch below reports that as a failure.
                m_Parameters[15].Value = v_para.StartDate;
            }
            m_Parameters[16] = new SqlParameter("@EndDate", v_para.ParaDescription["EndDate", ParameterDirection.Input].DataType);
            m_Parameters[16].Direction = v_para.ParaDescription["EndDate", ParameterDirection.Input].IoType;
            // EndDate follows the same blank-or-1900-01-01 rule as StartDate but is checked on its
            // own, so one date can go as NULL while the other carries a value.
            if (v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
            {
                m_Parameters[16].Value = System.DBNull.Value;
            }
            else
            {
                m_Parameters[16].Value = v_para.EndDate;
            }
            m_Parameters[17] = new SqlParameter("@SuperviseCondition", v_para.ParaDescription["SuperviseCondition", ParameterDirection.Input].DataType);
            m_Parameters[17].Direction = v_para.ParaDescription["SuperviseCondition", ParameterDirection.Input].IoType;
            m_Parameters[17].Value = v_para.SuperviseCondition;
            m_Parameters[18] = new SqlParameter("@ApplyCustomElement", v_para.ParaDescription["ApplyCustomElement", ParameterDirection.Input].DataType);
            m_Parameters[18].Direction = v_para.ParaDescription["ApplyCustomElement", ParameterDirection.Input].IoType;
            m_Parameters[18].Value = v_para.ApplyCustomElement;
            m_Parameters[19] = new SqlParameter("@ISInspection", v_para.ParaDescription["ISInspection", ParameterDirection.Input].DataType);
            m_Parameters[19].Direction = v_para.ParaDescription["ISInspection", ParameterDirection.Input].IoType;
            // ISInspection fills index 19, the last of the 20 slots. Adding a field means
            // enlarging this array and the 21-slot lists below together, or the new parameter is
            // never sent.
            m_Parameters[19].Value = v_para.ISInspection;
            #region 执行sql
            if (m_IsDataQueryAcess)
            {
                try
                {
                    // 21 slots: the return value at 0 and the 20 inputs at 1 to 20. After the
                    // shift @StartDate sits at 16 and @EndDate at 17.
                    SqlParameter[] m_parameters = new SqlParameter[21];
                    if (m_Parameters.Length > 0)
                    {
                        m_Parameters.CopyTo(m_parameters, 1);
                    }
                    m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_parameters[0].Direction = ParameterDirection.ReturnValue;
                    // Runs FTSP_2037 through the query access layer on the caller's connection and
                    // transaction, returning rows in m_dt and filling m_ht through the ref
                    // argument.
                    m_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2037", m_parameters, v_connection, v_transaction, ref m_ht);
                }
                catch (Exception E)
                {
                    m_blnSuccess = false;
                    m_strError = E.Message;
                }
            }
            else
            {
                SqlParameter[] m_parameters = new SqlParameter[21];
                if (m_Parameters.Length > 0)
                {
                    m_Parameters.CopyTo(m_parameters, 1);
                }
                m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // For non-zero EditMode the edit access layer runs FTSP_2037 and returns only
                    // a Hashtable, so m_dt stays the empty table.
                    m_ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2037", m_parameters, v_connection, v_transaction);
                }
                catch (Exception E)
                {
                    m_blnSuccess = false;
                    m_strError = E.Message;
                }
            }
            #endregion
            //执行完返回结果
            //建立执行SQ后返回的结果集，供调用者使用
            CRunReturn m_clsReturn = new CRunReturn(m_blnSuccess, m_strError, m_dt, m_ht);
            //如果执行失败，且该sql是事务中执行的，设置事务需要回滚
            if (!m_clsReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                //通知系统执行环境回滚事务
                v_transaction.Rollback();
            }
            // As in 2035, a failure has already rolled back the supplied transaction, and success
            // leaves the commit to the caller.
            return m_clsReturn;
        }
        #endregion

        #region HS编码查询(2039)
        /// <summary>
        /// 功能:
        /// 		HS编码查询(2039)
        /// 参数:
        /// 	v_Mode：分类公式方式 1Hs消息断码方式 2Hs信息无限位方式;
        /// 	v_HSNOLength：编码长度;
        /// 	v_HSNo：HS编码;
        /// 	v_ID：ID;
        /// 	v_HSNo：HS编码;
        /// 	v_HSName：HS名称;
        /// 	v_HsEName：HS英文名称;
        /// 日    期:2016年8月30日 星期二
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2039 v_para)
        {
            // 2039 only reads, yet the wrapper still opens a transaction and commits it on
            // success, so it behaves the same way as the editing procedures.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_connection.Open();
                SqlTransaction m_transaction = m_connection.BeginTransaction();
                CRunReturn m_clsReturn = Run(v_para, m_connection, m_transaction);
                if (m_clsReturn.IsSuccess)
                {
                    m_transaction.Commit();
                }
                return m_clsReturn;
            }
        }
        /// <summary>
        /// 功能:
        /// 		HS编码查询(2039)
		/// 参数:
		/// 	v_Mode：分类公式方式 1Hs消息断码方式 2Hs信息无限位方式;
		/// 	v_HSNOLength：编码长度;
		/// 	v_HSNo：HS编码;
		/// 	v_ID：ID;
		/// 	v_HSNo：HS编码;
		/// 	v_HSName：HS名称;
		/// 	v_HsEName：HS英文名称;
        /// 	v_connection：数据库连接;
        /// 	v_transaction：如果在事务中执行，传入当前事务
        /// 日    期:2016年8月30日 星期二
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2039 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是页面查询方式执行
            //执行查询SQL时，为了节约服务器内存，前台在执行时，不需要sql执行期返回的错误信息、sql影响记录数、返回结果表结构等信息，
            //但如果用户在可编辑的列表中做了修改操作，我们需要读取列表的列结构，服务器端组织sql时也需要拼凑修改的SQL，
            //另外，执行查询的SQL只能是select、storeproc等类似的查询语句，不能是编辑操作等语句
            bool m_IsDataQueryAcess = true;
            // The query flag starts as true and nothing in this method changes it. The parameter
            // class has no EditMode, so the call goes through the query access layer and yields a
            // DataTable.
            DataTable m_dt = new DataTable();
            Hashtable m_ht = new Hashtable();
            //执行sql是否成功，默认值设为成功
            bool m_blnSuccess = true;
            string m_strError = "";
            //将输入输入的参数装入一个数组
            SqlParameter[] m_Parameters = new SqlParameter[7];
            // Mode, HSNOLength and HSNo are the only inputs that carry values, and each takes its
            // description from the Input entry.
            m_Parameters[0] = new SqlParameter("@Mode", v_para.ParaDescription["Mode", ParameterDirection.Input].DataType);
            m_Parameters[0].Direction = v_para.ParaDescription["Mode", ParameterDirection.Input].IoType;
            m_Parameters[0].Value = v_para.Mode;
            m_Parameters[1] = new SqlParameter("@HSNOLength", v_para.ParaDescription["HSNOLength", ParameterDirection.Input].DataType);
            m_Parameters[1].Direction = v_para.ParaDescription["HSNOLength", ParameterDirection.Input].IoType;
            m_Parameters[1].Value = v_para.HSNOLength;
            m_Parameters[2] = new SqlParameter("@HSNo", v_para.ParaDescription["HSNo", ParameterDirection.Input].DataType);
            m_Parameters[2].Direction = v_para.ParaDescription["HSNo", ParameterDirection.Input].IoType;
            m_Parameters[2].Value = v_para.HSNo;
            // Slots 3 to 6 take their type and direction from the ReturnValue entries of
            // ParaDescription and get no Value. This method never reads them back after execution.
            m_Parameters[3] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
            m_Parameters[3].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
            // This @HSNo is a different SqlParameter object from the input at index 2. It is built
            // from the ReturnValue entry rather than the Input one, so its type and direction can
            // differ.
            m_Parameters[4] = new SqlParameter("@HSNo", v_para.ParaDescription["HSNo", ParameterDirection.ReturnValue].DataType);
            m_Parameters[4].Direction = v_para.ParaDescription["HSNo", ParameterDirection.ReturnValue].IoType;
            m_Parameters[5] = new SqlParameter("@HSName", v_para.ParaDescription["HSName", ParameterDirection.ReturnValue].DataType);
            m_Parameters[5].Direction = v_para.ParaDescription["HSName", ParameterDirection.ReturnValue].IoType;
            m_Parameters[6] = new SqlParameter("@HsEName", v_para.ParaDescription["HsEName", ParameterDirection.ReturnValue].DataType);
            m_Parameters[6].Direction = v_para.ParaDescription["HsEName", ParameterDirection.ReturnValue].IoType;
            #region 执行sql
            if (m_IsDataQueryAcess)
            {
                try
                {
                    // 8 slots: the return value at 0, the inputs Mode, HSNOLength and HSNo at 1 to
                    // 3, and the four entries without values at 4 to 7.
                    SqlParameter[] m_parameters = new SqlParameter[8];
                    if (m_Parameters.Length > 0)
                    {
                        m_Parameters.CopyTo(m_parameters, 1);
                    }
                    m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_parameters[0].Direction = ParameterDirection.ReturnValue;
                    // Runs FTSP_2039 with the caller's connection and transaction. The rows come
                    // back in m_dt and m_ht is filled through the ref argument.
                    m_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2039", m_parameters, v_connection, v_transaction, ref m_ht);
                }
                catch (Exception E)
                {
                    m_blnSuccess = false;
                    m_strError = E.Message;
                }
            }
            else
            {
                SqlParameter[] m_parameters = new SqlParameter[8];
                if (m_Parameters.Length > 0)
                {
                    m_Parameters.CopyTo(m_parameters, 1);
                }
                m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    m_ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2039", m_parameters, v_connection, v_transaction);
                }
                catch (Exception E)
                {
                    m_blnSuccess = false;
                    m_strError = E.Message;
                }
            }
            #endregion
            //执行完返回结果
            //建立执行SQ后返回的结果集，供调用者使用
            CRunReturn m_clsReturn = new CRunReturn(m_blnSuccess, m_strError, m_dt, m_ht);
            //如果执行失败，且该sql是事务中执行的，设置事务需要回滚
            if (!m_clsReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                //通知系统执行环境回滚事务
                v_transaction.Rollback();
            }
            // A failure has rolled back the supplied transaction by this point. On success the
            // one-argument wrapper commits, and a caller that passed its own transaction must
            // commit it.
            return m_clsReturn;
        }
        #endregion

        #region 获取分类公式(2040)
        /// <summary>
        /// 功能:
        /// 		获取分类公式(2040)
        /// 参数:
        /// 	v_ModuleID：模块 1 亿象通 2 数据平台 3 中国省市地区 4 HS编码;
        /// 日    期:2016年8月31日 星期三
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2040 v_para)
        {
            // Same wrapper again: a new connection and transaction for this call alone, with a
            // commit only after a successful run.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_connection.Open();
                SqlTransaction m_transaction = m_connection.BeginTransaction();
                CRunReturn m_clsReturn = Run(v_para, m_connection, m_transaction);
                if (m_clsReturn.IsSuccess)
                {
                    m_transaction.Commit();
                }
                return m_clsReturn;
            }
        }
        /// <summary>
        /// 功能:
        /// 		获取分类公式(2040)
		/// 参数:
		/// 	v_ModuleID：模块 1 亿象通 2 数据平台 3 中国省市地区 4 HS编码;
        /// 	v_connection：数据库连接;
        /// 	v_transaction：如果在事务中执行，传入当前事务
        /// 日    期:2016年8月31日 星期三
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2040 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是页面查询方式执行
            //执行查询SQL时，为了节约服务器内存，前台在执行时，不需要sql执行期返回的错误信息、sql影响记录数、返回结果表结构等信息，
            //但如果用户在可编辑的列表中做了修改操作，我们需要读取列表的列结构，服务器端组织sql时也需要拼凑修改的SQL，
            //另外，执行查询的SQL只能是select、storeproc等类似的查询语句，不能是编辑操作等语句
            bool m_IsDataQueryAcess = true;
            // The flag is fixed at true and this parameter class has no EditMode, so the procedure
            // is run through the query access layer.
            DataTable m_dt = new DataTable();
            Hashtable m_ht = new Hashtable();
            //执行sql是否成功，默认值设为成功
            bool m_blnSuccess = true;
            string m_strError = "";
            //将输入输入的参数装入一个数组
            SqlParameter[] m_Parameters = new SqlParameter[2];
            // ModuleID is the only input with a value. The summary lists its meaningful values,
            // but the code passes whatever value the field holds without checking it.
            m_Parameters[0] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            m_Parameters[0].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            m_Parameters[0].Value = v_para.ModuleID;
            // ItemType gets no value and takes its type and direction from its ReturnValue entry,
            // like the value-less slots of 2039.
            m_Parameters[1] = new SqlParameter("@ItemType", v_para.ParaDescription["ItemType", ParameterDirection.ReturnValue].DataType);
            m_Parameters[1].Direction = v_para.ParaDescription["ItemType", ParameterDirection.ReturnValue].IoType;
            #region 执行sql
            if (m_IsDataQueryAcess)
            {
                try
                {
                    // 3 slots: the return value at 0, ModuleID at 1 and ItemType at 2.
                    SqlParameter[] m_parameters = new SqlParameter[3];
                    if (m_Parameters.Length > 0)
                    {
                        m_Parameters.CopyTo(m_parameters, 1);
                    }
                    m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_parameters[0].Direction = ParameterDirection.ReturnValue;
                    // Runs FTSP_2040 through the query access layer. The returned table becomes
                    // m_dt and m_ht is filled through the ref argument.
                    m_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2040", m_parameters, v_connection, v_transaction, ref m_ht);
                }
                catch (Exception E)
                {
                    m_blnSuccess = false;
                    m_strError = E.Message;
                }
            }
            else
            {
                SqlParameter[] m_parameters = new SqlParameter[3];
                if (m_Parameters.Length > 0)
                {
                    m_Parameters.CopyTo(m_parameters, 1);
                }
                m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    m_ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2040", m_parameters, v_connection, v_transaction);
                }
                catch (Exception E)
                {
                    m_blnSuccess = false;
                    m_strError = E.Message;
                }
            }
            #endregion
            //执行完返回结果
            //建立执行SQ后返回的结果集，供调用者使用
            CRunReturn m_clsReturn = new CRunReturn(m_blnSuccess, m_strError, m_dt, m_ht);
            //如果执行失败，且该sql是事务中执行的，设置事务需要回滚
            if (!m_clsReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                //通知系统执行环境回滚事务
                v_transaction.Rollback();
            }
            // The result carries the table, the hashtable and, on failure, the exception message.
            // The transaction has already been rolled back when the run failed.
            return m_clsReturn;
        }
        #endregion

        #region 汇率维护(2043)
        /// <summary>
        /// 功能:
        /// 		汇率维护(2043)
		/// 参数:
		/// 	v_EditMode ：编辑方式，0为查询;
		/// 	v_ID：;
		/// 	v_CurrencyID：;
		/// 	v_ChangeCurrencyID：;
		/// 	v_ExchangeRate：;
		/// 	v_SortID：;
		/// 	v_Status：;
		/// 	v_OpCode：;
		/// 	v_OpName：;
        /// 日    期:2016年9月1日 星期四
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2043 v_para)
        {
            // Wrapper for 2043 with the same rule: open, begin, run, and commit only when
            // IsSuccess is true.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_connection.Open();
                SqlTransaction m_transaction = m_connection.BeginTransaction();
                CRunReturn m_clsReturn = Run(v_para, m_connection, m_transaction);
                if (m_clsReturn.IsSuccess)
                {
                    m_transaction.Commit();
                }
                return m_clsReturn;
            }
        }
        /// <summary>
        /// 功能:
        /// 		汇率维护(2043)
		/// 参数:
		/// 	v_EditMode ：编辑方式，0为查询;
		/// 	v_ID：;
		/// 	v_CurrencyID：;
		/// 	v_ChangeCurrencyID：;
		/// 	v_ExchangeRate：;
		/// 	v_SortID：;
		/// 	v_Status：;
		/// 	v_OpCode：;
		/// 	v_OpName：;
        /// 	v_connection：数据库连接;
        /// 	v_transaction：如果在事务中执行，传入当前事务
        /// 日    期:2016年9月1日 星期四
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2043 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是页面查询方式执行
            //执行查询SQL时，为了节约服务器内存，前台在执行时，不需要sql执行期返回的错误信息、sql影响记录数、返回结果表结构等信息，
            //但如果用户在可编辑的列表中做了修改操作，我们需要读取列表的列结构，服务器端组织sql时也需要拼凑修改的SQL，
            //另外，执行查询的SQL只能是select、storeproc等类似的查询语句，不能是编辑操作等语句
            bool m_IsDataQueryAcess = false;
            DataTable m_dt = new DataTable();
            Hashtable m_ht = new Hashtable();
            //执行sql是否成功，默认值设为成功
            bool m_blnSuccess = true;
            string m_strError = "";
            //将输入输入的参数装入一个数组
            SqlParameter[] m_Parameters = new SqlParameter[9];
            // EditMode 0 selects the query path. Any other value goes through the edit access
            // layer and returns only a Hashtable.
            if (v_para.EditMode == 0)
            {
                m_IsDataQueryAcess = true;
            }
            m_Parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            m_Parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            m_Parameters[0].Value = v_para.EditMode;
            // ID is the only field looked up under InputOutput, matching the ID handling of 2035
            // and 2037.
            m_Parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            m_Parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            m_Parameters[1].Value = v_para.ID;
            m_Parameters[2] = new SqlParameter("@CurrencyID", v_para.ParaDescription["CurrencyID", ParameterDirection.Input].DataType);
            m_Parameters[2].Direction = v_para.ParaDescription["CurrencyID", ParameterDirection.Input].IoType;
            m_Parameters[2].Value = v_para.CurrencyID;
            m_Parameters[3] = new SqlParameter("@ChangeCurrencyID", v_para.ParaDescription["ChangeCurrencyID", ParameterDirection.Input].DataType);
            m_Parameters[3].Direction = v_para.ParaDescription["ChangeCurrencyID", ParameterDirection.Input].IoType;
            m_Parameters[3].Value = v_para.ChangeCurrencyID;
            m_Parameters[4] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
            m_Parameters[4].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            // ExchangeRate is passed unchecked, so zero, negative or out-of-range rates reach
            // FTSP_2043 as given, and any rejection has to come from the procedure.
            m_Parameters[4].Value = v_para.ExchangeRate;
            m_Parameters[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            m_Parameters[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            m_Parameters[5].Value = v_para.SortID;
            m_Parameters[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            m_Parameters[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            m_Parameters[6].Value = v_para.Status;
            // OpCode and OpName are read from the parameter object, not filled in from the
            // environment, so the caller must set them before calling Run.
            m_Parameters[7] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            m_Parameters[7].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            m_Parameters[7].Value = v_para.OpCode;
            m_Parameters[8] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            m_Parameters[8].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            m_Parameters[8].Value = v_para.OpName;
            #region 执行sql
            if (m_IsDataQueryAcess)
            {
                try
                {
                    // 10 slots: the return value at 0 and the nine inputs at 1 to 9, so EditMode
                    // sits at 1 and OpName at 9.
                    SqlParameter[] m_parameters = new SqlParameter[10];
                    if (m_Parameters.Length > 0)
                    {
                        m_Parameters.CopyTo(m_parameters, 1);
                    }
                    m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_parameters[0].Direction = ParameterDirection.ReturnValue;
                    // Runs FTSP_2043 through the query access layer on the caller's connection and
                    // transaction, with rows in m_dt and m_ht filled through the ref argument.
                    m_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2043", m_parameters, v_connection, v_transaction, ref m_ht);
                }
                catch (Exception E)
                {
                    m_blnSuccess = false;
                    m_strError = E.Message;
                }
            }
            else
            {
                SqlParameter[] m_parameters = new SqlParameter[10];
                if (m_Parameters.Length > 0)
                {
                    m_Parameters.CopyTo(m_parameters, 1);
                }
                m_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // For non-zero EditMode the edit access layer runs FTSP_2043 and its Hashtable
                    // replaces m_ht, while m_dt stays empty.
                    m_ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2043", m_parameters, v_connection, v_transaction);
                }
                catch (Exception E)
                {
                    m_blnSuccess = false;
                    m_strError = E.Message;
                }
            }
            #endregion
            //执行完返回结果
            //建立执行SQ后返回的结果集，供调用者使用
            CRunReturn m_clsReturn = new CRunReturn(m_blnSuccess, m_strError, m_dt, m_ht);
            //如果执行失败，且该sql是事务中执行的，设置事务需要回滚
            if (!m_clsReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                //通知系统执行环境回滚事务
                v_transaction.Rollback();
            }
            // On failure the supplied transaction has already been rolled back. On success it is
            // still open, and the one-argument wrapper or the outer caller commits it.
            return m_clsReturn;
        }
        #endregion

        #region 2045
        /// <summary>
        /// 功能:
        /// 		执行2045
        /// 日    期:2016年9月1日 星期四
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2045 v_para)
        {
            // Opens a connection on the current environment connection string and begins a
            // transaction on it, then passes both to the three-argument Run overload for
            // CPara_2045.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_connection.Open();
                SqlTransaction m_transaction = m_connection.BeginTransaction();
                CRunReturn m_clsReturn = Run(v_para, m_connection, m_transaction);
                if (m_clsReturn.IsSuccess)
                {
                    // Commit runs only when IsSuccess is true. No rollback is issued here, but
                    // closing the connection at the end of the using block rolls back a
                    // transaction that was never committed.
                    m_transaction.Commit();
                }
                // The result is returned whether or not the commit ran, so the caller has to test
                // IsSuccess.
                return m_clsReturn;
            }
        }
        #endregion
        #endregion
    }
}
