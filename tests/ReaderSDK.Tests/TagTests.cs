/*
 * Checks that TagsTable merges reads of the same EPC into one row with per-antenna and total
 * counts. It also checks that TagInfo's static helpers convert between bytes, hex, decimal and
 * text as expected, including wrap-around, padding, clamping and reads past the end.
 */
using System.Data;
using System.Text;
using BelleTo.Rcp;
using Xunit;

namespace ReaderSDK.Tests
{
    public class TagTests
    {
        /// <summary>
        /// PC is fixed at 30 00. The EPC hex must have even length, since its byte count is taken
        /// as half the string length.
        /// </summary>
        private static TagInfo Tag(string epc, int antenna)
        {
            TagInfo tag = new TagInfo { Antenna = antenna };
            tag.SetPCData(new byte[] { 0x30, 0x00 }, 0, 2);
            tag.SetEPCBytes(TagInfo.HexStringToByteArray(epc), 0, epc.Length / 2);
            return tag;
        }

        [Fact]
        public void TagsTable_CountsARepeatedTagPerAntenna_AndClearStartsAgain()
        {
            TagsTable table = new TagsTable();
            Assert.True(table.Insert(Tag("E2000001", 1)));
            // Insert returns false for an EPC already in the table, even when it is read on
            // another antenna.
            Assert.False(table.Insert(Tag("E2000001", 2)));
            Assert.True(table.Insert(Tag("E2000002", 1)));

            DataRow row = table.Table.Rows[0];
            Assert.Equal("2", row["COUNT"]);
            Assert.Equal("1", row["ANT01"]);
            Assert.Equal("1", row["ANT02"]);
            // Each antenna's count is right-aligned in four characters, joined by " / ".
            Assert.Equal("   1 /    1", row["ANTSTRING"]);
            // AllTags counts every read, while InventoryTags counts only distinct EPCs.
            Assert.Equal(3, table.AllTags);
            Assert.Equal(2, table.InventoryTags);

            table.Clear();
            Assert.Equal(0, table.InventoryTags);
            // After Clear, row numbering restarts at 1, and a tag on antenna 0 shows a bare count.
            table.Insert(Tag("E2000002", 0));
            Assert.Equal("1", table.Table.Rows[0]["NO."]);
            Assert.Equal("1", table.Table.Rows[0]["ANTSTRING"]);
        }

        [Fact]
        public void TagsTable_StringInsert_MatchesOnEpcAlone()
        {
            TagsTable table = new TagsTable();
            Assert.True(table.TagsTableInsert("3000", "E200'01", "1", "-50"));
            // The same EPC with a different PC still merges. The row keeps the first PC but takes
            // the newer RSSI, and CurAnt follows the last antenna.
            Assert.False(table.TagsTableInsert("3400", "E200'01", "3", "-40"));

            DataRow row = table.Table.Rows[0];
            Assert.Equal("3000", row["PC"]);
            Assert.Equal("2", row["COUNT"]);
            Assert.Equal("1", row["ANT03"]);
            Assert.Equal("-40", row["RSSI"]);
            Assert.Equal(2, table.AllTags);
            Assert.Equal(3, table.CurAnt);
        }

        [Fact]
        public void TagInfo_HexHelpers_GiveWhatTheirCommentsState()
        {
            Assert.Equal("0AFF", TagInfo.ByteArrayToHexString(new byte[] { 0x0A, 0xFF }));
            Assert.Equal("FF0A", TagInfo.ByteArrayToHexStringReverse(new byte[] { 0x0A, 0xFF }, 0, 2));
            Assert.Equal(new byte[] { 0x0A, 0xFF }, TagInfo.HexStringToByteArray("0a ff"));
            Assert.Equal(new byte[] { 0xC3, 0xB2, 0xA1 }, TagInfo.HexStringToByteArrayReverse("A1B2C3"));
            Assert.Null(TagInfo.HexStringToByteArray("zz"));
            // Non-hex characters are dropped, letters are uppercased, and an odd length is padded
            // with a leading zero: ab-c gives ABC, then 0ABC.
            Assert.Equal("0ABC", TagInfo.CheckHexString("ab-c"));
            // Plus and Minus keep the string width: FFFF wraps to 0000, and 0100 borrows down to
            // 00FF.
            Assert.Equal("0000", TagInfo.PlusHexString("FFFF"));
            Assert.Equal("00FF", TagInfo.MinusHexString("0100"));
            // Bytes requested beyond the end of the source come back as zeros.
            Assert.Equal(new byte[] { 0, 0 }, TagInfo.GetData(new byte[] { 1 }, 1, 2));
        }

        [Fact]
        public void TagInfo_DecimalAndWgHelpers_GiveWhatTheirCommentsState()
        {
            // Read big-endian, 01 02 is 258; read reversed it is 0x0201, which is 513.
            Assert.Equal(258UL, TagInfo.ByteArrayToDecLong(new byte[] { 1, 2 }, 0, 2));
            Assert.Equal(513UL, TagInfo.ByteArrayToDecLongReverse(new byte[] { 1, 2 }, 0, 2));
            Assert.Equal(0x1122UL, TagInfo.HexStringToDecLong("112233", 0, 2));
            // A value too wide for three digits is clamped to 999, and shorter values get leading
            // zeros.
            Assert.Equal("999", TagInfo.DecLongToDecString(12345, 3));
            Assert.Equal("007", TagInfo.DecLongToDecString(7, 3));
            Assert.Equal("00258", TagInfo.HexStringToDecString("0102", 5));
            Assert.Equal("0102", TagInfo.DecStringToHexString("258", 2));
            Assert.Empty(TagInfo.DecLongToByteArray(0));
            Assert.Equal(new byte[] { 0x34, 0x12 }, TagInfo.DecLongToByteArrayReverse(0x1234, 2));
            Assert.Equal("000", TagInfo.PlusDecString("999"));
            Assert.Equal("999", TagInfo.MinusDecString("000"));

            // The last two bytes give the low part and the byte before them counts 100000 each: 1
            // × 100000 + 2 = 100002. A single byte gives 0.
            Assert.Equal(100002UL, TagInfo.ByteArrayToWGLong(new byte[] { 0, 1, 0, 2 }, 0, 4));
            Assert.Equal(100005UL, TagInfo.HexStringToWGLong("010005", 0, 3));
            Assert.Equal(0UL, TagInfo.ByteArrayToWGLong(new byte[] { 1 }, 0, 1));
        }

        [Fact]
        public void TagInfo_TextHelpersAndSetters_KeepBytesAndStrings()
        {
            Assert.Equal(new byte[] { 0xD6, 0xD0 }, TagInfo.ChnStringToByteArray("中"));
            // A length past the array's end still decodes only the bytes that are present.
            Assert.Equal("中", TagInfo.ByteArrayToChnString(new byte[] { 0xD6, 0xD0 }, 0, 9));
            Assert.Equal("中", TagInfo.HexStringToUTF8String("E4B8AD"));
            Assert.Equal("中", TagInfo.ByteArrayToUTF8String(Encoding.UTF8.GetBytes("中"), 0, 9));

            TagInfo tag = new TagInfo();
            // Copies two bytes starting at offset 1, skipping the leading 01.
            tag.SetEPCBytes(new byte[] { 1, 0xE2, 0x80 }, 1, 2);
            Assert.Equal(new byte[] { 0xE2, 0x80 }, tag.EPCBytes);
            Assert.Equal("E280", tag.EPCString);
        }
    }
}
