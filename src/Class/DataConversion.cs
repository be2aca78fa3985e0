/*
 * Byte-level helpers for framed protocol data. TurnCode and TurnBackCode are inverse steps.
 * TurnCode replaces the frame's end bytes with the given markers and turns each 0x7E or 0x7F
 * between them into two bytes. TurnBackCode undoes that for frames bounded by 0x7E. Littlebag
 * packs eight flags into one byte, Bigbag keeps a bit range of a byte, and AddCount and
 * AddCount_LowByte derive check values. The remaining methods convert between hex text, strings,
 * BCD and door-side codes, and the door-side code lookup reads set.ini beside the executable.
 */
using System;
using System.Runtime;
using System.Text;

using System.Windows.Forms;

namespace TmsConvertInterface.Class
{
    public class DataConversion
    {
        /// <summary>
        /// Reads set.ini from the executable's folder (Application.StartupPath). UDPReceiveData
        /// reads a file of the same name from the current directory, which can be a different
        /// folder.
        /// </summary>
        private clsIniIO iniIO = new clsIniIO(Application.StartupPath + "\\set.ini");
        /// <summary>
        /// Labels that OpenDoorSideDescribe returns for codes 0 to 3.
        /// </summary>
        private const string LBL_OPENDOOR_SIDE_LEFT = "开左侧", LBL_OPENDOOR_SIDE_RIGHT = "开右侧", LBL_OPENDOOR_SIDE_BOTH = "两侧开", LBL_OPENDOOR_SIDE_CLOSE = "两侧关";

        /// <summary>
        /// 对协议中有0x7E的数据进行转码，将其变成0x7F 0x80;对0x7F的数据进行转码，将其变成0x7F 0x81.
        /// </summary>
        /// <param name="resultData">转码后的数据</param>
        /// <param name="inputData">待转码的数据</param>
        /// <param name="dataHead">数据头部标志位</param>
        /// <param name="dataTail">数据尾部标志位</param>
        public void TurnCode(ref byte[] resultData, byte[] inputData, byte dataHead, byte dataTail)
        {
            int iCount = 0;//发送给显控的数据中0x7E、0x7F的个数
            // Output write position; it starts at 1 because index 0 is reserved for dataHead.
            int k = 1;

            // Only interior bytes, from index 1 to Length-2, are scanned. The input's own first
            // and last bytes are never copied, so the input should hold at least two bytes.
            for (int j = 1; j <= inputData.Length - 2; j++)
            {
                if (inputData[j] == 0x7E)
                {
                    iCount++;//0x7E+1
                }
                else if (inputData[j] == 0x7F)
                {
                    iCount++;//0x7F+1
                }
            }

            // Each counted byte grows the output by one. Example: input 7E 01 7E 02 7E has one
            // such interior byte, so the result is 6 bytes: head, 01, 7F 80, 02, tail.
            resultData = new byte[inputData.Length + iCount];

            for (int j = 1; j <= inputData.Length - 2; j++)
            {
                // 0x7F must be escaped as well as 0x7E, or TurnBackCode would read a literal 0x7F
                // followed by 0x80 or 0x81 as an escape pair.
                if (inputData[j] == 0x7E)
                {
                    resultData[k] = 0x7F;
                    resultData[k + 1] = 0x80;
                    k += 2;
                }
                else if (inputData[j] == 0x7F)
                {
                    resultData[k] = 0x7F;
                    resultData[k + 1] = 0x81;
                    k += 2;
                }
                else
                {
                    resultData[k] = inputData[j];
                    k++;
                }
            }
            // k has reached resultData.Length-1 at this point, which leaves exactly the last slot
            // for dataTail.
            resultData[0] = dataHead;//数据头部标志
            resultData[resultData.Length - 1] = dataTail;//数据尾部标志
        }

