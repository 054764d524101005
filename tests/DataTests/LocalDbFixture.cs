using System;
using System.IO;
using pos.ClientConfig;
using Xunit;

namespace DataTests
{
    /// <summary>
    /// A fresh local database made by the program's own database step from the shipped schema.
    /// The DSN PosLocal (odbc.ini beside the tests, ODBCSYSINI=.) names pos.db in the working
    /// directory, the test output folder.
    /// </summary>
    public class LocalDbFixture
    {
        public bool FirstRun;

        public LocalDbFixture()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            if (File.Exists("pos.db")) File.Delete("pos.db");
            Assert.True(XmlAppConfig.LoadXmlConfig());
            FirstRun = DbUpdateManager.RunSql();
        }
    }

    [CollectionDefinition("LocalDb")]
    public class LocalDbCollection : ICollectionFixture<LocalDbFixture> { }
}
