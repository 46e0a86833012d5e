/*
 * Stand-in for Simego.SQLTools.MsSql (the schema-compare library of 005): the server connection,
 * server, database, table and column classes that frmDatabaseSynchronizer calls. Only a server name
 * is given, so, as with the library, the login is the Windows (integrated) one. Everything is read
 * through SqlClient from the SQL Server catalog (INFORMATION_SCHEMA, COLUMNPROPERTY/IDENT_*,
 * sys.database_files) when it is first asked for; tables are read again on every access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Simego.SQLTools.Common;

namespace Simego.SQLTools.MsSql
{
    public class MsSqlServerConnection
    {
        public string ServerName { get; set; }

        /// <summary>Opens and closes a connection to the server; false when it cannot be made.</summary>
        public bool TestConnection()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(GetConnectionString(null)))
                    connection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal string GetConnectionString(string database)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = ServerName;
            builder.IntegratedSecurity = true;
            if (database != null) builder.InitialCatalog = database;
            return builder.ConnectionString;
        }

        internal DataTable Query(string database, string sql, string table)
        {
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, GetConnectionString(database)))
            {
                if (table != null) adapter.SelectCommand.Parameters.AddWithValue("@table", table);
                DataTable result = new DataTable();
                adapter.Fill(result);
                return result;
            }
        }
    }

    public class MsSqlServer
    {
        public MsSqlServer(MsSqlServerConnection connection)
        {
            Connection = connection;
            Databases = new MsSqlDatabaseCollection(connection);
        }

        public MsSqlServerConnection Connection { get; private set; }
        public MsSqlDatabaseCollection Databases { get; private set; }
    }

    public class MsSqlDatabaseCollection
    {
        private readonly MsSqlServerConnection connection;

        internal MsSqlDatabaseCollection(MsSqlServerConnection connection)
        {
            this.connection = connection;
        }

        public MsSqlDatabase this[string name]
        {
            get { return new MsSqlDatabase(connection, name); }
        }
    }

    public class MsSqlDatabase
    {
        private readonly MsSqlServerConnection connection;
        private List<SqlObject> objects;
        private List<MsSqlDatabaseFile> files;

        internal MsSqlDatabase(MsSqlServerConnection connection, string name)
        {
            this.connection = connection;
            Name = name;
            UserTables = new MsSqlTableCollection(this);
        }

        public string Name { get; private set; }
        public MsSqlTableCollection UserTables { get; private set; }

        public IEnumerable<SqlObject> Objects
        {
            get
            {
                if (objects == null)
                    objects = Query("select ROUTINE_NAME, ROUTINE_TYPE from INFORMATION_SCHEMA.ROUTINES where ROUTINE_SCHEMA = 'dbo' order by ROUTINE_NAME", null)
                        .Rows.Cast<DataRow>()
                        .Select(r => new SqlObject(r["ROUTINE_NAME"].ToString(), r["ROUTINE_TYPE"].ToString().Trim().ToUpper() == "PROCEDURE" ? SqlObject.SqlObjectType.StoredProcedure : SqlObject.SqlObjectType.Function))
                        .ToList();
                return objects;
            }
        }

        public IList<MsSqlDatabaseFile> Files
        {
            get
            {
                if (files == null)
                    files = Query("select name from sys.database_files order by file_id", null)
                        .Rows.Cast<DataRow>().Select(r => new MsSqlDatabaseFile(r["name"].ToString())).ToList();
                return files;
            }
        }

        internal DataTable Query(string sql, string table)
        {
            return connection.Query(Name, sql, table);
        }
    }

    public class MsSqlDatabaseFile
    {
        internal MsSqlDatabaseFile(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class MsSqlTableCollection : IEnumerable<MsSqlTable>
    {
        private readonly MsSqlDatabase database;

        internal MsSqlTableCollection(MsSqlDatabase database)
        {
            this.database = database;
        }

        /// <summary>The user table of that name, or null when the database has none.</summary>
        public MsSqlTable this[string name]
        {
            get { return this.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public IEnumerator<MsSqlTable> GetEnumerator()
        {
            return database.Query("select TABLE_NAME from INFORMATION_SCHEMA.TABLES where TABLE_SCHEMA = 'dbo' and TABLE_TYPE = 'BASE TABLE' order by TABLE_NAME", null)
                .Rows.Cast<DataRow>().Select(r => new MsSqlTable(database, r["TABLE_NAME"].ToString())).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class MsSqlTable : SqlTable
    {
        private readonly MsSqlDatabase database;
        private MsSqlColumnCollection columns;

        internal MsSqlTable(MsSqlDatabase database, string name)
        {
            this.database = database;
            Name = name;
        }

        public MsSqlColumnCollection Columns
        {
            get
            {
                if (columns == null)
                    columns = new MsSqlColumnCollection(database.Query(
                        "select COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, IS_NULLABLE, " +
                        "COLUMNPROPERTY(OBJECT_ID(TABLE_SCHEMA + '.' + TABLE_NAME), COLUMN_NAME, 'IsIdentity') as IsIdentity, " +
                        "IDENT_SEED(TABLE_SCHEMA + '.' + TABLE_NAME) as Seed, IDENT_INCR(TABLE_SCHEMA + '.' + TABLE_NAME) as Increment " +
                        "from INFORMATION_SCHEMA.COLUMNS where TABLE_SCHEMA = 'dbo' and TABLE_NAME = @table order by ORDINAL_POSITION", Name));
                return columns;
            }
        }

        /// <summary>CREATE TABLE text with every column's type, identity and nullability, one column a line.</summary>
        public string ScriptCreate()
        {
            StringBuilder script = new StringBuilder();
            script.Append("CREATE TABLE [dbo].[").Append(Name).Append("] (\r\n");
            script.Append(string.Join(",\r\n", Columns.Cast<MsSqlColumn>().Select(c => "\t" + c.Definition(true))));
            script.Append("\r\n)\r\n");
            return script.ToString();
        }
    }

    public class MsSqlColumnCollection : IEnumerable<SqlColumn>
    {
        private readonly List<SqlColumn> columns;

        internal MsSqlColumnCollection(DataTable rows)
        {
            columns = rows.Rows.Cast<DataRow>().Select(r => (SqlColumn)new MsSqlColumn(r)).ToList();
        }

        public SqlColumn this[string name]
        {
            get { return columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public IEnumerator<SqlColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class MsSqlColumn : SqlColumn
    {
        private readonly int precision;
        private readonly int scale;
        private readonly decimal seed;

        internal MsSqlColumn(DataRow row)
        {
            Name = row["COLUMN_NAME"].ToString();
            DataTypeName = row["DATA_TYPE"].ToString();
            Length = row["CHARACTER_MAXIMUM_LENGTH"] == DBNull.Value ? 0 : Convert.ToInt32(row["CHARACTER_MAXIMUM_LENGTH"]);
            precision = row["NUMERIC_PRECISION"] == DBNull.Value ? 0 : Convert.ToInt32(row["NUMERIC_PRECISION"]);
            scale = row["NUMERIC_SCALE"] == DBNull.Value ? 0 : Convert.ToInt32(row["NUMERIC_SCALE"]);
            Nullable = row["IS_NULLABLE"].ToString() == "YES";
            Identity = row["IsIdentity"] != DBNull.Value && Convert.ToInt32(row["IsIdentity"]) == 1;
            seed = Identity ? Convert.ToDecimal(row["Seed"]) : 0;
            Increment = Identity ? Convert.ToDecimal(row["Increment"]) : 0;
        }

        public bool Nullable { get; set; }

        public override string ScriptAlter()
        {
            return "ALTER COLUMN " + Definition(false);
        }

        internal string Definition(bool withIdentity)
        {
            string type = DataTypeName.ToLower();
            string size = "";
            if (type.EndsWith("char") || type.EndsWith("binary"))
                size = "(" + (Length == -1 ? "max" : Length.ToString()) + ")";
            else if (type == "decimal" || type == "numeric")
                size = "(" + precision + "," + scale + ")";
            return "[" + Name + "] " + DataTypeName + size
                + (withIdentity && Identity ? " IDENTITY(" + seed + "," + Increment + ")" : "")
                + (Nullable ? " NULL" : " NOT NULL");
        }
    }
}
