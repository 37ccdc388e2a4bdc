/*
 * Exposes one PropertyDefinition as a PropertyDescriptor over a PropertyBag. It reads and writes
 * the bag's indexer under the descriptor's Name, which is the definition's Name, and it takes its
 * value type from the definition's Type.
 */
using System;
using System.ComponentModel;

namespace Bootstrap
{
    /// <summary>
    /// A grid entry for one PropertyDefinition. Its name is the definition's label, which is also
    /// the key of the bag's value.
    /// </summary>
    internal class ComponentPropertyDescriptor : PropertyDescriptor
    {
        PropertyDefinition m_Definition;

        #region ctors

        public ComponentPropertyDescriptor(PropertyDefinition definition)
            : base(definition.Name, null)
        {
            m_Definition = definition;
        }

        #endregion ctors

        #region Properties

        public override Type ComponentType
        {
            get { return typeof(PropertyBag); }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override Type PropertyType
        {
            // PropertyDescriptor's default Converter is looked up from this type, so a grid parses
            // typed text into the definition's Type before SetValue.
            get { return m_Definition.Type; }
        }

        #endregion Properties

        public override object GetValue(object component)
        {
            // The component must be a PropertyBag; anything else fails the cast with
            // InvalidCastException.
            return ((PropertyBag)component)[Name];
        }

        public override void SetValue(object component, object value)
        {
            ((PropertyBag)component)[Name] = value;
            // The value is stored before the event is raised, so value-changed subscribers read
            // the new value.
            OnValueChanged(component, EventArgs.Empty);
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override void ResetValue(object component)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }//class ComponentPropertyDescriptor
}
