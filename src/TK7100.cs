/*
 * Turns power, line-speed and frequency settings into three 8-byte parameter segments and writes
 * them to a card through TK7100.dll; it can also append raw bytes to a data file. SetPowerAndFre
 * derives every value from setPower and markFly.fCodermul and picks the frequency encoding by
 * iCardVersion. It then packs the results into one reused buffer and sends segments 1, 2 and 3 in
 * that order.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;

namespace 极耳切割
{
    public class TK7100
    {
        /// <summary>
        /// Each of segments 1 to 3 has a Set entry point and a matching Get entry point, and
        /// SetPowerAndFre passes each of them an 8-byte array.
        /// </summary>
        [DllImport("TK7100.dll", EntryPoint = "TK7100_PCI_SetCSegment1")]
        internal static extern int TK7100_PCI_SetCSegment1(int cardNo, Byte[] uiCSegmentData);

        [DllImport("TK7100.dll", EntryPoint = "TK7100_PCI_SetCSegment2")]
        internal static extern int TK7100_PCI_SetCSegment2(int cardNo, Byte[] uiCSegmentData);

        [DllImport("TK7100.dll", EntryPoint = "TK7100_PCI_SetCSegment3")]
        internal static extern int TK7100_PCI_SetCSegment3(int cardNo, Byte[] uiCSegmentData);

        [DllImport("TK7100.dll", EntryPoint = "TK7100_InitCard")]
        internal static extern int TK7100_InitCard();

        [DllImport("TK7100.dll", EntryPoint = "TK7100_PCI_GetCoderCount")]
        internal static extern int TK7100_PCI_GetCoderCount(int cardNo, ref int Count, ref int Speed);

        [DllImport("TK7100.dll", EntryPoint = "TK7100_PCI_GetCSegment1")]
        internal static extern int TK7100_PCI_GetCSegment1(int cardNo, Byte[] uiCSegmentData);

        [DllImport("TK7100.dll", EntryPoint = "TK7100_PCI_GetCSegment2")]
        internal static extern int TK7100_PCI_GetCSegment2(int cardNo, Byte[] uiCSegmentData);

        [DllImport("TK7100.dll", EntryPoint = "TK7100_PCI_GetCSegment3")]
        internal static extern int TK7100_PCI_GetCSegment3(int cardNo, Byte[] uiCSegmentData);
        /// <summary>
        /// The path is built once, next to the executable. SaveDataToFile appends to it, so the
        /// file keeps growing across calls.
        /// </summary>
        internal static string SavePath = Application.StartupPath + "\\Weld.dat";

        public static void SetPowerAndFre(int iCardNum, int iCardVersion, int iWave, TKPCI_SetPower setPower, TKPCI_Mark_Fly markFly)
        {
            byte byWave = (byte)iWave;
            ulong ulPulse, ulSpeed;
            UInt32 uFpowerMin, uFpowerMax;
            ulong ulSpeedDisparity, ulFreqMin, ulFreqMax, ulFreqDisparity;

            // Example: pipeSpeedMin 600 with fCodermul 0.5 gives 600/60=10, ×10=100, /0.5=200,
            // ×16=3200. The cast to ulong drops any fraction.
            ulPulse = (ulong)((setPower.pipeSpeedMin / 60f * 10 / markFly.fCodermul) * 16);
            ulSpeed = (ulong)((setPower.pipeSpeed / 60f * 10 / markFly.fCodermul) * 16);
            // Maps 0–100 onto 0–255 and truncates, so 50 gives 127.
            uFpowerMin = (UInt32)(setPower.fPowerMin * 255 / 100);
            uFpowerMax = (UInt32)(setPower.fPowerMax * 255 / 100);
            // The scaled power span is the divisor, so fPowerMax must differ from fPowerMin.
            // Math.Abs keeps the result non-negative when the speed and power ranges run in
            // opposite directions.
            ulSpeedDisparity = (ulong)(Math.Abs((setPower.pipeSpeed - setPower.pipeSpeedMin) / 60f * 10 / markFly.fCodermul * 16 / ((setPower.fPowerMax - setPower.fPowerMin) * 255 / 100)));

            ulFreqMin = 0;
            ulFreqMax = 0;
            ulFreqDisparity = 0;
            // Cards at version 10 and above take the frequencies as whole numbers. Older cards get
            // each frequency run through 10^6 / f / 20 / 2.
            if (iCardVersion >= 10)
            {
                ulFreqMin = (ulong)(setPower.fFreqMin);
                ulFreqMax = (ulong)(setPower.fFreqMax);
                // This is the same speed span as above with an extra factor of 16, divided by the
                // frequency span, which must not be zero.
                ulFreqDisparity = (ulong)Math.Abs((float)((setPower.pipeSpeed - setPower.pipeSpeedMin) / 60f * 10 / markFly.fCodermul * 16 * 16 / ((setPower.fFreqMax) - setPower.fFreqMin)));
            }
            else
            {
                // Example: fFreqMin 1000 gives 1000000/1000=1000, /20=50, /2=25. A higher
                // frequency gives a smaller value, so the difference below is negative when
                // fFreqMax exceeds fFreqMin, and Math.Abs makes it positive.
                ulFreqMin = (ulong)(Math.Pow(10, 6) / (setPower.fFreqMin) / 20 / 2);
                ulFreqMax = (ulong)(Math.Pow(10, 6) / (setPower.fFreqMax) / 20 / 2);
                ulFreqDisparity = (ulong)Math.Abs((float)((setPower.pipeSpeed - setPower.pipeSpeedMin) / 60f * 10 / markFly.fCodermul * 16) / ((float)Math.Pow(10, 6) / (setPower.fFreqMax) / 20 / 2 - (float)Math.Pow(10, 6) / (setPower.fFreqMin) / 20 / 2));
            }

            // Values are packed low byte first into three bytes, so only their low 24 bits reach
            // the card. Byte 0 of every segment carries the wave value.
            Byte[] BufferDatas = new Byte[8];
            Byte[] TestBufferDatas = new Byte[8];
            BufferDatas[0] = byWave;
            BufferDatas[1] = (byte)(ulPulse & 0xFF);
            BufferDatas[2] = (byte)(ulPulse >> 8 & 0xFF);
            BufferDatas[3] = (byte)(ulPulse >> 16 & 0xFF);
            BufferDatas[4] = (byte)(ulSpeed & 0xFF);
            BufferDatas[5] = (byte)(ulSpeed >> 8 & 0xFF);
            BufferDatas[6] = (byte)(ulSpeed >> 16 & 0xFF);
            BufferDatas[7] = (byte)(uFpowerMin & 0xFF);

            TK7100_PCI_SetCSegment1(iCardNum, BufferDatas);
            TK7100_PCI_GetCSegment1(iCardNum, TestBufferDatas);

            //设置第1次频率输出
            BufferDatas[0] = byWave;
            // Every byte is reassigned for each segment, so nothing from segment 1 carries into
            // segment 2.
            BufferDatas[1] = (byte)(uFpowerMax & 0xFF);
            BufferDatas[2] = (byte)(ulSpeedDisparity & 0xFF);
            BufferDatas[3] = (byte)(ulSpeedDisparity >> 8 & 0xFF);
            BufferDatas[4] = (byte)(ulSpeedDisparity >> 16 & 0xFF);
            BufferDatas[5] = (byte)(ulFreqMin & 0xFF);
            BufferDatas[6] = (byte)(ulFreqMin >> 8 & 0xFF);
            BufferDatas[7] = (byte)(ulFreqMin >> 16 & 0xFF);

            TK7100_PCI_SetCSegment2(iCardNum, BufferDatas);
            TestBufferDatas = new Byte[8];
            TK7100_PCI_GetCSegment2(iCardNum, TestBufferDatas);

            //设置第2次频率输出
            BufferDatas[0] = byWave;
            BufferDatas[1] = (byte)(ulFreqMax & 0xFF);
            BufferDatas[2] = (byte)(ulFreqMax >> 8 & 0xFF);
            BufferDatas[3] = (byte)(ulFreqMax >> 16 & 0xFF);
            BufferDatas[4] = (byte)(ulFreqDisparity & 0xFF);
            BufferDatas[5] = (byte)(ulFreqDisparity >> 8 & 0xFF);
            BufferDatas[6] = (byte)(ulFreqDisparity >> 16 & 0xFF);
            // Byte 7 is set explicitly so that the top byte of ulFreqMin left over from the
            // previous segment is not sent again.
            BufferDatas[7] = 0;

            TK7100_PCI_SetCSegment3(iCardNum, BufferDatas);
            TestBufferDatas = new Byte[8];
            TK7100_PCI_GetCSegment3(iCardNum, TestBufferDatas);
        }
        /// <summary>
        /// 保存数据到文件中
        /// </summary>
        private static void SaveDataToFile(byte[] data)
        {
            if (!File.Exists(SavePath))
            {
                File.Create(SavePath).Close();
            }

            // Write(byte[]) emits the bytes with no length prefix, so successive calls simply
            // concatenate. The using block flushes and closes the stream.
            using (var saveData = new BinaryWriter(File.Open(SavePath, FileMode.Append)))
            {
                saveData.Write(data);
            }


        }
    }
}
