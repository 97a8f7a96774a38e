/*
 * Declares database access through an ADO.NET DbProviderFactory. It exposes the factory with its
 * provider name and a settable connection string, and it creates connections, commands and named
 * parameters, a command for the last inserted id, several parameters from one list, and an escaped
 * string for LIKE patterns.
 */
namespace Selrodex.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;

    /// <summary>
    /// Database access over a provider factory; implemented by <see cref="GenericDataProvider"/>.
    /// </summary>
    public interface IDataProvider
    {
        string ConnectionString { get; set; }

        string ProviderName { get; }

        DbProviderFactory ProviderFactory { get; }

        DbConnection CreateConnection();

        DbCommand CreateCommand();

        DbParameter CreateParameter(string parameterName, Object value);

        DbCommand CreateLastInsertIdCommand();

        string AddMultipleParameters<T>(DbCommand dbCommand, IList<T> paramValues, string paramName);

        string EscapeLikeString(string str);
    }
}
