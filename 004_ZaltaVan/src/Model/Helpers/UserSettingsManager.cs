/*
 * Keeps the program's user settings in memory, one dictionary per value kind keyed by a
 * type-prefixed id, and mirrors them to a single XML file whose root holds group elements chosen
 * by the subclass. Initialize must run first: it creates the dictionaries, lets the subclass
 * register its settings with their defaults, then reads the file so stored values replace those
 * defaults. Serialize reloads the file, stamps the current version on the root and lets the
 * subclass write its groups through the GetXmlFrom…List helpers, which leave out values still
 * equal to their defaults. List-valued settings are kept as one string joined by a fixed marker.
 * Static helpers check whether the file still parses and read the version that last wrote it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.Office;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Helpers;
using PuCommon.Model.Helpers._Debug;
using PuCommon.Model.Pattern;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// Subclasses fill in the three abstract members below; the base class does all lookup, file
    /// handling and reading, and only the writing of groups is left to SerializeSlaves.
    /// </summary>
    public abstract class UserSettingsManager
    {
        #region Members
        /// <summary>
        /// Root element name. Deserialize reads nothing from a file whose root has another name, so
        /// the literal "UserSettings" used in InitializeXmlFileIfNeeded and Serialize must stay
        /// equal to it.
        /// </summary>
        private const string TAG_USER_OPTIONS = "UserSettings";
        private const string TYPE = "Type";
        private const string VALUE = "Value";

        /// <summary>
        /// Values of the Type attribute on each setting element. UpdateSettings switches on them,
        /// so a stored element whose tag no longer matches one of these is skipped with a debug
        /// notice.
        /// </summary>
        private const string COMBOBOX = "combobox";
        private const string COMBOBOX_LANGUAGE_SWITCHER = "combobox-language-switcher";
        private const string RADIO = "radio";
        private const string STRING = "string";
        private const string DIRECTORY = "directory";
        private const string BOOLEAN = "boolean";
        private const string COLOR = "color";

        // common user settings
        protected const string ZALTAVAN_PARENT_DIRECTORY = "ZaltaVanParentDirectory";
        /// <summary>
        /// Bare setting keys shared by subclasses; GetId turns them into stored ids by adding the
        /// manager's Type.
        /// </summary>
        protected const string OPEN_TAB_EXPLORER_AT_STARTUP = "OpenTabExplorerAtStartup";
        protected const string ONE_LINE_PER_APPLICATION = "OneLinePerApplication";
        protected const string TAB_EXPLORER_HEIGHT = "TabExplorerHeight";
        protected const string TASK_PANE_LIBRARY_WIDTH = "TaskPaneLibraryWidth";
        protected const string OPEN_TASK_PANE_LIBRARY_AT_STARTUP = "OpenTaskPaneLibraryAtStartup";
        protected const string COMPANY_TEMPLATES_AS_DEFAULT_LIBRARIES = "CompanyTemplatesAsDefaultLibraries";

        /// <summary>
        /// Keys of string settings that hold whole lists joined with the
        /// &lt;&lt;&lt;NEW&gt;&gt;&gt; marker; LANGUAGE_SWITCHER names a combobox.
        /// </summary>
        protected const string CONFIGURED_TEMPLATES = "ConfiguredTemplates";
        protected const string COMPANY_TEMPLATES = "CompanyTemplates";
        protected const string LANGUAGE_SWITCHER = "LanguageSwitcher";
        #endregion

        #region Slave methods

        /// <summary>
        /// Source of the prefix on every id this manager owns; GetSettingInternal refuses ids that
        /// do not start with its name, compared case-insensitively.
        /// </summary>
        protected abstract SettingType Type { get; }

        /// <summary>
        /// Called by Initialize after the dictionaries exist and before the file is read, so
        /// settings registered here through AddSetting carry defaults that stored values can then
        /// replace.
        /// </summary>
        protected abstract void InitializeSlaves();

        /// <summary>
        /// Called by Serialize with the loaded document and its root, before the save; it decides
        /// which group elements get written.
        /// </summary>
        protected abstract void SerializeSlaves(XmlDocument doc, XmlNode userSettingsNode);

        protected UserSettingsManager()
        {
        }

        /// <summary>
        /// Joins the settings of two managers: the one reached through
        /// UserSettingsManagerPu.Instance first, then the one of the current Office application.
        /// Both must already be initialized, since GetSettings reads their dictionaries, which are
        /// null before Initialize.
        /// </summary>
        public static List<IPuUserSetting> GetAllSettings()
        {
            List<IPuUserSetting> result = UserSettingsManagerPu.Instance.GetSettings<PuGeneric>();
            result.AddRange(((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).UserSettingsManager.GetSettings<PuGeneric>());
            return result;
        }

        #endregion

        #region General user settings

        public List<CategorizedTemplates> ConfiguredTemplatesLibraries
        {
            // Items that fail to deserialize are logged and dropped, and an empty result falls
            // back to the setting's default string.
            get => TryGetList<CategorizedTemplates>(GetUserSetting<PuStringSetting>(CONFIGURED_TEMPLATES));
            set
            {
                // GetSetting returns the live PuStringSetting, so assigning its Value changes the
                // registered setting itself; Serialize then rewrites the whole file at once.
                GetSetting<PuStringSetting>(CONFIGURED_TEMPLATES).Value = GetListToStr(value);
                Serialize();
            }
        }

        public List<CategorizedTemplates> CompanyTemplatesLibraries
        {
            get => TryGetList<CategorizedTemplates>(GetUserSetting<PuStringSetting>(COMPANY_TEMPLATES));
            set
            {
                GetSetting<PuStringSetting>(COMPANY_TEMPLATES).Value = GetListToStr(value);
                Serialize();
            }
        }

        /// <summary>
        /// Pane widths that depend on the interface language; a manager with none keeps this.
        /// </summary>
        public virtual void ChangeDefaultPaneWidths(string languageCode)
        {
        }
        #endregion

        #region Xml serializing

        /// <summary>
        /// One dictionary per value kind, keyed by the full prefixed id. They are null until
        /// Initialize runs, and AddSetting decides which one a setting joins.
        /// </summary>
        protected Dictionary<string, PuUserSetting<PuBooleanSetting>> UserSettingsBool { get; set; }

        protected Dictionary<string, PuUserSetting<PuRadioSetting>> UserSettingsRadio { get; set; }

        protected Dictionary<string, PuUserSetting<PuComboboxSetting>> UserSettingsCombobox
        {
            get; set;
        }

        protected Dictionary<string, PuUserSetting<PuStringSetting>> UserSettingsStr { get; set; }

        protected Dictionary<string, PuUserSetting<PuDirectorySetting>> UserSettingsDirectory { get; set; }

        protected Dictionary<string, PuUserSetting<PuColorSetting>> UserSettingsColor { get; set; }

        /// <summary>
        /// Returns the value object, not the wrapper. The id must be registered with value type T:
        /// otherwise the internal lookup gives null and reading its Value throws
        /// NullReferenceException.
        /// </summary>
        public T GetSetting<T>(string settingId) where T : PuGeneric
        {
            return GetSetting<T>(settingId, Type);
        }

        private T GetSetting<T>(string settingId, SettingType settingType) where T : PuGeneric
        {
            var id = GetId(settingId, settingType);
            var setting = GetSettingInternal<T>(id);
            return setting.Value;
        }

        /// <summary>
        /// Unlike GetSetting, returns the wrapper with Id and DefaultValue, and yields null instead
        /// of throwing when the id is unknown or holds another value type.
        /// </summary>
        public PuUserSetting<T> GetUserSetting<T>(string settingId) where T : PuGeneric
        {
            return GetUserSetting<T>(settingId, Type);
        }

        private PuUserSetting<T> GetUserSetting<T>(string settingId, SettingType settingType) where T : PuGeneric
        {
            var id = GetId(settingId, settingType);
            return GetSettingInternal<T>(id);
        }

        /// <summary>
        /// Collects wrappers in a fixed order of kinds: boolean, directory, string, radio,
        /// combobox, then color; within a kind the order is the dictionary's enumeration order.
        /// </summary>
        public List<IPuUserSetting> GetSettings<T>() where T : PuGeneric
        {
            var settings = new List<IPuUserSetting>();

            // bool
            foreach (var setting in UserSettingsBool.Values)
            {
                if (!(setting.Value is T)) break;
                settings.Add(setting);
            }

            // directory
            foreach (var setting in UserSettingsDirectory.Values)
            {
                if (!(setting.Value is T)) break;
                settings.Add(setting);
            }

            // string
            foreach (var setting in UserSettingsStr.Values)
            {
                if (!(setting.Value is T)) break;
                settings.Add(setting);
            }

            // radio
            foreach (var setting in UserSettingsRadio.Values)
            {
                if (!(setting.Value is T)) break;
                settings.Add(setting);
            }

            // combobox
            foreach (var setting in UserSettingsCombobox.Values)
            {
                if (!(setting.Value is T)) break;
                settings.Add(setting);
            }

            foreach (var setting in UserSettingsColor.Values)
            {
                if (!(setting.Value is T)) break;
                settings.Add(setting);
            }

            return settings;
        }

        /// <summary>
        /// Takes an already prefixed id, as stored in the file or built by GetId.
        /// </summary>
        private PuUserSetting<T> GetSettingInternal<T>(string settingId) where T : PuGeneric
        {
            // ToLower on both sides makes the prefix test case-insensitive; an id of another
            // manager's Type returns null here without the debug notice below.
            if (!settingId.ToLower().StartsWith(Type.ToString().ToLower()))
            {
                return null;
            }

            // Dictionaries are tried in this order and the first one holding the id wins; the
            // as-cast yields null when that dictionary's value type is not T, e.g. asking for
            // PuStringSetting with a boolean id.
            if (UserSettingsBool.TryGetValue(settingId, out var boolReturn))
            {
                return boolReturn as PuUserSetting<T>;
            }

            if (UserSettingsDirectory.TryGetValue(settingId, out var directoryReturn))
            {
                return directoryReturn as PuUserSetting<T>;
            }

            if (UserSettingsStr.TryGetValue(settingId, out var strReturn))
            {
                return strReturn as PuUserSetting<T>;
            }

            if (UserSettingsRadio.TryGetValue(settingId, out var radioReturn))
            {
                return radioReturn as PuUserSetting<T>;
            }

            if (UserSettingsCombobox.TryGetValue(settingId, out var comboboxReturn))
            {
                return comboboxReturn as PuUserSetting<T>;
            }

            if (UserSettingsColor.TryGetValue(settingId, out var colorReturn))
            {
                return colorReturn as PuUserSetting<T>;
            }

            // Reached only for ids with the right prefix that no dictionary holds; UpdateSettings
            // treats the null as a value to skip.
            DebugManager.AddDebugNotification("ERROR: 'GetSetting' with '" + settingId + "' not found!");
            return null;
        }

        /// <summary>
        /// The order matters: AddSetting needs the dictionaries, and Deserialize can only update
        /// settings that InitializeSlaves has already registered, so a stored element with no
        /// registered setting is ignored.
        /// </summary>
        public void Initialize()
        {
            InitializeDictionaries();

            InitializeSlaves();

            Deserialize();
        }

        private void InitializeDictionaries()
        {
            UserSettingsBool = new Dictionary<string, PuUserSetting<PuBooleanSetting>>();
            UserSettingsStr = new Dictionary<string, PuUserSetting<PuStringSetting>>();
            UserSettingsDirectory = new Dictionary<string, PuUserSetting<PuDirectorySetting>>();
            UserSettingsRadio = new Dictionary<string, PuUserSetting<PuRadioSetting>>();
            UserSettingsCombobox = new Dictionary<string, PuUserSetting<PuComboboxSetting>>();
            UserSettingsColor = new Dictionary<string, PuUserSetting<PuColorSetting>>();
        }

        /// <summary>
        /// Registers a setting under its Id. Color is tested before string, so a value that is both
        /// goes only to the color dictionary; a value of no listed kind is not stored, and a second
        /// setting with the same Id makes Dictionary.Add throw ArgumentException.
        /// </summary>
        protected void AddSetting<T>(PuUserSetting<T> setting) where T : PuGeneric
        {
            if (setting.Value is PuBooleanSetting)
            {
                UserSettingsBool.Add(setting.Id, setting as PuUserSetting<PuBooleanSetting>);
            }
            else if (setting.Value is PuDirectorySetting)
            {
                UserSettingsDirectory.Add(setting.Id, setting as PuUserSetting<PuDirectorySetting>);
            }
            else if (setting.Value is PuColorSetting)
            {
                UserSettingsColor.Add(setting.Id, setting as PuUserSetting<PuColorSetting>);
            }
            else if (setting.Value is PuStringSetting)
            {
                UserSettingsStr.Add(setting.Id, setting as PuUserSetting<PuStringSetting>);
            }
            else if (setting.Value is PuRadioSetting)
            {
                UserSettingsRadio.Add(setting.Id, setting as PuUserSetting<PuRadioSetting>);
            }
            else if (setting.Value is PuComboboxSetting)
            {
                UserSettingsCombobox.Add(setting.Id, setting as PuUserSetting<PuComboboxSetting>);
            }
        }

        public void Serialize()
        {
            try
            {
                // Creates a root-only file first so the Load below has something to read on the
                // first run.
                InitializeXmlFileIfNeeded();

                var doc = new XmlDocument();
                doc.Load(OfficeGlobals.Instance.UserSettingsFile);

                var userSettingsNode = doc.SelectSingleNode("UserSettings");
                // Stamps the current version on every save; GetVersion later reads this attribute
                // back.
                userSettingsNode.Attributes["Version"].Value = VersionManager.CurrentVersion;

                SerializeSlaves(doc, userSettingsNode);

                doc.Save(OfficeGlobals.Instance.UserSettingsFile);
            }
            catch (Exception)
            {
                // Any failure abandons this save without logging; the only effect is that a
                // missing file gets recreated with an empty root, while the in-memory values stay
                // as they are.
                InitializeXmlFileIfNeeded();
            }
        }

        /// <summary>
        /// An existing file is left untouched, whatever its content.
        /// </summary>
        private static void InitializeXmlFileIfNeeded()
        {
            if (!File.Exists(OfficeGlobals.Instance.UserSettingsFile))
            {
                using (var writer = new StreamWriter(OfficeGlobals.Instance.UserSettingsFile))
                {
                    writer.WriteLine("<UserSettings Version=\"" + VersionManager.CurrentVersion + "\"></UserSettings>");
                }
            }
        }

        /// <summary>
        /// Returns the root's first child element whose name equals tag, or appends a new empty
        /// one, so each group appears once however often Serialize runs.
        /// </summary>
        protected XmlNode GetOrCreateNode(XmlDocument doc, XmlNode userSettingsNode, string tag)
        {
            if (userSettingsNode.HasChildNodes)
            {
                foreach (XmlElement userSettingNode in userSettingsNode.ChildNodes)
                {
                    if (userSettingNode.Name == tag)
                    {
                        return userSettingNode;
                    }
                }
            }

            var node = doc.CreateElement(tag);
            var result = userSettingsNode.AppendChild(node);
            return result;
        }

        /// <summary>
        /// Unlike GetOrCreateNode, a new element is returned unattached. The callers append it
        /// themselves, which also works for a found one because AppendChild first detaches a node
        /// already in the tree, moving it to the end.
        /// </summary>
        private static XmlElement GetOrCreateElement(XmlDocument doc, XmlNode node, string settingId)
        {
            if (node.HasChildNodes)
            {
                foreach (XmlElement userSettingNode in node.ChildNodes)
                {
                    if (userSettingNode.Name == settingId)
                    {
                        return userSettingNode;
                    }
                }
            }

            return doc.CreateElement(settingId);
        }

        /// <summary>
        /// Writes each boolean as an element named by its id with Type and Value attributes. The
        /// element is appended first and removed again when the value equals its default, so a
        /// setting put back to its default leaves the file even if an earlier save wrote it; e.g.
        /// default false, value true gives Value="True", and Convert.ToBoolean reads that back.
        /// </summary>
        protected void GetXmlFromBoolList(IEnumerable<PuUserSetting<PuBooleanSetting>> userSettings, XmlDocument doc, XmlNode node)
        {
            foreach (var userSetting in userSettings)
            {
                var element = GetOrCreateElement(doc, node, userSetting.Id);
                element.SetAttribute(TYPE, BOOLEAN);
                element.SetAttribute(VALUE, userSetting.Value.Value.ToString());

                node.AppendChild(element);

                if (userSetting.Value.Value == userSetting.DefaultValue.Value)
                {
                    node.RemoveChild(element);
                }
            }
        }

        /// <summary>
        /// Same append-then-remove rule as for booleans, comparing the directory strings by ordinal
        /// equality.
        /// </summary>
        protected void GetXmlFromDirectoryList(IEnumerable<PuUserSetting<PuDirectorySetting>> userSettings, XmlDocument doc, XmlNode node)
        {
            foreach (var userSetting in userSettings)
            {
                var element = GetOrCreateElement(doc, node, userSetting.Id);
                element.SetAttribute(TYPE, DIRECTORY);
                element.SetAttribute(VALUE, userSetting.Value.Value);

                node.AppendChild(element);

                if (userSetting.Value.Value == userSetting.DefaultValue.Value)
                {
                    node.RemoveChild(element);
                }
            }
        }

        /// <summary>
        /// Default values are dropped as for the other kinds, unless AlwaysSerialized is set, in
        /// which case the element stays even at its default.
        /// </summary>
        protected void GetXmlFromStrList(IEnumerable<PuUserSetting<PuStringSetting>> userSettings, XmlDocument doc, XmlNode node)
        {
            foreach (var userSetting in userSettings)
            {
                var element = GetOrCreateElement(doc, node, userSetting.Id);
                element.SetAttribute(TYPE, STRING);
                element.SetAttribute(VALUE, userSetting.Value.Value);

                node.AppendChild(element);

                if (userSetting.Value.Value == userSetting.DefaultValue.Value && !userSetting.AlwaysSerialized)
                {
                    node.RemoveChild(element);
                }
            }
        }

        /// <summary>
        /// A radio is a container element whose children are its boolean options, written by
        /// GetXmlFromBoolList. Since those drop defaults, a radio with every option at its default
        /// ends up with no children and is removed.
        /// </summary>
        protected void GetXmlFromRadioList(IEnumerable<PuUserSetting<PuRadioSetting>> userSettings, XmlDocument doc, XmlNode node)
        {
            foreach (var userSetting in userSettings)
            {
                var element = GetOrCreateElement(doc, node, userSetting.Id);
                element.SetAttribute(TYPE, RADIO);

                // AppendChild returns the attached element, which becomes the parent for the
                // options.
                var radioElement = node.AppendChild(element);

                GetXmlFromBoolList(userSetting.Value.Values, doc, radioElement);

                if (!radioElement.HasChildNodes)
                {
                    node.RemoveChild(radioElement);
                }
            }
        }

        /// <summary>
        /// Combobox containers hold their entries as string children through GetXmlFromStrList and
        /// are removed when no child survives. UpdateSettings skips both combobox tags, so what is
        /// written here is not read back by this class.
        /// </summary>
        protected void GetXmlFromComboboxList(IEnumerable<PuUserSetting<PuComboboxSetting>> userSettings, XmlDocument doc, XmlNode node)
        {
            // The language switcher is told apart only by its type tag. It is always looked up
            // under the ZaltaVan type, whatever this manager's own Type is.
            var idLanguageSwitcher = GetId(LANGUAGE_SWITCHER, SettingType.ZaltaVan);

            foreach (var userSetting in userSettings)
            {
                string type = COMBOBOX;

                // language switcher
                if (userSetting.Id == idLanguageSwitcher)
                {
                    type = COMBOBOX_LANGUAGE_SWITCHER;
                }

                var element = GetOrCreateElement(doc, node, userSetting.Id);
                element.SetAttribute(TYPE, type);

                var comboboxElement = node.AppendChild(element);

                GetXmlFromStrList(userSetting.Value.Values, doc, comboboxElement);

                if (!comboboxElement.HasChildNodes)
                {
                    node.RemoveChild(comboboxElement);
                }
            }
        }

        /// <summary>
        /// Colors are stored as their string Value and follow the same default-dropping rule as
        /// booleans.
        /// </summary>
        protected void GetXmlFromColorList(IEnumerable<PuUserSetting<PuColorSetting>> userSettings, XmlDocument doc, XmlNode node)
        {
            foreach (var userSetting in userSettings)
            {
                var element = GetOrCreateElement(doc, node, userSetting.Id);
                element.SetAttribute(TYPE, COLOR);
                element.SetAttribute(VALUE, userSetting.Value.Value);

                node.AppendChild(element);

                if (userSetting.Value.Value == userSetting.DefaultValue.Value)
                {
                    node.RemoveChild(element);
                }
            }
        }

        /// <summary>
        /// Reads the file into the registered settings. Without a file it writes one instead, so a
        /// first run ends with a file that holds only the version and any non-default or
        /// always-written values.
        /// </summary>
        private void Deserialize()
        {
            if (!File.Exists(OfficeGlobals.Instance.UserSettingsFile))
            {
                Serialize();
            }
            else
            {
                try
                {
                    // load xml docunemt
                    var element = XElement.Load(OfficeGlobals.Instance.UserSettingsFile);
                    // A root with another name is not treated as an error: nothing is read and the
                    // defaults stay.
                    var nameNode = element.Name.LocalName;

                    // update settings
                    if (nameNode == TAG_USER_OPTIONS)
                    {
                        // Each child element of the root is a group. The as-cast turns a
                        // non-element node, such as a comment, into null, and the walk stops
                        // there.
                        var node = element.FirstNode as XElement;
                        while (node != null)
                        {
                            UpdateSettings(node);
                            node = node.NextNode as XElement;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On malformed XML or any other error while reading, the exception is logged
                    // and Serialize is called with the values held so far, including any applied
                    // before the failure.
                    LogHelper.Error(ex);
                    Serialize();
                }
            }
        }

        /// <summary>
        /// Applies one group's children. Each child needs a Type attribute; its element name,
        /// passed through GetUserSettingId, is the full stored id, and a value is taken only when a
        /// registered setting of the matching kind exists.
        /// </summary>
        private void UpdateSettings(XElement node)
        {
            var valueNode = node.FirstNode as XElement;
            while (valueNode != null)
            {
                var valueAttribute = valueNode.Attribute(VALUE);
                var typeValueAttribute = valueNode.Attribute(TYPE);
                var typeValue = typeValueAttribute?.Value;

                // Children without a Type attribute are skipped without any notice.
                if (typeValue == null)
                {
                    valueNode = valueNode.NextNode as XElement;
                    continue;
                }

                switch (typeValue)
                {
                    case BOOLEAN:
                        if (valueAttribute != null)
                        {
                            // Convert.ToBoolean accepts "True" or "False" in any case and throws
                            // FormatException otherwise, which ends the whole read in
                            // Deserialize's catch.
                            var boolean = GetSettingInternal<PuBooleanSetting>(GetUserSettingId(valueNode.Name.LocalName));
                            if (boolean != null)
                            {
                                boolean.Value = new PuBooleanSetting(Convert.ToBoolean(valueAttribute.Value));
                            }
                        }
                        break;
                    case DIRECTORY:
                        if (valueAttribute != null)
                        {
                            var directory = GetSettingInternal<PuDirectorySetting>(GetUserSettingId(valueNode.Name.LocalName));
                            if (directory != null)
                            {
                                directory.Value = new PuDirectorySetting(valueAttribute.Value);
                            }
                        }
                        break;
                    case STRING:
                        if (valueAttribute != null)
                        {
                            var str = GetSettingInternal<PuStringSetting>(GetUserSettingId(valueNode.Name.LocalName));
                            if (str != null)
                            {
                                str.Value = new PuStringSetting(valueAttribute.Value);
                            }
                        }
                        break;
                    case RADIO:
                        // The radio container itself carries no Value, so only the Type decides;
                        // its options are matched by their own element names below.
                        var radio = GetSettingInternal<PuRadioSetting>(GetUserSettingId(valueNode.Name.LocalName));
                        if (radio != null)
                        {
                            // Copies the current option wrappers into a new list; after the stored
                            // options are applied through GetBooleanSetting and UpdateBoolean, the
                            // radio value is rebuilt from this list with the old Group.
                            var newRadioValues = new List<PuUserSetting<PuBooleanSetting>>();
                            foreach (var radioValue in radio.Value.Values)
                            {
                                newRadioValues.Add(radioValue);
                            }

                            var radioNode = valueNode.FirstNode as XElement;
                            while (radioNode != null)
                            {
                                var valueRadioAttribute = radioNode.Attribute(VALUE);
                                var typeRadioValueAttribute = radioNode.Attribute(TYPE);
                                // Only boolean children carrying both attributes count; any other
                                // child is passed over.
                                if (typeRadioValueAttribute != null && valueRadioAttribute != null && typeRadioValueAttribute.Value == BOOLEAN)
                                {
                                    var boolean = radio.Value.GetBooleanSetting(GetUserSettingId(radioNode.Name.LocalName));
                                    if (boolean != null)
                                    {
                                        boolean.Value = new PuBooleanSetting(Convert.ToBoolean(valueRadioAttribute.Value));
                                        radio.Value.UpdateBoolean(boolean.Id, boolean.Value.Value);
                                    }
                                }

                                radioNode = radioNode.NextNode as XElement;
                            }
                            radio.Value = new PuRadioSetting(newRadioValues, radio.Value.Group);
                        }
                        break;
                    case COMBOBOX:
                    // Combobox values are not restored from the file; they keep what
                    // InitializeSlaves set.
                    case COMBOBOX_LANGUAGE_SWITCHER:
                        break;
                    case COLOR:
                        if (valueAttribute != null)
                        {
                            var color = GetSettingInternal<PuColorSetting>(GetUserSettingId(valueNode.Name.LocalName));
                            if (color != null)
                            {
                                color.Value = new PuColorSetting(valueAttribute.Value);
                            }
                        }

                        break;
                    default:
                        // Unknown type tags are reported, and the loop goes on with the next
                        // child.
                        DebugManager.AddDebugNotification(typeValueAttribute.Value + " not handled!");
                        break;
                }

                valueNode = valueNode.NextNode as XElement;
            }
        }

        /// <summary>
        /// Handles changes in UserSettings.
        /// </summary>
        /// <param name="userSettingId"></param>
        /// <returns></returns>
        private string GetUserSettingId(string userSettingId)
        {
            // An element with exactly this name is applied to the setting registered under the
            // second name; every other name passes through unchanged.
            if (userSettingId == "TableGenieAddButtonToRibbon")
            {
                return "TablePlusAddButtonToRibbon";
            }

            return userSettingId;
        }

        protected string GetId(string id, SettingType type)
        {
            // The same prefixing PuUserSetting applies to its Id, so ids here match the stored ones.
            return PuUserSetting<PuBooleanSetting>.ComputeSettingId(id, type);
        }

        /// <summary>
        /// Parses the stored string as an int; on any failure, whether empty, non-numeric or
        /// outside the Int32 range, it parses the default instead, e.g. "abc" with default "250"
        /// yields 250. The default must itself be a valid integer, since the catch block parses it
        /// unguarded.
        /// </summary>
        protected int TryGetIntValue(PuUserSetting<PuStringSetting> setting)
        {
            try
            {
                int returnValue = Convert.ToInt32(setting.Value.Value);
                return returnValue;
            }
            catch
            {
                return Convert.ToInt32(setting.DefaultValue.Value);
            }
        }

        /// <summary>
        /// Blank or whitespace values, and any exception while splitting, fall back to the
        /// default's list.
        /// </summary>
        protected static List<string> TryGetListValue(PuUserSetting<PuStringSetting> setting)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(setting.Value.Value))
                {
                    return GetStrToList(setting.DefaultValue);
                }

                var returnList = GetStrToList(setting.Value);
                return returnList;
            }
            catch
            {
                return GetStrToList(setting.DefaultValue);
            }
        }
        protected static List<string> GetStrToList(PuStringSetting value) => GetStrToList(value.Value);

        /// <summary>
        /// Splits on the &lt;&lt;&lt;NEW&gt;&gt;&gt; marker and drops empty pieces, so
        /// "a&lt;&lt;&lt;NEW&gt;&gt;&gt;&lt;&lt;&lt;NEW&gt;&gt;&gt;b" gives [a, b] and an empty
        /// string gives an empty list; a null string throws NullReferenceException.
        /// </summary>
        public static List<string> GetStrToList(string value)
        {
            return value.Split(new[] { "<<<NEW>>>" }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// The inverse of 'GetStrToList'.
        /// </summary>
        protected static string GetListToStr<T>(List<T> list)
        {
            // Aggregate without a seed throws on an empty sequence, hence the early empty string,
            // which GetStrToList turns back into an empty list.
            if (list.Count == 0)
            {
                return string.Empty;
            }

            // Joins each item's Serialize() text with the marker: items x, y, z give
            // "x<<<NEW>>>y<<<NEW>>>z". Item text must not contain the marker, since GetStrToList
            // splits on it when reading.
            var returnValues = list.Select(p => p.Serialize()).Aggregate((a, b) => a + "<<<NEW>>>" + b);
            return returnValues;
        }

        /// <summary>
        /// Reads list items from a string setting with two fallbacks: a blank value uses the
        /// default string, and a value whose items all fail to deserialize also uses the default,
        /// so the result is empty only when the default yields nothing as well.
        /// </summary>
        protected static List<T> TryGetList<T>(PuUserSetting<PuStringSetting> setting)
        {
            List<string> stringValues = TryGetListValue(setting);
            var returnList = GetListFromString<T>(stringValues);

            if (returnList.Count == 0)
            {
                returnList = GetListFromString<T>(GetStrToList(setting.DefaultValue));
            }

            return returnList;
        }

        private static List<T> GetListFromString<T>(List<string> listStr)
        {
            var returnList = new List<T>();

            foreach (string listElement in listStr)
            {
                try
                {
                    // Items are deserialized one by one; a failure is logged and only that item is
                    // lost.
                    T returnElement = listElement.Deserialize<T>();
                    returnList.Add(returnElement);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }

            return returnList;
        }
        #endregion

        #region Settings file as found at start-up

        /// <summary>
        /// Where the last settings file that could not be read was kept (null when none was).
        /// </summary>
        public static string LastBackupFilePath { get; private set; }

        /// <summary>
        /// A success when the settings file is missing or reads as XML. One that does not read is kept
        /// beside it under a dated name (LastBackupFilePath) and moved away, so the defaults are
        /// written in its place; the failure says so (UserSettingsLoadErrorBackupUsed).
        /// </summary>
        public static Result<bool> IsUserSettingsXmlValid()
        {
            // A missing file counts as valid because Deserialize creates it later.
            var file = OfficeGlobals.Instance.UserSettingsFile;
            if (!File.Exists(file)) return Result.Success(true);
            try
            {
                // Only parsing is tested: XmlException is caught, while I/O errors, e.g. a locked
                // file, reach the caller.
                XElement.Load(file);
                return Result.Success(true);
            }
            catch (XmlException ex)
            {
                LogHelper.Error(ex);
                // The backup name is the file's own name plus " backup " and the current local
                // time to the second, with the original extension, in the same folder. File.Move
                // leaves no file at the original path, so the next load writes a fresh one.
                LastBackupFilePath = Path.Combine(Path.GetDirectoryName(file),
                    Path.GetFileNameWithoutExtension(file) + " backup " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + Path.GetExtension(file));
                File.Move(file, LastBackupFilePath);
                return Result.Failure<bool>(Error.UserSettingsLoadErrorBackupUsed());
            }
        }

        /// <summary>
        /// The add-in version that last wrote the settings file (its root's Version); null when there
        /// is no file or it names none.
        /// </summary>
        public static Version GetVersion()
        {
            var file = OfficeGlobals.Instance.UserSettingsFile;
            try
            {
                // The (string) cast gives null when the Version attribute is absent, and TryParse
                // then fails, so a file without it, or with text such as "abc", yields null, while
                // "1.2.3" yields that version.
                if (File.Exists(file) && Version.TryParse((string)XElement.Load(file).Attribute("Version"), out var version))
                    return version;
            }
            catch (XmlException ex)
            {
                LogHelper.Error(ex);
            }
            return null;
        }

        #endregion
    }
}
