/*
 * Keeps what a reader learned about one tag and merges repeated reads into a per-tag table.
 * TagInfo holds each memory area twice: as raw bytes and as an uppercase hex string, with "/"
 * meaning not set. Its static helpers convert between byte arrays, hex strings, decimal numbers
 * and text, and step values up or down by one. TagsTable keeps one DataTable row per distinct tag;
 * the TagInfo overload matches rows on EPC plus PC, while the string overloads match on EPC alone.
 * A first read adds a row, and a repeat read bumps the row's total count and the count for the
 * reporting antenna. AllTags, CurAnt and MaxAntNum are shared by every insert and are reset by
 * Clear, except CurAnt.
 */
using System;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;

namespace BelleTo.Rcp
{
    #region ########TagInfo############################################
    /// <summary>
    /// 标签对象信息，用于盘点标签
    /// </summary>
    public class TagInfo : System.ICloneable
    {
        #region TagInfo 成员变量
        /// <summary>
        /// 标签类型ID
        /// </summary>
        public int ID { get; set; } = 0;

        /// <summary>
        /// 标签类型名称
        /// </summary>
        public string Name { get; set; } = "";

        /// <summary>
        /// 标签类型 1:6B 2:6C
        /// </summary>
        public int TagType { get; set; } = 2;

        /// <summary>
        /// 标签操作时间
        /// </summary>
        public DateTime DateTime { get; set; } = DateTime.Now;

        /// <summary>
        /// 标签操作天线
        /// </summary>
        public int Antenna { get; set; } = 0;

        /// <summary>
        /// 标签数据区地址
        /// </summary>
        public int Address { get; set; } = 0xFFFF;

        /// <summary>
        /// 标签连续盘点阈值
        /// </summary>
        public int CID { get; set; } = 0;

        /// <summary>
        /// 告警值(EPC)
        /// </summary>
        public int Alarm { get; set; } = 0;

        /// <summary>
        /// 标签盘点次数
        /// </summary>
        public int Count { get; set; } = 0;

        /// <summary>
        /// 标签数据的长度(WORD或者BYTE)
        /// </summary>
        public int Length { get; set; } = 0;

        /// <summary>
        /// 标签CRC 
        /// </summary>
        public byte[] CRCBytes { get; private set; } = null;

        /// <summary>
        /// 标签CRC(字符串)
        /// </summary>
        public string CRCString { get; private set; } = "/";

        /// <summary>
        /// 标签PC区
        /// </summary>
        public byte[] PCBytes { get; private set; } = null;

        /// <summary>
        /// 标签PC区(返回字符串)
        /// </summary>
        public string PCString { get; private set; } = "/";

        /// <summary>
        /// 标签EPC区
        /// </summary>
        public byte[] EPCBytes { get; private set; } = null;

        /// <summary>
        /// 标签EPC区(返回字符串)
        /// </summary>
        public string EPCString { get; private set; } = "/";

        /// <summary>
        /// 标签指定操作数据
        /// </summary>
        public byte[] DataBytes { get; private set; } = null;

        /// <summary>
        /// 标签指定操作数据(返回字符串)
        /// </summary>
        public string DataString { get; private set; } = "/";


        /// <summary>
        /// 标签TID区
        /// </summary>
        public byte[] TIDBytes { get; private set; } = null;

        /// <summary>
        /// 标签TID区(返回字符串)
        /// </summary>
        public string TIDString { get; private set; } = "/";


        /// <summary>
        /// 标签ACCESS区
        /// </summary>
        public byte[] ACCESSBytes { get; private set; } = null;

        /// <summary>
        /// 标签ACCESS区(返回字符串)
        /// </summary>
        public string ACCESSString { get; private set; } = "/";


        /// <summary>
        /// 标签USER区
        /// </summary>
        public byte[] USERBytes { get; private set; } = null;

        /// <summary>
        /// 标签USER区(返回字符串)
        /// </summary>
        public string USERString { get; private set; } = "/";

        /// <summary>
        /// 标签场强
        /// </summary>
        public string RssiString { get; set; } = "/";

        /// <summary>
        /// 标签场强
        /// </summary>
        public int Rssi { get; set; } = 0xFFFF;

        #endregion

        #region TagInfo 构造函数
        public TagInfo() { }
        public TagInfo(string name)
        {
            // ToString returns Name, so a list showing TagInfo objects shows this value.
            Name = name;
        }
        #endregion

        #region TagInfo 成员函数
        public void SetCRCBytes(byte[] value, int start, int length)
        {
            // GetData always returns an array of exactly length bytes, zero-filled when the source
            // range cannot be copied, so the hex string has 2*length characters either way.
            CRCBytes = GetData(value, start, length);

            try { CRCString = TagInfo.ByteArrayToHexString(CRCBytes); }
            catch { CRCString = "/"; }
        }

