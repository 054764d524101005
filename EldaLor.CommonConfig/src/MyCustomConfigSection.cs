/*
 * Config section holding the last user ID and database name, both optional with defaults. ToString
 * returns the section name, which MyConfigSetting uses as the save key. MyClone copies both values
 * into a new, unattached instance.
 */
using System.Configuration;

namespace EldaLor.CommonConfig
{
    public class MyCustomConfigSection : ConfigurationSection
    {
        public const string MySectionName = "MyCustomConfigSection";

        public MyCustomConfigSection()
        {

        }

        public override string ToString()
        {
            return MySectionName;
        }

        [ConfigurationProperty("LastUserId", DefaultValue = "000", IsRequired = false)]
        public string LastUserId
        {
            // Because of DefaultValue, an attribute left out of the file still reads as "000".
            get { return this["LastUserId"].ToString(); }
            set { this["LastUserId"] = value; }
        }

        [ConfigurationProperty("LastDatabase", DefaultValue = "bms", IsRequired = false)]
        public string LastDatabase
        {
            get { return this["LastDatabase"].ToString(); }
            set { this["LastDatabase"] = value; }
        }

        public MyCustomConfigSection MyClone()
        {
            MyCustomConfigSection mcs = new MyCustomConfigSection();
            mcs.LastUserId = this.LastUserId;
            mcs.LastDatabase = this.LastDatabase;

            return mcs;
        }
    }
}
