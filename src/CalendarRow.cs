/// <summary>
/// One row of a playback day group: the report row and its index in AssemblyItemManager.Items,
/// which is also its row in the grid.
/// </summary>
internal class CalendarRow
{
    public CalendarRow(ReportRow row, int rowIndex)
    {
        Row = row;
        RowIndex = rowIndex;
    }

    public ReportRow Row { get; }

    public int RowIndex { get; }
}
