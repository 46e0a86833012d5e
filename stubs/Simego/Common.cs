/*
 * Stand-in for Simego.SQLTools.Common (the schema-compare library of 005): the base table, column and
 * object types that frmDatabaseSynchronizer reads. The MsSql classes fill them from the database.
 */
namespace Simego.SQLTools.Common
{
    public abstract class SqlTable
    {
        public string Name { get; protected set; }
    }

    public abstract class SqlColumn
    {
        public string Name { get; protected set; }
        public string DataTypeName { get; set; }
        public int Length { get; protected set; }
        public bool Identity { get; protected set; }
        public decimal Increment { get; protected set; }

        /// <summary>The ALTER COLUMN clause that gives the column its current definition.</summary>
        public abstract string ScriptAlter();
    }

    public class SqlObject
    {
        public enum SqlObjectType { StoredProcedure, Function }

        public SqlObject(string name, SqlObjectType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }
        public SqlObjectType Type { get; private set; }
    }
}
