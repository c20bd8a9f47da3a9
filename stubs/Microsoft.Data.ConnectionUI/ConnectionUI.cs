// Stand-in for the data-connection dialog library (Microsoft.Data.ConnectionUI), which is not
// served here. It holds only what the SQLite provider of 010 and its host call: connection
// properties over an ADO.NET provider factory, and the data source and provider descriptions
// that register a provider with the dialog. There is no dialog.
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Microsoft.Data.ConnectionUI
{
    // Connection properties kept in the provider's own connection string builder.
    public class AdoDotNetConnectionProperties
    {
        private readonly DbProviderFactory _factory;

        public AdoDotNetConnectionProperties(string providerName)
        {
            _factory = DbProviderFactories.GetFactory(providerName);
            ConnectionStringBuilder = _factory.CreateConnectionStringBuilder();
        }

        protected DbConnectionStringBuilder ConnectionStringBuilder { get; private set; }

        // A property of the connection string; null when it is not set.
        public virtual object this[string propertyName]
        {
            get
            {
                object value;
                return ConnectionStringBuilder.TryGetValue(propertyName, out value) ? value : null;
            }
            set { ConnectionStringBuilder[propertyName] = value; }
        }

        public virtual bool IsComplete
        {
            get { return ConnectionStringBuilder.ConnectionString.Length > 0; }
        }

        public override string ToString()
        {
            return ConnectionStringBuilder.ConnectionString;
        }

        // Opens and closes a connection with these properties; throws what the provider throws.
        public virtual void Test()
        {
            using (DbConnection connection = _factory.CreateConnection())
            {
                connection.ConnectionString = ConnectionStringBuilder.ConnectionString;
                connection.Open();
                connection.Close();
            }
        }
    }

    public class DataSource
    {
        public DataSource(string name, string displayName)
        {
            Name = name;
            DisplayName = displayName;
            Providers = new List<DataProvider>();
        }

        public string Name { get; private set; }

        public string DisplayName { get; private set; }

        public ICollection<DataProvider> Providers { get; private set; }
    }

    public class DataProvider
    {
        public DataProvider(string name, string displayName, string shortDisplayName, string description, Type targetConnectionType,
            IDictionary<string, string> dataSourceDescriptions, IDictionary<string, Type> connectionUIControlTypes, Type connectionPropertiesType)
        {
            Name = name;
            DisplayName = displayName;
            ShortDisplayName = shortDisplayName;
            Description = description;
            TargetConnectionType = targetConnectionType;
            DataSourceDescriptions = dataSourceDescriptions;
            ConnectionUIControlTypes = connectionUIControlTypes;
            ConnectionPropertiesType = connectionPropertiesType;
        }

        public string Name { get; private set; }

        public string DisplayName { get; private set; }

        public string ShortDisplayName { get; private set; }

        public string Description { get; private set; }

        public Type TargetConnectionType { get; private set; }

        // Description per data source name.
        public IDictionary<string, string> DataSourceDescriptions { get; private set; }

        // UI control type per data source name; the empty name stands for every data source.
        public IDictionary<string, Type> ConnectionUIControlTypes { get; private set; }

        public Type ConnectionPropertiesType { get; private set; }
    }
}
