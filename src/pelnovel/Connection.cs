namespace pelnovel
{
    /// <summary>
    /// Connection data of the helper library. Its weld entries are what IConnectionWeld reports.
    /// </summary>
    public class Connection
    {
        public struct weldStructureData
        {
        }
    }
}