        public void SetCRCString(string crc)
        {
            // The text is stored as given, with no hex check and no matching byte array, so
            // CRCBytes keeps whatever it held before.
            try { CRCString = crc; }
            catch { CRCString = "/"; }
        }

        public void SetPCData(byte[] value, int start, int length)
        {
            // Same pattern as SetCRCBytes: copy the slice, then derive PCString; if the conversion
            // throws, PCString becomes "/".
            PCBytes = GetData(value, start, length);

            try { PCString = TagInfo.ByteArrayToHexString(PCBytes); }
            catch { PCString = "/"; }
        }

        public void SetPCString(string pc)
        {
            // Only PCString changes here; PCBytes is left as it was.
            try { PCString = pc; }
            catch { PCString = "/"; }
        }

        public void SetEPCBytes(byte[] value, int start, int length)
        {
            // EPCString is one half of the key TagsTable.TagsTableInsert(TagInfo) uses to find an
            // existing row, so it must be set before inserting.
            EPCBytes = GetData(value, start, length);

            try { EPCString = TagInfo.ByteArrayToHexString(EPCBytes); }
            catch { EPCString = "/"; }
        }

        public void SetDataBytes(byte[] value, int start, int length)
        {
            // DataString is what fills the DATA column of the tag table.
            DataBytes = GetData(value, start, length);

            try { DataString = TagInfo.ByteArrayToHexString(DataBytes); }
            catch { DataString = "/"; }
        }

        public void SetTIDBytes(byte[] value, int start, int length)
        {
            TIDBytes = GetData(value, start, length);

            try { TIDString = TagInfo.ByteArrayToHexString(TIDBytes); }
            catch { TIDString = "/"; }
        }

        public void SetACCESSBytes(byte[] value, int start, int length)
        {
            ACCESSBytes = GetData(value, start, length);

            try { ACCESSString = TagInfo.ByteArrayToHexString(ACCESSBytes); }
            catch { ACCESSString = "/"; }
        }

        public void SetUSERBytes(byte[] value, int start, int length)
        {
            USERBytes = GetData(value, start, length);

            try { USERString = TagInfo.ByteArrayToHexString(USERBytes); }
            catch { USERString = "/"; }
        }

        #endregion

        #region TagInfo 重写函数ToString
        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region Byte[] 静态函数
        public static byte[] GetData(byte[] bytArray, int start, int length)                                                         //获取Byte[]数据中某部分数组，length为截取数组长度
        {
            // The buffer is allocated before the try, so a negative length throws here rather than
            // being swallowed.
            byte[] bytDest = new byte[length];
            // Array.Copy checks the range before copying anything, so a null source or a short one
            // (4 bytes, start 2, length 4) is swallowed and leaves all length bytes zero.
            try { Array.Copy(bytArray, start, bytDest, 0, length); }
            catch { }
            return bytDest;
        }
        public static bool IsHex(string input)
        {
            // The + requires at least one character, so an empty string fails, and embedded spaces
            // or dashes fail too.
            string pattern = "^[A-Fa-f0-9]+$";
            Regex regex = new Regex(pattern);
            return regex.IsMatch(input);
        }

        public static string ByteArrayToHexStringReverse(byte[] bytArray, int start, int length)                                     //从Byte[]数组逆序输出Hex字符串
        {
            StringBuilder sbBuilder = new StringBuilder(bytArray.Length * 2);
            // Walks from the last byte of the window back to the first: {0x12,0x34,0xAB} with
            // start 0 and length 3 gives "AB3412".
            for (int i = length + start - 1; i >= start; i--)
            {
                // Convert.ToString with base 16 gives lowercase digits without a leading zero;
                // PadLeft fixes the width and ToUpper at the end fixes the case. An index outside
                // the array is skipped, so the result can be shorter than 2*length.
                try { sbBuilder.Append(Convert.ToString(bytArray[i], 16).PadLeft(2, '0')); }
                catch { }
            }
            return sbBuilder.ToString().ToUpper();
        }

        public static string ByteArrayToHexString(byte[] bytArray, int start, int length)                                            //从Byte[]数组输出Hex字符串
        {
            StringBuilder sbBuilder = new StringBuilder(bytArray.Length * 2);
            // Forward order: {0x0A,0xFF} gives "0AFF".
            for (int i = start; i < length + start; i++)
            {
                try { sbBuilder.Append(Convert.ToString(bytArray[i], 16).PadLeft(2, '0')); }
                catch { }
            }
            return sbBuilder.ToString().ToUpper();
        }
        public static string ByteArrayToHexString(byte[] bytArray)                                                                   //从Byte[]数组输出Hex字符串
        {
            // A null array throws here on Length, which the SetXxx methods catch and turn into
            // "/".
            return ByteArrayToHexString(bytArray, 0, bytArray.Length);
        }