        /// <summary>
        /// 对接收到的正确的数据进行转换，转换为原始数据，即将0x7F 0x80转换为0x7E，将0x7F 0x81转换为0x7F
        /// </summary>
        /// <param name="resultData">转换后的数据</param>
        /// <param name="inputData">接收到的数据</param>
        public void TurnBackCode(ref byte[] resultData, byte[] inputData)
        {
            int iCount = 0;//发送给显控的数据中0x7E、0x7F的个数
            int k = 1;
            // Only frames that start and end with 0x7E are decoded; otherwise resultData keeps the
            // value the caller passed in. The input must not be empty.
            if ((inputData[0] == 0x7E) && (inputData[inputData.Length - 1] == 0x7E))
            {
                //计算出0x7F 0x80、0x7F 0x81的个数
                for (int j = 1; j < inputData.Length - 1; j++)
                {
                    // j+1 reaches at most the closing 0x7E, so the look-ahead stays in range, and
                    // a 0x7F just before the closing marker is not counted as a pair.
                    if ((inputData[j] == 0x7F) && (inputData[j + 1] == 0x80))//接收到的数据中出现0x7F 0x80
                    {
                        iCount++;//0x7F 0x80的个数+1
                    }
                    else if ((inputData[j] == 0x7F) && (inputData[j + 1] == 0x81))
                    {
                        iCount++; //0x7F 0x81的个数+1
                    }
                }

                // Each escape pair shrinks the output by one. Example: 7E 01 7F 80 02 7E has one
                // pair, so the result is 5 bytes: 7E 01 7E 02 7E.
                resultData = new byte[inputData.Length - iCount];
                for (int j = 1; j < inputData.Length - 1; j++)
                {
                    if ((inputData[j] == 0x7F) && (inputData[j + 1] == 0x80))//接收到的数据中出现0x7F 0x80
                    {
                        resultData[k] = 0x7E;
                        // Skips the second byte of the pair so that 0x80 or 0x81 is not copied as
                        // data.
                        j++;
                    }
                    else if ((inputData[j] == 0x7F) && (inputData[j + 1] == 0x81))
                    {
                        resultData[k] = 0x7F;
                        j++;
                    }
                    else
                    {
                        resultData[k] = inputData[j];
                    }
                    // Exactly one output byte is written per iteration, whether it came from a
                    // pair or from a single byte.
                    k++;
                }
                resultData[0] = 0x7E;//数据头部标志
                resultData[resultData.Length - 1] = 0x7E;//数据尾部标志
            }
        }

        /// <summary>
        /// 对bit进行编码、转换
        /// </summary>
        /// <param name="iBit7"></param>
        /// <param name="iBit6"></param>
        /// <param name="iBit5"></param>
        /// <param name="iBit4"></param>
        /// <param name="iBit3"></param>
        /// <param name="iBit2"></param>
        /// <param name="iBit1"></param>
        /// <param name="iBit0"></param>
        /// <returns>byte数据</returns>   
        public byte Littlebag(int iBit7, int iBit6, int iBit5, int iBit4, int iBit3, int iBit2, int iBit1, int iBit0)
        {
            // Builds the byte from bit 0 upward: each step shifts one argument into its position
            // and ORs in the bits gathered so far. Only iBit0 is masked, so the other arguments
            // should be 0 or 1. Larger values spill into higher bits, and a total above 255 or
            // below 0 makes Convert.ToByte throw OverflowException.
            iBit0 = iBit0 & 1;
            iBit1 = (iBit1 << 1) | iBit0;
            iBit2 = (iBit2 << 2) | iBit1;
            iBit3 = (iBit3 << 3) | iBit2;
            iBit4 = (iBit4 << 4) | iBit3;
            iBit5 = (iBit5 << 5) | iBit4;
            iBit6 = (iBit6 << 6) | iBit5;
            // Example: Littlebag(1,0,0,0,0,0,1,1) holds 3 after the iBit1 step and gives 131
            // (0x83) after the iBit7 step.
            iBit7 = (iBit7 << 7) | iBit6;

            return Convert.ToByte(iBit7);
        }

        /// <summary>
        /// 以主节点标记符为标准，确定发送的字符与其的差值
        /// </summary>
        /// <param name="bData">字符 1 到 13,每个加上X * 16后组成一个字节</param>
        /// <returns>字符与标志符两者的差,X表示一个未知数</returns> 
        public int AddCount(byte bData)
        {
            byte bCount = 0;
            // 341 is 0x155 (256 + 0x55), so both branches give (0x55 - bData) modulo 256, which
            // always fits a byte. Example: 0x10 gives 69, 0x55 gives 0 and 0x60 gives 245.
            if (bData > 0x55)
            {
                bCount = Convert.ToByte(341 - bData);
            }
            else
            {
                bCount = Convert.ToByte(85 - bData);
            }

            return bCount;
        }

        /// <summary>
        /// 计算信息的低字节校验和
        /// </summary>
        /// <param name="bData">字节数组</param>
        /// <param name="iStartBit">从第几位开始</param>
        /// <param name="iEndBit">到第几位结束</param>
        /// <returns>low byte check sum</returns>
        public byte AddCount_LowByte(byte[] bData, int iStartBit, int iEndBit)
        {
            // Sums bData[iStartBit] through bData[iEndBit] inclusive in a long, then keeps the low
            // 8 bits. Example: FE 80 90 sums to 0x20E, which gives 0x0E. A reversed range gives 0,
            // and indices outside the array throw.
            long iCount = 0;
            for (int i = iStartBit; i <= iEndBit; i++)
            {
                iCount += bData[i];
            }
            return Convert.ToByte(iCount & 0xff);
        }

