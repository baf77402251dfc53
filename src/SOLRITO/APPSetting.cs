/*
 * Stores and reads per-user settings under the roaming application-data folder, in three XML
 * files: AppSettings.xml holds the API server entries, EasyLogins.xml holds quick-login entries,
 * and UserDetails.xml holds remembered credentials. GetServerList and GetEasyLoginList first make
 * sure their file exists, creating it through CreateNode and converting an older AppSettings
 * layout through HasLatestAppSettings and GenerateNewAppSettings. They then reload the static
 * lists EcapiUrls or EasyLoginDatas from disk. CreateNode always rewrites a whole file inside the
 * ApplicationSetting/EnergyControlFESettings wrapper that every XPath reader here expects. The
 * three credential methods edit UserDetailCredentail elements, encrypt passwords with
 * AES_ALGORITHM and DataSecurity.AES_Key, and swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using EnergyControl.Util;
using EnergyControl.Sys;
using System.Xml.Serialization;
using System.IO;
using MelvoMex;

namespace EnergyControl.SOLRITO
{
    public class APPSetting
    {
        /// <summary>
        /// Shared server list. ReadXmlFile replaces it with a new list on each read, so it stays
        /// empty until GetServerList or IsEcapilocal has run.
        /// </summary>
        public static List<EcapiUrls> EcapiUrls = new List<EcapiUrls>();
        /// <summary>
        /// Shared quick-login list. ReadEasyLoginListXmlFile replaces it with a new list on each
        /// read, so it stays empty until GetEasyLoginList has run.
        /// </summary>
        public static List<LoginData> EasyLoginDatas = new List<LoginData>();
        /// <summary>
        /// Get the Server
        /// </summary>
        public static string ECAPIURL
        {
            get
            {
                // While no server has been chosen, HandleSolrito.UseDefaultServer is called first;
                // the getter then returns EcapiUrl as it stands after that call.
                if (EcapiUrl == null)
                {
                    HandleSolrito.UseDefaultServer();
                }
                return EcapiUrl;
            }
        }

        public static bool IsEcapilocal
        {
            get
            {
                // Each read of this property reloads EcapiUrls from AppSettings.xml as a side
                // effect. It throws if the file is missing or malformed. ReadXmlFile does not
                // touch Ecapilocal, so the flag returned is whatever was last assigned through its
                // setter.
                ReadXmlFile();
                return Ecapilocal;
            }
        }

        public static bool Ecapilocal { get; set; }


        /// <summary>
        /// Nothing in this class assigns this property. ECAPIURL falls back to
        /// HandleSolrito.UseDefaultServer while it is null.
        /// </summary>
        public static string EcapiUrl { get; set; }

        /// <summary>
        /// Get The Avaialble Servers
        /// </summary>
        /// <returns>List<EcapiUrls></returns>
        public static List<EcapiUrls> GetServerList()
        {
            // Creating AppSettings.xml file if does not exists
            if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\AppSettings.xml"))
            {
                // Checking have Latest AppSettings or Not
                if (!HasLatestAppSettings())
                {
                    // If not it'll generate new AppSettings
                    GenerateNewAppSettings();
                }
            }
            else
            {
                // First run: the folder must exist before XmlTextWriter can create a file in it.
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2");
                // With an empty list, only the default "ZenvaZa" entry is written. Because
                // selectedUrl is the same string, that entry gets Selected=True.
                CreateNode(new List<string>(), selectedUrl: "ZenvaZa", contentType: XmlContentType.SERVER_URL);
            }

            // Reading Ecapi Urls From Xml
            ReadXmlFile();
            // Callers get the shared static list itself, so a later reload swaps it out from under
            // them.
            return EcapiUrls;
        }

        public static List<LoginData> GetEasyLoginList()
        {
            // The quick-login file is created on demand; an existing file is never checked for
            // layout.
            if (!File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\EasyLogins.xml"))
            {
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2");
                // Writes the wrappers plus an empty EasyLogins element, so the read below yields
                // an empty list.
                CreateNode(loginList: new List<LoginData>(), contentType: XmlContentType.EASY_LOGIN);
            }

            // Throws if the file exists but is not well-formed XML.
            ReadEasyLoginListXmlFile();
            return EasyLoginDatas;
        }

        /// <summary>
        /// Returns true if the server have selected
        /// </summary>
        /// <param name="serverUrl"></param>
        /// <param name="selectedUrl"></param>
        /// <returns>Bool</returns>
        private static bool IsSelectedServer(string serverUrl, string selectedUrl)
        {
            // Uses ordinal, case-sensitive equality. "zenvaza" does not select the "ZenvaZa"
            // entry. A null serverUrl throws.
            return serverUrl.Equals(selectedUrl);
        }

        internal static string GetOurServerUrl()
        {
            // Fixed address of the hosted server. GetServerAsString maps it to its display label.
            return "http://energy-api.example/";
        }

        internal static string GetServerAsString(string url)
        {
            // Needs an exact string match, trailing slash included. Any other URL, even one
            // differing only in case or slash, comes back unchanged.
            if (url == GetOurServerUrl())
            {
                return "ZenvaZa";
            }
            else
            {
                return url;
            }
        }

        /// <summary>
        /// The image store of the selected server.
        /// </summary>
        internal static string GetMacroBlobUrl()
        {
            // Resolved with standard Uri rules: a base path that ends in "/" keeps its last
            // segment, while one that doesn't loses that segment before "api/Image/" is appended.
            return new Uri(HandleSolrito.baseUrl, "api/Image/").ToString();
        }

        /// <summary>
        /// Creating AppSettings.xml file
        /// </summary>
        /// <param name="ecapiUrls">List<Strings>[[DEFAULT VALUE] = null]</param> list of string
        /// <param name="hasDefaultUrl">bool[[DEFAULT VALUE] = false]</param> returns true if there is the default url
        /// <param name="selectedUrl">string[[DEFAULT VALUE] = ""]</param> Selected Url
        public static void CreateNode(List<string> ecapiUrls = null, List<LoginData> loginList = null, bool hasDefaultUrl = false, string selectedUrl = "", XmlContentType contentType = XmlContentType.SERVER_URL)
        {
            // Picks the target file from contentType. XmlTextWriter overwrites an existing file
            // completely, so every call writes the full content of that file.
            XmlTextWriter writer;
            if (contentType == XmlContentType.SERVER_URL)
            {
                writer = new XmlTextWriter(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\AppSettings.xml", System.Text.Encoding.UTF8);
            }
            else if (contentType == XmlContentType.USER_DATA)
            {
                writer = new XmlTextWriter(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\UserDetails.xml", System.Text.Encoding.UTF8);
            }
            else if (contentType == XmlContentType.EASY_LOGIN)
            {
                writer = new XmlTextWriter(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\EasyLogins.xml", System.Text.Encoding.UTF8);
            }
            else
            {
                // For an unknown content type the method returns without creating or touching any
                // file.
                return;              
            }
            {
                // Writes the XML declaration with standalone="yes".
                writer.WriteStartDocument(true);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                // These two wrapper elements open every file. The XPath expressions in ReadXmlFile
                // and ReadEasyLoginListXmlFile, and the lookups in the credential methods, depend
                // on them.
                writer.WriteStartElement("ApplicationSetting");
                writer.WriteStartElement("EnergyControlFESettings");

                if(contentType == XmlContentType.SERVER_URL)
                {
                    writer.WriteStartElement("EcapiUrls");

                    // Check Whether there is a default url if not add one
                    if (!hasDefaultUrl)
                    {
                        // When hasDefaultUrl is false, the built-in "ZenvaZa" entry goes first and
                        // is marked non-local. It is selected only if selectedUrl is exactly
                        // "ZenvaZa".
                        string zenvaZaUrl = "ZenvaZa";
                        writer.WriteStartElement("EcapiUrl");
                        writer.WriteStartElement("ServerUrl");
                        writer.WriteString(zenvaZaUrl);
                        writer.WriteEndElement();
                        writer.WriteStartElement("IsLocalUrl");
                        // Convert.ToString(bool) produces "True" or "False", which ReadXmlFile
                        // turns back into a bool with Convert.ToBoolean.
                        writer.WriteString(Convert.ToString(false));
                        writer.WriteEndElement();
                        writer.WriteStartElement("Selected");
                        writer.WriteString(Convert.ToString(IsSelectedServer(zenvaZaUrl, selectedUrl)));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }

                    // In SERVER_URL mode ecapiUrls must be a list; the default null throws here.
                    // Each URL is written as a local entry. More than one entry ends up Selected
                    // if the same string appears twice.
                    foreach (string ecapiUrl in ecapiUrls)
                    {
                        writer.WriteStartElement("EcapiUrl");
                        writer.WriteStartElement("ServerUrl");
                        writer.WriteString(ecapiUrl);
                        writer.WriteEndElement();
                        writer.WriteStartElement("IsLocalUrl");
                        writer.WriteString(Convert.ToString(true));
                        writer.WriteEndElement();
                        writer.WriteStartElement("Selected");
                        writer.WriteString(Convert.ToString(IsSelectedServer(ecapiUrl, selectedUrl)));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                else if(contentType == XmlContentType.USER_DATA)
                {
                    // Writes at most one credential, for Global.User, and only when a non-empty
                    // password is present. Otherwise the file holds just the wrappers.
                    if (Global.User != null && !string.IsNullOrEmpty(Global.User.Password))
                    {
                        writer.WriteStartElement("UserDetailCredentail");
                        writer.WriteAttributeString("UserName", Global.User.UserName);
                        writer.WriteAttributeString("IsActive", Global.User.Isstayigned.ToString());
                        writer.WriteAttributeString("IsRem", Global.User.IsRememberme.ToString());
                        // IsLast "1" marks this credential as the most recent one.
                        // GetSavedUserName uses that mark to pre-fill the login.
                        writer.WriteAttributeString("IsLast", "1");
                        // Only the encrypted form of the password reaches the file.
                        // GetSavedUserName reverses it with the same key.
                        writer.WriteAttributeString("Password", new AES_ALGORITHM().encryptMessage(Global.User.Password, DataSecurity.AES_Key));
                        writer.WriteEndElement();
                    }                   
                }
                else if(contentType == XmlContentType.EASY_LOGIN)
                {
                    writer.WriteStartElement("EasyLogins");
                    // loginList must not be null in EASY_LOGIN mode. Each LoginData becomes one
                    // Login element, with its four values written as given.
                    foreach (var item in loginList)
                    {
                        writer.WriteStartElement("Login");
                        writer.WriteStartElement("Name");
                        writer.WriteString(item.Name);
                        writer.WriteEndElement();
                        writer.WriteStartElement("UserName");
                        writer.WriteString(item.UserName);
                        writer.WriteEndElement();
                        writer.WriteStartElement("Password");
                        writer.WriteString(item.Password);
                        writer.WriteEndElement();
                        writer.WriteStartElement("ServerUrl");
                        writer.WriteString(item.ServerUrl);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }

                // Closes the two wrappers. Close flushes the output and releases the file so the
                // readers can open it.
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }
        }

        /// <summary>
        /// Check AppSettings Contains the Latest Value;
        /// </summary>
        /// <returns></returns>
        private static bool HasLatestAppSettings()
        {
            bool hasLatest = false;
            // Scans the whole document. A single EcapiUrls start element anywhere counts as the
            // current layout, and the flag is never reset once set. Malformed XML throws from
            // Read.
            using (XmlReader reader = XmlReader.Create(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\AppSettings.xml"))
            {
                while (reader.Read())
                {
                    if (reader.IsStartElement() && reader.Name == "EcapiUrls")
                        hasLatest = true;
                }
            }
            return hasLatest;
        }

        /// <summary>
        /// Generate new AppSettings If it does not Contains Latest Servers
        /// </summary>
        private static void GenerateNewAppSettings()
        {
            // The older layout kept EcapiUrl and EcapiLocal directly under
            // EnergyControlFESettings. Each wrapper found becomes one OldEcapiUrl.
            var oldEcapiUrl = XDocument.Load(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\AppSettings.xml").XPathSelectElements("/ApplicationSetting/EnergyControlFESettings");

            var ecapiUrls = oldEcapiUrl.Select(url =>
            new OldEcapiUrl { EcapiUrl = url.Element("EcapiUrl")?.Value, EcapiLocal = Convert.ToBoolean(url.Element("EcapiLocal")?.Value) }).ToList();

            string selectedUrl = "";
            List<string> allUrls = new List<string>();

            // Only the first wrapper is used. First throws if the old file has no
            // EnergyControlFESettings element.
            var oldEcapiUrlEntity = ecapiUrls.First();
            // A local server from the old file is carried over as the only extra entry and
            // selected. Example: old EcapiLocal=True with URL U gives the entries "ZenvaZa" (not
            // selected) and U (selected). If it was not local, only "ZenvaZa" is written and
            // nothing is selected.
            if (oldEcapiUrlEntity != null && oldEcapiUrlEntity.EcapiLocal)
            {
                string s = oldEcapiUrlEntity.EcapiUrl;
                allUrls.Add(s);
                selectedUrl = s;
            }

            // Rewrites AppSettings.xml in the new layout; nothing else from the old file is kept.
            CreateNode(allUrls, selectedUrl: selectedUrl);
        }

        /// <summary>
        /// Reading Xml File Returns list of EnergyControl Urls
        /// </summary>
        private static void ReadXmlFile()
        {
            // Builds one entry per EcapiUrl element. A missing child gives a null ServerUrl or a
            // false flag, and any flag text other than true/false in any case throws
            // FormatException.
            EcapiUrls = XDocument.Load(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\AppSettings.xml").XPathSelectElements("/ApplicationSetting/EnergyControlFESettings/EcapiUrls/EcapiUrl").Select(url =>
            new EcapiUrls
            {
                ServerUrl = url.Element("ServerUrl")?.Value,
                IsLocalUrl = Convert.ToBoolean(url.Element("IsLocalUrl")?.Value),
                Selected = Convert.ToBoolean(url.Element("Selected")?.Value),
            }).ToList();
        }

        private static void ReadEasyLoginListXmlFile()
        {
            // Builds one LoginData per Login element. A missing child element leaves that property
            // null.
            EasyLoginDatas = XDocument.Load(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\EasyLogins.xml").XPathSelectElements("/ApplicationSetting/EnergyControlFESettings/EasyLogins/Login").Select(url =>
            new LoginData
            {
                Name = url.Element("Name")?.Value,
                UserName = url.Element("UserName")?.Value,
                Password = url.Element("Password")?.Value,
                ServerUrl = url.Element("ServerUrl")?.Value
            }).ToList();
        }

        /// <summary>
        /// Get Saved Users from Xml
        /// </summary>
        /// <returns>AutoCompleteClass</returns>
        public static AutoCompleteClass GetSavedUserName(string UserName = null)
        {
            // The result is returned even when reading fails, carrying whatever was filled in
            // before the exception.
            AutoCompleteClass result = new AutoCompleteClass();
            try
            {
                // Assigned before any file access, so callers always get a non-null, possibly
                // empty, collection.
                result.MyCollection = new AutoCompleteStringCollection();
                if (System.IO.File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\UserDetails.xml"))
                {
                    using (XmlReader reader = XmlReader.Create(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\UserDetails.xml"))
                    {
                        while (reader.Read())
                        {
                            if (reader.IsStartElement() && reader.Name == "UserDetailCredentail")
                            {
                                // With a user name given, the method looks up that user only and
                                // leaves MyCollection empty. The match is case-sensitive, and if
                                // several entries match, the last one wins because the loop keeps
                                // reading.
                                if (!string.IsNullOrEmpty(UserName))
                                {
                                    if (reader.GetAttribute("UserName").ToString() == UserName)
                                    {
                                        // A missing Password or UserName attribute makes ToString
                                        // throw. Like a decryption failure, that is swallowed by
                                        // the catch below.
                                        result.Password = new AES_ALGORITHM().decryptMessage(reader.GetAttribute("Password").ToString(), DataSecurity.AES_Key);
                                        result.UserName = reader.GetAttribute("UserName").ToString();
                                        result.IsRem = Convert.ToBoolean(reader.GetAttribute("IsRem"));
                                        result.IsStaySign = Convert.ToBoolean(reader.GetAttribute("IsActive"));
                                    }
                                }
                                else
                                {
                                    // Without a user name, the first entry marked IsLast "1" fills
                                    // the credentials; the empty-UserName check stops later marked
                                    // entries from overriding it.
                                    if (string.IsNullOrEmpty(result.UserName) && !string.IsNullOrEmpty(reader.GetAttribute("IsLast")) && reader.GetAttribute("IsLast").ToString() == "1")
                                    {
                                        result.UserName = reader.GetAttribute("UserName").ToString();
                                        result.Password = new AES_ALGORITHM().decryptMessage(reader.GetAttribute("Password").ToString(), DataSecurity.AES_Key);
                                        result.IsRem = Convert.ToBoolean(reader.GetAttribute("IsRem"));
                                        result.IsStaySign = Convert.ToBoolean(reader.GetAttribute("IsActive"));
                                    }
                                    // Every stored user name is offered for autocomplete, whether
                                    // or not it was the last one used.
                                    result.MyCollection.Add(reader.GetAttribute("UserName").ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return result;
        }

        public static void AddRemoveUpdatefromXml()
        {
            try
            {
                // Saving goes to the same path that is loaded below.
                var localPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                if (System.IO.File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\UserDetails.xml"))
                {
                    var xml = XDocument.Load(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\UserDetails.xml");
                    // A file without these wrappers leads to a null reference. The catch swallows
                    // it and nothing is saved.
                    var mainnode = xml.Element("ApplicationSetting").Descendants("EnergyControlFESettings").FirstOrDefault();
                    // Lazy query: it is evaluated again on each use, so later steps see the tree
                    // as already changed.
                    var node = mainnode.Descendants("UserDetailCredentail");
                    // With neither remember-me nor stay-signed-in set, the user's stored entry is
                    // deleted, matching the name while ignoring case.
                    if (!Global.User.IsRememberme && !Global.User.Isstayigned)
                    {
                        node.Where(x => Global.User.UserName.Equals((string)x.Attribute("UserName"), StringComparison.OrdinalIgnoreCase)).Remove();
                    }
                    else
                    {
                        var nodeSingle = node.FirstOrDefault();
                        // The file exists but holds no credentials, so the first one is appended,
                        // marked as last used.
                        if (nodeSingle == null)
                        {
                            XElement addnode = new XElement("UserDetailCredentail",
                                    new XAttribute("IsActive", Global.User.Isstayigned),
                                    new XAttribute("IsRem", Global.User.IsRememberme),
                                    new XAttribute("UserName", Global.User.UserName),
                                    new XAttribute("IsLast", "1"));
                            var attributes = addnode.Attributes().ToList();
                            // Rebuilds the attribute list so Password comes first. Lookups here
                            // are by name, so the order only affects how the file reads.
                            attributes.Insert(0, (new XAttribute("Password", new AES_ALGORITHM().encryptMessage(Global.User.Password, DataSecurity.AES_Key))));
                            addnode.ReplaceAttributes(attributes);
                            mainnode.Add(addnode);
                        }
                        else
                        {
                            // Every other user loses the last-used mark. This comparison is
                            // ordinal and case-sensitive, while the lookups below ignore case.
                            foreach (var item in node)
                            {
                                if (item.Attribute("UserName").Value != Global.User.UserName)
                                {
                                    if (item.Attribute("IsLast") != null)
                                    {
                                        item.Attribute("IsLast").Value = "0";
                                    }
                                    else
                                    {
                                        item.Add(new XAttribute("IsLast", "0"));
                                    }
                                }
                            }
                            var exists = node.Where(x => Global.User.UserName.Equals((string)x.Attribute("UserName"), StringComparison.OrdinalIgnoreCase));

                            // An existing entry for the user, found ignoring case, gets IsLast "1"
                            // plus a fresh encrypted password and flags. If Password, IsActive or
                            // IsRem is missing, a null reference is caught and the save below is
                            // skipped.
                            if (exists != null && exists.Count() > 0)
                            {
                                if (node.Where(x => Global.User.UserName.Equals((string)x.Attribute("UserName"), StringComparison.OrdinalIgnoreCase)).FirstOrDefault().Attribute("IsLast") != null)
                                {
                                    node.Where(x => Global.User.UserName.Equals((string)x.Attribute("UserName"), StringComparison.OrdinalIgnoreCase)).FirstOrDefault().Attribute("IsLast").Value = "1";
                                }
                                else
                                {
                                    exists.FirstOrDefault().Add(new XAttribute("IsLast", "1"));
                                }
                                node.Where(x => Global.User.UserName.Equals((string)x.Attribute("UserName"), StringComparison.OrdinalIgnoreCase)).FirstOrDefault().Attribute("Password").Value = new AES_ALGORITHM().encryptMessage(Global.User.Password, DataSecurity.AES_Key);
                                node.Where(x => Global.User.UserName.Equals((string)x.Attribute("UserName"), StringComparison.OrdinalIgnoreCase)).FirstOrDefault().Attribute("IsActive").Value = Global.User.Isstayigned.ToString();
                                node.Where(x => Global.User.UserName.Equals((string)x.Attribute("UserName"), StringComparison.OrdinalIgnoreCase)).FirstOrDefault().Attribute("IsRem").Value = Global.User.IsRememberme.ToString();
                            }
                            else
                            {
                                // New user with other credentials already stored: the entry is
                                // inserted before the first stored one, so it comes first in
                                // document order.
                                XElement addnode = new XElement("UserDetailCredentail",
                                    new XAttribute("IsActive", Global.User.Isstayigned),
                                    new XAttribute("IsRem", Global.User.IsRememberme),
                                    new XAttribute("UserName", Global.User.UserName),
                                    new XAttribute("IsLast", "1"));
                                var attributes = addnode.Attributes().ToList();
                                attributes.Insert(0, (new XAttribute("Password", new AES_ALGORITHM().encryptMessage(Global.User.Password, DataSecurity.AES_Key))));
                                addnode.ReplaceAttributes(attributes);
                                nodeSingle.AddBeforeSelf(addnode);
                            }
                        }
                    }
                    // Reached only when no step above threw, so a failed update never leaves a
                    // partly changed file on disk.
                    xml.Save(localPath + @"\SoftControl\EnergyControlV2\UserDetails.xml");
                }
                else
                {
                    // No file yet: one is created only when the user asked to be remembered or
                    // stay signed in. CreateNode also needs a non-empty password before it writes
                    // a credential.
                    if (Global.User.IsRememberme || Global.User.Isstayigned)
                    {
                        CreateNode(contentType: XmlContentType.USER_DATA);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        public static void UpdatePasswordInXml(string username, string password)
        {
            try
            {
                var localPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                // A missing UserDetails.xml leaves nothing to update, and the call does nothing.
                if (System.IO.File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\UserDetails.xml"))
                {
                    var xml = XDocument.Load(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoftControl\EnergyControlV2\UserDetails.xml");
                    var node = xml.Element("ApplicationSetting").Descendants("EnergyControlFESettings").Descendants("UserDetailCredentail");
                    // A file with no credential elements is neither changed nor saved.
                    if (node != null && node.FirstOrDefault() != null)
                    {
                        var exists = node.Where(x => username.Equals((string)x.Attribute("UserName"), StringComparison.OrdinalIgnoreCase));
                        if (exists != null && exists.Count() > 0)
                        {
                            // Only the first entry matching the name while ignoring case is
                            // changed. The value is stored exactly as passed, and GetSavedUserName
                            // later runs it through decryptMessage.
                            node.Where(x => username.Equals((string)x.Attribute("UserName"), StringComparison.OrdinalIgnoreCase)).FirstOrDefault().Attribute("Password").Value = password;
                        }
                        // The file is saved even when no entry matched; the content is then
                        // unchanged.
                        xml.Save(localPath + @"\SoftControl\EnergyControlV2\UserDetails.xml");
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
