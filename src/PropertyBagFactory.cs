/*
 * Builds the sample property bags shown in the grid. CreateSamples sizes an array from a table
 * value, places a config bag and an event bag at slots read from the table, and returns them as a
 * read-only list. Every count, slot, flag, date part and mode comes from IntTable at fixed byte
 * offsets, and every name and key comes from StringTable. The entry keys use the same StringTable
 * offsets as the labels in PropertyDefinitions, so each stored key equals a defined property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Bootstrap
{
    /// <summary>
    /// Helper class which creates the sample property bags
    /// </summary>
    internal static class PropertyBagFactory
    {
        public static ReadOnlyCollection<PropertyBag> CreateSamples()
        {
            // If the count is above two, the unfilled slots stay null; if either slot index falls
            // outside the array, IndexOutOfRangeException is thrown.
            PropertyBag[] ret = new PropertyBag[GetSampleCount()];
            // The integer flag becomes a bool by comparison with zero, so any non-zero value means
            // true.
            ret[GetSampleSlot()] = CreateConfig(GetSampleName(), GetSampleDescription(), GetSampleFlag() != 0, GetSampleOrder());
            // The handler value is cast straight to the enum with no range check, and DateTime
            // throws ArgumentOutOfRangeException if the year, month and day do not form a valid
            // date.
            ret[GetEventSlot()] = CreateEvent(GetEventName(), GetEventCategory(), (TypeDescriptionProviderDemo.OnHandleChange)GetHandlerValue(), new TimeSpan(GetTimeSpanHours(), GetTimeSpanMinutes(), GetTimeSpanSeconds()), new DateTime(GetDateYear(), GetDateMonth(), GetDateDay()));

            // ToList copies the array, and the returned read-only wrapper lets callers read the
            // bags but not replace them.
            return ret.ToList().AsReadOnly();
        }

        static PropertyBag CreateConfig(string sClassName, string sName, bool bFlag, int iCount)
        {
            // The mode integer is cast without a check; a value that is neither Off nor On gives a
            // bag with no dynamic properties.
            PropertyBag retVal = new PropertyBag(sClassName, (ToggleState)GetSampleMode());
            retVal[GetNameKey()] = sName;
            retVal[GetFlagKey()] = bFlag;
            retVal[GetCountKey()] = iCount;
            return retVal;
        }

        static PropertyBag CreateEvent(string sClassName, string sTitle, TypeDescriptionProviderDemo.OnHandleChange handler, TimeSpan interval, DateTime stamp)
        {
            // Reads its own mode offset, so the property set of event bags is chosen independently
            // of config bags.
            PropertyBag retVal = new PropertyBag(sClassName, (ToggleState)GetEventMode());
            retVal[GetTitleKey()] = sTitle;
            retVal[GetHandlerKey()] = handler;
            retVal[GetIntervalKey()] = interval;
            retVal[GetStampKey()] = stamp;
            return retVal;
        }

        /// <summary>
        /// IntTable offsets advance by four, one 32-bit value each, from 16 through 68.
        /// </summary>
        public static int GetSampleCount()
        {
            return IntTable.ReadInt32(16);
        }

        public static int GetSampleSlot()
        {
            return IntTable.ReadInt32(20);
        }

        public static string GetSampleName()
        {
            return StringTable.DecodeString(1);
        }

        public static string GetSampleDescription()
        {
            return StringTable.DecodeString(36);
        }

        public static int GetSampleFlag()
        {
            return IntTable.ReadInt32(24);
        }

        public static int GetSampleOrder()
        {
            return IntTable.ReadInt32(28);
        }

        public static int GetEventSlot()
        {
            return IntTable.ReadInt32(32);
        }

        public static string GetEventName()
        {
            return StringTable.DecodeString(71);
        }

        public static string GetEventCategory()
        {
            return StringTable.DecodeString(98);
        }

        public static int GetHandlerValue()
        {
            return IntTable.ReadInt32(36);
        }

        public static int GetTimeSpanHours()
        {
            return IntTable.ReadInt32(40);
        }

        public static int GetTimeSpanMinutes()
        {
            return IntTable.ReadInt32(44);
        }

        public static int GetTimeSpanSeconds()
        {
            return IntTable.ReadInt32(48);
        }

        public static int GetDateYear()
        {
            return IntTable.ReadInt32(52);
        }

        public static int GetDateMonth()
        {
            return IntTable.ReadInt32(56);
        }

        public static int GetDateDay()
        {
            return IntTable.ReadInt32(60);
        }

        public static int GetSampleMode()
        {
            return IntTable.ReadInt32(64);
        }

        public static string GetNameKey()
        {
            return StringTable.DecodeString(117);
        }

        public static string GetFlagKey()
        {
            return StringTable.DecodeString(130);
        }

        public static string GetCountKey()
        {
            return StringTable.DecodeString(149);
        }

        public static int GetEventMode()
        {
            return IntTable.ReadInt32(68);
        }

        public static string GetTitleKey()
        {
            return StringTable.DecodeString(172);
        }

        public static string GetHandlerKey()
        {
            return StringTable.DecodeString(189);
        }

        public static string GetIntervalKey()
        {
            return StringTable.DecodeString(202);
        }

        public static string GetStampKey()
        {
            return StringTable.DecodeString(219);
        }

    }//class PropertyBagFactory
}
