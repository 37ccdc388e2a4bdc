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
        /// Name holds the entry name and Type its value type. Both are fixed after
        /// construction.
        /// </summary>
        private string m_Name;
        private Type m_Type;

        public PropertyDefinition(string sName, Type cType)
        {
            m_Name = sName;
            m_Type = cType;
        }

        #region Properties
        public string Name
        { 
            get{return m_Name;}
            private set{m_Name = value;}
        }

        public Type Type
        {
            get{return m_Type;}
            private set{m_Type = value;}
        }
        #endregion Properties
    }
}
