/*
 * Loads localized strings from XML text assets into a dictionary keyed by string id, each entry
 * holding simplified Chinese, traditional Chinese and English text. InitMultiConf reads two
 * resource files in order through ReadMultilanguageXmlFromLocalConfig, which parses each with
 * ReadMultilanguageFromXmlAsset without overwriting, so an id already loaded from "string_all"
 * keeps that text over "string_extra". AddTextFromTextAsset lets callers add further assets and
 * choose whether to replace existing ids. GetMutiText returns only the simplified Chinese text, or
 * a message naming the id if it is absent.
 */
using System;
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.Linq;


namespace LittleEmpire2.Base.Multilanguage
{
    public class Language
    {
        public string simplifiedChinese;
        public string traditionalChinese;
        public string english;
    }

    public class MultilanguageMgr
    {
        /// <summary>
        /// Keys are the StringId contents of each item, filled by ReadMultilanguageFromXmlAsset and
        /// read by QueryIDsWithPrefix and GetMutiText.
        /// </summary>
        public Dictionary<string, Language> textDict = new Dictionary<string, Language>();

        public void InitMultiConf()
        {
            // Order matters: both loads leave existing ids alone, so for an id present in both
            // files the first file's text is kept.
            ReadMultilanguageXmlFromLocalConfig("string_all");
            ReadMultilanguageXmlFromLocalConfig("string_extra");
        }

        public void AddTextFromTextAsset(TextAsset textAsset, bool overwrite = false)
        {
            ReadMultilanguageFromXmlAsset(textAsset, overwrite);
        }

        public void ReadMultilanguageXmlFromLocalConfig(string fileName)
        {
            TextAsset xml = Resources.Load(fileName) as TextAsset;
            AddTextFromTextAsset(xml);
            // The asset is released once its items have been parsed into textDict.
            Resources.UnloadAsset(xml);
        }


        public void ReadMultilanguageFromXmlAsset(TextAsset textAsset, bool overwrite)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the XML are not fetched.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(textAsset.ToString());
            XmlElement xmlRoot = xmlDoc.DocumentElement;
            // Matches "item" elements at any depth below the root, not just its direct children.
            XmlNodeList itemNodeList = xmlRoot.GetElementsByTagName("item");
            foreach (XmlNode itemNode in itemNodeList)
            {
                // An item with no StringId child is stored under "0", and one with an empty
                // StringId under "???", so such items share a key.
                string id = "0";

                Language language = new Language();
                // Only direct children are examined; a missing language child leaves that field
                // null, while an empty one gets "???".
                foreach (XmlNode element in itemNode.ChildNodes)
                {
                    if (element.Name == "StringId")
                    {
                        if (string.IsNullOrEmpty(element.InnerXml))
                        {
                            id = "???";
                        }
                        else
                        {
                            // InnerXml keeps escapes and markup, so "&amp;" is stored as those
                            // five characters.
                            id = element.InnerXml;
                        }
                    }

                    if (element.Name == "Simplified_CN")
                    {
                        if (string.IsNullOrEmpty(element.InnerXml))
                        {
                            language.simplifiedChinese = "???";
                        }
                        else
                        {
                            language.simplifiedChinese = element.InnerXml;
                        }
                    }

                    if (element.Name == "Traditional_CN")
                    {
                        if (string.IsNullOrEmpty(element.InnerXml))
                        {
                            language.traditionalChinese = "???";
                        }
                        else
                        {
                            language.traditionalChinese = element.InnerXml;
                        }
                    }

                    if (element.Name == "EN")
                    {
                        if (string.IsNullOrEmpty(element.InnerXml))
                        {
                            language.english = "???";
                        }
                        else
                        {
                            language.english = element.InnerXml;
                        }
                    }
                }

                // A later item with the same id, from this asset or an earlier one, replaces the
                // stored entry only when overwrite is true; otherwise the first one seen stays.
                if (overwrite)
                {
                    if (this.textDict.ContainsKey(id))
                    {
                        this.textDict[id] = language;
                    }
                    else
                    {
                        this.textDict.Add(id, language);
                    }
                }
                else
                {
                    if (!this.textDict.ContainsKey(id))
                    {
                        this.textDict.Add(id, language);
                    }
                }
            }
        }

        public List<string> QueryIDsWithPrefix(string idPrefix)
        {
            string prefix = idPrefix;

            // Case-sensitive ordinal match, e.g. prefix "btn_" matches "btn_ok" but not "Btn_ok";
            // an empty prefix returns every key.
            return this.textDict.Keys.ToList().FindAll((string key) => key.StartsWith(prefix, StringComparison.Ordinal)).ToList();
        }

        public string GetMutiText(string id)
        {
            Language language = null;
            this.textDict.TryGetValue(id, out language);
            if (language == null)
            {
                return "Text id:  " + id + "  do not exist";
            }
            // Only the simplified Chinese text is returned, which is null if the item had no
            // Simplified_CN child.
            return language.simplifiedChinese;
        }
    }
}
