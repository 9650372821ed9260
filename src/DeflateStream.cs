/*
 * Decompresses a Huffman-coded byte stream with back-references into plain bytes. Inflater.Inflate
 * pulls chunks from an InflateReader and writes them out. The reader parses block headers through
 * a BitReader, takes or builds Huffman trees from InflateTables, and emits literals and matches.
 * Every emitted byte also enters a SlidingWindow so that later matches can look back into it. A
 * Read call can stop mid-block or mid-match, so blockType, storedRemaining, matchLength and
 * matchDistance carry that progress to the next call.
 */
using System;
using System.IO;

internal class IntList
{
    private int[] items;

    private int count;

    public int Count
    {
        get { return count; }
    }

    public int this[int index]
    {
        get { return items[index]; }
    }

    public IntList()
    {
        items = new int[16];
    }

    public int Add(int value)
    {
        // When the array is full, its capacity doubles, so 16 slots become 32 and then 64; the
        // constructor starts at 16, so count * 2 is never zero here.
        if (count == items.Length)
        {
            int[] grown = new int[count * 2];
            Array.Copy(items, 0, grown, 0, count);
            items = grown;
        }
        items[count] = value;
        // Returns the slot the value went into, then advances count.
        return count++;
    }

    public int[] ToArray()
    {
        // Copies only the count used slots, leaving out spare capacity.
        int[] result = new int[count];
        Array.Copy(items, 0, result, 0, count);
        return result;
    }
}

/// <summary>
/// One symbol's code as a bit count and a code value; callers index these arrays by symbol.
/// </summary>
internal struct HuffmanEntry
{
    public int Bits;

    public int Code;
}

/// <summary>
/// Node of a decoding tree: DecodeSymbol follows Right on a 1 bit and Left on a 0 bit until it
/// reaches a leaf holding Symbol.
/// </summary>
internal sealed class HuffmanNode
{

    internal bool IsLeaf;

    internal ushort Symbol;

    internal HuffmanNode Left;

    internal HuffmanNode Right;
}

/// <summary>
/// Trees for one coded block: LiteralTree yields literals, the end-of-block symbol and length
/// codes, and DistanceTree yields distance codes.
/// </summary>
internal sealed class HuffmanTables
{

    internal HuffmanNode LiteralTree;

    internal HuffmanNode DistanceTree;
}

internal sealed class Inflater
{

    /// <summary>
    /// Runs until Read returns 0, which happens once the last block is consumed; the output stream
    /// is neither flushed nor closed here.
    /// </summary>
    public static void Inflate(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        InflateReader reader = new InflateReader(input);
        int count;
        while ((count = reader.Read(buffer, 0, buffer.Length)) > 0)
            output.Write(buffer, 0, count);
    }

    public sealed class InflateReader
    {
        /// <summary>
        /// Block type values as ReadBlockHeader reads them from its 4-bit field.
        /// </summary>
        private const int StoredBlock = 14;

        private const int FixedBlock = 3;

        private const int DynamicBlock = 5;

        private const int EndOfBlockSymbol = 256;

        private BitReader bits;

        private HuffmanTables tables;

        private bool lastBlock;

        private int storedRemaining;

        private long blockStartBit;

        private long blockEndBit;

        private bool finished;

        /// <summary>
        /// Bytes of the current match still owed because the caller's buffer filled; CopyMatch
        /// resumes it on the next Read.
        /// </summary>
        private int matchLength;

        /// <summary>
        /// Set once the end-of-block symbol is decoded; stored blocks set it at once because they
        /// carry no symbols.
        /// </summary>
        private bool endOfBlock;

        private SlidingWindow window = new SlidingWindow(32769);

        /// <summary>
        /// -1 means no block is active, so Read must parse a header before producing data.
        /// </summary>
        private int blockType = -1;

        private int matchDistance = -1;

        public InflateReader(Stream input)
        {
            bits = new BitReader(input);
        }

        /// <summary>
        /// Fills up to count bytes across block boundaries: with no active block it reads headers,
        /// then pulls data, and a block that yields 0 bytes counts as exhausted and resets
        /// blockType. Fewer than count comes back only at the end of the data, and 0 on every call
        /// after that.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0)
                return 0;
            if (finished)
                return 0;

            int total = 0;
            while (total < count)
            {
                // ReadBlockHeader returns false only after the final block has been handled.
                while (blockType < 0 && !finished)
                    finished = !ReadBlockHeader();

                if (finished)
                    break;

                int read = ReadBlockData(buffer, offset + total, count - total);
                if (read > 0)
                    total += read;
                else
                    blockType = -1;
            }
            return total;
        }

