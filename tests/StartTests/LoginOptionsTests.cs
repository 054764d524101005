/*
 * Checks that PosVarsForm saves parameter edits only when every value is valid, and how
 * OnLineGlobals.TryParseMonth reads the stock month parameter.
 */
using System;
using System.Data;
using System.IO;
using pos.ClientConfig;
using pos.WinFacade;
using pos.WinFacade.posForms;
using Xunit;

namespace StartTests
{
    /// <summary>
    /// The rules under the login's options and the online parameters.
    /// </summary>
    [Collection("Start")]
    public class LoginOptionsTests
    {
        [Fact]
        public void InvalidParameterValueIsNotSaved()
        {
            string file = PosVarsForm.PosConfigFile;
            // The original bytes are kept so that finally can restore the file and reload the
            // config, whatever the asserts do.
            byte[] before = File.ReadAllBytes(file);
            try
            {
                DataTable vars = PosVarsForm.LoadVars(file);
                vars.Select("varName = 'ListDayCount'")[0]["varValue"] = "5";
                Assert.True(PosVarsForm.SaveVars(vars));
                // After saving "5", the test expects XmlPosConfig.ListDayCount to read -5.
                Assert.Equal(-5, XmlPosConfig.ListDayCount);

                vars.Select("varName = 'IsPrint'")[0]["varValue"] = "maybe";
                byte[] saved = File.ReadAllBytes(file);
                // An invalid IsPrint value makes SaveVars return false. The file stays
                // byte-for-byte the same and the value loaded earlier is kept, so nothing is
                // partly saved.
                Assert.False(PosVarsForm.SaveVars(vars));
                Assert.Equal(saved, File.ReadAllBytes(file));
                Assert.Equal(-5, XmlPosConfig.ListDayCount);
            }
            finally
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.WriteAllBytes(file, before);
                XmlPosConfig.LoadXmlConfig();
            }
        }

        /// <summary>
        /// Year-month with or without a dash, and a full date, give the first day of that month. A
        /// time or an empty string is refused.
        /// </summary>
        [Theory]
        [InlineData("2026-11", true, 2026, 11)]
        [InlineData("202603", true, 2026, 3)]
        [InlineData("2026-03-15", true, 2026, 3)]
        [InlineData("23:00", false, 1, 1)]
        [InlineData("", false, 1, 1)]
        public void StockMonthParameterGivesFirstDayOfMonth(string value, bool ok, int year, int month)
        {
            DateTime first;
            Assert.Equal(ok, OnLineGlobals.TryParseMonth(value, out first));
            if (ok)
                Assert.Equal(new DateTime(year, month, 1), first);
        }
    }
}