        /// <summary>
        /// 取出字节中指定位范围的值
        /// </summary>
        /// <param name="bData">数据</param>
        /// <param name="iStartbit">从第几位开始</param>
        /// <param name="iEndbit">到第几位结束</param>
        /// <returns>byte</returns>     
        public byte Bigbag(byte bData, int iStartbit, int iEndbit)      //从第几位开始，到第几位结束，输入的参数
        {
            // bItem[i] receives bit i's mask value when that bit of bData is set; the switch
            // handles only 0 to 7.
            byte[] bItem = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            byte bResult = 0;
            // The result is bData ANDed with the mask of the chosen bits, left in place rather
            // than shifted down. Example: 0xB6 with range 1 to 3 keeps bits 1 and 2, which gives
            // 0x06. Both bounds must lie in 0 to 7 because the second loop indexes bItem directly,
            // and a reversed range returns 0.
            for (int i = iStartbit; i <= iEndbit; i++)
                switch (i)
                {
                    case 0:
                        if ((bData & 0x01) == 1)
                        {
                            bItem[0] = 1;
                        }
                        else
                        {
                            break;
                        }
                        break;
                    case 1:
                        if ((bData & 0x02) == 2)
                        {
                            bItem[1] = 2;
                        }
                        else
                        {
                            break;
                        }
                        break;
                    case 2:
                        if ((bData & 0x04) == 4)
                        {
                            bItem[2] = 4;
                        }
                        else
                        {
                            break;
                        }
                        break;
                    case 3:
                        if ((bData & 0x08) == 8)
                        {
                            bItem[3] = 8;
                        }
                        else
                        {
                            break;
                        }
                        break;
                    case 4:
                        if ((bData & 0x10) == 16)
                        {
                            bItem[4] = 16;
                        }
                        else
                        {
                            break;
                        }
                        break;
                    case 5:
                        if ((bData & 0x20) == 32)
                        {
                            bItem[5] = 32;
                        }
                        else
                        {
                            break;
                        }
                        break;
                    case 6:
                        if ((bData & 0x40) == 64)
                        {
                            bItem[6] = 64;
                        }
                        else
                        {
                            break;
                        }
                        break;
                    case 7:

                        if ((bData & 0x80) == 128)
                        {
                            bItem[7] = 128;
                        }
                        else
                        {
                            break;
                        }
                        break;
                }

            for (int i = iStartbit; i <= iEndbit; i++)
            {
                bResult = Convert.ToByte(bResult | bItem[i]);
            }
            return bResult;
        }

        /// <summary>
        /// 根据开门方向描述获取开于开门方向的数字编码
        /// </summary>
        /// <param name="openDoorSideDescribe">开门方向描述</param>
        /// <returns>开门方向编码</returns>  
        public int OpenDoorSideID(string openDoorSideDescribe)
        {
            // The description text is the key in section OpenDoorSideCode of set.ini, and an
            // absent key returns 0. The reverse mapping in OpenDoorSideDescribe is fixed in code,
            // so the two agree only if the ini assigns the same codes.
            return iniIO.ReadInt("OpenDoorSideCode", openDoorSideDescribe, 0);
        }

        /// <summary>
        /// 根据开门方向编码获取开门方向描述
        /// </summary>
        /// <param name="openDoorSide">开门方向</param>
        /// <returns>开门方向描述</returns>    
        public string OpenDoorSideDescribe(int openDoorSide)
        {
            string openDoorSideDescribe = string.Empty;
            // Codes 0, 1, 2 and 3 map to closed, right, left and both. Any other value falls back
            // to the closed label, the same as 0.
            switch (openDoorSide)
            {
                case 0:
                    openDoorSideDescribe = LBL_OPENDOOR_SIDE_CLOSE;
                    break;
                case 1:
                    openDoorSideDescribe = LBL_OPENDOOR_SIDE_RIGHT;
                    break;
                case 2:
                    openDoorSideDescribe = LBL_OPENDOOR_SIDE_LEFT;
                    break;
                case 3:
                    openDoorSideDescribe = LBL_OPENDOOR_SIDE_BOTH;
                    break;
                default:
                    openDoorSideDescribe = LBL_OPENDOOR_SIDE_CLOSE;
                    break;
            }
            return openDoorSideDescribe;
        }

        #region 改变字符数据类型