        public static byte[] HexStringToByteArray(string hexStr, int start, int length)                                             //字符串转换为byte[]
        {
            // Only spaces are stripped; dashes or other separators make IsHex fail and the method
            // returns null.
            hexStr = hexStr.Replace(" ", "");
            if (!TagInfo.IsHex(hexStr)) return null;
            // Whole bytes available: an odd trailing nibble is dropped. With "12 34 56", start 1
            // and length 5: 3 bytes, minus 1 is 2, capped at 5 stays 2, giving {0x34,0x56}.
            int i = hexStr.Length / 2;
            i -= start;
            i = i > length ? length : i;
            // If start is past the end, i is negative and this allocation throws.
            byte[] bytArray = new byte[i];
            for (int j = 0; j < i; j++)
            {
                try { bytArray[j] = Convert.ToByte(hexStr.Substring((j + start) * 2, 2), 16); }
                catch (Exception z) { Console.WriteLine(z.ToString()); }
            }
            return bytArray;
        }

        public static byte[] HexStringToByteArray(string hexStr)                                                                     //字符串转换为byte[]
        {
            // The length passed is counted before spaces are removed, so it is only an upper
            // bound; the cap inside the three-argument overload uses the stripped count.
            return HexStringToByteArray(hexStr, 0, hexStr.Length / 2);
        }
        public static byte[] HexStringToByteArrayReverse(string hexStr, int start, int length)                                      //字符串逆序转换为byte[]
        {
            hexStr = hexStr.Replace(" ", "");
            if (!TagInfo.IsHex(hexStr)) return null;
            int i = hexStr.Length / 2; i -= start; i = i > length ? length : i;
            byte[] bytArray = new byte[i];
            for (int j = 0; j < i; j++)
            {
                // Output byte j comes from window position i-j-1, reversing the window: "123456"
                // with start 1 and length 2 gives {0x56,0x34}.
                try { bytArray[j] = Convert.ToByte(hexStr.Substring((i - j + start - 1) * 2, 2), 16); }
                catch { }
            }
            return bytArray;
        }

        public static byte[] HexStringToByteArrayReverse(string hexStr)                                                              //字符串逆序转换为byte[]
        {
            return HexStringToByteArrayReverse(hexStr, 0, hexStr.Length / 2);
        }

        public static string ByteArrayToChnString(byte[] iData, int iStart, int iSize)                                               //byte[]转换为汉字
        {
            // When the window runs past the end of the array, it decodes up to the end instead of
            // throwing. The gb2312 code page has to be available from the runtime's encoding
            // providers.
            if (iData.Length < iStart + iSize) return Encoding.GetEncoding("gb2312").GetString(iData, iStart, iData.Length - iStart);
            return Encoding.GetEncoding("gb2312").GetString(iData, iStart, iSize);
        }

        public static byte[] ChnStringToByteArray(string chnString)                                                                  //汉字转换为Byte[]
        {
            return Encoding.GetEncoding("gb2312").GetBytes(chnString);
        }

        public static string ByteArrayToUTF8String(byte[] iData, int iStart, int iSize)
        {
            // Same shortening of an overrunning window as ByteArrayToChnString, but decoding as
            // UTF-8.
            if (iData.Length < iStart + iSize)
                return System.Text.Encoding.UTF8.GetString(iData, iStart, iData.Length - iStart);
            return System.Text.Encoding.UTF8.GetString(iData, iStart, iSize);
        }

        public static string HexStringToUTF8String(string hexStr)
        {
            // Non-hex or empty input makes this null, and reading its Length on the next line then
            // throws.
            byte[] data = HexStringToByteArray(hexStr);
            return ByteArrayToUTF8String(data, 0, data.Length);
        }

        #endregion

        #region 一般数据类型互转函数
        public static string CheckHexString(string hexStr)
        {
            // Normalises for the parsers below: spaces and dashes are removed, letters are
            // uppercased, and an odd length gets a leading zero, so "A-BC" becomes "0ABC". Non-hex
            // characters are not rejected here.
            hexStr = hexStr.Replace(" ", "").ToUpper();
            hexStr = hexStr.Replace("-", "").ToUpper();
            if (hexStr.Length % 2 == 1) hexStr = "0" + hexStr;
            return hexStr;
        }
        public static ulong ByteArrayToDecLong(byte[] bytArray, int start, int length)                                            //Byte[]转换为16进制形式数
        {
            ulong dResult = 0;
            // A ulong holds 8 bytes, so longer windows are cut to their first 8 bytes.
            if (length > 8) length = 8;
            try
            {
                // A window running past the end returns 0 rather than a partial value; a null
                // array is caught and also gives 0.
                if (bytArray.Length - start < length) return 0;
                for (int i = 0; i < length; i++)
                    dResult += (ulong)bytArray[start + i] << (((length - i - 1)) * 8);
            }
            catch { }
            return dResult;
        }

