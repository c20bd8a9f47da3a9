/*
 * Lazily builds and caches one SQLite data source and its data provider for the connection dialog,
 * using the provider factory registered as System.Data.SQLite. The two getters depend on each
 * other: the provider needs the data source's name, and the data source adds the provider to its
 * list. They are not thread-safe.
 */
using Microsoft.Data.ConnectionUI;
using MySqlDataProvider.Properties;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace SqitelDataProvider
{
    public static class SqliteConnector
    {
        public const string InvariantName = "System.Data.SQLite";

        /// <summary>
        /// Both caches start null and are filled on first read of either getter.
        /// </summary>
        private static DataSource _sqliteDataSource;

        private static DataProvider _sqliteDataProvider;

        public static bool CanLoadSqliteClient
        {
            get
            {
                try
                {
                    // GetFactory throws ArgumentException when no factory is registered under that
                    // name, which is reported as false. Other exceptions still propagate.
                    return SqliteConnector.SqliteProviderFactory != null;
                }
                catch (ArgumentException)
                {
                }
                return false;
            }
        }

        public static DataSource SqliteDataSource
        {
            get
            {
                if (SqliteConnector._sqliteDataSource == null)
                {
                    SqliteConnector._sqliteDataSource = new DataSource("SqliteClient", "SQLite");
                    // The field is assigned before this call, so the provider getter, which reads
                    // this data source's name, gets the cached instance instead of recursing
                    // without end.
                    SqliteConnector._sqliteDataSource.Providers.Add(SqliteConnector.SqliteDataProvider);
                }
                return SqliteConnector._sqliteDataSource;
            }
        }

        public static DataProvider SqliteDataProvider
        {
            get
            {
                if (SqliteConnector._sqliteDataProvider == null)
                {
                    Dictionary<string, string> dictionary = new Dictionary<string, string>();
                    dictionary.Add(SqliteConnector.SqliteDataSource.Name, Resources.Provider_Description);
                    // Reading the data source the first time builds the provider through this
                    // getter; that provider is the one kept.
                    if (SqliteConnector._sqliteDataProvider != null)
                    {
                        return SqliteConnector._sqliteDataProvider;
                    }
                    Dictionary<string, Type> dictionary2 = new Dictionary<string, Type>();
                    dictionary2.Add(string.Empty, typeof(SqliteConnectionUIControl));
                    // A connection is created only to get its runtime type. If the factory is not
                    // registered, GetFactory throws here.
                    SqliteConnector._sqliteDataProvider = new DataProvider(SqliteConnector.InvariantName, Resources.Provider_DisplayName, Resources.Provider_ShortDisplayName, Resources.Provider_Description, SqliteConnector.SqliteProviderFactory.CreateConnection().GetType(), dictionary, dictionary2, typeof(SqliteConnectionProperties));
                }
                return SqliteConnector._sqliteDataProvider;
            }
        }

        internal static DbProviderFactory SqliteProviderFactory
        {
            get
            {
                // This literal must stay equal to InvariantName.
                return DbProviderFactories.GetFactory("System.Data.SQLite");
            }
        }
    }
}