        private bool ReadBlockHeader()
        {
            if (lastBlock)
                return false;

            blockStartBit = bits.position;
            lastBlock = bits.ReadBits(1) > 0;
            blockType = bits.ReadBits(4);

            if (blockType == StoredBlock)
            {
                // Stored data starts on a byte boundary, so the rest of the current byte is
                // dropped before the 16-bit length.
                bits.AlignToByte();
                storedRemaining = bits.ReadBits(16) ^ 6196;
                tables = null;
                endOfBlock = true;
            }
            else if (blockType == FixedBlock)
            {
                storedRemaining = 0;
                tables = InflateTables.FixedTables;
                endOfBlock = false;
            }
            else if (blockType == DynamicBlock)
            {
                HuffmanEntry[] literalCodes;
                HuffmanEntry[] distanceCodes;
                ReadDynamicCodes(bits, out literalCodes, out distanceCodes);
                storedRemaining = 0;
                tables = InflateTables.BuildTables(literalCodes, distanceCodes);
                endOfBlock = false;
            }

            blockEndBit = bits.position;
            return true;
        }

        /// <summary>
        /// Returns the bytes produced for the current block, or 0 when it is exhausted. Stored
        /// blocks copy raw bytes; coded blocks first finish any pending match, then decode symbols
        /// until the buffer is full or end-of-block appears.
        /// </summary>
        private int ReadBlockData(byte[] buffer, int offset, int count)
        {
            int start = offset;

            if (blockType == StoredBlock)
            {
                if (storedRemaining > 0)
                {
                    // The stream may hand back fewer bytes than asked, so only those are counted.
                    int chunk = bits.ReadBytes(buffer, offset, Math.Min(count, storedRemaining));
                    // Raw bytes go into the window too, because later coded blocks may refer back
                    // to them.
                    window.Write(buffer, offset, chunk);
                    storedRemaining -= chunk;
                    count -= chunk;
                    offset += chunk;
                }
            }
            else if (!endOfBlock)
            {
                // Finishes the match left over from the previous call before any new symbol is
                // decoded.
                if (matchLength > 0)
                    CopyMatch(buffer, ref offset, ref count);

                while (count > 0)
                {
                    int symbol = DecodeSymbol(bits, tables.LiteralTree);
                    endOfBlock = symbol == EndOfBlockSymbol;
                    if (endOfBlock)
                        break;

                    if (symbol < EndOfBlockSymbol)
                    {
                        buffer[offset++] = (byte)symbol;
                        window.WriteByte((byte)symbol);
                        count--;
                    }
                    else if (symbol <= 285)
                    {
                        // Symbols 257 to 285 are length codes, each followed by a distance code.
                        int length = ReadLength(bits, symbol);
                        int distance = ReadDistance(bits, tables.DistanceTree);
                        // The distance must be positive, below the window size and no longer than
                        // the output so far; after 10 bytes of output, a distance of 11 throws.
                        if (distance <= 0 || distance >= window.size || distance > window.totalWritten)
                            throw new InvalidDataException("Invalid match distance in compressed data.");
                        matchDistance = distance;
                        matchLength = length;
                        // If count runs out, the rest of the match stays in matchLength for the
                        // next call.
                        CopyMatch(buffer, ref offset, ref count);
                    }
                }
            }

            blockEndBit = bits.position;
            return offset - start;
        }

        /// <summary>
        /// Copies min(matchLength, count) bytes. The window fetch is capped at matchDistance
        /// because a match longer than its distance repeats itself: with history "ab", distance 2
        /// and length 5, chunk is "ab", the loop writes "ab" twice and the final copy writes "a",
        /// giving "ababa". Every piece written also goes into the window.
        /// </summary>
        private void CopyMatch(byte[] buffer, ref int offset, ref int count)
        {
            int length = Math.Min(matchLength, count);
            byte[] chunk = window.ReadMatch(matchDistance, Math.Min(length, matchDistance));
            count -= length;
            matchLength -= length;

            while (length > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                offset += chunk.Length;
                length -= chunk.Length;
                window.Write(chunk, 0, chunk.Length);
            }

            Array.Copy(chunk, 0, buffer, offset, length);
            offset += length;
            window.Write(chunk, 0, length);
        }

        /// <summary>
        /// Decodes and discards up to count bytes; returns false if the data ends first.
        /// </summary>
        public bool Skip(int count)
        {
            byte[] buffer = new byte[1024];
            int read;
            while (count > 0 && (read = Read(buffer, 0, Math.Min(buffer.Length, count))) > 0)
                count -= read;
            return count <= 0;
        }