        public static ulong ByteArrayToDecLongReverse(byte[] bytArray, int start, int length)                                    //Byte[]逆序转换为16进制形式数
        {
            ulong dResult = 0;
            if (length > 8) length = 8;
            // This check sits outside the try, so a null array throws here instead of returning 0.
            if (bytArray.Length - start < length) return 0;
            try
            {
                for (int i = 0; i < length; i++)
                    dResult += (ulong)bytArray[start + (length - i - 1)] << (((length - i - 1)) * 8);
            }
            catch { }
            return dResult;
        }

        public static string DecLongToDecString(ulong decLng, int length)                                                        //将十进制转换为指定长度的10进制字符串形式
        {
            ulong dResult = decLng;
            string str = decLng.ToString();
            // Length 0 means no fixed width: the plain decimal text is returned.
            if (length == 0) return str;
            try
            {
                // Values too wide for the width are clamped to all nines, not truncated: 12345
                // with length 3 gives "999", and 7 with length 3 gives "007".
                if (dResult > (ulong)(Math.Pow(10, length) - 1)) dResult = (ulong)(Math.Pow(10, length) - 1);
            }
            catch { }
            str = dResult.ToString();
            if (str.Length > length) str = str.Substring(str.Length - length, length);
            else str = str.PadLeft(length, '0');
            return str;
        }
        public static ulong ByteArrayToWGLong(byte[] bytArray, int start, int length)                                            //Byte[]转换为26/32/34位的WG协议
        {
            // Fewer than 2 bytes, or a window running past the end, gives 0.
            if (length < 2) return 0;
            if (bytArray.Length < length + start) return 0;
            ulong dResult;
            switch (length)
            {
                case 2:
                    // Two bytes: a plain big-endian 16-bit value.
                    dResult = (ulong)bytArray[start] << 8;
                    dResult += bytArray[start + 1];
                    break;
                case 4:
                    // Four bytes: the first pair times 100000 plus the second pair, so
                    // {0x00,0x01,0x00,0x02} gives 100002.
                    dResult = (ulong)bytArray[start] << 8;
                    dResult += bytArray[start + 1];
                    dResult *= 100000;
                    dResult += (ulong)bytArray[start + 2] << 8;
                    dResult += bytArray[start + 3];
                    break;
                default:
                    // Any other length reads exactly three bytes: the first times 100000 plus the
                    // next two as a 16-bit value, so {0x0C,0x30,0x39} gives 1212345. Any bytes
                    // after the third are ignored.
                    dResult = (ulong)(bytArray[start] * 100000);
                    dResult += (ulong)bytArray[start + 1] << 8;
                    dResult += bytArray[start + 2];
                    break;

            }
            return dResult;
        }
        public static byte[] DecLongToByteArray(ulong decLng, int length)                                                        //十进制长度转换为指定Byte[]
        {
            byte[] arrByte = new byte[length];
            for (int i = 0; i < length; i++)
            {
                // Big-endian, keeping only the low length bytes: 0x1234 with length 3 gives
                // {0x00,0x12,0x34}, and with length 1 gives {0x34}.
                arrByte[i] = (byte)(decLng >> (((length - i - 1)) * 8));
            }
            return arrByte;
        }
        public static byte[] DecLongToByteArray(ulong decLng)                                                                        //十进制长度转换为指定Byte[]
        {
            int length = 0; ulong lng = decLng;
            // Counts the bytes actually needed: 0x1234 needs 2, giving {0x12,0x34}, and 0 needs
            // none, giving an empty array.
            while (lng != 0) { length++; lng = lng >> 8; }
            byte[] arrByte = new byte[length];
            for (int i = 0; i < length; i++)
            {
                arrByte[i] = (byte)(decLng >> (((length - i - 1)) * 8));
            }
            return arrByte;
        }
        public static byte[] DecLongToByteArrayReverse(ulong decLng, int length)                                                 //十进制长度转换为指定逆序的Byte[]
        {
            byte[] arrByte = new byte[length];
            for (int i = 0; i < length; i++)
            {
                // Little-endian: 0x1234 with length 3 gives {0x34,0x12,0x00}.
                arrByte[i] = (byte)(decLng >> (i * 8));
            }
            return arrByte;
        }

