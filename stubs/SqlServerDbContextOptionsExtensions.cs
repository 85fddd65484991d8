// Stands in for SQL Server, which these machines can't run: UseSqlServer opens a SQLite file
// named after the connection string's Initial Catalog in the working directory.
using System.Data.Common;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string catalog = (string)builder["Initial Catalog"];
            return optionsBuilder.UseSqlite("Data Source=" + catalog + ".db");
        }
    }
}
