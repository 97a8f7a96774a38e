namespace Selrodex.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;

    /// <summary>
    /// A generic database provider implementation.
    /// </summary>
    public class GenericDataProvider : IDataProvider
    {
        /// <summary>
        /// The data store provider for connection creation. This is provided by the end point software
        /// object that owns this instance.
        /// </summary>
        private DbProviderFactory dbProviderFactory;

        /// <summary>
        /// The name of the provider.
        /// For backwards compatibility can't remove ProviderName as it may be used
        /// to determine specific SQL strings passed to a database.
        /// Alternately the setting string could be tied with specific provider name
        /// so that the query could be deduced from the providerName and queryString.
        /// The connection string.
        /// </summary>
        private string providerName;

        /// <summary>
        /// The connection string for connecting to the DB.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Initializes a new instance of the Selrodex.Utility.GenericDataProvider class.
        /// </summary>
        /// <param name="providerName">
        /// The name of the provider.
        /// Note that for backwards compatibility was not removed as it may be used to determine specific
        /// SQL strings passed to a database.
        /// Alternately the setting string could be tied with specific provider name
        /// so that the query could be deduced from the providerName and queryString.
        /// </param>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="dbProviderFactory">The data store provider.</param>
        public GenericDataProvider(string providerName, string connectionString, DbProviderFactory dbProviderFactory)
        {
            this.providerName = providerName;
            this.connectionString = connectionString;
            this.dbProviderFactory = dbProviderFactory;
        }

        /// <summary>
        /// Gets or sets the connection string for this instance of the data provider.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return this.connectionString;
            }

            set
            {
                // Connections already created keep the string they were given; only later
                // CreateConnection calls see the change.
                this.connectionString = value;
            }
        }

        /// <summary>
        /// Gets the name of the provider. This is used for provider specific
        /// aspects. For instance, different queries based on MySql vs Sql.
        /// </summary>
        public string ProviderName
        {
            get
            {
                return this.providerName;
            }
        }

        /// <summary>
        /// Gets the current generic provider factory.
        /// </summary>
        public DbProviderFactory ProviderFactory
        {
            get
            {
                return this.dbProviderFactory;
            }
        }

        /// <summary>
        /// Create connection using the provider factory and the connection string.
        /// </summary>
        /// <returns>A generic database connection.</returns>
        public DbConnection CreateConnection()
        {
            // The connection is returned unopened, and the caller owns it and must open and
            // dispose it.
            var connection = this.dbProviderFactory.CreateConnection();
            connection.ConnectionString = this.connectionString;
            return connection;
        }

        /// <summary>
        /// Create command given the current provider factory.
        /// </summary>
        /// <returns>A generic database command.</returns>
        public DbCommand CreateCommand()
        {
            // The command has no connection or text; the caller attaches both.
            return this.dbProviderFactory.CreateCommand();
        }

        /// <summary>
        /// Create a generic command parameter for use with a database query.
        /// </summary>
        /// <param name="parameterName">The name of the parameter.</param>
        /// <param name="value">The value the parameter is set to.</param>
        /// <returns>A generic database parameter.</returns>
        public DbParameter CreateParameter(string parameterName, Object value)
        {
            // The parameter's database type is left for the provider to infer from value.
            var parameter = this.dbProviderFactory.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.Value = value;

            return parameter;
        }

        /// <summary>
        /// Create a generic command for retrieving the id of the last insertion.
        /// </summary>
        /// <returns>A generic database insertion query.</returns>
        public DbCommand CreateLastInsertIdCommand()
        {
            // The result is tied to the session that ran the insert, so the caller must attach
            // that same connection.
            var command = this.dbProviderFactory.CreateCommand();

            switch(this.providerName)
            {
                case "System.Data.SqlClient":
                    command.CommandText = "SELECT SCOPE_IDENTITY()";
                    break;
                // Any name other than the exact SqlClient string, including null, gets the MySQL
                // query. Matching is case-sensitive.
                default:
                case "MySql.Data.MySqlClient":
                    command.CommandText = "SELECT LAST_INSERT_ID()";
                    break;
            }

            return command;
        }

        /// <summary>
        /// Add a series of parameter values to a data query.
        /// Typically used in a query like:
        ///     "SELECT foo WHERE bar in paramList";
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dbCommand"></param>
        /// <param name="paramValues"></param>
        /// <param name="paramName"></param>
        /// <returns></returns>
        public string AddMultipleParameters<T>(DbCommand dbCommand, IList<T> paramValues, string paramName)
        {
            // This might cause a bug if there are a large number of entries.
            // Have to add a parameter for each value in the query.
            var paramArray = new string[paramValues.Count];
            // Example: paramName "UserId" with values [7, 9] adds @UserId0 = 7 and @UserId1 = 9
            // and returns "@UserId0,@UserId1" for use inside IN (...). paramName must be unique
            // per command, or the names collide. An empty list adds nothing and returns "".
            for (int index = 0; index < paramValues.Count; index++)
            {
                // the parameter name will then be like @UserId0, @UserId1 etc...
                paramArray[index] = $"@{paramName}{index}";
                dbCommand.Parameters.Add(this.CreateParameter(paramArray[index], paramValues[index]));
            }

            // The individual params will look like @Id0, @Id1 that we just need to join with a comma.
            return string.Join(",", paramArray);
        }

        /// <summary>
        /// Escape a string for use with LIKE clause.
        /// Escapes wildcard characters for LIKE clauses using "~" as the escape character.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string EscapeLikeString(string str)
        {
            // Null and empty input both return "".
            if (string.IsNullOrEmpty(str))
                return "";

            // "~" must be doubled first; done later, it would also double the escapes added for %
            // and _. Example: "50%_off~" becomes "50~%~_off~~". The query must declare ESCAPE '~'
            // for this to take effect.
            return str.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");
        }
    }
}
