/*
 * Maps a ToggleState to the dynamic property definitions a bag in that state exposes. Each
 * definition is named from StringTable and given the value type the grid will edit. The offsets
 * here match those of the entry keys PropertyBagFactory writes, so each definition name equals a
 * key in the bag.
 */
using System;
using System.Collections.Generic;

namespace Bootstrap
{
    /// <summary>
    /// Builds the list of dynamic properties for a property bag state
    /// </summary>
    internal static class PropertyDefinitions
    {
        internal static IEnumerable<PropertyDefinition> BuildDefinitions(ToggleState state)
        {
            List<PropertyDefinition> retVal = new List<PropertyDefinition>();
            // Off gives three definitions and On gives four; any other value falls through and an
            // empty list is returned.
            switch (state)
            {
                case ToggleState.Off:
                    retVal.Add(new PropertyDefinition(GetNameLabel(), typeof(string)));
                    retVal.Add(new PropertyDefinition(GetFlagLabel(), typeof(bool)));
                    retVal.Add(new PropertyDefinition(GetCountLabel(), typeof(int)));
                    break;
                case ToggleState.On:
                    retVal.Add(new PropertyDefinition(GetTitleLabel(), typeof(string)));
                    // The value stored under this key must be of this enum type.
                    retVal.Add(new PropertyDefinition(GetHandlerLabel(), typeof(TypeDescriptionProviderDemo.OnHandleChange)));
                    retVal.Add(new PropertyDefinition(GetIntervalLabel(), typeof(TimeSpan)));
                    retVal.Add(new PropertyDefinition(GetStampLabel(), typeof(DateTime)));
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Changing one of these offsets without the matching key getter in PropertyBagFactory
        /// makes the definition name differ from the key its value is stored under.
        /// </summary>
        public static string GetNameLabel()
        {
            return StringTable.DecodeString(117);
        }

        public static string GetFlagLabel()
        {
            return StringTable.DecodeString(130);
        }

        public static string GetCountLabel()
        {
            return StringTable.DecodeString(149);
        }

        public static string GetTitleLabel()
        {
            return StringTable.DecodeString(172);
        }

        public static string GetHandlerLabel()
        {
            return StringTable.DecodeString(189);
        }

        public static string GetIntervalLabel()
        {
            return StringTable.DecodeString(202);
        }

        public static string GetStampLabel()
        {
            return StringTable.DecodeString(219);
        }
    }
}
