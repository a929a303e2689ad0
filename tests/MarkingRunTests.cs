/*
 * These tests drive the first marking card in FormClassParam.fcMarkClass through five operations:
 * path building, power table writing, the start jump, the jump line and the cut-out. They then
 * read back the 32-byte command records the card writes into a byte buffer. The card and
 * FormClassParam are shared static state, so each test saves every setting it changes and writes
 * it back in a finally block, leaving the default scheme for the next test. CardBuffer splits a
 * buffer into records and decodes AP values and GotoScanPos points. MarkingRunRuleTests.MarkStart
 * builds a MarkStart buffer trimmed to its written length.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace 极耳切割.Tests
{
    /// <summary>
    /// The marking run on card 0 of the main window, with the default scheme loaded: the path each
    /// tab mode builds and the power table that reaches the MarkStart buffer.
    /// </summary>
    public class MarkingRunTests
    {
        /// <summary>
        /// Two rows of a small tab table, filled the way the tab panel fills them for the mode.
        /// </summary>
        static List<JierSizeParams> SmallTable(TabMode mode)
        {
            // Both list entries get these same values. Only the mode-specific fields below differ
            // between modes.
            JierSizeParams row = new JierSizeParams();
            row.fTotalLen = 30;
            row.fJierHeight = 10;
            row.fRotAngle = 60;
            row.fLeftTopRadius = row.fRightTopRadius = row.fLeftBottomRadius = row.fRightBottomRadius = 1;
            row.fJierBottomWidth = 18;
            row.fJierBackLine = 5;
            row.iCount = 2;
            row.fILMul = 1;
            switch (mode)
            {
                case TabMode.常规极耳:
                    // The top width shrinks by the two slanted sides. With bottom 18, height 10
                    // and angle 60°: 18 - 2*10/tan(60°) = 18 - 11.547 ≈ 6.453.
                    row.fJierTopWidth = row.fJierBottomWidth - 2 * row.fJierHeight / (float)Math.Tan(row.fRotAngle * Math.PI / 180);
                    break;
                case TabMode.阶梯极耳:
                    row.fJierTopWidth = row.fJierBottomWidth - 2 * row.fJierHeight / (float)Math.Tan(row.fRotAngle * Math.PI / 180);
                    // The ladder mode keeps the regular top width and adds the ladder arc and the
                    // two ladder lines.
                    row.fLadderArcR = 1;
                    row.fLadderLeftLine = row.fLadderRightLine = 3;
                    break;
                case TabMode.极耳4680:
                    // Top and bottom widths are both 6, so there is no slant from the angle.
                    row.fJierTopWidth = row.fJierBottomWidth = 6;
                    break;
                case TabMode.极耳4680_无缝:
                    // The seamless mode has no back line, and all four corner radii are zero.
                    row.fJierTopWidth = 8;
                    row.fJierBackLine = 0;
                    row.fLeftTopRadius = row.fRightTopRadius = row.fLeftBottomRadius = row.fRightBottomRadius = 0;
                    break;
                case TabMode.斜边4680:
                    // The slanted-edge mode adds a second angle and a back line of 10 instead of
                    // 5.
                    row.fJierTopWidth = 8;
                    row.fRotAngle2 = 10;
                    row.fJierBackLine = 10;
                    break;
            }
            return new List<JierSizeParams> { row, row };
        }

        /// <summary>
        /// The assert fails the test early when MainWindow.Form is null, before the card list is
        /// read. Card 0 is then returned for every test.
        /// </summary>
        internal static JierMarkClass Card()
        {
            Assert.NotNull(MainWindow.Form);
            return FormClassParam.fcMarkClass[0];
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void DatasTransmit_BuildsANonEmptyClosedPath_InEachTabMode(int tabMode)
        {
            // The mode comes as its number: Mono cannot read the Chinese-named enum in the attribute.
            TabMode mode = (TabMode)tabMode;
            JierMarkClass card = Card();
            // These values are taken before anything changes, so the finally block can restore
            // them. The speeds of other and the hole fields are saved field by field.
            TabMode savedMode = FormClassParam.fcTabMode;
            List<JierSizeParams> savedTable = card.jmcJiErSizeParams;
            JiPianParam2 savedJiPian = card.jmcJiPianParam2;
            List<PowerCutParam> savedCut = card.jmcCutParamList;
            OtherSettingParam other = card.jmcOtherSettingParam;
            float[] savedOther = { other.FBaseCutSpeed, other.FJiErCutSpeed, other.FPipelineSpeedMax, other.FCoderMul };
            MarkHoleParam hole = card.jmcMarkHoleParam;
            int savedHoleType = hole.IMHType, savedLocation = hole.IMHLocation, savedSection = hole.IMHSection;
            bool savedHole = hole.BMHEnable;
            try
            {
                // Cutting at 5 m/s on a belt running 60 m/min.
                other.FBaseCutSpeed = other.FJiErCutSpeed = 5000;
                other.FPipelineSpeedMax = 60;
                other.FCoderMul = 1;
                // The cut list is swapped for a clone before FSpeedM is set to 1 on each entry.
                // The finally block puts savedCut back.
                card.jmcCutParamList = FormClassParam.Clone<PowerCutParam>(savedCut);
                card.jmcCutParamList.ForEach(p => p.FSpeedM = 1);
                FormClassParam.fcTabMode = mode;
                card.jmcJiErSizeParams = SmallTable(mode);
                // The ji-pian parameters start from the saved ones. bUserJiEr and iBeginSection 0
                // are set, then the parameters are assigned back to the card.
                JiPianParam2 jiPian = savedJiPian;
                jiPian.bUserJiEr = true;
                jiPian.iBeginSection = 0;
                card.jmcJiPianParam2 = jiPian;

                // The point list is cleared so that it holds only what this DatasTransmit call
                // produces.
                card.jmcListPointF.Clear();
                card.DatasTransmit(0, true);

                List<PointF> path = card.jmcListPointF;
                // The point count is the assert message, which shows how short a failing path was.
                Assert.True(path.Count > 10, path.Count.ToString());
                // Every point must be finite. A NaN or infinity would come from a degenerate angle
                // or radius in the table.
                Assert.All(path, p => Assert.False(float.IsNaN(p.X) || float.IsNaN(p.Y) || float.IsInfinity(p.X) || float.IsInfinity(p.Y)));
                PointF first = path[0], last = path[path.Count - 1];
                // Closed: the path ends where it started, give or take the first step.
                Assert.True(Math.Abs(first.X - last.X) < 0.2 && Math.Abs(first.Y - last.Y) < 0.2, first + " " + last);
                // It leaves the start: at least the tab height is covered.
                Assert.True(path.Max(p => p.Y) - path.Min(p => p.Y) >= 9, "height");
                if (mode == TabMode.阶梯极耳)
                {
                    // With no mark hole, Section33 (IMHType 1) cuts the same ladder as Section3.
                    List<PointF> path3 = new List<PointF>(path);
                    card.jmcMarkHoleParam.IMHType = 1;
                    card.jmcListPointF.Clear();
                    card.DatasTransmit(0, true);
                    // The paths must have equal point counts, and the largest per-point sum of X
                    // and Y differences must stay under 1e-3.
                    Assert.Equal(path3.Count, path.Count);
                    Assert.True(path3.Zip(path, (a, b) => Math.Abs(a.X - b.X) + Math.Abs(a.Y - b.Y)).Max() < 1e-3, "Section3 and Section33 differ");
                    // A hole placed on the bottom line (location 0) leaves Section33's top and
                    // right corner as they are.
                    hole.BMHEnable = true;
                    hole.IMHLocation = 0;
                    hole.IMHSection = 0;
                    card.jmcListPointF.Clear();
                    card.DatasTransmit(0, true);
                    Assert.Equal(path3.Count, path.Count);
                    Assert.True(path3.Zip(path, (a, b) => Math.Abs(a.X - b.X) + Math.Abs(a.Y - b.Y)).Max() < 1e-3, "a bottom hole changes Section33's top");
                    // Right heights that leave a straight part above the bottom-right corner:
                    // Section3 ends it at the height Section33 does.
                    hole.BMHEnable = false;
                    // Entries 6 to 8 of the cut list are read here, so the default scheme must
                    // hold at least nine entries.
                    card.jmcCutParamList[6].FHeight = 1;
                    card.jmcCutParamList[7].FHeight = 6;
                    card.jmcCutParamList[8].FHeight = 3;
                    card.jmcListPointF.Clear();
                    card.DatasTransmit(0, true);
                    // This run uses IMHType 1, which is still set. Setting IMHType to 0 then gives
                    // the other section for comparison.
                    List<PointF> path33 = new List<PointF>(path);
                    hole.IMHType = 0;
                    card.jmcListPointF.Clear();
                    card.DatasTransmit(0, true);
                    Assert.Equal(path33.Count, path.Count);
                    Assert.True(path33.Zip(path, (a, b) => Math.Abs(a.X - b.X) + Math.Abs(a.Y - b.Y)).Max() < 1e-3, "Section3 and Section33 end the right straight part apart");
                }
            }
            finally
            {
                // The restore order does not matter. The last step clears the point list so no
                // test sees this run's points.
                FormClassParam.fcTabMode = savedMode;
                card.jmcJiErSizeParams = savedTable;
                card.jmcJiPianParam2 = savedJiPian;
                card.jmcCutParamList = savedCut;
                hole.IMHType = savedHoleType;
                hole.IMHLocation = savedLocation;
                hole.IMHSection = savedSection;
                hole.BMHEnable = savedHole;
                other.FBaseCutSpeed = savedOther[0];
                other.FJiErCutSpeed = savedOther[1];
                other.FPipelineSpeedMax = savedOther[2];
                other.FCoderMul = savedOther[3];
                card.jmcListPointF.Clear();
            }
        }

        [Fact]
        public void SetPower_TheTableItBuilds_IsWrittenToSlots1To10_OfTheMarkStartBuffer()
        {
            // SetPower reads the cut list, so the list is cloned before entries 0 to 9 are edited.
            JierMarkClass card = Card();
            List<PowerCutParam> saved = card.jmcCutParamList;
            card.jmcCutParamList = FormClassParam.Clone<PowerCutParam>(saved);
            try
            {
                card.jmcCutParamList[0].BUser = true;
                for (int i = 0; i < 10; i++)
                {
                    // Entries 0 to 9 get powers of 10, 15, … 55 percent, which makes each slot's
                    // value distinct.
                    card.jmcCutParamList[i].fPowerPercent = 10 + 5 * i;
                }
                card.SetPower();

                // 131072 bytes hold 4096 records of 32 bytes.
                byte[] buffer = new byte[131072];
                int length = 0, end = 0;
                TKPCI_Mark_Fly fly = new TKPCI_Mark_Fly();
                fly.fCodermul = 1;
                // The call is made with an empty object list, jump set to false and a coder
                // multiplier of 1. Only the power table matters here.
                card.TKPCI_BufferCommandTask_MarkStart(0, buffer, ref length, new List<TKPCI_ObjectList>(), card.jmcOpticParam, ref fly, ref end, false);

                List<int> records = CardBuffer.Records(buffer, length);
                for (int slot = 1; slot <= 10; slot++)
                {
                    // The test finds the first 0x11 record whose AP is the slot number, then takes
                    // the first 0x15 record at or after it as that slot's power.
                    int at = records.FindIndex(r => buffer[r] == 0x11 && CardBuffer.Ap(buffer, r) == slot);
                    Assert.True(at >= 0, "slot " + slot);
                    int power = records.Skip(at).First(r => buffer[r] == 0x15);
                    // The percent is scaled to 0–255 and truncated. Slot 3 is 20% → 51, and slot
                    // 10 is 55% → 140.25 → 140.
                    Assert.Equal((int)((10 + 5 * (slot - 1)) * 255f / 100), CardBuffer.Ap(buffer, power));
                }
            }
            finally
            {
                // After restoring the list, SetPower is called again so the card's power table
                // matches the default scheme.
                card.jmcCutParamList = saved;
                card.SetPower();
            }
        }
    }

    /// <summary>
    /// The rules the run rests on: where a run starts, the jump line back to the start, and the
    /// cut-out.
    /// </summary>
    public class MarkingRunRuleTests
    {
        /// <summary>
        /// A working scanner field: 100 wide, gain 1, the start offset away from the centre.
        /// </summary>
        static ELW_OPTIC_SETTING Optic(ELW_OPTIC_SETTING optic)
        {
            // With offset (-20, -10), the expected points below are easy to check. For example,
            // the cut-over target is (-20, -6).
            optic.fAreaSize = 100;
            optic.fGainX = optic.fGainY = 1;
            optic.fOffsetX = -20;
            optic.fOffsetY = -10;
            return optic;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void MarkStart_WithTheJump_GoesToTheOffset_OrToTheCutOverHeightAboveIt(bool cutOver)
        {
            JierMarkClass card = MarkingRunTests.Card();
            bool saved = card.jmcOtherSettingParam.BCutOverEnable;
            float savedHeight = card.jmcOtherSettingParam.FCutOverLH;
            ELW_OPTIC_SETTING savedOptic = card.jmcOpticParam;
            try
            {
                card.jmcOpticParam = Optic(savedOptic);
                card.jmcOtherSettingParam.BCutOverEnable = cutOver;
                card.jmcOtherSettingParam.FCutOverLH = 4;
                // This puts the scanner 7 right of and 3 below the offset, at (-13, -13), so a
                // jump has a distance to cover.
                card.GotoScanPos(new PointF(card.jmcOpticParam.fOffsetX + 7, card.jmcOpticParam.fOffsetY - 3));
                ELW_OPTIC_SETTING optic = card.jmcOpticParam;
                // The expected Y lift is 4 when cut-over is on and 0 when it is off.
                float height = cutOver ? 4 : 0;

                byte[] jump = MarkStart(card, true);
                // Only GotoScanPos records (0x07) before the first 0x0B record are counted. The
                // last of them is where the jump ends.
                List<int> moves = CardBuffer.Records(jump, jump.Length).TakeWhile(r => jump[r] != 0x0B).Where(r => jump[r] == 0x07).ToList();
                Assert.NotEmpty(moves);
                PointF target = CardBuffer.Point(jump, moves.Last());
                Assert.True(Math.Abs(target.X - optic.fOffsetX) < 0.001 && Math.Abs(target.Y - (optic.fOffsetY + height)) < 0.001, target.ToString());
                if (cutOver)
                {
                    // The line runs from where the scanner stands.
                    PointF from = CardBuffer.Point(jump, moves.First());
                    // The start is checked with the looser tolerance of 0.1, against (-13, -13).
                    Assert.True(Math.Abs(from.X - (optic.fOffsetX + 7)) < 0.1 && Math.Abs(from.Y - (optic.fOffsetY - 3)) < 0.1, from.ToString());
                }

                byte[] noJump = MarkStart(card, false);
                // With jump set to false, no move may appear before the first 0x0B record.
                Assert.DoesNotContain(CardBuffer.Records(noJump, noJump.Length).TakeWhile(r => noJump[r] != 0x0B), r => noJump[r] == 0x07);
            }
            finally
            {
                card.jmcOtherSettingParam.BCutOverEnable = saved;
                card.jmcOtherSettingParam.FCutOverLH = savedHeight;
                card.jmcOpticParam = savedOptic;
            }
        }

        [Fact]
        public void JumpLine_TakesTheScannerBackToTheOffset()
        {
            JierMarkClass card = MarkingRunTests.Card();
            // The fly process must be generated, returning 0, before the jump line can run.
            // CutStop clears any run left from earlier tests.
            Assert.Equal(0, card.MarkProcess_MarkFly_Generate());
            card.CutStop(0, false);
            ELW_OPTIC_SETTING savedOptic = card.jmcOpticParam;
            try
            {
                card.jmcOpticParam = Optic(savedOptic);
                // The scanner starts at (-18, -9) and is expected to end at (-20, -10).
                card.GotoScanPos(new PointF(card.jmcOpticParam.fOffsetX + 2, card.jmcOpticParam.fOffsetY + 1));
                card.Cut_MarkFly_JumpLine();
                PointF at = card.GetScanCurPoint2();
                Assert.True(Math.Abs(at.X - card.jmcOpticParam.fOffsetX) < 0.01 && Math.Abs(at.Y - card.jmcOpticParam.fOffsetY) < 0.01, at.ToString());
            }
            finally
            {
                // A second CutStop leaves the card stopped for later tests, even when an assert
                // fails.
                card.CutStop(0, false);
                card.jmcOpticParam = savedOptic;
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CutOut_CutsAtTheCutOutPower_AndReturnsToTheStart(bool cutOver)
        {
            JierMarkClass card = MarkingRunTests.Card();
            OtherSettingParam other = card.jmcOtherSettingParam;
            bool saved = other.BCutOverEnable;
            float savedOver = other.FCutOverLH, savedOut = other.FCutOutLH, savedPower = other.FCutOutPower;
            ELW_OPTIC_SETTING savedOptic = card.jmcOpticParam;
            try
            {
                card.jmcOpticParam = Optic(savedOptic);
                other.BCutOverEnable = cutOver;
                other.FCutOverLH = 4;
                other.FCutOutLH = 6;
                other.FCutOutPower = 40;
                ELW_OPTIC_SETTING optic = card.jmcOpticParam;
                // The scanner is placed at (-18, -7). The expected moves are to (-18, -10), to Y
                // -4, and back to the start.
                card.GotoScanPos(new PointF(optic.fOffsetX + 2, optic.fOffsetY + 3));
                byte[] buffer = new byte[131072];
                int length = 0;
                // The buffer is passed by ref, and length reports how many bytes were written.
                card.TKPCI_BufferCommandTask_CutOut(0, ref buffer, ref length, optic);

                List<int> records = CardBuffer.Records(buffer, length);
                // Slot 11 is loaded with the cut-out power and selected before the cut.
                int slot = records.FindIndex(r => buffer[r] == 0x11 && CardBuffer.Ap(buffer, r) == 11);
                Assert.True(slot >= 0);
                int power = records.Skip(slot).First(r => buffer[r] == 0x15);
                // A cut-out power of 40% is written as (int)(40 * 255 / 100) = 102.
                Assert.Equal((int)(40 * 255f / 100), CardBuffer.Ap(buffer, power));
                // A 0x10 record with AP 11 must select slot 11 before the cut.
                Assert.Contains(records, r => buffer[r] == 0x10 && CardBuffer.Ap(buffer, r) == 11);

                List<PointF> moves = records.Where(r => buffer[r] == 0x07).Select(r => CardBuffer.Point(buffer, r)).ToList();
                // Down from the scanner's X to the offset line, up to the cut-out height, then back.
                Assert.Contains(moves, p => Math.Abs(p.X - (optic.fOffsetX + 2)) < 0.01 && Math.Abs(p.Y - optic.fOffsetY) < 0.01);
                Assert.Contains(moves, p => Math.Abs(p.Y - (optic.fOffsetY + 6)) < 0.01);
                PointF back = moves.Last();
                // The last move goes to (-20, -6) with cut-over, or to (-20, -10) without it.
                Assert.True(Math.Abs(back.X - optic.fOffsetX) < 0.001 && Math.Abs(back.Y - (optic.fOffsetY + (cutOver ? 4 : 0))) < 0.001, back.ToString());
            }
            finally
            {
                other.BCutOverEnable = saved;
                other.FCutOverLH = savedOver;
                other.FCutOutLH = savedOut;
                other.FCutOutPower = savedPower;
                card.jmcOpticParam = savedOptic;
            }
        }

        internal static byte[] MarkStart(JierMarkClass card, bool jump)
        {
            byte[] buffer = new byte[131072];
            int length = 0, end = 0;
            TKPCI_Mark_Fly fly = new TKPCI_Mark_Fly();
            fly.fCodermul = 1;
            card.TKPCI_BufferCommandTask_MarkStart(0, buffer, ref length, new List<TKPCI_ObjectList>(), card.jmcOpticParam, ref fly, ref end, jump);
            // The buffer is trimmed to length so callers can pass jump.Length to Records without
            // reading the unused zeroed tail.
            return buffer.Take(length).ToArray();
        }
    }

    /// <summary>
    /// Reads the card stand-in's buffer: 32-byte records, the command id first.
    /// </summary>
    static class CardBuffer
    {
        public static List<int> Records(byte[] buffer, int length)
        {
            List<int> records = new List<int>();
            // A record starts every 32 bytes while a whole record fits, and a trailing partial
            // record is ignored. For example, a length of 70 gives offsets 0 and 32.
            for (int at = 0; at + 32 <= length; at += 32)
            {
                records.Add(at);
            }
            return records;
        }

        /// <summary>
        /// The 3-byte value of an AP record, low byte first after the type byte.
        /// </summary>
        public static int Ap(byte[] buffer, int at)
        {
            // The value is a 24-bit little-endian read of bytes 3 to 5. The bytes 0x66, 0x00, 0x00
            // give 102.
            return buffer[at + 3] | buffer[at + 4] << 8 | buffer[at + 5] << 16;
        }

        /// <summary>
        /// The point of a GotoScanPos record.
        /// </summary>
        public static PointF Point(byte[] buffer, int at)
        {
            // X and Y are two 8-byte doubles at offsets 2 and 10, read in the machine's byte order
            // and narrowed to float.
            return new PointF((float)BitConverter.ToDouble(buffer, at + 2), (float)BitConverter.ToDouble(buffer, at + 10));
        }
    }
}
