/*
 * Builds a database file from a schema script: the arguments give the script, the target path and
 * the password, any existing file is deleted, and the script's SQL runs against a new connection.
 */
using System;
using System.IO;
using belbelix.DBUtility;

namespace TemplateDb
{
    /// <summary>
    /// Makes the template database: TemplateDb schema.sql lib/solmeren4000.dll password
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string schema = args[0], file = args[1], password = args[2];
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            if (File.Exists(file))
                File.Delete(file);
            // FailIfMissing=false lets the connection create the file just deleted.
            SQLiteHelper.connectionString = string.Format("Data Source={0};Password=\"{1}\";Pooling=false;FailIfMissing=false", file, password);
            SQLiteHelper.ExecuteSql(File.ReadAllText(schema));
            return 0;
        }
    }
}
