/*
 * Runs one round trip through GenericDataProvider with the MySqlConnector factory. It makes a
 * fresh table, inserts three rows and reads back each new id, then selects rows through a
 * generated IN list. It then counts the matches of an escaped LIKE pattern and finally drops the
 * table. All commands share one open connection.
 */
using System;
using System.Collections.Generic;
using MySqlConnector;
using Selrodex.Utility;
using Xunit;

namespace Tests.Utility
{
    /// <summary>
    /// Runs against the MariaDB server that .ci/test starts on loopback.
    /// </summary>
    public class DataProviderTests
    {
        private const string ConnectionString = "Server=127.0.0.1;Port=3306;User ID=selrodex;Password=selrodex;Database=selrodex_test";

        [Fact]
        public void InsertsAndQueriesThroughTheProviderFactory()
        {
            IDataProvider provider = new GenericDataProvider("MySql.Data.MySqlClient", ConnectionString, MySqlConnectorFactory.Instance);
            // The N format gives 32 hex digits with no hyphens, so the name needs no quoting and
            // differs on each run.
            string table = "items_" + Guid.NewGuid().ToString("N");
            using var connection = provider.CreateConnection();
            connection.Open();

            // The table is made before the try, so the finally block only ever drops a table that
            // exists.
            using (var create = provider.CreateCommand())
            {
                create.Connection = connection;
                create.CommandText = $"CREATE TABLE {table} (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(50))";
                create.ExecuteNonQuery();
            }
            try
            {
                var ids = new List<long>();
                foreach (string name in new[] { "50%_off~", "plain", "other" })
                {
                    using var insert = provider.CreateCommand();
                    insert.Connection = connection;
                    insert.CommandText = $"INSERT INTO {table} (name) VALUES (@name)";
                    // The name goes in as a parameter, so %, _ and ~ are stored as plain
                    // characters.
                    insert.Parameters.Add(provider.CreateParameter("@name", name));
                    insert.ExecuteNonQuery();
                    // The id lookup runs on the same connection as the insert it follows.
                    using var lastId = provider.CreateLastInsertIdCommand();
                    lastId.Connection = connection;
                    ids.Add(Convert.ToInt64(lastId.ExecuteScalar()));
                }
                // A new AUTO_INCREMENT table starts at 1, so three inserts give ids 1, 2 and 3.
                Assert.Equal(new long[] { 1, 2, 3 }, ids);

                using (var select = provider.CreateCommand())
                {
                    select.Connection = connection;
                    // AddMultipleParameters adds parameters for 1 and 3 to the command and returns
                    // the text placed inside IN ( ). ORDER BY id fixes the row order.
                    select.CommandText = $"SELECT name FROM {table} WHERE id IN ({provider.AddMultipleParameters(select, new[] { 1, 3 }, "Id")}) ORDER BY id";
                    var names = new List<string>();
                    using (var reader = select.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            names.Add(reader.GetString(0));
                        }
                    }
                    Assert.Equal(new[] { "50%_off~", "other" }, names);
                }

                using (var like = provider.CreateCommand())
                {
                    like.Connection = connection;
                    like.CommandText = $"SELECT COUNT(*) FROM {table} WHERE name LIKE @pattern ESCAPE '~'";
                    // The escaped text must use ~, to match the ESCAPE clause. Unescaped, the
                    // pattern would be %%_%, which matches every non-empty name and gives 3.
                    // Escaped, only 50%_off~ holds a literal %_, which gives 1.
                    like.Parameters.Add(provider.CreateParameter("@pattern", "%" + provider.EscapeLikeString("%_") + "%"));
                    Assert.Equal(1L, Convert.ToInt64(like.ExecuteScalar()));
                }
            }
            finally
            {
                // Dropping the table in finally means a failed assertion still leaves no table
                // behind.
                using var drop = provider.CreateCommand();
                drop.Connection = connection;
                drop.CommandText = $"DROP TABLE {table}";
                drop.ExecuteNonQuery();
            }
        }
    }
}