        public static ulong HexStringToDecLong(string hexStr, int start, int length)                                             //16进制表达式转换为10进制形式数
        {
            hexStr = CheckHexString(hexStr);
            string str = "";
            // Skips start bytes; a start at or past the end leaves an empty string, which later
            // becomes 0 after padding.
            if (start * 2 < hexStr.Length) str = hexStr.Substring(start * 2, hexStr.Length - start * 2);
            if (length > 8) length = 8;
            if (length * 2 > str.Length)
            {
                // A short window is zero-padded on the left, which keeps its value: "12 34 56"
                // with start 1 and length 4 becomes "00003456" = 13398.
                str = str.PadLeft(length * 2, '0');
            }
            else
            {
                str = str.Substring(0, length * 2);
            }
            byte[] arrByte = TagInfo.HexStringToByteArray(str);
            // If the window was not hex, the array is null; ByteArrayToDecLong catches the
            // resulting exception and returns 0.
            return TagInfo.ByteArrayToDecLong(arrByte, 0, length);
        }
        public static ulong HexStringToWGLong(string hexStr, int start, int length)                                              //WG26/32/34的16进制表达式转换为10进制形式数
        {
            hexStr = CheckHexString(hexStr);
            string str = "";
            if (start * 2 < hexStr.Length) str = hexStr.Substring(start * 2, hexStr.Length - start * 2);
            if (length > 8) length = 8;
            if (length * 2 > str.Length) str = str.PadLeft(length * 2, '0');
            else str = str.Substring(0, length * 2);
            byte[] arrByte = TagInfo.HexStringToByteArray(str);
            // Same windowing as HexStringToDecLong, but ByteArrayToWGLong does not catch a null
            // array, so non-hex input with length 2 or more throws.
            return TagInfo.ByteArrayToWGLong(arrByte, 0, length);
        }


        public static string HexStringToDecString(string hexStr, int length)                                                     //十六进制字符串转换为指定长度的10进制字符串
        {
            hexStr = CheckHexString(hexStr);
            // Only the first 8 bytes count, because HexStringToDecLong caps the length.
            string str = HexStringToDecLong(hexStr, 0, hexStr.Length / 2).ToString();
            // Results are padded up to the width but never cut: "01 00" with length 5 gives
            // "00256".
            if (length > str.Length) str = str.PadLeft(length, '0');
            return str;
        }

        public static ulong DecStringToDecLong(string decStr)                                                                    //十进制字符串转换为ulong形式
        {
            ulong dResult;
            // Non-digits, a minus sign or a value above ulong range all give 0.
            try { dResult = Convert.ToUInt64(decStr); }
            catch { dResult = 0; }
            return dResult;
        }

        public static string DecLongToHexString(ulong decLng, int length)                                                        //十进制长度转换为指定长度的16进制形式数
        {
            byte[] arrByte = DecLongToByteArray(decLng, length);
            // 300 with length 2 gives "012C"; digits above the requested width are lost.
            return ByteArrayToHexString(arrByte).Replace(" ", "").ToUpper();
        }
        public static string DecStringToHexString(string decStr, int length)                                                    //十进制字符串转换为指定长度的16进制形式数
        {   ulong dld = DecStringToDecLong(decStr);
            // Text that does not parse becomes 0, so the result is a run of "00" pairs.
            return DecLongToHexString(dld,length);
        }
        public static string DecLongToDecString(ulong decLng)
        {
            return decLng.ToString();
        }

        public static byte[] PlusByteArray(byte[] bytArray)
        {
            // Changes the caller's array in place and also returns it. Big-endian increment with
            // carry: {0x01,0xFF} gives {0x02,0x00}, and all 0xFF wraps to all zero. An empty array
            // is returned unchanged.
            for (int i = bytArray.Length - 1; i >= 0; i--)
            {
                int c = bytArray[i];
                if (c + 1 == 256)
                { bytArray[i] = 0; continue; }
                bytArray[i]++;
                break;
            }
            return bytArray;
        }

        public static byte[] MinusByteArray(byte[] bytArray)
        {
            for (int i = bytArray.Length - 1; i >= 0; i--)
            {
                int c = bytArray[i];
                if (c == 0)
                { bytArray[i] = 256 - 1; continue; }
                bytArray[i]--;
                break;
            }
            return bytArray;
        }

