/*
 * Defines a two-valued enum that distinguishes Split from Join.
 */
namespace Visual_File_Splitter
{
    public enum VFSSiteInfo
    {
        /// <summary>
        /// Split is 0, so it is the enum's default value.
        /// </summary>
        Split,
        Join
    }
}
