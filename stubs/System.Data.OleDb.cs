// Stand-in for System.Data.OleDb (the Jet/Access OLE DB provider), which Mono does not implement: its
// constructors throw and the finalizer of the half-built object then ends the process. Here no database
// is opened: a query returns no rows and a command changes nothing. (Source types win over the
// referenced System.Data ones; warning CS0436.)
using System;
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public OleDbConnection(string connectionString) { }

        public void Open() { }
        public void Close() { }
    }

    public class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand
    {
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection) { }

        // No database: no row is changed.
        public int ExecuteNonQuery() { return 0; }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(); }
    }

    // The result of a query on no database: no columns and no rows.
    public class OleDbDataReader
    {
        public bool Read() { return false; }

        public int GetOrdinal(string name)
        {
            throw new IndexOutOfRangeException(name);
        }

        public string GetString(int ordinal)
        {
            throw new InvalidOperationException("No data exists for the row/column.");
        }

        public int GetInt32(int ordinal)
        {
            throw new InvalidOperationException("No data exists for the row/column.");
        }

        public void Close() { }
    }
}