        public static string PlusHexString(string hexStr)                                                                                           //将Hex表达式转换为整数加1语言
        {
            hexStr = hexStr.Replace(" ", "").ToUpper();
            hexStr = hexStr.Replace("-", "").ToUpper();
            // Width is kept: "FF" wraps to "00", while "0FF" is padded to "00FF" and becomes
            // "0100". Non-hex input leaves a null array, which PlusByteArray then dereferences and
            // throws.
            if (hexStr.Length % 2 == 1) hexStr = "0" + hexStr;
            return TagInfo.ByteArrayToHexString(TagInfo.PlusByteArray(TagInfo.HexStringToByteArray(hexStr))).ToUpper();
        }

        public static string MinusHexString(string hexStr)                                                                                          //将Hex表达式转换为整数减1表达式
        {
            hexStr = hexStr.Replace(" ", "").ToUpper();
            hexStr = hexStr.Replace("-", "").ToUpper();
            if (hexStr.Length % 2 == 1) hexStr = "0" + hexStr;
            return TagInfo.ByteArrayToHexString(TagInfo.MinusByteArray(TagInfo.HexStringToByteArray(hexStr))).ToUpper();
        }

        public static string PlusDecString(string decStr)                                                                                           //将十进制字符串加1
        {
            decStr = decStr.Replace(" ", "").ToUpper();
            // Dashes are removed, so "-5" is treated as 5.
            decStr = decStr.Replace("-", "").ToUpper();
            int j = decStr.Length;
            ulong d;
            try { d = Convert.ToUInt64(decStr); }
            catch { d = 0; }
            // Wraps at the width: "0099" gives "0100", and "999" gives "000". Text that does not
            // parse counts as 0 and gives "...01".
            if (d >= (ulong)(Math.Pow(10, j) - 1)) d = 0; else d += 1;
            return d.ToString().PadLeft(j, '0');
        }

        public static string MinusDecString(string decStr)                                                                                          //将十进制字符串减1
        {
            // Unlike PlusDecString, spaces and dashes are not removed, so such text fails to parse
            // and counts as 0.
            int j = decStr.Length;
            ulong d;
            try { d = Convert.ToUInt64(decStr); }
            catch { d = 0; }
            // Zero wraps to all nines of the same width: "000" gives "999", and "0100" gives
            // "0099".
            if (d == 0) d = (ulong)(Math.Pow(10, j) - 1); else d--;
            return d.ToString().PadLeft(j, '0');
        }
        #endregion


        #region "TagInfo 继承ICloneable接口 克隆函数"
        public object Clone()
        {
            // A shallow copy: the byte array properties of the clone refer to the same arrays as
            // the original.
            return this.MemberwiseClone();
        }
        #endregion

    }
    #endregion

    #region ########TagsTable######################################
    /// <summary>
    /// 标签信息列表Table
    /// </summary>
    public class TagsTable : System.ICloneable
    {
        #region TagsTable 构造函数
        public TagsTable()
        {
            // The property initializer has already built a table before this body runs, so this
            // branch always runs and disposes that table before it is replaced.
            if (Table != null)
            {
                Table.Rows.Clear(); Table.Dispose();
            }
            Table = new DataTable();
            // Column order matters: the insert methods write the first ten columns by position, so
            // NO. through RSSI occupy indexes 0 to 9.
            Table.Columns.Add("NO.", typeof(String));
            Table.Columns.Add("ADDRESS", typeof(String));
            Table.Columns.Add("LENGTH", typeof(String));
            Table.Columns.Add("PC", typeof(String));
            Table.Columns.Add("EPC", typeof(String));
            Table.Columns.Add("CRC", typeof(String));
            Table.Columns.Add("DATA", typeof(String));
            Table.Columns.Add("COUNT", typeof(String));
            Table.Columns.Add("ANTSTRING", typeof(String));
            Table.Columns.Add("RSSI", typeof(String));

            // ANT00 to ANT16 sit at indexes 10 to 26, so the count for antenna n lives at index
            // 10+n. The inserts clamp antenna numbers at 16 to stay inside this range.
            Table.Columns.Add("ANT00", typeof(String));
            Table.Columns.Add("ANT01", typeof(String));
            Table.Columns.Add("ANT02", typeof(String));
            Table.Columns.Add("ANT03", typeof(String));
            Table.Columns.Add("ANT04", typeof(String));
            Table.Columns.Add("ANT05", typeof(String));
            Table.Columns.Add("ANT06", typeof(String));
            Table.Columns.Add("ANT07", typeof(String));
            Table.Columns.Add("ANT08", typeof(String));
            Table.Columns.Add("ANT09", typeof(String));
            Table.Columns.Add("ANT10", typeof(String));
            Table.Columns.Add("ANT11", typeof(String));
            Table.Columns.Add("ANT12", typeof(String));
            Table.Columns.Add("ANT13", typeof(String));
            Table.Columns.Add("ANT14", typeof(String));
            Table.Columns.Add("ANT15", typeof(String));
            Table.Columns.Add("ANT16", typeof(String));
        }
        #endregion

