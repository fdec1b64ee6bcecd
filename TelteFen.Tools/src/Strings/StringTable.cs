namespace Strings
{
    /// <summary>
    /// Holds UTF-8 text packed end to end in one byte array. Each getter decodes its fixed slice on
    /// the first call and returns the cached string after that.
    /// </summary>
    internal class StringTable
    {
        static byte[] encodedData;
        static string[] segmentCache;

        /// <summary>
        /// Decodes the bytes from offset up to offset plus length and stores the result in slot
        /// index, so later calls skip decoding. The slice must lie within encodedData.
        /// </summary>
        private static string CacheSegment(int index, int offset, int length)
        {
            string segment = System.Text.Encoding.UTF8.GetString(encodedData, offset, length);
            segmentCache[index] = segment;
            return segment;
        }

        public static string GetSegment0() => segmentCache[0] ?? CacheSegment(0, 0, 13);

        /// <summary>
        /// The slices are contiguous: each offset is the previous offset plus the previous length.
        /// For example, 0 + 13 gives 13, and 13 + 15 gives 28.
        /// </summary>
        public static string GetSegment1() => segmentCache[1] ?? CacheSegment(1, 13, 15);

        public static string GetSegment2() => segmentCache[2] ?? CacheSegment(2, 28, 10);

        public static string GetSegment3() => segmentCache[3] ?? CacheSegment(3, 38, 8);

        public static string GetSegment4() => segmentCache[4] ?? CacheSegment(4, 46, 13);

        public static string GetSegment5() => segmentCache[5] ?? CacheSegment(5, 59, 14);

        public static string GetSegment6() => segmentCache[6] ?? CacheSegment(6, 73, 22);

        public static string GetSegment7() => segmentCache[7] ?? CacheSegment(7, 95, 16);

        public static string GetSegment8() => segmentCache[8] ?? CacheSegment(8, 111, 8);

        public static string GetSegment9() => segmentCache[9] ?? CacheSegment(9, 119, 10);

        /// <summary>
        /// A length of 0 at offset 129 decodes to an empty string. Because it is not null, it is
        /// cached like the other slots.
        /// </summary>
        public static string GetEmptySegment() => segmentCache[10] ?? CacheSegment(10, 129, 0);

        static StringTable()
        {
            // One slot for each getter, indices 0 through 10.
            segmentCache = new string[11];
            encodedData = new byte[] { 0xff, 0xdb, 0xcc, 0xc8, 0xda, 0xca, 0xfa, 0xc8, 0xd0, 0xd0, 0xc9, 0xce, 0xc8, 0xf2, 0xd4, 0xc1, 0xdb, 0xcf, 0xdd, 0xf8, 0xc8, 0xde, 0xd5, 0xd1, 0xd3, 0xd1, 0xdc, 0xd4, 0xf7, 0xc7, 0xc4, 0xe3, 0xef, 0xf9, 0xfb, 0xe0, 0xe1, 0xe1, 0xc0, 0xe2, 0xe5, 0xcf, 0xe5, 0xf7, 0xe3, 0xeb, 0xd7, 0xf1, 0xfb, 0xef, 0xed, 0xea, 0xd3, 0xfa, 0xef, 0xee, 0xf3, 0xf4, 0xf5, 0xc1, 0xe4, 0xf8, 0xf3, 0xe7, 0x8f, 0x98, 0x9b, 0xab, 0x8f, 0x9d, 0xa1, 0x8c, 0x9a, 0xb0, 0x85, 0x95, 0xb6, 0x95, 0x8b, 0x82, 0xb8, 0x9a, 0x8a, 0xba, 0x8b, 0x8d, 0x8e, 0x98, 0x9c, 0x87, 0xa6, 0x90, 0x9a, 0x82, 0x91, 0xa5, 0xb8, 0xa4, 0xaf, 0xbb, 0xab, 0xbc, 0xbf, 0x8f, 0xa3, 0xb1, 0x96, 0xa0, 0xaa, 0xb2, 0xa1, 0x90, 0xa9, 0xbe, 0xaa, 0x97, 0xbf, 0xb2, 0xb9, 0x91, 0xbd, 0xb4, 0xb7, 0xb8, 0xb8, 0xb0, 0x90, 0xbc, 0x58 };
            for (int i = 0; i < encodedData.Length; i++)
            {
                // Each byte is XORed with its index and then with 0xaa. The static constructor
                // runs before any static member is used, so every getter reads transformed bytes.
                // A byte edited in the table must be pre-encoded the same way.
                encodedData[i] = (byte)((encodedData[i] ^ i) ^ 0xaa);
            }
        }
    }
}
