/*
 * Checks UrlSettingFacade against the test assembly's own config file. The first read yields the
 * default URL and writes its section into the file. After that URL is edited with surrounding
 * spaces, InitConfig sets GlobalVariables.ServerPath to the trimmed value.
 */
using System.Configuration;
using System.IO;
using EldaLor.SystemConfig;
using Xunit;

public class SystemConfigTests
{
    // The exe config here is the test assembly's own LibTests.dll.config; it is put back afterwards.
    [Fact]
    public void MissingUrlPathIsWrittenBackAsDefaultAndAnEditedOneIsReadTrimmed()
    {
        string path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
        string saved = File.ReadAllText(path);
        try
        {
            UrlPathConfiguration first = UrlSettingFacade.GetCustomConfig();
            Assert.Equal("http://localhost/BMSNETServices/", first.UrlPath);
            Assert.Contains(UrlPathConfiguration.MySectionName, File.ReadAllText(path));

            // The Replace only works because GetCustomConfig has just written the default URL into
            // the file.
            File.WriteAllText(path, File.ReadAllText(path).Replace("http://localhost/BMSNETServices/", "  http://127.0.0.1:8080/pos/ "));
            UrlSettingFacade.InitConfig();
            Assert.Equal("http://127.0.0.1:8080/pos/", GlobalVariables.ServerPath);
        }
        finally
        {
            // Restoring the saved text even after a failed assertion leaves the config file as it
            // was before the test.
            File.WriteAllText(path, saved);
        }
    }
}