        #region TagsTable 成员变量
        /// <summary>
        /// All columns are string-typed; numbers assigned by the inserts are stored as their text.
        /// </summary>
        public DataTable Table { get; } = new DataTable();
        /// <summary>
        /// 盘点所有标签个数
        /// </summary>
        public int AllTags { get; set; } = 0;
        /// <summary>
        /// 不同标签个数
        /// </summary>
        public int InventoryTags { get { return Table.Rows.Count; } }
        /// <summary>
        /// 天线总个数
        /// </summary>
        public int MaxAntNum { get; protected set; } = 0;

        /// <summary>
        /// 当前天线
        /// </summary>
        public int CurAnt { get; protected set; } = 0;
        #endregion

        #region TagsTable 成员函数
        /// <summary>
        /// 获取天线对应数目字符串
        /// </summary>
        private string GetAntString(DataRow curRow)
        {
            string str;
            // Shows ANT01 up to the highest antenna seen, right-aligned to width 4 and joined by "
            // / ": with MaxAntNum 2, ANT01=5 and ANT02=12 this gives "   5 /   12". ANT00 is shown
            // only while no higher antenna has been seen.
            if (MaxAntNum > 0)
            {
                str = curRow[11].ToString().PadLeft(4, ' ');
                for (int i = 1; i < MaxAntNum; i++)
                {
                    str = str + " / " + curRow[11 + i].ToString().PadLeft(4, ' ');
                }
            }
            else
            {
                str = curRow["ANT00"].ToString();
            }
            return str;
        }


