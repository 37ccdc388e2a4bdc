using System.Collections.Generic;
using System.ComponentModel;

namespace Bootstrap
{
    internal sealed class PropertyBag
    {
        string m_sISerializable;
        ToggleState m_BrowseInfo;
        /// <summary>
        /// Extra values keyed by name with the default case-sensitive comparer.
        /// </summary>
        Dictionary<string, object> properties = new Dictionary<string, object>();


        #region ctors

        public PropertyBag(string sISerializable, ToggleState browseInfo)
        {
            this.ISerializable = sISerializable;
            this.BrowseInfos = browseInfo;
        }

        #endregion ctors

        #region Properties

        public string ISerializable
        {
            get 
            { 
                return m_sISerializable; 
            }
            set 
            { 
                m_sISerializable = value;
            }
        }

        /// <summary>
        /// Hidden from the grid. It is set only in the constructor, so a bag's mode and its extra
        /// entries stay fixed.
        /// </summary>
        [Browsable(false)]
        public ToggleState BrowseInfos
        {
            get { return m_BrowseInfo; }
            private set { m_BrowseInfo = value; }
        }
        #endregion Properties

        public string GetClassName()
        {
            return ISerializable;
        }

        public object this[string propertyName]
        {
            // A missing key yields null instead of throwing.
            get
            {
                object value = null;
                properties.TryGetValue(propertyName, out value);
                return value;
            }
            set
            {
                // Adds the key or overwrites an existing value.
                properties[propertyName] = value;
            }
        }
    }//class PropertyBag
}