        /// <summary>
        /// 字符串转16进制字节数组
        /// </summary>
        /// <param name="hexString">16进制字符串</param>
        /// <returns>字节数组</returns>
        public byte[] strToToHexByte(string hexString)
        {
            // All spaces are removed, so byteToHexStr output such as " 7E 01 FF" parses back to 7E
            // 01 FF. An odd digit count drops the last digit, and a non-hex pair makes
            // Convert.ToByte throw FormatException.
            hexString = hexString.Trim();
            hexString = hexString.Replace(" ", "");
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// 十六进制字节数组转16进制字符串
        /// </summary>
        /// <param name="bytes">字节数组</param>
        /// <returns>16进制字符串</returns>
        public string byteToHexStr(byte[] bytes)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Every byte is prefixed by a space, so the result starts with one: {0x7E,
                    // 0x01} gives " 7E 01". A null array gives an empty string.
                    returnStr += " " + bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        /// <summary>
        /// 十六进制bytes转Char
        /// </summary>
        /// <param name="bytes">字节</param>
        /// <returns>16进制字符串</returns>
        public string byteToHexChar(byte bytes)
        {
            string returnStr = "";
            // A zero byte yields an empty string rather than "00"; any other byte gives two
            // uppercase digits, for example 0x0A gives "0A".
            if (bytes != 0)
            {
                returnStr += bytes.ToString("X2");
            }
            return returnStr;
        }

        /// <summary>
        /// 转16进制
        /// </summary>
        /// <param name="s">待转换的字符串</param>
        /// <param name="charset">编码</param>
        /// <param name="fenge">是否每字符用逗号分隔</param>
        /// <returns>16进制字符串</returns>
        public string ToHex(string s, string charset, bool fenge)
        {
            // Pads by character count, not by encoded byte count, so "abc" becomes "abc " before
            // encoding.
            if ((s.Length % 2) != 0)
            {
                s += " ";//空格 
            }
            // Encoding.GetEncoding throws ArgumentException for a charset name it does not know.
            System.Text.Encoding chs = System.Text.Encoding.GetEncoding(charset);
            byte[] bytes = chs.GetBytes(s);
            string str = "";
            // Digits are built in uppercase and lowered at the end. Example: ToHex("abc", "utf-8",
            // true) gives "61,62,63,20".
            for (int i = 0; i < bytes.Length; i++)
            {
                str += string.Format("{0:X2}", bytes[i]);
                if (fenge && (i != bytes.Length - 1))
                {
                    str += ",";
                }
            }
            return str.ToLower();
        }

        /// <summary>
        /// 16进制转字符串
        /// </summary>
        /// <param name="hex">16进制字符串</param>
        /// <param name="charset">编码,如"utf-8","gb2312"</param>
        /// <returns>转换后的字符串</returns>
        public string UnHex(string hex, string charset)
        {
            if (hex == null)
                throw new ArgumentNullException("hex");

            // Removes commas, newlines, "//" and spaces, so comma-separated ToHex output can be
            // passed back in.
            hex = hex.Replace(",", "");
            hex = hex.Replace("\n", "");
            hex = hex.Replace("//", "");
            hex = hex.Replace(" ", "");

            if (hex.Length % 2 != 0)
            {
                hex += "20";//空格
            }

            // 需要将 hex 转换成 byte 数组。 
            byte[] bytes = new byte[hex.Length / 2];

            for (int i = 0; i < bytes.Length; i++)
            {
                // A pair that is not hex raises ArgumentException naming "hex", and the original
                // parse exception is not kept.
                try
                {
                    // 每两个字符是一个 byte。 
                    bytes[i] = byte.Parse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    // Rethrow an exception with custom message.
                    throw new ArgumentException("hex is not a valid hex number!", "hex");
                }
            }
            System.Text.Encoding chs = System.Text.Encoding.GetEncoding(charset);
            return chs.GetString(bytes);
        }

        #endregion

        #region 进制转换

        /// <summary>
        /// 将数字转换为BCD码
        /// </summary>
        /// <param name="inputNumber">输入数字</param>
        /// <returns>BCD码</returns>
        public int ConvertToBCD(int inputNumber)
        {
            int iBCD = 0;
            //高字节
            iBCD = inputNumber / 10;
            // The tens digit goes to the high nibble and the units digit to the low nibble: 59
            // gives 5*16+9 = 0x59 (89). Only 0 to 99 yields valid BCD; for example, 100 gives
            // 0xA0.
            iBCD *= 16;
            //低字节
            iBCD += (inputNumber % 10);
            return iBCD;
        }

        /// <summary>
        /// 将BCD码转换为10进制数
        /// </summary>
        /// <param name="inputBCD">输入的BCD码</param>
        /// <returns>十进制数</returns>
        public int BCDConvertToNumber(byte inputBCD)
        {
            //高字节
            int iBCD = 0;
            int iBit = 0;

            iBCD = inputBCD;
            // Reverses ConvertToBCD by taking the high nibble times 10 plus the low nibble, so
            // 0x59 gives 59. Nibbles above 9 are not rejected; for example, 0x1A gives 20.
            iBit = iBCD / 16;
            iBit *= 10;
            iBit += (iBCD % 16);
            return iBit;
        }
        #endregion
    }
}
