/*
 * Describes one command-line style switch: a short and a long key name, the chosen value, a
 * comment, and the property and Source target it maps to. Key and LongKey add the dash prefixes on
 * read, and Key falls back to the long form when no short name is given. IsDefault starts true
 * until a caller changes it.
 */
#region Using Directives
using System;
#endregion

namespace TelriZa.IxteNor.ServerDemo.SourceGenerators
{
    #region ConversionKey class
    public class ConversionKey
    {
        #region consts
        const string KEY_PREFIX = "-";
        const string LONG_KEY_PREFIX = "--";
        #endregion

        private KeyOwner _keyOwner;
        private string _key = "";
        private string _longKey = "";
        private string _value = "";
        private object _originalValue;
        private string _comment = "";
        /// <summary>
        /// Every constructor leaves this true; nothing in this class sets it to false.
        /// </summary>
        private bool _isDefault = true;
        private string _propertyName = "";
        private string _type;

        private Source _sourceTarget;

        public ConversionKey() 
        {
            _isDefault = true;
        }
        public ConversionKey(string key, string longKey, string propertyName, Source sourceTarget, string comment)
        {
            SetCommonParams(key, longKey, propertyName, sourceTarget, comment);
        }
        /// <summary>
        /// The parameterFormat argument is stored as PropertyName, as in the five-argument
        /// constructor; only KeyOwner is extra.
        /// </summary>
        public ConversionKey(string key, string longKey, string parameterFormat, Source sourceTarget, string comment, KeyOwner keyOwner)
        {
            this.SetCommonParams(key, longKey, parameterFormat, sourceTarget, comment);
            _keyOwner = keyOwner;
        }
        private void SetCommonParams(string key, string longKey, string propertyName, Source sourceTarget, string comment)
        {
            _isDefault = true;
            // Null arguments leave the empty-string defaults in place, so these four properties
            // never return null.
            if (key != null) _key = key;
            if (longKey != null) _longKey = longKey;
            if (propertyName != null) _propertyName = propertyName;
            _sourceTarget = sourceTarget;
            if (comment != null) _comment = comment;
        }
        public string Key
        {
            get
            {
                // With _key "v" this returns "-v"; with an empty _key it returns LongKey instead,
                // e.g. "--verbose" for _longKey "verbose".
                if (_key != "")
                    return string.Format("{0}{1}", KEY_PREFIX, _key);
                return this.LongKey;
            }
        }
        public string LongKey
        {
            // The prefix is always added, so an empty long name reads as "--".
            get { return String.Format("{0}{1}", LONG_KEY_PREFIX, _longKey); }
        }
        public string Value
        {
            get { return _value; }
            set { _value = value; }

        }
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }
        public string Comment
        {
            get { return _comment; }
        }
        public KeyOwner KeyOwner
        {
            get { return _keyOwner; }
            set { _keyOwner = value; }
        }
        public object OriginalValue
        {
            get { 
                // Falls back to the string Value until an original object is assigned; assigning
                // null restores that fallback.
                if(_originalValue != null)
                    return _originalValue;
                return _value; }
            set { _originalValue = value; }
        }
        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public Source SourceTarget
        {
            get { return _sourceTarget; }
            set { _sourceTarget = value; }
        }
    }
    #endregion
}
