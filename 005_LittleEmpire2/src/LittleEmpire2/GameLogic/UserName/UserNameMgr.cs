/*
 * Makes random player names by joining a random first part and a random second part. The parts are
 * read from the Simplified Chinese field of items in two XML text assets. InitXMLConfig must run
 * first; while either list is empty, RandomNewName returns "???".
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UserName
{
    public class UserNameMgr
    {
        private List<Language> mFirstNames = new List<Language>();
        private List<Language> mSecondNames = new List<Language>();

        public UserNameMgr()
        {
        }

        /// <summary>
        /// Also stands in for empty XML fields.
        /// </summary>
        private static readonly string DefaultName = "???";

        public string RandomNewName()
        {
            if (mFirstNames.Count > 0 && mSecondNames.Count > 0)
            {
                System.Random random = new System.Random();
                // Next(n) returns 0 to n-1, so the index is always in range for the non-empty
                // list.
                int firstIdx = random.Next(mFirstNames.Count);
                int secondIdx = random.Next(mSecondNames.Count);
                return GetNameByIdx(firstIdx, true) + GetNameByIdx(secondIdx, false);
            }
            return DefaultName;
        }

        private string GetNameByIdx(int idx, bool isFirstName)
        {
            List<Language> names = isFirstName ? mFirstNames : mSecondNames;
            Language name = names[idx];
            // Only the Simplified Chinese text is used; it is null if the item had no
            // Simplified_CN element.
            return name.SimplifiedCN;
        }

        public void InitXMLConfig()
        {
            mFirstNames = ReadXmlConfig("string_pvp_first_name");
            mSecondNames = ReadXmlConfig("string_pvp_second_name");
        }

        private string GetStringByNode(XmlNode node)
        {
            if (string.IsNullOrEmpty(node.InnerXml))
            {
                return DefaultName;
            }
            return node.InnerXml;
        }

        private List<Language> ReadXmlConfig(string resName)
        {
            List<Language> result = new List<Language>();
            // The "as" cast yields null if the resource is missing or not text, so the resource
            // must exist for ToString to succeed.
            TextAsset textAsset = Resources.Load(resName) as TextAsset;
            XmlDocument doc = new XmlDocument();
            // With a null resolver, no external DTDs or entities are fetched while loading.
            doc.XmlResolver = null;
            doc.LoadXml(textAsset.ToString());
            // The asset can be unloaded here because the document already holds the parsed
            // content.
            Resources.UnloadAsset(textAsset);

            XmlElement root = doc.DocumentElement;
            // GetElementsByTagName also matches item elements at any depth, not only direct
            // children.
            XmlNodeList items = root.GetElementsByTagName("item");
            foreach (XmlNode item in items)
            {
                Language language = new Language();
                foreach (XmlNode child in item.ChildNodes)
                {
                    if (child.Name == "StringId")
                    {
                        // InnerXml keeps the markup, so escaped characters such as &amp; stay
                        // escaped in the stored string.
                        language.StringId = GetStringByNode(child);
                    }
                    if (child.Name == "Simplified_CN")
                    {
                        language.SimplifiedCN = GetStringByNode(child);
                    }
                    if (child.Name == "Traditional_CN")
                    {
                        language.TraditionalCN = GetStringByNode(child);
                    }
                    if (child.Name == "EN")
                    {
                        language.EN = GetStringByNode(child);
                    }
                }
                // Items are added even if they have none of the known children, which leaves their
                // fields null.
                result.Add(language);
            }
            return result;
        }
    }
}