        /// <summary>
        /// 清除所有
        /// </summary>
        public void Clear()
        {
            // CurAnt is not reset, and row numbers restart at 1 because NO. is derived from the
            // row count.
            AllTags = 0;
            MaxAntNum = 0;
            Table.Rows.Clear();
        }
        /// <summary>
        /// 插入标签及信息，标签信息列表中存在则更新信息(收取的简化数组构建)
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public bool Insert(TagInfo tag)
        {
            // Returns true when a new row was added and false when an existing row was updated.
            return TagsTableInsert(tag);
        }
        /// <summary>
        /// 插入标签及信息，标签信息列表中存在则更新信息(收取的简化数组构建)
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public bool TagsTableInsert(TagInfo tag)
        {
            DataRow[] tagRow;

            // Single quotes are doubled so an apostrophe in the value cannot end the string
            // literal inside the Select filter expression. The key here is EPC and PC together.
            tagRow = Table.Select(string.Format("EPC = '{0}' and PC = '{1}'", tag.EPCString.Replace("'", "''"), tag.PCString.Replace("'", "''")));

            // AllTags counts every read, repeats included, while InventoryTags counts rows.
            AllTags += 1;
            // The clamp is written back into the caller's TagInfo, so its Antenna changes too.
            tag.Antenna = Math.Min(tag.Antenna, 0x10);
            CurAnt = tag.Antenna;
            MaxAntNum = Math.Max(CurAnt, MaxAntNum);

            if (tagRow.Length == 0)
            {
                int ii = 0;
                DataRow curRow = Table.NewRow();

                // NO. is the next 1-based sequence number.
                curRow[ii++] = InventoryTags + 1;
                curRow[ii++] = tag.Address;                         //addr
                curRow[ii++] = tag.Length;                          //length
                curRow[ii++] = tag.PCString;                        //PC
                curRow[ii++] = tag.EPCString;                       //EPC
                curRow[ii++] = tag.CRCString;                       //CRC
                curRow[ii++] = tag.DataString;                      //Data
                curRow[ii++] = "1";                                 //count
                // A placeholder that is replaced by GetAntString once the antenna columns are
                // filled.
                curRow[ii++] = "1";                                 //Antstring
                curRow[ii++] = tag.RssiString;                      //Rssi

                // Writes "0" to all 17 antenna columns, indexes 10 to 26, before marking the
                // reporting antenna.
                for (int i = 0; i <= 0x10; i++) curRow[ii++] = "0";
                curRow[10 + tag.Antenna] = "1";
                curRow["ANTSTRING"] = GetAntString(curRow);

                // AcceptChanges commits at once, so rows never stay in the Added or Modified
                // state.
                Table.Rows.Add(curRow); Table.AcceptChanges();
                return true;
            }
            else
            {
                // Each row with the same key is updated. ADDRESS, CRC, DATA and RSSI take the
                // latest values, COUNT goes from "3" to "4", and the antenna column is
                // incremented; NO., LENGTH, PC and EPC keep their first values.
                foreach (DataRow theRow in tagRow)
                {
                    theRow.BeginEdit();
                    theRow["ADDRESS"] = tag.Address;
                    theRow["CRC"] = tag.CRCString;
                    theRow["DATA"] = tag.DataString;
                    theRow["COUNT"] = ( System.Convert.ToInt32(theRow["COUNT"])+1 ).ToString();
                    theRow["RSSI"] = tag.RssiString;
                    theRow[10 + tag.Antenna] = (System.Convert.ToInt32(theRow[10+ tag.Antenna])+1) .ToString();
                    theRow["ANTSTRING"] = GetAntString(theRow);
                    theRow.EndEdit();
                }
                Table.AcceptChanges();
                return false;
            }
        }
        public bool TagsTableInsert(string pc, string epc, string ant, string rssi)
        {
            // Missing CRC and data are stored as "/", the same placeholder TagInfo uses.
            return TagsTableInsert(pc,  epc,  "/",  "/",  ant, rssi);
        }
        public bool TagsTableInsert(string pc, string epc, string crc, string ant, string rssi)
        {
            return TagsTableInsert(pc,epc,crc,"/",ant,rssi);
        }
        /// <summary>
        /// 插入标签及信息，标签信息列表中存在则更新信息
        /// </summary>
        /// <param name="pc"></param>
        /// <param name="epc"></param>
        /// <param name="crc"></param>
        /// <param name="data"></param>
        /// <param name="ant"></param>
        /// <param name="rssi"></param>
        /// <returns></returns>
        public bool TagsTableInsert(string pc, string epc, string crc,string data, string ant, string rssi)
        {
            DataRow[] tagRow;

            // Matches on EPC alone, unlike the TagInfo overload, so reads that differ only in PC
            // merge into one row.
            tagRow = Table.Select(string.Format("EPC = '{0}'", epc.Replace("'", "''")));

            // Convert.ToInt32 throws on text that is not an integer. The clamp is applied only to
            // CurAnt and MaxAntNum; the column index below uses the raw value.
            int ia = Math.Min(Convert.ToInt32(ant), 0x10);
            AllTags += 1;
            CurAnt = ia;
            MaxAntNum = Math.Max(ia, MaxAntNum);

            if (tagRow.Length == 0)
            {
                int ii = 0;
                DataRow curRow = Table.NewRow();

                curRow[ii++] = InventoryTags + 1;
                // ADDRESS is fixed at 65535, the same as TagInfo's default Address.
                curRow[ii++] = "65535";                         //addr
                // LENGTH is the EPC hex length in bytes: "E2003412" gives 4.
                curRow[ii++] = epc.Length/2;                          //length
                curRow[ii++] = pc;                        //PC
                curRow[ii++] = epc;                       //EPC
                curRow[ii++] = crc;                       //CRC
                curRow[ii++] = data;                      //Data
                curRow[ii++] = "1";                                 //count
                curRow[ii++] = "1";                                 //Antstring
                curRow[ii++] = rssi;                      //Rssi

                for (int i = 0; i <= 0x10; i++) curRow[ii++] = "0";
                // The antenna text is parsed again here for the column index.
                curRow[10 + Convert.ToInt32(ant)] = "1";
                curRow["ANTSTRING"] = GetAntString(curRow);

                Table.Rows.Add(curRow); Table.AcceptChanges();
                return true;
            }
            else
            {
                foreach (DataRow theRow in tagRow)
                {
                    theRow.BeginEdit();
                    // On a repeat read, the row takes the latest CRC, data and RSSI, and its
                    // counts are incremented as in the TagInfo overload.
                    theRow["ADDRESS"] = "65535";
                    theRow["CRC"] = crc;
                    theRow["DATA"] = data;
                    theRow["COUNT"] = (Convert.ToInt32(theRow["COUNT"]) + 1).ToString();
                    theRow["RSSI"] = rssi;
                    theRow[10 + Convert.ToInt32(ant)] = (Convert.ToInt32(theRow[10 + Convert.ToInt32(ant)]) + 1).ToString();
                    theRow["ANTSTRING"] = GetAntString(theRow);
                    theRow.EndEdit();
                }
                Table.AcceptChanges();
                return false;
            }
        }

        #endregion


        #region "TagsTable 继承ICloneable接口 克隆函数"
        /// <summary>
        /// A shallow copy: the clone shares the same DataTable, so rows added through either object
        /// show up in both, while AllTags, CurAnt and MaxAntNum are copied separately.
        /// </summary>
        public object Clone()
        { return this.MemberwiseClone() ; }
        #endregion

    }
    #endregion

}
