// Stand-in for the data-access library's connections: ConnectionDefinition names a database
// (a Mono.Data.Sqlite connection string), ConnectionManager hands out IAbstractConnection and
// takes them back, pooling them as PoolingBehavior says.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Mono.Data.Sqlite;
using BranoMex.Common.Pooling;

namespace BranoMex.DataAbstract
{
  public interface IAbstractConnection : IDisposable
  {
    string Name { get; }
    IDbConnection Connection { get; }
  }
}

namespace BranoMex.DataAbstract.Server
{
  public class ConnectionDefinition
  {
    public ConnectionDefinition(string aName, string aConnectionString)
    {
      Name = aName;
      ConnectionString = aConnectionString;
    }

    public string Name { get; set; }
    public string ConnectionString { get; set; }
    public bool Default { get; set; }
  }

  public class ConnectionManager : Component
  {
    private readonly List<ConnectionDefinition> fDefinitions = new List<ConnectionDefinition>();
    private readonly Dictionary<string, Stack<SqliteAbstractConnection>> fIdle = new Dictionary<string, Stack<SqliteAbstractConnection>>();

    public ConnectionManager(IContainer aContainer)
    {
      aContainer.Add(this);
    }

    public List<ConnectionDefinition> ConnectionDefinitions
    {
      get { return fDefinitions; }
    }

    public PoolBehavior PoolingBehavior { get; set; }

    /// <summary>
    /// An empty name takes the definition marked Default (else the only one).
    /// </summary>
    public IAbstractConnection AcquireConnection(string aConnectionName, bool aOpenConnection)
    {
      ConnectionDefinition lDefinition = FindDefinition(aConnectionName);
      SqliteAbstractConnection lConnection = null;
      lock (fIdle)
      {
        Stack<SqliteAbstractConnection> lIdle;
        if (fIdle.TryGetValue(lDefinition.Name ?? "", out lIdle) && lIdle.Count > 0)
          lConnection = lIdle.Pop();
      }
      if (lConnection == null)
        lConnection = new SqliteAbstractConnection(lDefinition.Name ?? "", new SqliteConnection(lDefinition.ConnectionString));
      if (aOpenConnection && lConnection.Connection.State != ConnectionState.Open)
        lConnection.Connection.Open();
      return lConnection;
    }

    public void ReleaseConnection(ref IAbstractConnection aConnection)
    {
      SqliteAbstractConnection lConnection = aConnection as SqliteAbstractConnection;
      aConnection = null;
      if (lConnection == null)
        return;
      if (PoolingBehavior == PoolBehavior.None)
      {
        lConnection.Dispose();
        return;
      }
      lock (fIdle)
      {
        Stack<SqliteAbstractConnection> lIdle;
        if (!fIdle.TryGetValue(lConnection.Name, out lIdle))
          fIdle[lConnection.Name] = lIdle = new Stack<SqliteAbstractConnection>();
        lIdle.Push(lConnection);
      }
    }

    private ConnectionDefinition FindDefinition(string aName)
    {
      lock (fDefinitions)
      {
        foreach (ConnectionDefinition lDefinition in fDefinitions)
          if (String.IsNullOrEmpty(aName) ? lDefinition.Default : lDefinition.Name == aName)
            return lDefinition;
        if (String.IsNullOrEmpty(aName) && fDefinitions.Count == 1)
          return fDefinitions[0];
      }
      throw new Exception(String.Format("Connection definition '{0}' not found", aName));
    }

    protected override void Dispose(bool aDisposing)
    {
      if (aDisposing)
        lock (fIdle)
        {
          foreach (Stack<SqliteAbstractConnection> lIdle in fIdle.Values)
            foreach (SqliteAbstractConnection lConnection in lIdle)
              lConnection.Dispose();
          fIdle.Clear();
        }
      base.Dispose(aDisposing);
    }

    private class SqliteAbstractConnection : IAbstractConnection
    {
      private readonly string fName;
      private readonly SqliteConnection fConnection;

      public SqliteAbstractConnection(string aName, SqliteConnection aConnection)
      {
        fName = aName;
        fConnection = aConnection;
      }

      public string Name { get { return fName; } }
      public IDbConnection Connection { get { return fConnection; } }

      public void Dispose()
      {
        fConnection.Dispose();
      }
    }
  }
}
