/*
 * Reads a default settings XML file into a flat table of named, typed parameters, then returns
 * their values as strings or as converted numbers and flags. LoadDefault loads the document, then
 * ParseParameters visits a fixed set of element paths. Each path has a method that lists the
 * attribute names expected on that element. AddParamFromNode turns each attribute that is present
 * into a Parameter whose Default is the attribute text, keyed only by the attribute name.
 * GetString and Set look parameters up by that name; names never registered read as an empty
 * string and ignore writes.
 */
#region Using Directives
using System;
using System.Text;

using System.Xml;
using System.Collections;
#endregion

namespace TelriZa.IxteNor.ServerDemo
{
    #region Parameter class
    /// <summary>
    /// Value falls back to Default while empty, so setting Value to "" restores the default.
    /// IsModified is never set to true.
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// All strings start empty rather than null, so Value falls back to Default until something
        /// else is assigned, and Type stays Unknown until the parser sets it.
        /// </summary>
        public Parameter()
        {
            this._value = "";
            this._default = "";
            this._isModified = false;
            this._parent = "";
            this._type = ParamType.Unknown;
        }
        string _value;
        public string Value
        {
            get 
            { 
                // Only the exact empty string triggers the fallback; a null assigned through the
                // setter is returned as null, not replaced by Default.
                if(this._value == "")
                    return this._default;
                return this._value; 
            }
            set { this._value = value; }
        }
        string _default;
        public string Default
        {
            get { return _default; }
            set { _default = value; }
        }
        bool _isModified;
        public bool IsModified
        {
            get { return this._isModified; }
        }
        /// <summary>
        /// Holds the Name of the XML element the attribute came from, not a full path; for example,
        /// the color scheme values record "primaryColor".
        /// </summary>
        private string _parent;
        public string Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        public ParamType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private ParamType _type;

    }
    #endregion

    #region Settings class
    public class iSSettings
    {
        #region Class variables
        /// <summary>
        /// Filled by LoadDefault and read only by ParseParameters.
        /// </summary>
        private XmlDocument _default;
        private XmlDocument _current;
        /// <summary>
        /// Keyed by attribute name alone, so two elements that share an attribute name share one
        /// entry.
        /// </summary>
        private Hashtable _parameters = null;

        #endregion
        #region ConstructorDestructor
        public iSSettings()
        {
            this._default = new XmlDocument();
            this._current =new XmlDocument();
            this._parameters = new Hashtable();

        }
        #endregion
        #region ClassMethods
        /// <summary>
        /// A load or parse failure is passed on to the caller.
        /// </summary>
        public void LoadDefault(string filename)
        {
            // ParseParameters must run after the load, since it reads from this document; the
            // table is not cleared, so on a second call, names already registered keep their
            // earlier defaults.
            this._default.Load(filename);
            this.ParseParameters();
        }
        public string GetString(string name)
        {
            // Unknown names yield string.Empty instead of throwing, and the typed getters below
            // pass that same string to their converters.
            string result = string.Empty;
            if (this._parameters.Contains(name))
            {
                result = ((Parameter)this._parameters[name]).Value;
            }
            return result;
        }
        public int GetInt(string name)
        {
            // Conversion of the text, including the empty result for an unknown name, is left
            // entirely to DataHelpers.
            return DataHelpers.GetInt(this.GetString(name));
        }
        public bool GetBoolean(string name)
        {
            return DataHelpers.GetBoolean(this.GetString(name));
        }
        public double GetFloat(string name)
        {
            return DataHelpers.GetDouble(this.GetString(name));
        }
        /// <summary>
        /// Stores the value of a parameter that the file holds.
        /// </summary>
        public void Set(string name, string value)
        {
            // Names absent from the loaded file are silently ignored; this method never adds a
            // parameter.
            if (this._parameters.Contains(name))
            {
                ((Parameter)this._parameters[name]).Value = value;
            }
        }

        private void  ParseParameters()
        {
            // These relative paths resolve from the document node, so the root element must be
            // named settings; a missing element just skips its group.
            XmlNode node = this._default.SelectSingleNode("settings");
            if (node != null)
                this.ParseGeneralSettings(node);

            node = this._default.SelectSingleNode("settings/appearance");
            if (node != null)
                this.ParseAppearance(node);

            // Hue, saturation and lightness are read from the primaryColor element, so
            // primaryColor is recorded as their Parent.
            node = this._default.SelectSingleNode("settings/appearance/playerDesign/colorScheme/primaryColor");
            if (node != null)
                this.ParseColorScheme(node);

            node = this._default.SelectSingleNode("settings/media");
            if (node != null)
                this.ParseMedia(node);

            node = this._default.SelectSingleNode("settings/playback");
            if (node != null)
                this.ParsePlayback(node);

            node = this._default.SelectSingleNode("settings/playback/player");
            if (node != null)
                this.ParsePlayer(node);

            node = this._default.SelectSingleNode("settings/navigation");
            if (node != null)
                this.ParseNavigation(node);
        }
        private void ParseGeneralSettings(XmlNode node)
        {
            AddParamFromNode(node, "cpuLimit", ParamType.Int);
            AddParamFromNode(node, "logFile", ParamType.String);
            AddParamFromNode(node, "temporaryFolder", ParamType.String);
            AddParamFromNode(node, "zipOutput", ParamType.Boolean);
            AddParamFromNode(node, "allowedDomain", ParamType.String);
            AddParamFromNode(node, "restrictedDomain", ParamType.String);
            AddParamFromNode(node, "swfVersion", ParamType.String);
            AddParamFromNode(node, "disablePrinting", ParamType.Boolean);
            AddParamFromNode(node, "preserveCompletePresentationInformation", ParamType.Boolean);
        }
        private void ParseAppearance(XmlNode node)
        {
            AddParamFromNode(node, "frameRate", ParamType.Float);
            AddParamFromNode(node, "backgroundColor", ParamType.Int);
            AddParamFromNode(node, "fullScreen", ParamType.Boolean);
            AddParamFromNode(node, "screenHeight", ParamType.Int);
            AddParamFromNode(node, "screenWidth", ParamType.Int);
            AddParamFromNode(node, "optimizeImagesForScreenResolution", ParamType.Boolean);
            AddParamFromNode(node, "smoothImages", ParamType.Boolean);
            AddParamFromNode(node, "exportSlideBackground", ParamType.Boolean);
            AddParamFromNode(node, "preloaderId", ParamType.String);
        }
        private void ParseColorScheme(XmlNode node)
        {
            AddParamFromNode(node, "hueAdjustment", ParamType.Int);
            AddParamFromNode(node, "saturationAdjustment", ParamType.Int);
            AddParamFromNode(node, "lightnessAdjustment", ParamType.Int);
        }
        private void ParseMedia(XmlNode node)
        {
            AddParamFromNode(node, "imageQuality", ParamType.Int);
            AddParamFromNode(node, "audioBitrate", ParamType.Int);
            AddParamFromNode(node, "videoBitrate", ParamType.Int);
            AddParamFromNode(node, "exportAudio", ParamType.Boolean);
            AddParamFromNode(node, "exportVideo", ParamType.Boolean);
            AddParamFromNode(node, "exportEmbeddedFlash", ParamType.Boolean);
            AddParamFromNode(node, "jpegImageQuality", ParamType.Int);
        }
        private void ParsePlayback(XmlNode node)
        {
            AddParamFromNode(node, "loopPresentation", ParamType.Boolean);
            AddParamFromNode(node, "enableAnimationEffects", ParamType.Boolean);
            AddParamFromNode(node, "enableTransitionEffects", ParamType.Boolean);
            AddParamFromNode(node, "stepAdvance", ParamType.Boolean);
            AddParamFromNode(node, "stepAdvanceTime", ParamType.Float);
            AddParamFromNode(node, "changeSlidesAutomatically", ParamType.Boolean);
            AddParamFromNode(node, "useMinimalSlideDuration", ParamType.Boolean);
            AddParamFromNode(node, "minimalSlideDuration", ParamType.Float);
        }
        private void ParsePlayer(XmlNode node)
        {
            AddParamFromNode(node, "playerPath", ParamType.String);
            AddParamFromNode(node, "corePlugins", ParamType.String);
        }
        private void ParseNavigation(XmlNode node)
        {
            AddParamFromNode(node, "advanceOnMoudeClick", ParamType.Boolean);
            AddParamFromNode(node, "keyboardEnabled", ParamType.Boolean);
            AddParamFromNode(node, "advanceType", ParamType.Int);
            AddParamFromNode(node, "hyperlinksTarget", ParamType.String);
            AddParamFromNode(node, "enableHyperlinks", ParamType.Boolean);
        }
        private void AddParamFromNode(XmlNode node, string attrName, ParamType type)
        {
            // A null result means the attribute is absent and no parameter is created; an
            // attribute present with empty text still registers, with an empty Default.
            string newDefaultValue = DataHelpers.GetXmlAttribute(node, attrName);
            if (newDefaultValue != null)
            {
                Parameter param = new Parameter();
                param.Default = newDefaultValue;
                param.Type = type;
                param.Parent = node.Name;
                // The first registration wins. ParseParameters runs the groups in a fixed order,
                // so a duplicate name found later is dropped; for example, an attribute on
                // settings/playback shadows one of the same name on settings/playback/player.
                if (!this._parameters.Contains(attrName))
                {
                    this._parameters.Add(attrName, param);
                }
            }
        }
        #endregion

    }
    #endregion

}
