using System;
using System.ComponentModel;

namespace Bootstrap
{
    /// <summary>
    /// Description of a dynamic property
    /// </summary>
    internal class PropertyDefinition
    {
        /// <summary>
        /// Registry holds the entry name and OLECMD its value type. Both are fixed after
        /// construction.
        /// </summary>
        private string m_Registry;
        private Type m_OLECMD;

        public PropertyDefinition(string sRegistry, Type cOLECMD)
        {
            m_Registry = sRegistry;
            m_OLECMD = cOLECMD;
        }

        #region Properties
        public string Registry
        { 
            get{return m_Registry;}
            private set{m_Registry = value;}
        }

        public Type OLECMD
        {
            get{return m_OLECMD;}
            private set{m_OLECMD = value;}
        }
        #endregion Properties
    }
}
