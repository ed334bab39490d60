// Stand-in for the data-access library's schema: named commands and named data tables, each a
// piece of SQL read from a schema file (XML: <Schema><Command Name="…">SQL</Command>
// <DataTable Name="…">SELECT …</DataTable></Schema>). Values always travel as parameters
// (@NAME in the SQL).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using BranoMex.DataAbstract.Expressions;

namespace BranoMex.DataAbstract.Schema
{
  public class ServiceSchema
  {
    private readonly Dictionary<string, string> fCommands = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, string> fDataTables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    public ServiceSchema()
    {
    }

    public static ServiceSchema LoadFromFile(string aFileName)
    {
      XmlDocument lDocument = new XmlDocument();
      lDocument.Load(aFileName);
      ServiceSchema lSchema = new ServiceSchema();
      foreach (XmlElement lCommand in lDocument.DocumentElement.SelectNodes("Command"))
        lSchema.fCommands[lCommand.GetAttribute("Name")] = lCommand.InnerText.Trim();
      foreach (XmlElement lTable in lDocument.DocumentElement.SelectNodes("DataTable"))
        lSchema.fDataTables[lTable.GetAttribute("Name")] = lTable.InnerText.Trim();
      return lSchema;
    }

    /// <summary>
    /// Runs a named command; returns the number of rows it changed.
    /// </summary>
    public int ExecuteCommand(IAbstractConnection aConnection, string aCommandName)
    {
      return ExecuteCommand(aConnection, aCommandName, new string[0]);
    }

    public int ExecuteCommand(IAbstractConnection aConnection, string aCommandName, string[] aParameterNames, params object[] aParameterValues)
    {
      string lSql;
      if (!fCommands.TryGetValue(aCommandName, out lSql))
        throw new Exception(String.Format("Command '{0}' not found in the schema", aCommandName));
      using (IDbCommand lCommand = CreateCommand(aConnection, lSql, aParameterNames, aParameterValues))
        return lCommand.ExecuteNonQuery();
    }

    public IDataReader GetDataReader(IAbstractConnection aConnection, string aTableName, out IDbCommand aCommand)
    {
      return GetDataReader(aConnection, aTableName, null, null, null, null, out aCommand);
    }

    /// <summary>
    /// Reads the named data table: aFieldNames picks the columns (in that order; null for all),
    /// aWhere (an expression's XML) filters the rows, aParameterNames / aParameterValues fill the
    /// table's own parameters.
    /// </summary>
    public IDataReader GetDataReader(IAbstractConnection aConnection, string aTableName, string[] aFieldNames, XmlNode aWhere,
      string[] aParameterNames, object[] aParameterValues, out IDbCommand aCommand)
    {
      string lTableSql;
      if (!fDataTables.TryGetValue(aTableName, out lTableSql))
        throw new Exception(String.Format("Data table '{0}' not found in the schema", aTableName));
      StringBuilder lSql = new StringBuilder("SELECT ");
      lSql.Append(aFieldNames == null || aFieldNames.Length == 0 ? "*" : String.Join(", ", aFieldNames));
      lSql.Append(" FROM (").Append(lTableSql).Append(") AS T");
      List<KeyValuePair<string, object>> lWhereParameters = new List<KeyValuePair<string, object>>();
      if (aWhere != null)
        lSql.Append(" WHERE ").Append(WhereExpression.ToSql(aWhere, lWhereParameters));
      aCommand = CreateCommand(aConnection, lSql.ToString(), aParameterNames, aParameterValues);
      foreach (KeyValuePair<string, object> lParameter in lWhereParameters)
        AddParameter(aCommand, lParameter.Key, lParameter.Value);
      return aCommand.ExecuteReader();
    }

    private static IDbCommand CreateCommand(IAbstractConnection aConnection, string aSql, string[] aParameterNames, object[] aParameterValues)
    {
      IDbCommand lCommand = aConnection.Connection.CreateCommand();
      lCommand.CommandText = aSql;
      if (aParameterNames != null)
        for (int i = 0; i < aParameterNames.Length; i++)
          AddParameter(lCommand, "@" + aParameterNames[i], aParameterValues[i]);
      return lCommand;
    }

    private static void AddParameter(IDbCommand aCommand, string aName, object aValue)
    {
      IDbDataParameter lParameter = aCommand.CreateParameter();
      lParameter.ParameterName = aName;
      lParameter.Value = aValue ?? DBNull.Value;
      aCommand.Parameters.Add(lParameter);
    }
  }
}
