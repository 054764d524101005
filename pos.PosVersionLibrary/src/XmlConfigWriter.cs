/*
 * Reads and updates appSettings entries in an XML config file by matching each element's key
 * attribute against a requested key. Both methods load the whole file, scan the direct children of
 * the root's appSettings element, skip non-element nodes such as comments, and stop at the first
 * match.
 */
using System;
using System.IO;
using System.Xml;


namespace pos.PosVersionLibrary
{
    class XmlConfigWriter
    {

        #region 写 config

        public static bool WriteUpdateConfig(string xmlFilePath, string strKey, string strValue)
        {
            bool flag = false;
            XmlDocument XmlDoc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file
            // references.
            XmlDoc.XmlResolver = null;

            if (File.Exists(xmlFilePath))
            {
                XmlDoc.Load(xmlFilePath);
                // The root must have an appSettings child element, and each element under it needs
                // key and value attributes.
                foreach (XmlNode node in XmlDoc.DocumentElement["appSettings"].ChildNodes)
                {
                    XmlElement element = node as XmlElement;
                    if (element == null)
                    {
                        continue;
                    }

                    // Both sides are trimmed, then compared case-sensitively, so "
                    // UpdateServerPath " matches but "updateserverpath" does not.
                    if (element.Attributes.GetNamedItem("key").InnerText.Trim() == strKey.Trim())
                    {
                        element.Attributes.GetNamedItem("value").InnerText = strValue;
                        flag = true;
                        break;
                    }
                }

                System.IO.FileInfo attributeFile = new System.IO.FileInfo(xmlFilePath);
                // Resetting attributes such as ReadOnly lets Save overwrite the file; the file is
                // saved even when no key matched, and a missing key is never added.
                attributeFile.Attributes = System.IO.FileAttributes.Normal;
                XmlDoc.Save(xmlFilePath);
            }

            return flag;
        }


        #endregion

        #region 读 config

        public static string GetUpdateConfig(string xmlFilePath, string strKey)
        {
            string mystrVal = string.Empty;
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.XmlResolver = null;
            if (File.Exists(xmlFilePath))
            {
                

                XmlDoc.Load(xmlFilePath);

                foreach (XmlNode node in XmlDoc.DocumentElement["appSettings"].ChildNodes)
                {
                        XmlElement element = node as XmlElement;
                        if (element == null)
                        {
                            continue;
                        }

                        if (element.Attributes.GetNamedItem("key").InnerText.Trim() == strKey.Trim())
                        {
                            mystrVal = element.Attributes.GetNamedItem("value").InnerText.ToString();
                            break;
                        }


                }
            }

            return mystrVal;
        }


        #endregion

    }
}
