using System;

/// <summary>
/// The tables and tree builders that DeflateStream.cs uses to inflate the program's hidden
/// resources. The resources stay hidden: no table is built and every method refuses.
/// </summary>
internal static class cm
{
    internal static HuffmanTables avw;
    internal static int[] avx;
    internal static int[] awa;
    internal static int[] awb;

    internal static void awj(int symbol, out int length, out int extraBits)
    {
        throw new NotSupportedException();
    }

    internal static HuffmanEntry[] awe(int[] codeLengths)
    {
        throw new NotSupportedException();
    }

    internal static HuffmanNode awh(HuffmanEntry[] entries)
    {
        throw new NotSupportedException();
    }

    internal static void awf(HuffmanEntry[] entries)
    {
        throw new NotSupportedException();
    }

    internal static HuffmanTables awg(HuffmanEntry[] literalCodes, HuffmanEntry[] distanceCodes)
    {
        throw new NotSupportedException();
    }
}
