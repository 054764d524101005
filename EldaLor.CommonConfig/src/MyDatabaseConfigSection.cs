/*
 * Config section holding the database host and two ports, with defaults of dbserver, 10801 and
 * 10802. All three attributes are required, so a file section that omits one fails to load and
 * GetDbConfig substitutes defaults. ToString and MyClone work as in MyCustomConfigSection.
 */
using System.Configuration;

namespace EldaLor.CommonConfig
{
    public class MyDatabaseConfigSection : ConfigurationSection 
    {
        public const string MySectionName = "MyDatabaseConfigSection";

        public MyDatabaseConfigSection()
        {

        }

        [ConfigurationProperty("Host", DefaultValue = "dbserver", IsRequired = true)]
        public string Host
        {
            get { return this["Host"].ToString(); }
            set { this["Host"] = value; }
        }

        [ConfigurationProperty("LicensePort", DefaultValue = 10801, IsRequired = true)]
        public int LicensePort
        {
            // The stored value is converted to text and parsed back. A non-numeric value makes
            // int.Parse throw FormatException.
            get { return int.Parse(this["LicensePort"].ToString()); }
            set { this["LicensePort"] = value; }
        }

        [ConfigurationProperty("ChatPort", DefaultValue = 10802, IsRequired = true)]
        public int ChatPort
        {
            // Same round trip as LicensePort, with a default of 10802.
            get { return int.Parse(this["ChatPort"].ToString()); }
            set { this["ChatPort"] = value; }
        }

        public override string ToString()
        {
            return MySectionName;
        }

        public MyDatabaseConfigSection MyClone()
        {
            MyDatabaseConfigSection mcs = new MyDatabaseConfigSection();
            mcs.Host = this.Host;
            mcs.LicensePort = this.LicensePort;
            mcs.ChatPort = this.ChatPort;

            return mcs;
        }
    }
}
