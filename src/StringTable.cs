/// <summary>
/// The program's hidden string table. The texts stay hidden: each id stands for itself as the
/// placeholder "#" + id, and nothing is decoded.
/// </summary>
internal static class StringTable
{
    public static string GetString(int id)
    {
        return "#" + id;
    }
}