        public void Drain()
        {
            byte[] buffer = new byte[1024];
            while (Read(buffer, 0, buffer.Length) > 0)
            {
            }
        }

        /// <summary>
        /// Walks the tree one bit per level until it reaches a leaf.
        /// </summary>
        private static int DecodeSymbol(BitReader reader, HuffmanNode node)
        {
            while (node != null && !node.IsLeaf)
                node = reader.ReadBits(1) > 0 ? node.Right : node.Left;
            return node.Symbol;
        }

        private static int ReadLength(BitReader reader, int symbol)
        {
            int length;
            int extraBits;
            // Gets the base length and the number of extra bits that follow the symbol; the extra
            // bits are added to the base.
            InflateTables.GetLengthBase(symbol, out length, out extraBits);
            if (extraBits > 0)
                return length + reader.ReadBits(extraBits);
            return length;
        }

        private static int ReadDistance(BitReader reader, HuffmanNode tree)
        {
            int code = DecodeSymbol(reader, tree);
            // The decoded distance code indexes both the base table and the extra-bit table.
            int distance = InflateTables.DistanceBase[code];
            int extraBits = InflateTables.DistanceExtraBits[code];
            if (extraBits > 0)
                return distance + reader.ReadBits(extraBits);
            return distance;
        }

        /// <summary>
        /// Counts come from the header: 257 to 288 literal lengths, 1 to 32 distance lengths and 4
        /// to 19 code-length lengths, so codeLengths, with its 19 slots, always fits. Both
        /// alphabets' lengths are then read as one run-length-coded sequence and split at
        /// literalCount.
        /// </summary>
        private void ReadDynamicCodes(BitReader reader, out HuffmanEntry[] literalCodes, out HuffmanEntry[] distanceCodes)
        {
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;
            int[] order = InflateTables.CodeLengthOrder;
            int[] codeLengths = new int[19];

            // Code lengths arrive in the order given by InflateTables.CodeLengthOrder. Entries that
            // are not read stay 0.
            for (int i = 0; i < codeLengthCount; i++)
                codeLengths[order[i]] = reader.ReadBits(3);

            HuffmanNode codeLengthTree = InflateTables.BuildTree(InflateTables.CreateCodes(codeLengths));
            // Read as a single sequence, so a repeat may run from the literal lengths into the
            // distance lengths.
            int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);

            literalCodes = new HuffmanEntry[literalCount];
            // The raw bit lengths are placed in Code before InflateTables.AssignCodes processes the
            // entries.
            for (int i = 0; i < literalCount; i++)
                literalCodes[i].Code = lengths[i];
            InflateTables.AssignCodes(literalCodes);

