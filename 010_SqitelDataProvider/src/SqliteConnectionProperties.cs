using Microsoft.Data.ConnectionUI;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace SqitelDataProvider
{
    public class SqliteConnectionProperties : AdoDotNetConnectionProperties
    {
        public SqliteConnectionProperties()
            : base("System.Data.SQLite")
        {
        }

        public override void Test()
        {
            // The properties' own indexer returns null when the key is absent (the builder's
            // indexer would throw), and the length check covers an empty value.
            string fileName = base["Data Source"] as string;
            if (fileName == null || fileName.Length == 0)
            {
                throw new InvalidOperationException("Data Source has not been set");
            }
            // A missing file is rejected here, before base.Test can run against it.
            if (!File.Exists(fileName))
            {
                throw new InvalidOperationException(string.Format("The Database file '{0}' does not exist.", fileName));
            }
            base.Test();
        }

        public override bool IsComplete
        {
            get
            {
                // An absent key reads as null; a value that is present but not a string makes this
                // cast throw.
                return !string.IsNullOrEmpty((string)base["Data Source"]);
            }
        }
    }
}
