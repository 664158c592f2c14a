/*
 * Checks for and adds tables and columns in the SQLite database chosen by a DBFileEnum value.
 * Callers typically test with TableExsist or ColumnExsist first, then call TableCreate or
 * ColumnCreate when the item is absent.
 */
using App.NorbeRex;

namespace TorlaRel
{
    /// <summary>
    /// Helpers that check and extend the SQLite schema; each call opens its own IxlemexLITEDB and
    /// disposes it when the call ends.
    /// </summary>
    public class SQLDAL : ClassDispose
    {
        /// <summary>
        /// Returns the matching table name when sqlite_master lists it, or an empty string
        /// otherwise, so callers test for empty rather than null.
        /// </summary>
        public string TableExsist(DBFileEnum dbType, string tableName)
        {
            string res = string.Empty;

            using (IxlemexLITEDB lite = new IxlemexLITEDB(dbType, false))
            {
                // The name is written into the SQL as a literal, so a name such as a'b becomes
                // 'a''b'.
                lite.ProCommandText = $"SELECT name FROM sqlite_master WHERE type='table' AND name='{EscapeLiteral(tableName)}';";

                var result = lite.ScalarCommand();
                if (result != null)
                {
                    res = result.ToString();
                }
            }

            return res;
        }

        /// <summary>
        /// Runs tableQuery unchanged, so the caller supplies the whole statement.
        /// </summary>
        public void TableCreate(DBFileEnum dbType, string tableQuery)
        {
            using (IxlemexLITEDB lite = new IxlemexLITEDB(dbType, false))
            {
                lite.ProCommandText = tableQuery;
                lite.ExcuteCommand();
            }
        }

        public bool ColumnExsist(DBFileEnum dbType, string tableName, string columnName)
        {
            bool res = false;

            using (IxlemexLITEDB lite = new IxlemexLITEDB(dbType, false))
            {
                // The table's own column list, by whole name; SQLite compares names without case.
                lite.ProCommandText = "SELECT name FROM pragma_table_info(@table) WHERE name = @column COLLATE NOCASE;";
                lite.AddParam("@table", tableName);
                lite.AddParam("@column", columnName);
                // Any returned row means the column exists; no row gives null.
                var result = lite.ScalarCommand();
                if (result != null)
                {
                    res = true;
                }
            }

            return res;
        }

        public void ColumnCreate(DBFileEnum dbType, string tableName, string columnQuery)
        {
            using (IxlemexLITEDB lite = new IxlemexLITEDB(dbType, false))
            {
                // tableName and columnQuery are inserted unchanged, so columnQuery must be a full
                // column definition such as "Note TEXT".
                lite.ProCommandText = $"ALTER TABLE {tableName} ADD COLUMN {columnQuery};";
                lite.ExcuteCommand();
            }
        }

        /// <summary>
        /// A null value becomes an empty literal.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
