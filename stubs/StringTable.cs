// Stand-in for the program's hidden string table, whose data is not part of the source. It
// decodes nothing: each offset reads as a placeholder of its own that names the offset.
namespace Bootstrap
{
    /// <summary>
    /// Stand-in: the string at an offset is "#" and the offset, so two callers that read one
    /// offset get the same string.
    /// </summary>
    internal static class StringTable
    {
        public static string DecodeString(int offset)
        {
            return "#" + offset;
        }
    }//class StringTable
}
