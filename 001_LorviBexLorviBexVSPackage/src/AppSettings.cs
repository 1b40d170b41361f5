/*
 * Provides one shared settings object plus small display wrappers around service entities for a
 * Visual Studio package. AppSettings draws on three sources: name/value pairs kept in a
 * Settings.xml file under the roaming application data folder, server-side system settings fetched
 * and saved through AppModel, and the package's options page read through DTE. File values are
 * read into a dictionary the first time AddValue or GetValue runs and reach the disk only when
 * SaveSettings is called. Credentials skip the dictionary and are written straight to the file,
 * with the password DPAPI-encrypted. Init must run before the DTE-backed getters, and
 * LoadSystemSettings must run before the typed system-setting getters return anything.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Xml.Linq;
using EnvDTE;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using Document = LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document;
using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;
using MVVMFramework.ViewModel;

namespace LorviBex.LorviBex_VSPackage
{
    public class AppSettings
    {
        /// <summary>
        /// Assigned only by Init; until then GetUsername, GetPassword and GetServerUrl dereference
        /// null.
        /// </summary>
        private DTE env;
        /// <summary>
        /// Keys for layout values passed to AddValue and GetValue; each becomes an element name
        /// under the file's values element.
        /// </summary>
        public const string SelectedProject = "selectedproject";
        public const string ItemViewSize = "itemviewsize";
        public const string ItemsNoteWidth = "itemsnotewidth";
        public const string ItemsMessagesWidth = "itemsmessageswidth";
        public const string ItemsNoteHeight = "itemsnoteheight";
        public const string ItemsMessagesHeight = "itemsmessagesheight";
        public const string ItemsHorizontalSplitter = "itemshorizontalsplitter";
        public const string MessageViewSize = "messageviewsize";
        /// <summary>
        /// getSettingsFilePath appends ".xml" to this name.
        /// </summary>
        private const string SettingsFileName = "Settings";
        public readonly FontFamily DefaultFontFamily;
        /// <summary>
        /// Created once by the static constructor; the constructor is private, so this is the only
        /// instance.
        /// </summary>
        public static readonly AppSettings Instance;
        public const string ApplicationName = "LorviBex";
        private string applicationDataPath;
        /// <summary>
        /// Raw strings keyed by element local name; filled from the file on first use, then changed
        /// in memory by AddValue.
        /// </summary>
        private readonly Dictionary<string, string> values;
        /// <summary>
        /// Set after the first readXmlValues so the file is parsed at most once per process through
        /// AddValue and GetValue.
        /// </summary>
        private bool xmlValuesRead;
        /// <summary>
        /// Server-side settings; the lock-holding methods guard it with userSettingsLock.
        /// </summary>
        private readonly List<SystemSetting> systemSettings;
        private string systemID;
        static AppSettings()
        {
            Instance = new AppSettings();
        }

        public void Init(DTE env)
        {
            this.env = env;
        }

        /// <summary>
        /// One lock per lazily built value, so building one path never waits on another.
        /// </summary>
        private readonly object userSettingsLock = new object();
        private readonly object appDataPathLock = new object();
        private readonly object docPathLock = new object();
        private readonly object sysIDLock = new object();
        private AppSettings()
        {
            values = new Dictionary<string, string>();
            systemSettings = new List<SystemSetting>();
        }
        /// <summary>
        /// Replaces the in-memory list with the server's; until this runs, getValue finds nothing
        /// and the typed getters see null.
        /// </summary>
        public void LoadSystemSettings()
        {
            getSystemSettings();
        }
        /// <summary>
        /// Returns the value of the first loaded setting of this type, or null if none is loaded;
        /// Context is not checked.
        /// </summary>
        public string GetStringValue(SettingTypes systemSettingType)
        {
            return getValue(systemSettingType);
        }
        public decimal? GetDecimalValue(SettingTypes systemSettingType)
        {
            // The decimal, int, bool and font getters all hand the same raw string to
            // SystemSettingsConverter, which produces the typed value.
            var settingValue = getValue(systemSettingType);
            return SystemSettingsConverter.GetDecimalValue(settingValue);
        }
        public int? GetIntValue(SettingTypes systemSettingType)
        {
            var settingValue = getValue(systemSettingType);
            return SystemSettingsConverter.GetIntValue(settingValue);
        }
        public bool? GetBooleanValue(SettingTypes systemSettingType)
        {
            var settingValue = getValue(systemSettingType);
            return SystemSettingsConverter.GetBoolValue(settingValue);
        }
        public FontFamily GetFontValue(SettingTypes systemSettingType)
        {
            var settingValue = getValue(systemSettingType);
            return SystemSettingsConverter.GetFontFamilyValue(settingValue);
        }
        public string GetUsername()
        {
            // Reads the "General" page of the package's options through DTE; the cast expects the
            // property to hold a string.
            Properties properties = env.Properties[ApplicationName, "General"];
            return (string)properties.Item("Username").Value;
        }
        public string GetPassword()
        {
            Properties properties = env.Properties[ApplicationName, "General"];
            return (string)properties.Item("Password").Value;
        }

        public string GetServerUrl()
        {
            Properties properties = env.Properties[ApplicationName, "General"];
            return (string)properties.Item("URL").Value;
        }

        public string ApplicationPath
        {
            get { return AppDomain.CurrentDomain.SetupInformation.ApplicationBase; }
        }
        /// <summary>
        /// Checks, locks, then checks again, so only one thread builds the path and the folder;
        /// after that, callers return the cached string without locking.
        /// </summary>
        public string ApplicationDataPath
        {
            get
            {
                if (string.IsNullOrEmpty(applicationDataPath))
                {
                    lock (appDataPathLock)
                    {
                        if (string.IsNullOrEmpty(applicationDataPath))
                        {
                            // For example, a roaming AppData folder plus "LorviBex" gives the
                            // package's own folder.
                            var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                            applicationDataPath = Path.Combine(appData, ApplicationName);
                            if (!Directory.Exists(applicationDataPath))
                                Directory.CreateDirectory(applicationDataPath);
                            // Runs only when the path is first built in this process, not on every
                            // access.
                            setPathSecurity(applicationDataPath);
                        }
                    }
                }
                return applicationDataPath;
            }
        }

        public string LogPath
        {
            get { return Path.Combine(ApplicationDataPath, "Logs"); }
        }

        public string DockingManagerLayoutXml
        {
            get { return Path.Combine(ApplicationDataPath, "DockingManagerLayout.xml"); }
        }
        /// <summary>
        /// The path is rebuilt on each call; the lock is taken only while the folder is missing,
        /// and the second check stops two threads from both creating it.
        /// </summary>
        public string DocumentsPath
        {
            get
            {
                var path = Path.Combine(ApplicationDataPath, "Documents");
                if (!Directory.Exists(path))
                {
                    lock (docPathLock)
                    {
                        if(!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                            setPathSecurity(path);
                        }
                    }
                }
                return path;
            }
        }
        public string SystemID
        {
            get
            {
                if (string.IsNullOrEmpty(systemID))
                {
                    lock (sysIDLock)
                    {
                        if (string.IsNullOrEmpty(systemID))
                        {
                            // A non-empty "SystemID" key in the host's configuration wins;
                            // otherwise the machine name is used and cached.
                            var sysId = ConfigurationManager.AppSettings["SystemID"];
                            systemID = string.IsNullOrEmpty(sysId) ? Environment.MachineName : sysId;
                        }
                    }
                }
                return systemID;
            }
        }

        /// <summary>
        /// Builds a descriptor whose one explicit rule gives the current Windows user full control,
        /// then applies it to the folder.
        /// </summary>
        private void setPathSecurity(string path)
        {
            var ds = new DirectorySecurity();
            var sid = WindowsIdentity.GetCurrent().User;
            ds.AddAccessRule(new FileSystemAccessRule(sid, FileSystemRights.FullControl, AccessControlType.Allow));
            Directory.SetAccessControl(path, ds);
        }

        private string getSettingsFilePath()
        {
            return Path.Combine(ApplicationDataPath, SettingsFileName + ".xml");
        }
        /// <summary>
        /// Parses the whole file on every call; a missing file yields an empty "settings" root, and
        /// malformed XML throws from Parse.
        /// </summary>
        private XElement getOrCreateSettingsXml()
        {
            var path = getSettingsFilePath();
            XElement xml;
            if (File.Exists(path))
            {
                var xmlText = File.ReadAllText(path);
                xml = XElement.Parse(xmlText);
            }
            else
            {
                xml = new XElement("settings");
            }
            return xml;
        }
        private void saveSettingsXml(XElement xml)
        {
            var path = getSettingsFilePath();
            xml.Save(path);
        }
        /// <summary>
        /// Matches the first element at any depth whose local name equals the name, ignoring case;
        /// returns null when none matches.
        /// </summary>
        private string getTagValue(XElement xml, string name)
        {
            var xTag = xml.Descendants().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.InvariantCultureIgnoreCase));
            if (xTag != null)
                return xTag.Value;
            return null;
        }
        /// <summary>
        /// Only direct children of "values" are read; two children with the same name leave the
        /// later one's text.
        /// </summary>
        private void readXmlValues()
        {
            var xml = getOrCreateSettingsXml();
            var xValues = xml.Element("values");
            if (xValues != null)
            {
                foreach (XElement value in xValues.Elements())
                {
                    values[value.Name.LocalName] = value.Value;
                }
            }
        }
        /// <summary>
        /// Uses the same case-insensitive search at any depth as getTagValue; null or empty text
        /// removes the element, so storing "" deletes rather than stores an empty value. New
        /// elements go directly under the given element, and a name that is not a valid XML name
        /// makes XElement throw.
        /// </summary>
        private void updateOrCreateTag(XElement xml, string name, string value)
        {
            var xTag = xml.Descendants().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.InvariantCultureIgnoreCase));
            if (string.IsNullOrEmpty(value))
            {
                if (xTag != null)
                    xTag.Remove();
            }
            else
            {
                if (xTag == null)
                {
                    xTag = new XElement(name, value);
                    xml.Add(xTag);
                }
                else
                    xTag.Value = value;
            }
        }
        /// <summary>
        /// Returns true when the type is handled here and value is set; false sends GetValue on to
        /// Convert.ChangeType.
        /// </summary>
        private bool castToStandardType(Type type, string settingValue, out object value)
        {
            value = null;
            if (type == typeof(bool))
            {
                // Only "yes", "true" or "1", in any case, give true; every other string, including
                // empty, gives false.
                if (settingValue.Equals("yes", StringComparison.InvariantCultureIgnoreCase) ||
                    settingValue.Equals("true", StringComparison.InvariantCultureIgnoreCase) ||
                    settingValue.Equals("1", StringComparison.InvariantCultureIgnoreCase))
                {
                    value = true;
                }
                else
                {
                    value = false;
                }
                return true;
            }
            else if (type == typeof(int))
            {
                int intVal;
                // "42" gives 42 and "" or whitespace gives 0, but "abc" returns false, and the
                // fallback in GetValue then throws FormatException.
                if (int.TryParse(settingValue, out intVal))
                {
                    value = intVal;
                    return true;
                }
                else if (string.IsNullOrWhiteSpace(settingValue))
                {
                    value = 0;
                    return true;
                }
            }
            else if (type == typeof(Size))
            {
                // For example, "800;600" gives Size(800, 600), the format AddValue(string, Size)
                // writes.
                var parts = settingValue.Split(';');
                double width, height;
                // Anything but an invariant "width;height" pair of non-negative numbers reads as
                // Size.Empty.
                if (parts.Length != 2 || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out width)
                    || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out height) || width < 0 || height < 0)
                {
                    value = Size.Empty;
                    return true;
                }

                value = new Size(width, height);
                return true;
            }
            else if (type == typeof(GridLength) || type == typeof(GridLength?))
            {
                // The result is boxed as GridLength, which GetValue can also unbox to GridLength?;
                // text the converter rejects throws here.
                var gridLengthConverter = new GridLengthConverter();
                value = gridLengthConverter.ConvertFromInvariantString(settingValue);
                return true;
            }
            else if (type == typeof(Color))
            {
                if (!string.IsNullOrEmpty(settingValue))
                {
                    int intValue;
                    if (int.TryParse(settingValue, out intValue))
                    {
                        // The number is read as packed ARGB; on a little-endian machine byte 3 is
                        // the high byte, so -16777216 (0xFF000000) gives opaque black.
                        var bytes = BitConverter.GetBytes(intValue);
                        try
                        {
                            value = Color.FromArgb(bytes[3], bytes[2], bytes[1], bytes[0]);
                            return true;
                        }
                        catch { }
                    }
                    
                }
                // Empty or non-numeric text falls back to fully transparent white.
                value = Color.FromArgb(0, 255,255,255);
                return true;

            }
            return false;
        }
        public void AddValue(string name, Size size)
        {
            // Uses invariant culture so that castToStandardType reads the pair back the same way.
            AddValue(name, string.Format(CultureInfo.InvariantCulture, "{0};{1}", size.Width, size.Height));
        }
        public void AddValue(string name, GridLength gridLength)
        {
            AddValue(name, gridLength.ToString());
        }
        public void AddValue(string name, string value)
        {
            // Loads the file before storing so that a later first GetValue cannot reload it and
            // overwrite this value with the stored one. The change stays in memory until
            // SaveSettings.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");
            if (!xmlValuesRead)
            {
                readXmlValues();
                xmlValuesRead = true;
            }
            values[name] = value;
        }
        /// <summary>
        /// For example, GetValue&lt;int&gt;("itemviewsize") returns 0 when the key is absent and 0
        /// for an empty stored string. A type not handled by castToStandardType goes through
        /// Convert.ChangeType on the underlying type of a nullable.
        /// </summary>
        public T GetValue<T>(string name)
        {
            if (!xmlValuesRead)
            {
                readXmlValues();
                xmlValuesRead = true;
            }
            string storedValue;
            if (values.TryGetValue(name, out storedValue))
            {
                object objVal;
                if (castToStandardType(typeof(T), storedValue, out objVal))
                {
                    return (T)objVal;
                }
                var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                return (T)Convert.ChangeType(storedValue, type);
            }
            return default(T);
        }
        /// <summary>
        /// Writes to the file at once, as children of the root; a null or empty argument removes
        /// that tag.
        /// </summary>
        public void StoreUsernameAndPassword(string username, string password)
        {
            var xml = getOrCreateSettingsXml();
            updateOrCreateTag(xml, "username", username);
            updateOrCreateTag(xml, "password", Protect(password));
            saveSettingsXml(xml);
        }
        public void GetStoredUsernameAndPassword(out string username, out string password)
        {
            var xml = getOrCreateSettingsXml();
            username = getTagValue(xml, "username");
            // Because getTagValue searches every depth, a values entry named "username" or
            // "password" could match first if it comes earlier in the document.
            password = Unprotect(getTagValue(xml, "password"));
        }
        /// <summary>
        /// Encrypts a secret for the current Windows user (DPAPI) before it is stored.
        /// </summary>
        internal static string Protect(string secret)
        {
            if (string.IsNullOrEmpty(secret))
                return secret;
            // No extra entropy is used, and CurrentUser scope means only the same Windows user
            // profile can decrypt the result.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(secret), null, DataProtectionScope.CurrentUser));
        }
        /// <summary>
        /// Reverses Protect. A value stored in plain text by an earlier version is returned as it is.
        /// </summary>
        internal static string Unprotect(string stored)
        {
            if (string.IsNullOrEmpty(stored))
                return stored;
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                // Text that is not valid Base64, or that this user cannot decrypt, is returned
                // unchanged.
                return stored;
            }
        }
        /// <summary>
        /// Merges the dictionary into the file's values element: entries update or add elements,
        /// empty entries remove them, and elements with no dictionary entry are kept.
        /// </summary>
        public void SaveSettings()
        {
            var xml = getOrCreateSettingsXml();
            var xValues = xml.Element("values");
            if (xValues == null)
            {
                xValues = new XElement("values");
                xml.Add(xValues);
            }

            foreach (var pair in values)
            {
                updateOrCreateTag(xValues, pair.Key, pair.Value);
            }
            saveSettingsXml(xml);
        }


        /// <summary>
        /// The list is replaced only when AppModel reports success; on failure the local copy,
        /// including unsaved edits, stays as it is.
        /// </summary>
        internal void SaveSystemSettings()
        {
            lock (userSettingsLock)
            {
                List<SystemSetting> newSettings;
                if (AppModel.Instance.SaveSystemSettings(out newSettings, systemSettings))
                {
                    systemSettings.Clear();
                    systemSettings.AddRange(newSettings);
                }
            }
        }
        public void SaveSystemSetting(SystemSetting systemSetting)
        {
            if (systemSetting != null)
            {
                // Replaces any setting with the same SettingID before saving the whole list; this
                // edit runs before SaveSystemSettings takes the lock.
                systemSettings.RemoveAll((s) => s.SettingID == systemSetting.SettingID);
                systemSettings.Add(systemSetting);
                SaveSystemSettings();
            }
        }
        /// <summary>
        /// Type and context must both match; context is compared ignoring case, and a null context
        /// matches only a null context.
        /// </summary>
        public SystemSetting GetSystemSetting(SettingTypes settingType, string context)
        {
            lock (userSettingsLock)
            {
                return systemSettings.FirstOrDefault(s => string.Equals(s.Context, context, StringComparison.InvariantCultureIgnoreCase) && (int)settingType == s.SettingType);
            }
        }
        private void getSystemSettings()
        {
            lock (userSettingsLock)
            {
                try
                {
                    // The list is cleared first, so a failed fetch leaves it empty; the error is
                    // logged and shown rather than thrown.
                    systemSettings.Clear();
                    List<SystemSetting> newSettings;
                    if (AppModel.Instance.GetSystemSettings(out newSettings))
                    {
                        systemSettings.AddRange(newSettings);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.Error("Unable to load system settings", ex);
                    ViewManager.ShowException("Unable to load System Settings", ex);
                }
            }
        }
        /// <summary>
        /// Only edits memory; SaveSystemSettings sends the change. Values are formatted in
        /// invariant culture, so 10.5m becomes "10.5" and true becomes "True". A new entry has no
        /// Context, and the match ignores Context.
        /// </summary>
        private void addOrUpdateSystemSetting(SettingTypes systemSettingType, object value)
        {
            var systemSetting = getSystemSetting(systemSettingType);
            if (systemSetting != null)
            {
                systemSetting.SettingValue = value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : null;
            }
            else
            {
                systemSetting = new SystemSetting
                                    {
                                        SettingType = (int)systemSettingType,
                                        SettingValue = value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : null
                                    };
                systemSettings.Add(systemSetting);
            }
        }
        private string getValue(SettingTypes systemSettingType)
        {
            var systemSetting = getSystemSetting(systemSettingType);
            if (systemSetting != null)
                return systemSetting.SettingValue;
            return null;
        }
        private SystemSetting getSystemSetting(SettingTypes systemSettingType)
        {
            // Returns the first setting in list order with this type, whatever its context.
            return systemSettings.FirstOrDefault(s => s.SettingType == (int)systemSettingType);
        }
        /// <summary>
        /// Getters read through the converters; setters edit memory only, and nothing is saved
        /// until SaveSystemSettings runs.
        /// </summary>
        public FontFamily ListFontFamily
        {
            get { return Instance.GetFontValue(SettingTypes.ListFont); }
            set { addOrUpdateSystemSetting(SettingTypes.ListFont, value); }
        }
        public decimal? ListFontSize
        {
            get { return Instance.GetDecimalValue(SettingTypes.ListFontSize); }
            set { addOrUpdateSystemSetting(SettingTypes.ListFontSize, value); }
        }
        public FontFamily MemoFontFamily
        {
            get { return Instance.GetFontValue(SettingTypes.MemoFont); }
            set { addOrUpdateSystemSetting(SettingTypes.MemoFont, value); }
        }

        public decimal? MemoFontSize
        {
            get { return Instance.GetDecimalValue(SettingTypes.MemoFontSize); }
            set { addOrUpdateSystemSetting(SettingTypes.MemoFontSize, value); }
        }

        public bool MinimizeToTray
        {
            // A missing or unconvertible value reads as false.
            get { return Instance.GetBooleanValue(SettingTypes.MinimizeToTray) ?? false; }
            set { addOrUpdateSystemSetting(SettingTypes.MinimizeToTray, value); }
        }

        public bool CloseToTray
        {
            get { return Instance.GetBooleanValue(SettingTypes.CloseToTray) ?? false; }
            set { addOrUpdateSystemSetting(SettingTypes.CloseToTray, value); }
        }

        public int? DefaultWorkType
        {
            get { return Instance.GetIntValue(SettingTypes.DefaultWorkType); }
            set { addOrUpdateSystemSetting(SettingTypes.DefaultWorkType, value); }
        }

        public string TimesheetReportingPeriodStartDays
        {
            get { return this.GetStringValue(SettingTypes.TimesheetReportingPeriodStartDays); }
            set { addOrUpdateSystemSetting(SettingTypes.TimesheetReportingPeriodStartDays, value); }
        }

        /// <summary>
        /// The stored text is a comma list of day numbers. For example, "15,1, 28,30" gives [1, 15,
        /// 28]: the space is accepted, 30 is dropped, and the rest are sorted. A single bad entry
        /// such as "x" or "300" makes the parse throw, and the catch then returns an empty list.
        /// </summary>
        public List<byte> TimesheetReportingPeriodStartDaysList
        {
            get
            {
                List<byte> returnValue = new List<byte>();
                string settingValue = this.TimesheetReportingPeriodStartDays;
                if (!string.IsNullOrEmpty(settingValue))
                {
                    var daysAsString = settingValue.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    try
                    {
                        returnValue = daysAsString.Select(byte.Parse).Where(d => d <= 28).OrderBy(d => d).ToList();
                    }
                    catch { }
                }
                return returnValue;
            }
        }

    }

    /// <summary>
    /// Wraps a message and resolves the author's name on demand.
    /// </summary>
    public class MessageInfo
    {
        private string insertedByContactName;
        public MessageInfo(Message message)
        {
            Message = message;
        }
        public Message Message { get; private set; }
        public string InsertedByContactName
        {
            get
            {
                // "Unknown" is cached like any other name, so a failed lookup is not retried; a
                // contact whose name is null or empty is looked up again on each access.
                if (string.IsNullOrEmpty(insertedByContactName))
                {
                    var contact = AppCache.Instance.GetContactByID(Message.InsertedByContactID, EntityRetrieveMode.LocalPriority);
                    if (contact == null)
                        insertedByContactName = "Unknown";
                    else
                        insertedByContactName = contact.Name;
                }
                return insertedByContactName;
            }
        }

    }
    /// <summary>
    /// Same lazy name lookup as MessageInfo, keyed by the audit trail's ChangedByContactID.
    /// </summary>
    public class AuditTrailInfo
    {
        string changedByContactName;

        public AuditTrailInfo(AuditTrail auditTrail)
        {
            AuditTrail = auditTrail;
        }
        public AuditTrail AuditTrail { get; private set; }
        public string ChangedByContactName
        {
            get
            {
                if (string.IsNullOrEmpty(changedByContactName))
                {
                    var contact = AppCache.Instance.GetContactByID(AuditTrail.ChangedByContactID, EntityRetrieveMode.LocalPriority);
                    if (contact == null)
                        changedByContactName = "Unknown";
                    else
                        changedByContactName = contact.Name;
                }
                return changedByContactName;
            }
        }
    }

    /// <summary>
    /// Wraps a non-null document with its icon, author and display size.
    /// </summary>
    public class DocumentInfo
    {
        private const int KByte = 1024;
        private const int MByte = 1048576;
        Contact insertedByContact;

        public DocumentInfo(Document document)
        {
            if (document == null)
                throw new ArgumentNullException("document");
            Document = document;
        }
        public Document Document { get; private set; }
        public ImageSource ImageSource
        {
            get { return ImageSourcesCache.GetSmallImageSource(Document.FileName); }
        }
        public Contact InsertedByContact
        {
            get
            {
                // Only a found contact is cached, so a missing contact is looked up again on each
                // access.
                if (insertedByContact == null)
                {
                    insertedByContact = AppCache.Instance.GetContactByID(Document.InsertedByContactID, EntityRetrieveMode.LocalPriority);
                }
                return insertedByContact;
            }
        }
        /// <summary>
        /// 512 gives "512 B", 1536 gives "1.5 KiB", and 1048576 gives "1.0 MiB"; the numbers use
        /// the current culture's separators.
        /// </summary>
        public string UserFriendlySize
        {
            get
            {
                if (Document.FileSize < KByte)
                {
                    return string.Format("{0} B", Document.FileSize);
                }
                if (Document.FileSize >= KByte && Document.FileSize < MByte)
                {
                    return string.Format("{0:N1} KiB", (Document.FileSize / (double)KByte));
                }
                else
                {
                    return string.Format("{0:N1} MiB", (Document.FileSize / (double)MByte));
                }
            }
        }
    }
    /// <summary>
    /// A filter menu entry whose command reports its numeric value back through the callback given
    /// at construction.
    /// </summary>
    class MenuItemInfo : NotifyPropertyChangedBase
    {
        private readonly Action<int> raiseChangeFilter;

        private string header;
        private System.Windows.Input.ICommand clickCommand;
        public MenuItemInfo(string header, int value, Action<int> raiseChangeFilter)
        {
            this.Header = header;
            this.Value = value;
            this.raiseChangeFilter = raiseChangeFilter;
        }
        public MenuItemInfo(ItemStatusesEnumInfo statusInfo, Action<int> raiseChangeFilter)
            : this(statusInfo.Name, (int)statusInfo.Value, raiseChangeFilter)
        {

        }
        public int Value { get; private set; }
        public string Header
        {
            get
            {
                return header;
            }
            private set
            {
                // Raises PropertyChanged only when the text actually changes.
                if (value != header)
                {
                    header = value;
                    OnPropertyChanged(() => this.Header);
                }
            }
        }
        public System.Windows.Input.ICommand ClickCommand
        {
            get
            {
                // Built on first access and reused; each click passes Value to raiseChangeFilter.
                return clickCommand ?? (clickCommand = new RelayCommand(() =>
                {
                    raiseChangeFilter(Value);
                }));
            }
        }
        public ImageSource ImageSource
        {
            get { return GetImageSource(Value);}
        }
        /// <summary>
        /// Negative values and Note have no icon. Only the low byte is used, so 257 is treated like
        /// 1. The resource name is the enum member's name plus "16.png"; a byte that is not a
        /// defined member gives its digits instead.
        /// </summary>
        public static ImageSource GetImageSource(int value)
        {
            if (value < 0)
                return null;

            if ((byte)value == (byte)ItemStatuses.Note)
                return null;

            var statusName = ((ItemStatuses)(byte)value).ToString();
            return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(string.Format("pack://application:,,,/LorviBex.VSPackage;component/Images/{0}16.png", statusName)));
        }
    }
    class ItemInfo
    {
        public ItemInfo(ItemDTO item)
        {
            ItemDTO = item;
        }
        public ItemDTO ItemDTO { get; private set; }
        public Item Item { get { return ItemDTO.Item; } }
        /// <summary>
        /// True only when the item is assigned to the current contact and its Unread byte is
        /// non-zero. CurrentContact must be set, and an unassigned item never counts as unread.
        /// </summary>
        public bool Unread
        {
            get
            {
                var assignedToContactID = ItemDTO.Item.AssignedToContactID;
                int contactID = AppModel.Instance.CurrentContact.ContactID;
                if (assignedToContactID == contactID && assignedToContactID.HasValue)
                {
                    if ((byte)ItemDTO.Item.Unread > 0)
                        return true;
                }
                return false;
            }
        }
    }
}
