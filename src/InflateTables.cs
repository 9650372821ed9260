using System;

/// <summary>
/// The tables and tree builders that DeflateStream.cs uses to inflate the program's hidden
/// resources. The resources stay hidden: no table is built and every method refuses.
/// </summary>
internal static class InflateTables
{
    internal static HuffmanTables FixedTables;
    internal static int[] CodeLengthOrder;
    internal static int[] DistanceBase;
    internal static int[] DistanceExtraBits;

    internal static void GetLengthBase(int symbol, out int length, out int extraBits)
    {
        throw new NotSupportedException();
    }

    internal static HuffmanEntry[] CreateCodes(int[] codeLengths)
    {
        throw new NotSupportedException();
    }

    internal static HuffmanNode BuildTree(HuffmanEntry[] entries)
    {
        throw new NotSupportedException();
    }

    internal static void AssignCodes(HuffmanEntry[] entries)
    {
        throw new NotSupportedException();
    }

    internal static HuffmanTables BuildTables(HuffmanEntry[] literalCodes, HuffmanEntry[] distanceCodes)
    {
        throw new NotSupportedException();
    }
}
