using System;
using System.ComponentModel;

namespace Bootstrap
{
    /// <summary>
    /// A typedescriptor wraps the PropertyBag
    /// </summary>
    internal class ObjectTypeDescriptionProvider : TypeDescriptionProvider
    {
        /// <summary>
        /// Read once when the class is first used, so later lookups fall back to the provider
        /// PropertyBag had at that moment.
        /// </summary>
        private static TypeDescriptionProvider defaultProvider = TypeDescriptor.GetProvider(typeof(PropertyBag));

        #region ctors
        
        public ObjectTypeDescriptionProvider()
            :base(defaultProvider)
        {
        }
        #endregion ctors

        #region override methods

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return CreateTypeDescriptor(objectType, instance);
        }

        /// <summary>
        /// Without an instance there is no Mode to read, so the base descriptor is returned
        /// unchanged.
        /// </summary>
        public virtual ICustomTypeDescriptor CreateTypeDescriptor(Type objectType, object instance)
        {
            ICustomTypeDescriptor retVal = base.GetTypeDescriptor(objectType, instance);
            if (null != instance)
                return new PropertyBagTypeDescriptor(retVal, instance);
            else
                return retVal;
        }

        #endregion override methods
    }//class ObjectTypeDescriptionProvider
}
