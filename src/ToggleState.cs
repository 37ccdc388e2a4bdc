namespace Bootstrap
{
    /// <summary>
    /// The mode of a property bag; it picks the dynamic properties the bag shows.
    /// </summary>
    internal enum ToggleState
    {
        Off,
        On
    }
}
