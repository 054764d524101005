/*
 * Checks that ConfigManager reports the configured client type, database connection string and web
 * service URL, and that EncryptTool's DES helpers return the original text after encrypting and
 * decrypting it with the same key and IV.
 */
using pos.ServerConfig;
using Xunit;

namespace ServerTests
{
    public class ServerConfigTests
    {
        [Fact]
        public void SettingsGiveClientTypeAndConnectionString()
        {
            // ClientType 6 is one of the values pos.ServerDataAccess branches on (HEAD_CHECK).
            Assert.Equal(EnumClientType.HEAD_CHECK, ConfigManager.CfgClientType);
            Assert.Equal("server=127.0.0.1,1;database=pos;uid=sa;password=x;Connect Timeout=5", ConfigManager.conString);
            Assert.Equal("http://127.0.0.1/PosWebServices/", ConfigManager.WebServerURL);
        }

        [Fact]
        public void DesDecryptReturnsWhatDesEncryptHid()
        {
            byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 };
            byte[] iv = { 8, 7, 6, 5, 4, 3, 2, 1 };
            // The text mixes CJK characters, ASCII letters, a space and digits, so the round trip
            // covers non-ASCII characters as well.
            string hidden = EncryptTool.DesEncryptString("店铺POS 01", key, iv);
            Assert.NotEqual("店铺POS 01", hidden);
            Assert.Equal("店铺POS 01", EncryptTool.DesDecryptString(hidden, key, iv));
        }
    }
}
