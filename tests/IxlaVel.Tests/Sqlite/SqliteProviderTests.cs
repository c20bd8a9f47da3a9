/*
 * Checks that SqliteConnector exposes a single SQLite provider inside a connection-dialog data
 * source, and that the provider's connection properties and UI control handle the "Data Source"
 * key. The first test reads the provider's metadata. It then makes a real temp database through
 * the ADO.NET factory found under SqliteConnector.InvariantName, builds the properties from
 * provider.ConnectionPropertiesType and runs Test, deleting the file in finally. Another test
 * reads the statics in a fresh AppDomain, where SqliteConnector's static state starts unset. The
 * remaining tests cover empty or missing files and the text box that edits the path.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Data.ConnectionUI;
using SqitelDataProvider;
using Xunit;

namespace IxlaVel.Tests.Sqlite
{
    public class SqliteProviderTests
    {
        // The job: the provider registers with the dialog and tests a real database file.
        [Fact]
        public void DataSourceHoldsTheProviderAndTestsAFile()
        {
            Assert.True(SqliteConnector.CanLoadSqliteClient);
            DataSource source = SqliteConnector.SqliteDataSource;
            // Single throws unless exactly one provider is registered, so this also checks the
            // count.
            DataProvider provider = source.Providers.Single();
            Assert.Equal("System.Data.SQLite", provider.Name);
            Assert.Equal("SQLite Data Provider", provider.DisplayName);
            Assert.Equal("SQLite", provider.ShortDisplayName);
            // Descriptions are keyed by the data source's name, not the provider's.
            Assert.Equal("Connects to a SQLite database file.", provider.DataSourceDescriptions[source.Name]);
            // The UI control type is registered under the empty key.
            Assert.Equal(typeof(SqliteConnectionUIControl), provider.ConnectionUIControlTypes[string.Empty]);
            Assert.Equal(typeof(SqliteConnectionProperties), provider.ConnectionPropertiesType);

            // A GUID name in the temp folder keeps runs from sharing or overwriting a file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            // The file is made through the factory, not through the provider under test, so Test
            // later sees a database it did not create.
            using (var connection = System.Data.Common.DbProviderFactories.GetFactory(SqliteConnector.InvariantName).CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + file;
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // The table write makes the file hold real database content rather than being
                    // only an opened path.
                    command.CommandText = "CREATE TABLE t (id INTEGER)";
                    command.ExecuteNonQuery();
                }
            }
            // The try starts after the using block, so the connection is closed before Test opens
            // the file again.
            try
            {
                // ConnectionPropertiesType needs a public parameterless constructor for Activator
                // to build it.
                var properties = (SqliteConnectionProperties)Activator.CreateInstance(provider.ConnectionPropertiesType);
                properties["Data Source"] = file;
                Assert.True(properties.IsComplete);
                // Test reports failure by throwing; passing means it returned normally.
                properties.Test();
            }
            finally
            {
                File.Delete(file);
            }
        }

        // Reads the provider before the data source, in a domain where neither is built yet.
        public class ProviderFirst : MarshalByRefObject
        {
            public bool DataSourceHoldsTheProvider()
            {
                // Reading the provider first, then the data source, checks both paths give back
                // the same instance whichever is touched first.
                DataProvider provider = SqliteConnector.SqliteDataProvider;
                return SqliteConnector.SqliteDataSource.Providers.Single() == provider && SqliteConnector.SqliteDataProvider == provider;
            }
        }

        [Fact]
        public void ProviderIsBuiltOnceWhenReadFirst()
        {
            // The new domain gets the current setup so it resolves the same assemblies, but its
            // statics start fresh.
            AppDomain domain = AppDomain.CreateDomain("provider-first", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // ProviderFirst is a MarshalByRefObject, so this is a proxy and the call runs
                // inside the new domain.
                var reader = (ProviderFirst)domain.CreateInstanceAndUnwrap(typeof(ProviderFirst).Assembly.FullName, typeof(ProviderFirst).FullName);
                Assert.True(reader.DataSourceHoldsTheProvider());
            }
            finally
            {
                // Unloading in finally drops the domain even when the assertion fails.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void EmptyOrMissingDataSourceIsRefused()
        {
            var properties = new SqliteConnectionProperties();
            Assert.False(properties.IsComplete);
            Assert.Equal("Data Source has not been set", Assert.Throws<InvalidOperationException>(() => properties.Test()).Message);

            // An empty string is refused with the same message as an unset key.
            properties["Data Source"] = "";
            Assert.False(properties.IsComplete);
            Assert.Equal("Data Source has not been set", Assert.Throws<InvalidOperationException>(() => properties.Test()).Message);

            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            properties["Data Source"] = missing;
            Assert.Contains("does not exist", Assert.Throws<InvalidOperationException>(() => properties.Test()).Message);
            // Test must not create the missing file as a side effect of trying to open it.
            Assert.False(File.Exists(missing));
        }

        [Fact]
        public void UiControlEditsTheDataSource()
        {
            var properties = new SqliteConnectionProperties();
            // The path need not exist; only editing is tested.
            properties["Data Source"] = "/tmp/a.db";
            using (var control = new SqliteConnectionUIControl())
            {
                control.Initialize(properties);
                var box = control.Controls.OfType<System.Windows.Forms.TextBox>().Single();
                Assert.Equal("/tmp/a.db", box.Text);
                // Setting Text writes through to the properties at once, with no focus change
                // needed.
                box.Text = "/tmp/b.db";
                Assert.Equal("/tmp/b.db", properties["Data Source"]);
            }
        }
    }
}
