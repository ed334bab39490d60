/*
 * Each operation here sends one set of caller values to a numbered stored procedure and returns
 * the outcome as a CRunReturn. Every three-argument Run reads the parameter descriptor on v_para
 * to build a SqlParameter per field, adds an integer return-value slot at the front, and calls
 * either the query accessor (returns a DataTable) or the edit accessor (returns a Hashtable).
 * Exceptions from the call become a failed result, and the caller's transaction is rolled back.
 * The one-argument Run overloads open their own connection and transaction, delegate to the
 * three-argument overload for the same parameter type, and commit only on success, so a failed
 * call is never committed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using PelteVio;

using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Mail {
	public partial class CMail {
       
        ///  <summary> 
        /// 获得邮件总数
        /// </summary>
        public CRunReturn Run(CPara_20097 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Nothing in this method sets this flag to true, so only the edit-accessor branch
            // below runs for this procedure and rv_dataTable is returned empty.
            bool rv_bResultSet = false;
            DataTable rv_dataTable=new DataTable();
            Hashtable rv_returnHashtable=new Hashtable();
            bool _preResult=true;
            String _errorMessage="";
            // The later steps set Direction and Value by array index, so this order fixes which
            // slot is which: 0 is @OpCode, 1 to 3 are @GroupID, @TotNum and @UnReadNum. The
            // descriptor key must match the name and direction registered on v_para, or the lookup
            // fails before any database call.
            SqlParameter[] _targetparameters = {
	                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
                    new SqlParameter("@GroupID",v_para.ParaDescription["GroupID",ParameterDirection.ReturnValue].DataType),
                    new SqlParameter("@TotNum",v_para.ParaDescription["TotNum",ParameterDirection.ReturnValue].DataType),
                    new SqlParameter("@UnReadNum",v_para.ParaDescription["UnReadNum",ParameterDirection.ReturnValue].DataType)
                                           };
            
            // Direction comes from the descriptor's IoType, not a fixed constant. Only @OpCode
            // gets a value; the other three slots are left without one for the procedure to fill.
            _targetparameters[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            _targetparameters[0].Value = v_para.OpCode;            
            _targetparameters[1].Direction=v_para.ParaDescription["GroupID",ParameterDirection.ReturnValue].IoType;
            _targetparameters[2].Direction=v_para.ParaDescription["TotNum",ParameterDirection.ReturnValue].IoType;
            _targetparameters[3].Direction=v_para.ParaDescription["UnReadNum",ParameterDirection.ReturnValue].IoType;
            // The flag picks the accessor: the query accessor returns rows plus a hashtable filled
            // by reference; the edit accessor returns only the hashtable.
            if(rv_bResultSet)
            {
                try
                {
                    // Builds a new array one longer than the targets and copies them from index 1,
                    // leaving index 0 for the procedure's return value. Example: 4 targets give 5
                    // elements, with @OpCode moving to index 1.
                    SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                    _targetparameters.CopyTo(_parameters, 1);
                    _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    _parameters[0].Direction = ParameterDirection.ReturnValue;
        	        // The returned table replaces the empty one, and rv_returnHashtable is passed
        	        // by ref so the accessor can fill or replace it.
        	        rv_dataTable =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20097",_parameters,v_connection, v_transaction,ref rv_returnHashtable);
                }
                catch(Exception e)
                {
                    // The exception is not rethrown; only its message is kept, and it travels back
                    // inside the CRunReturn.
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            else
            {
                // In this branch the array is built before the try, so only the accessor call
                // itself is guarded.
                SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                _targetparameters.CopyTo(_parameters, 1);
                _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                _parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On success the accessor's hashtable replaces the empty one. If it throws,
                    // the assignment never happens and the fresh empty Hashtable is returned.
                    rv_returnHashtable =DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20097",_parameters,v_connection, v_transaction);
                }
                catch(Exception e)
                {
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            // Packs the success flag, message, table and hashtable into one result. Callers read
            // IsSuccess instead of catching exceptions.
            CRunReturn v_rv=new CRunReturn(_preResult, _errorMessage, rv_dataTable, rv_returnHashtable);
            // A failed call rolls back the transaction passed in, even when the caller owns it.
            // The Connection check skips a transaction that has already been committed or rolled
            // back, because SqlTransaction.Connection becomes null once it is complete.
            if(!v_rv.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null){
                v_transaction.Rollback();
            }
            // The same CRunReturn is returned whether or not a rollback happened, so the caller
            // cannot tell from it whether a rollback took place.
            return v_rv;
            
        }

        ///  <summary> 
        /// 统计客户文件夹
        /// </summary>
        public CRunReturn Run(CPara_20098 v_para)
        {
            // The connection string comes from the shared CEnvironment instance. The using block
            // disposes the connection on every exit path, including the return inside it.
            using(SqlConnection _db =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open and BeginTransaction sit outside any try, so their exceptions reach the
                // caller instead of becoming a failed CRunReturn.
                _db.Open();
                SqlTransaction _transaction=_db.BeginTransaction();
                // The three-argument overload shares this connection and transaction. On failure
                // it has already rolled back, so nothing more is done here.
                CRunReturn _preResult=Run(v_para, _db, _transaction);
                // Commit happens only after a successful call, so a failed procedure never commits
                // partial changes.
                if(_preResult.IsSuccess){
                    _transaction.Commit();
                }
                // Returning inside the using block still disposes the connection after the result
                // is taken.
                return _preResult;
            }
        }
        ///  <summary> 
        /// 统计客户文件夹
        /// </summary>
        
        public CRunReturn Run(CPara_20098 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This flag is never changed here, so FTSP_20098 always goes through the edit accessor
            // and the DataTable stays empty.
            bool rv_bResultSet = false;
            DataTable rv_dataTable=new DataTable();
            Hashtable rv_returnHashtable=new Hashtable();
            bool _preResult=true;
            String _errorMessage="";
            // Five slots: index 0 is @CustID (input); indexes 1 to 4 are @LinkID, @CustomId,
            // @TotNum and @UnReadNum, looked up under the ReturnValue direction key.
            SqlParameter[] _targetparameters = {
	                new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType),
                    new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.ReturnValue].DataType),
                    new SqlParameter("@CustomId",v_para.ParaDescription["CustomId",ParameterDirection.ReturnValue].DataType),
                    new SqlParameter("@TotNum",v_para.ParaDescription["TotNum",ParameterDirection.ReturnValue].DataType),
                    new SqlParameter("@UnReadNum",v_para.ParaDescription["UnReadNum",ParameterDirection.ReturnValue].DataType)
                                           };
            
            // Only @CustID receives a value. The other four get their direction from the
            // descriptor and no value.
            _targetparameters[0].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
            _targetparameters[0].Value = v_para.CustID;            
            _targetparameters[1].Direction=v_para.ParaDescription["LinkID",ParameterDirection.ReturnValue].IoType;
            _targetparameters[2].Direction=v_para.ParaDescription["CustomId",ParameterDirection.ReturnValue].IoType;
            _targetparameters[3].Direction=v_para.ParaDescription["TotNum",ParameterDirection.ReturnValue].IoType;
            _targetparameters[4].Direction=v_para.ParaDescription["UnReadNum",ParameterDirection.ReturnValue].IoType;
            // Picks the accessor as in the other operations; with the flag false, the else branch
            // is taken.
            if(rv_bResultSet)
            {
                try
                {
                    // Five targets plus the return slot make six elements. @CustID ends up at
                    // index 1 and @UnReadNum at index 5.
                    SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                    _targetparameters.CopyTo(_parameters, 1);
                    _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    _parameters[0].Direction = ParameterDirection.ReturnValue;
        	        // The query accessor returns the result table and fills the hashtable through
        	        // ref.
        	        rv_dataTable =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20098",_parameters,v_connection, v_transaction,ref rv_returnHashtable);
                }
                catch(Exception e)
                {
                    // The failure is recorded and the method carries on to build the result, so
                    // the rollback check below still runs.
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            else
            {
                SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                _targetparameters.CopyTo(_parameters, 1);
                _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                _parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's hashtable replaces the empty one; whatever it holds is
                    // handed back through CRunReturn.
                    rv_returnHashtable =DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20098",_parameters,v_connection, v_transaction);
                }
                catch(Exception e)
                {
                    // Only the exception message survives, and it becomes the CRunReturn error
                    // text.
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            // A failed CRunReturn still carries the empty table and, when the edit call threw, the
            // empty hashtable.
            CRunReturn v_rv=new CRunReturn(_preResult, _errorMessage, rv_dataTable, rv_returnHashtable);
            // Rolls back only while the transaction is still live, which avoids calling Rollback
            // on one already finished.
            if(!v_rv.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null){
                v_transaction.Rollback();
            }
            return v_rv;
            
        }

        ///  <summary> 
        /// 移动邮件文件夹
        /// </summary>
        public CRunReturn Run(CPara_20102 v_para)
        {
            // Same wrapper as the other operations: it owns the connection and transaction for a
            // single call.
            using(SqlConnection _db =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _db.Open();
                // The transaction is started before delegating, so the procedure's changes stay
                // uncommitted until the result is checked.
                SqlTransaction _transaction=_db.BeginTransaction();
                CRunReturn _preResult=Run(v_para, _db, _transaction);
                // Commit is skipped on failure because the inner overload has already rolled the
                // transaction back.
                if(_preResult.IsSuccess){
                    _transaction.Commit();
                }
                return _preResult;
            }
        }
        ///  <summary> 
        /// 移动邮件文件夹
        /// </summary>
        
        public CRunReturn Run(CPara_20102 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This flag stays false, so only the edit accessor is used for FTSP_20102.
            bool rv_bResultSet = false;
            DataTable rv_dataTable=new DataTable();
            Hashtable rv_returnHashtable=new Hashtable();
            bool _preResult=true;
            String _errorMessage="";
            // Only two slots, both registered with the Input direction key: index 0 @MailID and
            // index 1 @NewCustBoxID. No output slots are declared apart from the return value
            // added later.
            SqlParameter[] _targetparameters = {
	                new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType),
                    new SqlParameter("@NewCustBoxID",v_para.ParaDescription["NewCustBoxID",ParameterDirection.Input].DataType)
                                           };
            
            // Both values are copied straight from v_para with no checking; any range or null rule
            // rests with the procedure.
            _targetparameters[0].Direction=v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
            _targetparameters[0].Value = v_para.MailID;            
            _targetparameters[1].Direction=v_para.ParaDescription["NewCustBoxID",ParameterDirection.Input].IoType;
            _targetparameters[1].Value = v_para.NewCustBoxID;
            // The branch condition is fixed for this operation, so the query path below is not
            // reached.
            if(rv_bResultSet)
            {
                try
                {
                    // Two targets plus the return slot make three elements: @tradesysreturn,
                    // @MailID, @NewCustBoxID.
                    SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                    _targetparameters.CopyTo(_parameters, 1);
                    _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    _parameters[0].Direction = ParameterDirection.ReturnValue;
        	        rv_dataTable =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20102",_parameters,v_connection, v_transaction,ref rv_returnHashtable);
                }
                catch(Exception e)
                {
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            else
            {
                SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                _targetparameters.CopyTo(_parameters, 1);
                _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                _parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The returned hashtable is all this operation gives back; the DataTable in
                    // the result stays empty.
                    rv_returnHashtable =DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20102",_parameters,v_connection, v_transaction);
                }
                catch(Exception e)
                {
                    // The error is turned into data, so callers must check IsSuccess rather than
                    // rely on an exception.
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            CRunReturn v_rv=new CRunReturn(_preResult, _errorMessage, rv_dataTable, rv_returnHashtable);
            // On failure the shared transaction is rolled back here, before the wrapper or an
            // outside caller sees the result.
            if(!v_rv.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null){
                v_transaction.Rollback();
            }
            return v_rv;
            
        }

        ///  <summary> 
        /// 邮件处理规则维护
        /// </summary>
        public CRunReturn Run(CPara_20103 v_para)
        {
            // The wrapper only adds connection and transaction ownership; all parameter handling
            // is in the three-argument overload.
            using(SqlConnection _db =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _db.Open();
                SqlTransaction _transaction=_db.BeginTransaction();
                // Because the transaction is created here, a rollback inside the inner overload
                // cannot affect any other work.
                CRunReturn _preResult=Run(v_para, _db, _transaction);
                if(_preResult.IsSuccess){
                    _transaction.Commit();
                }
                return _preResult;
            }
        }
        ///  <summary> 
        /// 邮件处理规则维护
        /// </summary>
        
        public CRunReturn Run(CPara_20103 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This starts false and is switched on below only for EditMode 0.
            bool rv_bResultSet = false;
            DataTable rv_dataTable=new DataTable();
            Hashtable rv_returnHashtable=new Hashtable();
            bool _preResult=true;
            String _errorMessage="";
            // Fifteen slots, set by index later, so this order must match the index-based
            // assignments. @RuleID is keyed under InputOutput; every other entry is keyed under
            // Input.
            SqlParameter[] _targetparameters = {
	                new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
                    new SqlParameter("@RuleID",v_para.ParaDescription["RuleID",ParameterDirection.InputOutput].DataType),
                    new SqlParameter("@RuleName",v_para.ParaDescription["RuleName",ParameterDirection.Input].DataType),
                    new SqlParameter("@RuleCondition",v_para.ParaDescription["RuleCondition",ParameterDirection.Input].DataType),
                    new SqlParameter("@RuleOper",v_para.ParaDescription["RuleOper",ParameterDirection.Input].DataType),
                    new SqlParameter("@RuleValue",v_para.ParaDescription["RuleValue",ParameterDirection.Input].DataType),
                    new SqlParameter("@RuleAction",v_para.ParaDescription["RuleAction",ParameterDirection.Input].DataType),
                    new SqlParameter("@DesCustID",v_para.ParaDescription["DesCustID",ParameterDirection.Input].DataType),
                    new SqlParameter("@DesLinkID",v_para.ParaDescription["DesLinkID",ParameterDirection.Input].DataType),
                    new SqlParameter("@DesBoxID",v_para.ParaDescription["DesBoxID",ParameterDirection.Input].DataType),
                    new SqlParameter("@DesInfo",v_para.ParaDescription["DesInfo",ParameterDirection.Input].DataType),
                    new SqlParameter("@InnerOpCode",v_para.ParaDescription["InnerOpCode",ParameterDirection.Input].DataType),
                    new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
                    new SqlParameter("@IsPublic",v_para.ParaDescription["IsPublic",ParameterDirection.Input].DataType),
                    new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType)
                                           };
            // EditMode 0 switches to the query accessor so rows are returned. Example: EditMode 0
            // yields a filled DataTable; any other EditMode, such as 1, uses the edit accessor and
            // leaves the DataTable empty.
            if(v_para.EditMode==(byte)0){
                rv_bResultSet=true;
            }
            _targetparameters[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            _targetparameters[0].Value = v_para.EditMode;            
            // @RuleID is sent with the caller's value under the InputOutput key, so the procedure
            // can both read an existing rule ID and pass one back.
            _targetparameters[1].Direction=v_para.ParaDescription["RuleID",ParameterDirection.InputOutput].IoType;
            _targetparameters[1].Value = v_para.RuleID;            
            _targetparameters[2].Direction=v_para.ParaDescription["RuleName",ParameterDirection.Input].IoType;
            _targetparameters[2].Value = v_para.RuleName;            
            _targetparameters[3].Direction=v_para.ParaDescription["RuleCondition",ParameterDirection.Input].IoType;
            _targetparameters[3].Value = v_para.RuleCondition;            
            _targetparameters[4].Direction=v_para.ParaDescription["RuleOper",ParameterDirection.Input].IoType;
            _targetparameters[4].Value = v_para.RuleOper;            
            _targetparameters[5].Direction=v_para.ParaDescription["RuleValue",ParameterDirection.Input].IoType;
            _targetparameters[5].Value = v_para.RuleValue;            
            _targetparameters[6].Direction=v_para.ParaDescription["RuleAction",ParameterDirection.Input].IoType;
            _targetparameters[6].Value = v_para.RuleAction;            
            _targetparameters[7].Direction=v_para.ParaDescription["DesCustID",ParameterDirection.Input].IoType;
            _targetparameters[7].Value = v_para.DesCustID;            
            _targetparameters[8].Direction=v_para.ParaDescription["DesLinkID",ParameterDirection.Input].IoType;
            _targetparameters[8].Value = v_para.DesLinkID;            
            _targetparameters[9].Direction=v_para.ParaDescription["DesBoxID",ParameterDirection.Input].IoType;
            _targetparameters[9].Value = v_para.DesBoxID;            
            // Values are assigned as they stand from v_para; no conversion or null handling
            // happens before the call.
            _targetparameters[10].Direction=v_para.ParaDescription["DesInfo",ParameterDirection.Input].IoType;
            _targetparameters[10].Value = v_para.DesInfo;            
            _targetparameters[11].Direction=v_para.ParaDescription["InnerOpCode",ParameterDirection.Input].IoType;
            _targetparameters[11].Value = v_para.InnerOpCode;            
            _targetparameters[12].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            _targetparameters[12].Value = v_para.OpCode;            
            _targetparameters[13].Direction=v_para.ParaDescription["IsPublic",ParameterDirection.Input].IoType;
            _targetparameters[13].Value = v_para.IsPublic;            
            _targetparameters[14].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            _targetparameters[14].Value = v_para.SortID;
            // The branch follows the EditMode decision made above.
            if(rv_bResultSet)
            {
                try
                {
                    // Fifteen targets plus the return slot make sixteen parameters. @EditMode
                    // moves to index 1 and @SortID to index 15.
                    SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                    _targetparameters.CopyTo(_parameters, 1);
                    _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    _parameters[0].Direction = ParameterDirection.ReturnValue;
        	        // In query mode the table comes back as the method's rows, and output values
        	        // can arrive through the ref hashtable.
        	        rv_dataTable =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20103",_parameters,v_connection, v_transaction,ref rv_returnHashtable);
                }
                catch(Exception e)
                {
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            else
            {
                SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                _targetparameters.CopyTo(_parameters, 1);
                _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                _parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // In edit modes only the hashtable is returned, which is where any output such
                    // as @RuleID would be found.
                    rv_returnHashtable =DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20103",_parameters,v_connection, v_transaction);
                }
                catch(Exception e)
                {
                    // The message is kept without the exception type, so callers see only text.
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            // The result carries whichever of table or hashtable the selected branch produced.
            CRunReturn v_rv=new CRunReturn(_preResult, _errorMessage, rv_dataTable, rv_returnHashtable);
            // On failure the transaction is rolled back, undoing any earlier statements on it as
            // well.
            if(!v_rv.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null){
                v_transaction.Rollback();
            }
            return v_rv;
            
        }

        ///  <summary> 
        /// 邮件发送组维护
        /// </summary>
        public CRunReturn Run(CPara_20107 v_para)
        {
            // A separate connection per call means this operation never joins a transaction
            // started by someone else.
            using(SqlConnection _db =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _db.Open();
                SqlTransaction _transaction=_db.BeginTransaction();
                // The inner overload decides query or edit mode from EditMode; this wrapper treats
                // both the same.
                CRunReturn _preResult=Run(v_para, _db, _transaction);
                if(_preResult.IsSuccess){
                    _transaction.Commit();
                }
                return _preResult;
            }
        }
        ///  <summary> 
        /// 邮件发送组维护
        /// </summary>
        
        public CRunReturn Run(CPara_20107 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to true below only when EditMode is 0.
            bool rv_bResultSet = false;
            DataTable rv_dataTable=new DataTable();
            Hashtable rv_returnHashtable=new Hashtable();
            bool _preResult=true;
            String _errorMessage="";
            // Eight slots; @ID is keyed under InputOutput and the rest under Input. Index order
            // must match the assignments that follow.
            SqlParameter[] _targetparameters = {
	                new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
                    new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType),
                    new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),
                    new SqlParameter("@EveryNum",v_para.ParaDescription["EveryNum",ParameterDirection.Input].DataType),
                    new SqlParameter("@Interval",v_para.ParaDescription["Interval",ParameterDirection.Input].DataType),
                    new SqlParameter("@ChangeSubject",v_para.ParaDescription["ChangeSubject",ParameterDirection.Input].DataType),
                    new SqlParameter("@ChangeSmtp",v_para.ParaDescription["ChangeSmtp",ParameterDirection.Input].DataType),
                    new SqlParameter("@MaxThread",v_para.ParaDescription["MaxThread",ParameterDirection.Input].DataType)
                                           };
            // EditMode 0 selects the query path and returns a DataTable; other modes return only
            // the hashtable.
            if(v_para.EditMode==(byte)0){
                rv_bResultSet=true;
            }
            _targetparameters[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            _targetparameters[0].Value = v_para.EditMode;            
            // @ID is sent in and can also come back, since its direction is InputOutput in the
            // descriptor key.
            _targetparameters[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            _targetparameters[1].Value = v_para.ID;            
            _targetparameters[2].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            _targetparameters[2].Value = v_para.OpCode;            
            _targetparameters[3].Direction=v_para.ParaDescription["EveryNum",ParameterDirection.Input].IoType;
            _targetparameters[3].Value = v_para.EveryNum;            
            _targetparameters[4].Direction=v_para.ParaDescription["Interval",ParameterDirection.Input].IoType;
            _targetparameters[4].Value = v_para.Interval;            
            _targetparameters[5].Direction=v_para.ParaDescription["ChangeSubject",ParameterDirection.Input].IoType;
            _targetparameters[5].Value = v_para.ChangeSubject;            
            _targetparameters[6].Direction=v_para.ParaDescription["ChangeSmtp",ParameterDirection.Input].IoType;
            _targetparameters[6].Value = v_para.ChangeSmtp;            
            _targetparameters[7].Direction=v_para.ParaDescription["MaxThread",ParameterDirection.Input].IoType;
            _targetparameters[7].Value = v_para.MaxThread;
            // The branch picked by EditMode decides which accessor runs and which return field is
            // filled.
            if(rv_bResultSet)
            {
                try
                {
                    // Eight targets plus the return slot make nine parameters; @EditMode sits at
                    // index 1.
                    SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                    _targetparameters.CopyTo(_parameters, 1);
                    _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    _parameters[0].Direction = ParameterDirection.ReturnValue;
        	        // Query mode: the table replaces the empty one and the hashtable is filled
        	        // through ref.
        	        rv_dataTable =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20107",_parameters,v_connection, v_transaction,ref rv_returnHashtable);
                }
                catch(Exception e)
                {
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            else
            {
                SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                _targetparameters.CopyTo(_parameters, 1);
                _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                _parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit mode: the hashtable from the accessor becomes the output carried in the
                    // result.
                    rv_returnHashtable =DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20107",_parameters,v_connection, v_transaction);
                }
                catch(Exception e)
                {
                    // Failures are reported through the result; nothing is rethrown to the caller.
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            CRunReturn v_rv=new CRunReturn(_preResult, _errorMessage, rv_dataTable, rv_returnHashtable);
            // The same live-transaction check as elsewhere guards the rollback.
            if(!v_rv.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null){
                v_transaction.Rollback();
            }
            return v_rv;
            
        }

        /// <summary>
        /// Opens its own connection and transaction for FTSP_20110, commits only on success, and
        /// returns the inner result.
        /// </summary>
        public CRunReturn Run(CPara_20110 v_para)
        {
            using(SqlConnection _db =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _db.Open();
                SqlTransaction _transaction=_db.BeginTransaction();
                // On failure the inner overload has already rolled back, so only the commit needs
                // a condition.
                CRunReturn _preResult=Run(v_para, _db, _transaction);
                if(_preResult.IsSuccess){
                    _transaction.Commit();
                }
                return _preResult;
            }
        }
        
        /// <summary>
        /// Runs FTSP_20110 with the caller's connection and transaction, always through the edit
        /// accessor, and may roll back that transaction on failure.
        /// </summary>
        public CRunReturn Run(CPara_20110 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool rv_bResultSet = false;
            DataTable rv_dataTable=new DataTable();
            Hashtable rv_returnHashtable=new Hashtable();
            bool _preResult=true;
            String _errorMessage="";
            // @FromAddr is input only; @OpCode and @InnerType are keyed as InputOutput, so the
            // procedure can return values for them.
            SqlParameter[] _targetparameters = {
	                new SqlParameter("@FromAddr",v_para.ParaDescription["FromAddr",ParameterDirection.Input].DataType),
                    new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.InputOutput].DataType),
                    new SqlParameter("@InnerType",v_para.ParaDescription["InnerType",ParameterDirection.InputOutput].DataType)
                                           };
            
            _targetparameters[0].Direction=v_para.ParaDescription["FromAddr",ParameterDirection.Input].IoType;
            _targetparameters[0].Value = v_para.FromAddr;            
            // The caller's OpCode and InnerType are sent as starting values even though the
            // procedure may overwrite them.
            _targetparameters[1].Direction=v_para.ParaDescription["OpCode",ParameterDirection.InputOutput].IoType;
            _targetparameters[1].Value = v_para.OpCode;            
            _targetparameters[2].Direction=v_para.ParaDescription["InnerType",ParameterDirection.InputOutput].IoType;
            _targetparameters[2].Value = v_para.InnerType;
            // This flag is never set here, so the else branch always runs.
            if(rv_bResultSet)
            {
                try
                {
                    // Three targets plus the return slot make four parameters: @tradesysreturn,
                    // @FromAddr, @OpCode, @InnerType.
                    SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                    _targetparameters.CopyTo(_parameters, 1);
                    _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    _parameters[0].Direction = ParameterDirection.ReturnValue;
        	        rv_dataTable =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20110",_parameters,v_connection, v_transaction,ref rv_returnHashtable);
                }
                catch(Exception e)
                {
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            else
            {
                SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                _targetparameters.CopyTo(_parameters, 1);
                _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                _parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The hashtable returned by the edit accessor is the only way output values
                    // leave this method.
                    rv_returnHashtable =DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20110",_parameters,v_connection, v_transaction);
                }
                catch(Exception e)
                {
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            // Builds the result from whichever values were set; on exception the hashtable is the
            // empty one created above.
            CRunReturn v_rv=new CRunReturn(_preResult, _errorMessage, rv_dataTable, rv_returnHashtable);
            // Rolls back a live caller-supplied transaction on failure, so the caller must not
            // commit it afterwards.
            if(!v_rv.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null){
                v_transaction.Rollback();
            }
            return v_rv;
            
        }

        ///  <summary> 
        /// 邮件公共操作接口
        /// </summary>
        public CRunReturn Run(CPara_20111 v_para)
        {
            // Provides a self-contained connection and transaction for FTSP_20111.
            using(SqlConnection _db =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _db.Open();
                SqlTransaction _transaction=_db.BeginTransaction();
                // Delegates all parameter work; the result is committed only if IsSuccess is true.
                CRunReturn _preResult=Run(v_para, _db, _transaction);
                if(_preResult.IsSuccess){
                    _transaction.Commit();
                }
                return _preResult;
            }
        }
        ///  <summary> 
        /// 邮件公共操作接口
        /// </summary>
        
        public CRunReturn Run(CPara_20111 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This stays false for FTSP_20111, so the edit accessor is used.
            bool rv_bResultSet = false;
            DataTable rv_dataTable=new DataTable();
            Hashtable rv_returnHashtable=new Hashtable();
            bool _preResult=true;
            String _errorMessage="";
            // Four input-only slots: @MailID, @OldOpCode, @NewOpCode and @OpCode, assigned by
            // index below.
            SqlParameter[] _targetparameters = {
	                new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType),
                    new SqlParameter("@OldOpCode",v_para.ParaDescription["OldOpCode",ParameterDirection.Input].DataType),
                    new SqlParameter("@NewOpCode",v_para.ParaDescription["NewOpCode",ParameterDirection.Input].DataType),
                    new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType)
                                           };
            
            // Every slot here gets a value, so no output slots are declared apart from the return
            // value.
            _targetparameters[0].Direction=v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
            _targetparameters[0].Value = v_para.MailID;            
            _targetparameters[1].Direction=v_para.ParaDescription["OldOpCode",ParameterDirection.Input].IoType;
            _targetparameters[1].Value = v_para.OldOpCode;            
            _targetparameters[2].Direction=v_para.ParaDescription["NewOpCode",ParameterDirection.Input].IoType;
            _targetparameters[2].Value = v_para.NewOpCode;            
            _targetparameters[3].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            _targetparameters[3].Value = v_para.OpCode;
            // With the flag false, the query branch is skipped.
            if(rv_bResultSet)
            {
                try
                {
                    SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                    _targetparameters.CopyTo(_parameters, 1);
                    _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    _parameters[0].Direction = ParameterDirection.ReturnValue;
        	        rv_dataTable =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20111",_parameters,v_connection, v_transaction,ref rv_returnHashtable);
                }
                catch(Exception e)
                {
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            else
            {
                // Four targets plus the return slot make five parameters; @MailID is at index 1
                // and @OpCode at index 4.
                SqlParameter[] _parameters = new SqlParameter[_targetparameters.Length + 1];
                _targetparameters.CopyTo(_parameters, 1);
                _parameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                _parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The accessor's hashtable replaces the empty one only when the call completes
                    // without throwing.
                    rv_returnHashtable =DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20111",_parameters,v_connection, v_transaction);
                }
                catch(Exception e)
                {
                    _preResult=false;
                    _errorMessage=e.Message;
                }
            }
            // The result holds an empty DataTable here because the query accessor is not used.
            CRunReturn v_rv=new CRunReturn(_preResult, _errorMessage, rv_dataTable, rv_returnHashtable);
            // The transaction is undone on failure only if it has not already finished.
            if(!v_rv.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null){
                v_transaction.Rollback();
            }
            return v_rv;
            
        }

        /// <summary>
        /// Opens a connection from the current environment, runs the CPara_20114 operation in its
        /// own transaction, and commits only when the result reports success.
        /// </summary>
        public CRunReturn Run(CPara_20114 v_para)
        {
            using(SqlConnection _db =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _db.Open();
                SqlTransaction _transaction=_db.BeginTransaction();
                // Overload resolution picks the three-argument Run for CPara_20114; this wrapper
                // relies on it to roll back on failure.
                CRunReturn _preResult=Run(v_para, _db, _transaction);
                if(_preResult.IsSuccess){
                    _transaction.Commit();
                }
                return _preResult;
            }            
        }
	}
}
