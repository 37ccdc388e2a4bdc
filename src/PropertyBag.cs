/*
 * Holds one object's class name, a ToggleState fixed at construction, and a string-keyed map of
 * values. PropertyBagTypeDescriptor reads Mode to decide which named entries the grid shows, and
 * PropertyBagFactory fills those entries through the indexer.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Bootstrap
{
    internal sealed class PropertyBag
    {
        string m_sClassName;
        ToggleState m_Mode;
        Dictionary<string, object> properties = new Dictionary<string, object>();


        #region ctors

        public PropertyBag(string sClassName, ToggleState mode)
        {
            this.ISerializable = sClassName;
            this.Mode = mode;
        }

        #endregion ctors

        #region Properties

        /// <summary>
        /// The bag's class name; the grid shows it under this property's name.
        /// </summary>
        public string ISerializable
        {
            get 
            { 
                return m_sClassName; 
            }
            set 
            { 
                m_sClassName = value;
            }
        }

        /// <summary>
        /// Hidden from the grid and settable only in the constructor, so the property set chosen
        /// for a bag never changes.
        /// </summary>
        [Browsable(false)]
        public ToggleState Mode
        {
            get { return m_Mode; }
            private set { m_Mode = value; }
        }
        #endregion Properties

        public string GetClassName()
        {
            return ISerializable;
        }

        public object this[string propertyName]
        {
            get
            {
                // A missing key yields null rather than throwing, and setting an existing key
                // overwrites its value.
                object value = null;
                properties.TryGetValue(propertyName, out value);
                return value;
            }
            set
            {
                properties[propertyName] = value;
            }
        }
    }//class PropertyBag
}
