/*
 * Checks that the SQLite client can be loaded, takes the SQLite data source's one provider and
 * creates its connection properties and UI control by reflection from the types the provider
 * registers. The file path goes into the properties as "Data Source", and the control is shown in
 * a small form. OK, which is also the Enter key, tests the connection and closes the form. The
 * exit code is 0 for a passed test, 1 when the form closes any other way and 2 when the client
 * cannot load.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.ConnectionUI;
using SqitelDataProvider;

namespace IxlaVel.Example
{
    // sqlite <file.db>: the connection dialog's part: the SQLite data source and provider, the
    // provider's UI control filled with the file, and Test() on OK.
    internal static class SqliteVerb
    {
        internal static int Run(string path)
        {
            if (!SqliteConnector.CanLoadSqliteClient)
            {
                Console.WriteLine("The SQLite client (System.Data.SQLite) can not be loaded.");
                return 2;
            }

            DataSource source = SqliteConnector.SqliteDataSource;
            // Single throws unless the data source lists exactly one provider.
            DataProvider provider = source.Providers.Single();
            Console.WriteLine("{0}: {1} ({2})", source.DisplayName, provider.DisplayName, provider.Description);

            var properties = (SqliteConnectionProperties)Activator.CreateInstance(provider.ConnectionPropertiesType);
            properties["Data Source"] = path;
            // The empty key is the control type registered for every data source.
            var control = (SqliteConnectionUIControl)Activator.CreateInstance(provider.ConnectionUIControlTypes[string.Empty]);
            control.Initialize(properties);

            // Stays 1 unless the OK handler's test passes, so closing the window with its close
            // box returns 1.
            int result = 1;
            var form = new Form { Text = "Connection - " + provider.ShortDisplayName, ClientSize = new System.Drawing.Size(370, 90) };
            var ok = new Button { Text = "OK", Location = new System.Drawing.Point(285, 58) };
            control.Location = new System.Drawing.Point(8, 8);
            ok.Click += (s, e) =>
            {
                try
                {
                    properties.Test();
                    Console.WriteLine("Test connection succeeded: " + properties);
                    result = 0;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Test connection failed: " + ex.Message);
                }
                form.Close();
            };
            form.Controls.Add(control);
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            // Blocks until the form closes; result is read only after that, once the click handler
            // has set it.
            Application.Run(form);
            return result;
        }
    }
}
