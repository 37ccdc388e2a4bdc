/*
 * Gives a PropertyBag's grid descriptor its dynamic properties. At construction it turns the bag's
 * Mode into PropertyDefinitions and wraps each in a ComponentPropertyDescriptor, and both
 * GetProperties overloads then append that list to the base descriptor's properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Bootstrap
{
    /// <summary>
    /// the description of the property bag, used by the ObjectTypeDescriptionProvider
    /// </summary>
    internal class PropertyBagTypeDescriptor : CustomTypeDescriptor
    {
        List<PropertyDescriptor> proxyProps;

        public PropertyBagTypeDescriptor(ICustomTypeDescriptor inner, object target)
            : base(inner)
        {
            proxyProps = new List<PropertyDescriptor>();

            // The target must be a PropertyBag, or the cast throws InvalidCastException.
            proxyProps.AddRange(
                 from t in PropertyDefinitions.BuildDefinitions(((PropertyBag)target).Mode)
                 select new ComponentPropertyDescriptor(t)
        );
        }

        #region overrides

        public override PropertyDescriptorCollection GetProperties()
        {
            return GetAllProperties();
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetAllFilteredProperties(attributes);
        }

        public virtual PropertyDescriptorCollection GetAllProperties()
        {
            return new PropertyDescriptorCollection(
                (from t in base.GetProperties().Cast<PropertyDescriptor>().Union(proxyProps)
                 select t
                ).ToArray());
        }

        /// <summary>
        /// Only the base properties are filtered by the attributes; the dynamic ones are added
        /// regardless, and Union drops any descriptor equal to one already listed.
        /// </summary>
        public virtual PropertyDescriptorCollection GetAllFilteredProperties(Attribute[] attributes)
        {
            return new PropertyDescriptorCollection(
                (from t in base.GetProperties(attributes).Cast<PropertyDescriptor>().Union(proxyProps)
                 select t
                ).ToArray());
        }

        #endregion overrides
    }
}
