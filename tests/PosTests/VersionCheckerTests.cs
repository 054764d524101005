/*
 * Round-trips the updater's server address through a temporary config file using VersionChecker's
 * write and read calls, and checks that writing to a file that does not exist returns false.
 */
using System.IO;
using pos.PosVersionLibrary;
using Xunit;

namespace PosTests
{
    public class VersionCheckerTests
    {
        [Fact]
        public void ServerPathIsWrittenIntoTheUpdaterConfigAndReadBack()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<configuration><appSettings><add key=\"UpdateServerPath\" value=\"\" /></appSettings></configuration>");

            Assert.True(VersionChecker.WriteServerPath(file, "http://127.0.0.1:8080/update/"));
            Assert.Equal("http://127.0.0.1:8080/update/", VersionChecker.GetServerPath(file));
            Assert.False(VersionChecker.WriteServerPath(file + ".missing", "x"));
            File.Delete(file);
        }
    }
}
