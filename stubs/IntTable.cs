// Stand-in for the program's hidden integer table, whose data is not part of the source. Its
// values are chosen to fit the callers, not recovered; an offset it does not hold throws.
using System.Collections.Generic;

namespace Bootstrap
{
    /// <summary>
    /// Stand-in: one Int32 for each offset that PropertyBagFactory reads.
    /// </summary>
    internal static class IntTable
    {
        static readonly Dictionary<int, int> m_Values = new Dictionary<int, int>
        {
            { 16, 2 },     // sample count
            { 20, 0 },     // config sample's slot
            { 24, 1 },     // flag
            { 28, 3 },     // count value
            { 32, 1 },     // event sample's slot
            { 36, (int)TypeDescriptionProviderDemo.OnHandleChange.Notify },
            { 40, 1 },     // TimeSpan hours, minutes, seconds
            { 44, 30 },
            { 48, 0 },
            { 52, 2024 },  // date year, month, day
            { 56, 6 },
            { 60, 15 },
            { 64, (int)ToggleState.Off },
            { 68, (int)ToggleState.On }
        };

        public static int ReadInt32(int offset)
        {
            return m_Values[offset];
        }
    }//class IntTable
}