            distanceCodes = new HuffmanEntry[distanceCount];
            // Distance lengths follow the literal lengths, starting at offset literalCount.
            for (int i = 0; i < distanceCount; i++)
                distanceCodes[i].Code = lengths[i + literalCount];
            InflateTables.AssignCodes(distanceCodes);
        }

        /// <summary>
        /// Symbols 0 to 15 are lengths; 16 repeats the previous length 3 to 6 times; 17 and 18 give
        /// 3 to 10 and 11 to 138 zeros. Zero runs only advance index, because new arrays start
        /// zeroed. Every run must fit within count, and 16 cannot come first because it has no
        /// previous length.
        /// </summary>
        private static int[] ReadCodeLengths(BitReader reader, HuffmanNode tree, int count)
        {
            int[] lengths = new int[count];
            int index = 0;

            while (index < count)
            {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 16)
                {
                    lengths[index] = symbol;
                }
                else if (symbol == 16)
                {
                    int repeat = reader.ReadBits(2) + 3;
                    if (index == 0 || index + repeat > count)
                        throw new InvalidDataException("Invalid code length repeat in compressed data.");
                    for (int i = 0; i < repeat; i++)
                        lengths[index + i] = lengths[index - 1];
                    // One less than the run, because the index++ at the end of the loop adds the
                    // last step; at index 4 a repeat of 3 fills 4, 5 and 6 and leaves index at 7.
                    index += repeat - 1;
                }
                else if (symbol == 17)
                {
                    int zeros = reader.ReadBits(3) + 3;
                    if (index + zeros > count)
                        throw new InvalidDataException("Invalid code length repeat in compressed data.");
                    index += zeros - 1;
                }
                else if (symbol == 18)
                {
                    int zeros = reader.ReadBits(7) + 11;
                    if (index + zeros > count)
                        throw new InvalidDataException("Invalid code length repeat in compressed data.");
                    index += zeros - 1;
                }
                index++;
            }

            return lengths;
        }
    }

    /// <summary>
    /// Reads bits least-significant first: bitBuffer holds loaded bytes, bitCount counts the loaded
    /// bits and bitIndex points at the next unread bit. position counts bits consumed, including
    /// bits that AlignToByte drops.
    /// </summary>
    private sealed class BitReader
    {

        private uint bitBuffer;


        private int bitIndex;


        private int bitCount;

        private Stream stream;


        internal long position;

        internal BitReader(Stream input)
        {
            stream = input;
        }

        internal int ReadBits(int count)
        {
            position += count;

            // Loads whole bytes until enough bits are buffered; with bitCount 8, bitIndex 6 and
            // count 5, needed is 3 and one byte is loaded.
            for (int needed = count - (bitCount - bitIndex); needed > 0; needed -= 8)
            {
                // ReadByte returns -1 at the end of the stream, and the checked cast then throws
                // OverflowException.
                bitBuffer |= checked((uint)stream.ReadByte()) << bitCount;

                bitCount += 8;
            }

            int value = (int)(bitBuffer >> bitIndex & (1 << count) - 1);
            bitIndex += count;

            // Every loaded bit is used up, so the buffer resets to empty.
            if (bitCount == bitIndex)
            {
                bitCount = bitIndex = 0;
                bitBuffer = 0;
                return value;
            }

            // Shifts consumed whole bytes out so the buffer does not keep growing.
            if (bitIndex >= 8)
            {
                bitBuffer >>= bitIndex;
                bitCount -= bitIndex;
                bitIndex = 0;
            }

            return value;
        }

        internal void AlignToByte()
        {
            if (bitCount != bitIndex)
                position += bitCount - bitIndex;
            bitCount = bitIndex = 0;
            bitBuffer = 0;
        }

        /// <summary>
        /// Reads straight from the stream and bypasses the bit buffer, so it needs byte alignment,
        /// which stored blocks set up first; position grows 8 per byte, and a read of 0 bytes
        /// throws.
        /// </summary>
        internal int ReadBytes(byte[] buffer, int offset, int count)
        {
            int read = stream.Read(buffer, offset, count);
            position += read << 3;
            if (read == 0)
                throw new InvalidDataException("Unexpected end of compressed data.");
            return read;
        }
    }

    /// <summary>
    /// Circular buffer of the last size bytes written: writePos is the next slot, and totalWritten
    /// counts every byte ever written so matches cannot reach before the start.
    /// </summary>
    private sealed class SlidingWindow
    {

        private byte[] buffer;


        private int writePos;


        internal int size;


        internal long totalWritten;

        internal SlidingWindow(int capacity)
        {
            size = capacity;
            buffer = new byte[capacity];
        }

        internal void WriteByte(byte value)
        {
            buffer[writePos++] = value;
            if (writePos >= size)
                writePos = 0;
            totalWritten++;
        }

        internal void Write(byte[] data, int offset, int count)
        {
            totalWritten += count;
            if (count >= size)
            {
                // Only the last size bytes are kept, as the most recent history.
                Array.Copy(data, offset + count - size, buffer, 0, size);
                writePos = 0;
                return;
            }

            // Splits a write across the wrap point: with size 10, writePos 8 and count 5, it puts
            // 2 bytes at 8 and 9, puts 3 bytes at 0 to 2, and sets writePos to 3.
            if (writePos + count > size)
            {
                int head = size - writePos;
                Array.Copy(data, offset, buffer, writePos, head);
                offset += head;
                count -= head;
                Array.Copy(data, offset, buffer, 0, count);
                writePos = count;
                return;
            }

            Array.Copy(data, offset, buffer, writePos, count);
            writePos += count;
            if (writePos == size)
                writePos = 0;
        }

        /// <summary>
        /// Returns length bytes starting distance bytes back from writePos, where length is at most
        /// distance. If the start wraps, tail bytes come from the end of the buffer: with size 10,
        /// writePos 2, distance 5 and length 4, tail is 3, so bytes 7 to 9 are copied, then byte 0.
        /// </summary>
        internal byte[] ReadMatch(int distance, int length)
        {
            byte[] result = new byte[length];

            if (writePos >= distance)
            {
                Array.Copy(buffer, writePos - distance, result, 0, length);
            }
            else
            {
                int tail = distance - writePos;
                if (tail >= length)
                {
                    Array.Copy(buffer, size - tail, result, 0, length);
                }
                else
                {
                    Array.Copy(buffer, size - tail, result, 0, tail);
                    Array.Copy(buffer, 0, result, tail, length - tail);
                }
            }

            return result;
        }
    }
}
