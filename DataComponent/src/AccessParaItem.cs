/*
 * Pairs one SQL text with its array of provider parameters (any DbParameter subtype); both are
 * stored as given and handed back through read-only properties.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace DataComponent
{
    public class AccessParaItem<D> where D :DbParameter 
    {
        string _sql;
        D[] _parameters;
        public AccessParaItem(String v_sql, D[] v_parameters)
        {
            _sql = v_sql;
            _parameters = v_parameters;
        }
        public String SQL
        {
            get { return _sql; }
        }
        public D[] Parameters
        {
            get { return _parameters; }
        }
    }
}
