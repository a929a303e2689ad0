/*
 * Builds the command streams a laser marking card runs. Each command is appended into BufferDatas
 * at iAddrIndex, and the index advances past it; every task closes with an end command after
 * saving the pre-end offset in jmcIAddrIndex or iDataIndex. FlyMark11 and FlyMark3 walk nested
 * object lists and pass each list to TKPCI_BufferCommand_Object, which selects the list's power
 * slot and dispatches each shape by iType to line, circle, gate and coder-line writers.
 * TKPCI_BufferCommand_Line_MarkFly splits a line into steps and moves each X back by iCoderCount
 * times markFly.fCoder, compensating for feed along X counted by the coder. MarkStart loads power
 * slots and arms the coder before marking, and CutOver_MarkFly and CutOut write standalone cut
 * sequences with lead-in and lead-out moves; markFly and iCoderCount carry compensation state by
 * reference until a task or a coder-line object resets them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics.Eventing.Reader;
using System.IO.Ports;
using System.Security.Cryptography;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        /// <summary>
        /// 静态绘制飞标刻极片
        /// </summary>
        public int TKPCI_BufferCommandTask_FlyMark11(int ulCardNumber, List<List<TKPCI_ObjectList>> objectList,  ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly, int iTopIndex , bool bStaticCut = false)
        {
            TKPCI_ObjectList TKPObjectList = new TKPCI_ObjectList();
            ELW_MARK_PEN ELWMarkPen = jmcMarkPen;
            LadderParam ladderParam = jmcLadderParam;
            MarkHoleParam markHoleParam = jmcMarkHoleParam;
            JiPianParam2 jiPianParam2 = jmcJiPianParam2;
            List<JierSizeParams> jierCutSizeParams = jmcJiErSizeParams;
            JiErSectionParam jierSectionParam = new JiErSectionParam(jmcCutParamList);
            List<TKPCI_Object> tklist = new List<TKPCI_Object>();
            TKPCI_Object TKPObject = new TKPCI_Object();

            // Opens the stream with an output command; FlyMark3 writes the same command with 4
            // instead of 0 as its last argument.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 4, 0, BufferDatas, ref iAddrIndex);

            // bLast turns true only on the final outer list and then stays true, so every object
            // in that final group skips the trailing gate close of type 1 and 4 objects.
            // iCoderCount starts at zero and is shared across all lists, so X compensation keeps
            // accumulating from list to list until a type 5 or 6 object resets it.
            bool bLast = false;
            int iCoderCount = 0;
            for (int i = 0; i < objectList.Count; i++)
            {
                // In static-cut mode every list is written with bLast false and its return value
                // ignored, so a coder-line failure does not stop the task.
                if (bStaticCut)
                {
                    for (int j = 0; j < objectList[i].Count; j++)
                    {
                        TKPCI_BufferCommand_Object(ulCardNumber, objectList[i][j], BufferDatas, ref iAddrIndex, para, ref markFly, ref iCoderCount);
                    }

                    continue;
                }

                if (i == objectList.Count - 1)
                    bLast = true;
                for (int j = 0; j < objectList[i].Count; j++)
                {
                    // A negative result returns -1 at once: the markFly reset and the end command
                    // below are not written, and iAddrIndex stays where the failing object left
                    // it.
                    if (TKPCI_BufferCommand_Object(ulCardNumber, objectList[i][j], BufferDatas, ref iAddrIndex, para, ref markFly, ref iCoderCount, bLast) < 0)
                    {
                        return -1;
                    }
                }
            }

            // Clearing the coder counters and the coder-line end coordinates lets the next task
            // start compensation from zero; fCurrx and fCurry keep the last written position.
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = 0;
            markFly.fCodermul = 0;
            markFly.flen1 = 0;
            markFly.flen2 = 0;
            // The saved offset is where the end command is about to be written, not the position
            // after it.
            jmcIAddrIndex = iAddrIndex;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            return 0;
        }
        /// <summary>
        /// 静态绘制飞标刻极片
        /// </summary>
        public int TKPCI_BufferCommandTask_FlyMark3(int ulCardNumber, List<List<TKPCI_ObjectList>> objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly, int iTopIndex, bool bStaticCut = false)
        {
            ELW_MARK_PEN markPen = jmcMarkPen;
            LadderParam ladderParam = jmcLadderParam;
            MarkHoleParam markHoleParam = jmcMarkHoleParam;
            JiPianParam2 jiPianParam2 = jmcJiPianParam2;
            List<JierSizeParams> jierCutSizeParams = jmcJiErSizeParams;
            bool bLast = false;
            bool bFirst = false;
            int iCoderCount = 0;
            // jmcCoderLineError is true while the buffer is built and becomes false only when an
            // object fails, so callers can read the outcome besides the return value.
            jmcCoderLineError = true;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 4, 4, BufferDatas, ref iAddrIndex);
            for (int i = 0; i < objectList.Count; i++)
            {
                if (bStaticCut)
                {
                    for (int j = 0; j < objectList[i].Count; j++)
                    {
                        TKPCI_BufferCommand_Object(ulCardNumber, objectList[i][j], BufferDatas, ref iAddrIndex, para, ref markFly, ref iCoderCount);
                    }

                    continue;
                }
                // Each non-static outer list is preceded by its own output command, written once
                // per group before that group's objects.
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 8, BufferDatas, ref iAddrIndex);

                for (int j = 0; j < objectList[i].Count; j++)
                {
                    // bFirst is true only for objects of the first outer list; bLast, once set on
                    // the final list, stays true for all of its objects.
                    if (i == 0)
                        bFirst = true;
                    else
                        bFirst = false;
                    if (i == objectList.Count - 1)
                        bLast = true;
                    int ret = TKPCI_BufferCommand_Object(ulCardNumber, objectList[i][j], BufferDatas, ref iAddrIndex, para, ref markFly, ref iCoderCount, bLast, bFirst);
                    if (ret < 0)
                    {
                        // On failure the flag is cleared and an error is shown on the main form
                        // before -1 is returned; the end command is not written.
                        jmcCoderLineError = false;
                        FormClassParam.fcTKForm.ShowMessageError();

                        return -1;
                    }
                }
            }
            // Unlike FlyMark11, markFly is not reset here, so coder count, length and flen values
            // stay in the caller's struct for whatever it builds next.
            jmcIAddrIndex = iAddrIndex;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            return 0;
        }

        public int TKPCI_BufferCommandTask_MarkStart(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, List<TKPCI_ObjectList> objectList, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly, ref int iDataIndex, bool bJump)
        {
            // Writes the preamble that positions the scanner, loads every power slot, opens the
            // gate and arms the coder, in that order.
            LadderParam ladderParam = jmcLadderParam;
            OtherSettingParam otherSettingParam = jmcOtherSettingParam;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 0, BufferDatas, ref iAddrIndex);

            if (bJump)
            {
                // With cut-over enabled, the jump is a drawn line from the current galvo point to
                // the offset origin raised by FCutOverLH, followed by a wait of 10; otherwise it
                // is a direct goto to the offset origin.
                if (jmcOtherSettingParam.BCutOverEnable)
                {
                    PointF pLast = GetScanCurPoint2();
                    // The galvo position is also kept as text in MarkStartFX and MarkStartFY, and
                    // it is logged to the first log for card 0 and to the second log for any other
                    // card.
                    MarkStartFX = pLast.X.ToString();
                    MarkStartFY = pLast.Y.ToString();
                    if (ulCardNumber == 0)
                    {
                        Tools.AddMessage(string.Format("MarkStart振镜位置fX：{0}, fY:{1}", pLast.X, pLast.Y), Log.LogType.Main1, Color.Green);
                    }
                    else
                    {
                        Tools.AddMessage(string.Format("MarkStart振镜位置fX：{0}, fY:{1}", pLast.X, pLast.Y), Log.LogType.Main2, Color.Green);
                    }

                    TKPCI_Line line;
                    line.dStartX = pLast.X;
                    line.dStartY = pLast.Y;
                    line.dEndX = para.fOffsetX;
                    line.dEndY = jmcOtherSettingParam.FCutOverLH + para.fOffsetY;
                    ELW_MARK_PEN pen = new ELW_MARK_PEN();
                    // Only speed is set on this fresh pen, at 5000; power and frequency keep their
                    // defaults.
                    pen.fSpeed = 5000;
                    TKPCI_BufferCommand_Line(ulCardNumber, line, BufferDatas, ref iAddrIndex, para, pen);
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_WaitTime(ulCardNumber, 10, BufferDatas, ref iAddrIndex);
                }
                else
                {
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY, BufferDatas, ref iAddrIndex, para);
                }
            }

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            // Slot numbers: the first list fills slots 1 up to its count, and list n, for n of 1
            // or more, starts at 16*(n+1)+1. For example, list 1 uses 33, 34, ... and list 2 uses
            // 49, 50, .... Every slot is written with 128 as the last argument, and slots 14, 15
            // and 20 to 24 are also written below.
            for (int n = 0; n < jmcListsSetPower.Count; n++)
            {
                TKPCI_SetPower[] tksetPowers = jmcListsSetPower[n].ToArray();
                for (int number = 1; number < (jmcListsSetPower[n].Count) + 1; number++)
                {
                    if (n == 0)
                    {
                        TKPCI_BufferCommand_SetPower(number, BufferDatas, ref iAddrIndex, tksetPowers[number - 1], markFly, 128);
                    }
                    else
                    {
                        TKPCI_BufferCommand_SetPower(number + 16 * (n + 1), BufferDatas, ref iAddrIndex, tksetPowers[number - 1], markFly, 128);
                    }
                }
            }
            // One struct is reused for all following slots. The ladder calls set only pipeSpeedMin
            // and fPowerMin, so slots 20 to 24 share default values in their other fields, and
            // slots 14 and 15 then overwrite power, frequency and both speeds.
            TKPCI_SetPower tksetPower = new TKPCI_SetPower();

            tksetPower.pipeSpeedMin = ladderParam.fFirstPipeS;
            tksetPower.fPowerMin = ladderParam.fFirstPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(Convert.ToInt32(20), BufferDatas, ref iAddrIndex, tksetPower, markFly);

            tksetPower.pipeSpeedMin = ladderParam.fSecondPipeS;
            tksetPower.fPowerMin = ladderParam.fSecondPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(Convert.ToInt32(21), BufferDatas, ref iAddrIndex, tksetPower, markFly);

            tksetPower.pipeSpeedMin = ladderParam.fThirdPipeS;
            tksetPower.fPowerMin = ladderParam.fThirdPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(Convert.ToInt32(22), BufferDatas, ref iAddrIndex, tksetPower, markFly);

            tksetPower.pipeSpeedMin = ladderParam.fFourthPipeS;
            tksetPower.fPowerMin = ladderParam.fFourthPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(Convert.ToInt32(23), BufferDatas, ref iAddrIndex, tksetPower, markFly);

            tksetPower.pipeSpeedMin = ladderParam.fFifthPipeS;
            tksetPower.fPowerMin = ladderParam.fFifthPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(Convert.ToInt32(24), BufferDatas, ref iAddrIndex, tksetPower, markFly);

            // Slot 14 takes the cut-over settings and slot 15 the cut-out settings, each with
            // equal minimum and maximum power and frequency and pipeSpeed fixed at 120.
            tksetPower.fPowerMin = otherSettingParam.FCutOverPower;
            tksetPower.fPowerMax = otherSettingParam.FCutOverPower;
            tksetPower.fFreqMin = otherSettingParam.FCutOverFre;
            tksetPower.fFreqMax = otherSettingParam.FCutOverFre;
            tksetPower.pipeSpeed = 120;
            tksetPower.pipeSpeedMin = 0;
            TKPCI_BufferCommand_SetPower(Convert.ToInt32(14), BufferDatas, ref iAddrIndex, tksetPower, markFly, 128);
            tksetPower.fPowerMin = otherSettingParam.FCutOutPower;
            tksetPower.fPowerMax = otherSettingParam.FCutOutPower;
            tksetPower.fFreqMin = otherSettingParam.FCutOutFre;
            tksetPower.fFreqMax = otherSettingParam.FCutOutFre;
            tksetPower.pipeSpeed = 120;
            tksetPower.pipeSpeedMin = 0;
            TKPCI_BufferCommand_SetPower(Convert.ToInt32(15), BufferDatas, ref iAddrIndex, tksetPower, markFly, 128);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);

            //上编码器条取一
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_ClrCoder(ulCardNumber, BufferDatas, ref iAddrIndex);
            // After the coder is cleared, two coder waits with zero arguments follow; the same
            // pair is written at the end of a last-group type-6 object.
            PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(ulCardNumber, 0, 0, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(ulCardNumber, 0, 0, BufferDatas, ref iAddrIndex);
            // iDataIndex receives the offset where the end command is written, taken before that
            // command advances iAddrIndex.
            iDataIndex = iAddrIndex;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            return 0;
        }

        public int TKPCI_BufferCommandTask_CutOver_MarkFly(int ulCardNumber, List<TKPCI_ObjectList> objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly, ref int iDataIndex)
        {
            ELW_MARK_PEN markPen = jmcMarkPen;
            LensCalParam lensCalParm = jmcLensCalParam;
            OtherSettingParam otherSettingParam = jmcOtherSettingParam;

            // Coder count, length and current position are cleared first so compensation for this
            // cut starts at zero, while fCoder and fCodermul come from the caller's struct.
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;
            // Moves to the start of the first object of the first list, so objectList and its
            // first obj array must both be non-empty or indexing throws.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, objectList[0].obj[0].fLineStartPointX, objectList[0].obj[0].fLineStartPointY, BufferDatas, ref iAddrIndex, para);

            for (int n = 0; n < objectList.Count; n++)
            {
                // Each list goes to the Object overload that takes a flag rather than a shared
                // iCoderCount.
                TKPCI_BufferCommand_Object(ulCardNumber, objectList[n], BufferDatas, ref iAddrIndex, para, ref markFly, true);
            }
            // The reset after writing keeps coder state and the coder-line end point from carrying
            // into the next task; fCurrx and fCurry keep the last written position.
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = 0;
            markFly.fCodermul = 0;
            markFly.flen1 = 0;
            markFly.flen2 = 0;
            iDataIndex = iAddrIndex;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            return 0;
        }

        public int TKPCI_BufferCommandTask_CutOut(int ulCardNumber, TKPCI_ObjectList objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para)
        {
            // Writes a self-contained cut: power setup, a lead-in move, the shapes of objectList
            // with non-fly commands, and a lead-out move toward the offset origin. obj[0] is read
            // at once, so the list needs at least one object.
            int iCureentCounts = objectList.iObjectCounts;
            int iPos = 0;
            TKPCI_Object TKPObject = objectList.obj[0];
            ELW_MARK_PEN pen = TKPObject.Pen;
            int iWobbleCount = 0;
            int iWobbleSubPowerCount = 0;
            LaserParam laserParam = jmcLaserParam;
            ELW_OPTIC_SETTING opticParam = jmcOpticParam;
            OtherSettingParam otherSettingParam = jmcOtherSettingParam;
            //过切参数
            List<TKPCI_Object> tklist = new List<TKPCI_Object>();
            TKPCI_Object TKPObject1 = new TKPCI_Object();
            TKPCI_ObjectList TKPObjectList = new TKPCI_ObjectList();
            // A private markFly is built here instead of using the caller's. fCoder is
            // FPipelineSpeedMax divided by 60 and then by 100, and fCodermul is the reciprocal of
            // FCoderMul, so this cut leaves other tasks' coder state untouched.
            TKPCI_Mark_Fly markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = (float)(jmcOtherSettingParam.FPipelineSpeedMax / 60 / 100);
            markFly.fCodermul = 1 / jmcOtherSettingParam.FCoderMul;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_SetPower tksetPower = new TKPCI_SetPower();
            // The cut-out power and frequency go into the slot named by objectList.iWave, which is
            // then selected. Ladder slot 20 is then reloaded with pipeSpeedMin 0.1 and fPowerMin
            // 1, while its other fields keep the cut-out values just set.
            tksetPower.fPowerMin = otherSettingParam.FCutOutPower;
            tksetPower.fPowerMax = otherSettingParam.FCutOutPower;
            tksetPower.fFreqMin = otherSettingParam.FCutOutFre;
            tksetPower.fFreqMax = otherSettingParam.FCutOutFre;
            tksetPower.pipeSpeed = 0;
            tksetPower.pipeSpeedMin = 0;
            TKPCI_BufferCommand_SetPower(objectList.iWave, BufferDatas, ref iAddrIndex, tksetPower, markFly, 128);
            TKPCI_APSelectPower(ulCardNumber, objectList.iWave, BufferDatas, ref iAddrIndex, 128);
            tksetPower.pipeSpeedMin = 0.1f;
            tksetPower.fPowerMin = 1;
            TKPCI_BufferCommand_SetPower_Ladder(Convert.ToInt32(20), BufferDatas, ref iAddrIndex, tksetPower, markFly);

            // Frequency and power from the first object's pen are also set directly, on either
            // side of the mark-start command.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetFreq(ulCardNumber, pen.fFreq, BufferDatas, ref iAddrIndex);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetPower(ulCardNumber, pen.fPower, BufferDatas, ref iAddrIndex);

            // TKPObjectList is reused for both lead moves and is rebuilt from tklist each time, so
            // it holds exactly one type-2 object.
            TKPObjectList.iWave = 11;
            PointF pLast = GetScanCurPoint2();
            if (ulCardNumber == 0)
            {
                Tools.AddMessage(string.Format("振镜位置fX：{0}, fY:{1}", pLast.X, pLast.Y), Log.LogType.Main1, Color.Green);
            }
            else
            {
                Tools.AddMessage(string.Format("振镜位置fX：{0}, fY:{1}", pLast.X, pLast.Y), Log.LogType.Main2, Color.Green);
            }
            // With cut-over enabled, the lead-in runs from the current galvo point to the first
            // object's start at speed 500. Otherwise it runs from the last object's end to the
            // offset origin at 3000, the same segment as the non-cut-over lead-out.
            if (otherSettingParam.BCutOverEnable)
            {

                TKPObject1.fLineStartPointX = pLast.X;
                TKPObject1.fLineStartPointY = pLast.Y;
                TKPObject1.fLineEndPointX = (TKPObject.fLineStartPointX);
                TKPObject1.fLineEndPointY = (TKPObject.fLineStartPointY);
                TKPObject1.Pen.fPower = pen.fPower;
                TKPObject1.Pen.fFreq = pen.fFreq;
                TKPObject1.Pen.fSpeed = 500;
                TKPObject1.iObjectIndex = 0;
                TKPObject1.iType = 2;//标直线
                tklist.Add(TKPObject1);
                TKPObjectList.obj = tklist.ToArray();
                TKPObjectList.iObjectCounts = tklist.Count();
                TKPCI_BufferCommand_Object(ulCardNumber, TKPObjectList, BufferDatas, ref iAddrIndex, para, ref markFly, true);
            }
            else
            {
                TKPObject1.fLineStartPointX = objectList.obj[objectList.iObjectCounts - 1].fLineEndPointX;
                TKPObject1.fLineStartPointY = objectList.obj[objectList.iObjectCounts - 1].fLineEndPointY;
                TKPObject1.fLineEndPointX = para.fOffsetX;
                TKPObject1.fLineEndPointY = para.fOffsetY;
                TKPObject1.Pen.fPower = pen.fPower;
                TKPObject1.Pen.fFreq = pen.fFreq;
                TKPObject1.Pen.fSpeed = 3000;
                TKPObject1.iObjectIndex = 0;
                TKPObject1.iType = 2;//标直线
                tklist.Add(TKPObject1);
                TKPObjectList.obj = tklist.ToArray();
                TKPObjectList.iObjectCounts = tklist.Count();
                TKPCI_BufferCommand_Object(ulCardNumber, TKPObjectList, BufferDatas, ref iAddrIndex, para, ref markFly, true);
            }
            // The gate opens only after the lead-in, and a wait of 1 comes before the shapes.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_WaitTime(ulCardNumber, 1, BufferDatas, ref iAddrIndex);
            for (int a = 0; a < 1; a++)
            {
                // The outer loop makes one pass and resets its counters at the start. Only type 1
                // lines and type 3 circles are written, using plain non-fly commands and each
                // object's own pen; other types are skipped but still counted, and iObjectCounts
                // entries of obj are read in order.
                iCureentCounts = objectList.iObjectCounts; iPos = 0; iWobbleCount = 0; iWobbleSubPowerCount = 0;
                while (iCureentCounts > 0)
                {
                    TKPObject = objectList.obj[iPos];
                    if (TKPObject.iType == 1)
                    {
                        TKPCI_Line line;
                        line.dStartX = TKPObject.fLineStartPointX;
                        line.dStartY = TKPObject.fLineStartPointY;
                        line.dEndX = TKPObject.fLineEndPointX;
                        line.dEndY = TKPObject.fLineEndPointY;
                        TKPCI_BufferCommand_Line(ulCardNumber, line, BufferDatas, ref iAddrIndex, para, TKPObject.Pen);
                    }
                    else if (TKPObject.iType == 3)
                    {
                        TKPCI_Circle qc;
                        qc.fCenterPointX = TKPObject.fCenterPointX1;
                        qc.fCenterPointY = TKPObject.fCenterPointY1;
                        qc.fR = TKPObject.fR1;
                        qc.fStartAngle = TKPObject.fStartAngle;
                        qc.fRotAngle = TKPObject.fRotAngle;
                        TKPCI_BufferCommand_Circle(ulCardNumber, qc, BufferDatas, ref iAddrIndex, para, TKPObject.Pen);
                    }
                    iCureentCounts--;
                    iPos++;
                }
            }
            // The gate closes and marking ends here, so the lead-out below is written after
            // MarkEnd.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);

            // Clearing tklist keeps the rebuilt list to the lead-out segment alone. With cut-over
            // enabled, that segment ends FCutOverLH above the offset origin, the same point
            // MarkStart's cut-over jump targets.
            tklist.Clear();
            if (otherSettingParam.BCutOverEnable)
            {
                TKPObject1.fLineStartPointX = objectList.obj[objectList.iObjectCounts - 1].fLineEndPointX;
                TKPObject1.fLineStartPointY = objectList.obj[objectList.iObjectCounts - 1].fLineEndPointY;
                TKPObject1.fLineEndPointX = para.fOffsetX;
                TKPObject1.fLineEndPointY = para.fOffsetY + otherSettingParam.FCutOverLH;
                TKPObject1.Pen.fPower = pen.fPower;
                TKPObject1.Pen.fFreq = pen.fFreq;
                TKPObject1.Pen.fSpeed = 3000;
                TKPObject1.iObjectIndex = 0;
                TKPObject1.iType = 2;//标直线
                tklist.Add(TKPObject1);
                TKPObjectList.obj = tklist.ToArray();
                TKPObjectList.iObjectCounts = tklist.Count();
                TKPCI_BufferCommand_Object(ulCardNumber, TKPObjectList, BufferDatas, ref iAddrIndex, para, ref markFly, true);
            }
            else
            {
                TKPObject1.fLineStartPointX = objectList.obj[objectList.iObjectCounts - 1].fLineEndPointX;
                TKPObject1.fLineStartPointY = objectList.obj[objectList.iObjectCounts - 1].fLineEndPointY;
                TKPObject1.fLineEndPointX = para.fOffsetX;
                TKPObject1.fLineEndPointY = para.fOffsetY;
                TKPObject1.Pen.fPower = pen.fPower;
                TKPObject1.Pen.fFreq = pen.fFreq;
                TKPObject1.Pen.fSpeed = 3000;
                TKPObject1.iObjectIndex = 0;
                TKPObject1.iType = 2;//标直线
                tklist.Add(TKPObject1);
                TKPObjectList.obj = tklist.ToArray();
                TKPObjectList.iObjectCounts = tklist.Count();
                TKPCI_BufferCommand_Object(ulCardNumber, TKPObjectList, BufferDatas, ref iAddrIndex, para, ref markFly, true);
            }
            // Power selection returns to slot 0 before the command sign is closed, pairing with
            // the SetCmdSignStart at the top.
            TKPCI_APSelectPower(ulCardNumber, 0, BufferDatas, ref iAddrIndex, 128);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            return 0;
        }
        public int TKPCI_BufferCommand_Object(int ulCardNumber, TKPCI_ObjectList objectList, byte[] BufferDatas, ref Int32 iAddrIndex, ELW_OPTIC_SETTING opticPara, ref TKPCI_Mark_Fly markFly, ref int iCoderCount, bool bLast = false, bool bFirst = false)
        {
            // The list's power slot is selected once, before any of its objects, so every object
            // in a list shares one iWave.
            TKPCI_APSelectPower(ulCardNumber, objectList.iWave, BufferDatas, ref iAddrIndex, 128);

            // Dispatch by iType: 1, 4 and 7 are coder-compensated lines, 2 is a plain line, 3 is a
            // compensated circle, and 5 and 6 are coder lines. Any other type writes nothing.
            for (int iPos = 0; iPos < objectList.iObjectCounts; iPos++)
            {
                TKPCI_Object TKPObject = objectList.obj[iPos];
                if (TKPObject.iType == 1)
                {
                    TKPCI_Line line;
                    line.dStartX = TKPObject.fLineStartPointX;
                    line.dStartY = TKPObject.fLineStartPointY;
                    line.dEndX = TKPObject.fLineEndPointX;
                    line.dEndY = TKPObject.fLineEndPointY;
                    TKPCI_BufferCommand_Line_MarkFly(ulCardNumber, line, BufferDatas, ref iAddrIndex, opticPara, TKPObject.Pen, ref markFly, ref iCoderCount);
                    // Unless this is the last group, the gate closes after the line. A positive
                    // iCloseLaserPoints writes the MarkFly2 movement before the close, a negative
                    // one writes it after, and zero closes with no extra movement.
                    if (!bLast)
                    {
                        if (iCloseLaserPoints > 0) //提前打开或关闭，>0表示提前关闭
                        {
                            TKPCI_BufferCommand_Line_MarkFly2(ulCardNumber, BufferDatas, ref iAddrIndex, opticPara, ref markFly, ref iCoderCount);
                            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
                        }
                        else if (iCloseLaserPoints < 0)
                        {
                            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
                            TKPCI_BufferCommand_Line_MarkFly2(ulCardNumber, BufferDatas, ref iAddrIndex, opticPara, ref markFly, ref iCoderCount);
                        }
                        else
                        {
                            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
                        }
                    }

                }
                else if (TKPObject.iType == 2)//标直线
                {
                    TKPCI_Line line;
                    line.dStartX = TKPObject.fLineStartPointX;
                    line.dStartY = TKPObject.fLineStartPointY;
                    line.dEndX = TKPObject.fLineEndPointX;
                    line.dEndY = TKPObject.fLineEndPointY;
                    TKPCI_BufferCommand_Line(ulCardNumber, line, BufferDatas, ref iAddrIndex, opticPara, TKPObject.Pen);
                }
                else if (TKPObject.iType == 3)
                {
                    TKPCI_Circle cl;
                    cl.fCenterPointX = TKPObject.fCenterPointX1;
                    cl.fCenterPointY = TKPObject.fCenterPointY1;
                    cl.fR = TKPObject.fR1;
                    cl.fStartAngle = TKPObject.fStartAngle;
                    cl.fRotAngle = TKPObject.fRotAngle;
                    TKPCI_BufferCommand_Circle_MarkFly(ulCardNumber, cl, BufferDatas, ref iAddrIndex, opticPara, TKPObject.Pen, ref markFly, ref iCoderCount);
                }
                else if (TKPObject.iType == 4)
                {
                    // Type 4 opens the gate before its line with the same sign rule, using
                    // iOpenLaserPoints and MarkFly3. It then closes as type 1 does and finishes
                    // with an output command.
                    if (iOpenLaserPoints > 0)//提前打开或关闭，>0表示提前关闭
                    {
                        TKPCI_BufferCommand_Line_MarkFly3(ulCardNumber, BufferDatas, ref iAddrIndex, opticPara, ref markFly, ref iCoderCount);
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
                    }
                    else if (iOpenLaserPoints < 0)
                    {
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
                        TKPCI_BufferCommand_Line_MarkFly3(ulCardNumber, BufferDatas, ref iAddrIndex, opticPara, ref markFly, ref iCoderCount);
                    }
                    else
                    {
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
                    }

                    TKPCI_Line line;
                    line.dStartX = TKPObject.fLineStartPointX;
                    line.dStartY = TKPObject.fLineStartPointY;
                    line.dEndX = TKPObject.fLineEndPointX;
                    line.dEndY = TKPObject.fLineEndPointY;
                    TKPCI_BufferCommand_Line_MarkFly(ulCardNumber, line, BufferDatas, ref iAddrIndex, opticPara, TKPObject.Pen, ref markFly, ref iCoderCount);
                    if (!bLast)
                    {
                        if (iCloseLaserPoints > 0)//提前打开或关闭，>0表示提前关闭
                        {
                            TKPCI_BufferCommand_Line_MarkFly2(ulCardNumber, BufferDatas, ref iAddrIndex, opticPara, ref markFly, ref iCoderCount);
                            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
                        }
                        else if (iCloseLaserPoints < 0)
                        {
                            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
                            TKPCI_BufferCommand_Line_MarkFly2(ulCardNumber, BufferDatas, ref iAddrIndex, opticPara, ref markFly, ref iCoderCount);
                        }
                        else
                        {
                            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
                        }
                    }

                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 0, BufferDatas, ref iAddrIndex);
                }
                else if (TKPObject.iType == 5)
                {
                    // The coder-line length is the X span only; for example, start 10 and end 4
                    // give 6. The end point is passed in flen1 and flen2 for the duration of the
                    // call.
                    float lenx = Math.Abs(objectList.obj[iPos].fLineStartPointX - objectList.obj[iPos].fLineEndPointX);
                    markFly.flen1 = objectList.obj[iPos].fLineEndPointX;
                    markFly.flen2 = objectList.obj[iPos].fLineEndPointY;
                    int iRet = TKPCI_BufferCommand_CoderLine11(ulCardNumber, lenx, BufferDatas, ref iAddrIndex, opticPara, TKPObject.Pen, ref markFly, ref iCoderCount);
                    // A failure returns -1 immediately, leaving later objects in this list
                    // unwritten and flen1 and flen2 still set.
                    if (iRet < 0)
                    {
                        return -1;
                    }
                    // After a type-5 line, the flen values are cleared and iCoderCount restarts at
                    // zero, so the next compensated line starts with no accumulated shift;
                    // markFly.fCoderCount is not reset.
                    markFly.flen1 = 0;
                    markFly.flen2 = 0;
                    iCoderCount = 0;
                }
                else if (TKPObject.iType == 6)
                {
                    float lenx = Math.Abs(objectList.obj[iPos].fLineStartPointX - objectList.obj[iPos].fLineEndPointX);
                    markFly.flen1 = objectList.obj[iPos].fLineEndPointX;
                    markFly.flen2 = objectList.obj[iPos].fLineEndPointY;
                    int iRet = TKPCI_BufferCommand_CoderLine11(ulCardNumber, lenx, BufferDatas, ref iAddrIndex, opticPara, TKPObject.Pen, ref markFly, ref iCoderCount);
                    if (iRet < 0)
                    {
                        return -1;
                    }
                    // Type 6 also restarts iCoderCount but keeps flen1 and flen2 unless bLast. In
                    // the last group it clears the card's coder, writes the two coder waits also
                    // used by MarkStart, and zeroes the coder count, length and flen values.
                    iCoderCount = 0;
                    if (bLast)
                    {
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_ClrCoder(ulCardNumber, BufferDatas, ref iAddrIndex);
                        PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(ulCardNumber, 0, 0, BufferDatas, ref iAddrIndex);
                        PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(ulCardNumber, 0, 0, BufferDatas, ref iAddrIndex);
                        markFly.fCoderCount = 0;
                        markFly.fCoderLen = 0;
                        markFly.flen1 = 0;
                        markFly.flen2 = 0;
                    }
                }
                else if (TKPObject.iType == 7)
                {
                    // Type 7 writes a compensated line with no gate handling, so the gate stays as
                    // the previous object left it.
                    TKPCI_Line line;
                    line.dStartX = TKPObject.fLineStartPointX;
                    line.dStartY = TKPObject.fLineStartPointY;
                    line.dEndX = TKPObject.fLineEndPointX;
                    line.dEndY = TKPObject.fLineEndPointY;
                    TKPCI_BufferCommand_Line_MarkFly(ulCardNumber, line, BufferDatas, ref iAddrIndex, opticPara, TKPObject.Pen, ref markFly, ref iCoderCount);
                }
            }
            return 0;
        }
        public int TKPCI_BufferCommand_Line_MarkFly(int ulCardNumber, TKPCI_Line line, byte[] BufferDatas, ref Int32 iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly, ref int iCoderCount)
        {
            // Splits the segment into steps of fSpeed/100000 length each and writes one
            // compensated goto per step. Each step also advances both coder counters and appends
            // the written point to jmcListPointF.
            double dStartPointX = line.dStartX;
            double dStartPointY = line.dStartY;
            double dEndPointX = line.dEndX;
            double dEndPointY = line.dEndY;

            double dX = 0; double dY = 0;
            // Example: fSpeed 5000 gives 0.05 per step, and a line of length 1 then gives dTime
            // 20, so dX and dY are each one twentieth of the span.
            double dSpeed = MarkPen.fSpeed / 100000f;
            double Len = Math.Sqrt((dEndPointX - dStartPointX) * (dEndPointX - dStartPointX) + (dEndPointY - dStartPointY) * (dEndPointY - dStartPointY));
            double dTime = Len / dSpeed;
            dX = (dEndPointX - dStartPointX) / dTime;
            dY = (dEndPointY - dStartPointY) / dTime;
            double dSetX = dStartPointX + dX;
            double dSetY = dStartPointY + dY;
            // The loop writes steps 1 to ipluse-1 at intermediate points: with dTime 20 that is 19
            // points, and the final write below makes 20. If dTime is below 2 the loop does not
            // run and only the end point is written.
            int ipluse = (int)Math.Floor(dTime);
            for (int i = 1; i < ipluse; i++)
            {
                markfly.fCoderCount = markfly.fCoderCount + 1;
                // fCoderLen is the total shift, iCoderCount times fCoder; with fCoder 0.1, X at
                // the fifth step moves back by 0.5. Because iCoderCount is passed by reference,
                // the shift continues from where the previous object left it.
                markfly.fCoderLen = (++iCoderCount) * markfly.fCoder;
                markfly.fCurrx = (float)(dSetX - markfly.fCoderLen);
                markfly.fCurry = (float)(dSetY);
                jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, (float)markfly.fCurrx, (float)markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                dSetX += dX;
                dSetY += dY;
            }
            // The last point snaps to the exact end point, dropping any drift from the summed
            // float steps, and still takes one more step's coder shift.
            dSetX = dEndPointX;
            dSetY = dEndPointY;
            //最后一次判断一下脉冲
            markfly.fCoderCount = markfly.fCoderCount + 1;
            markfly.fCoderLen = (++iCoderCount) * markfly.fCoder;
            markfly.fCurrx = (float)(dSetX - markfly.fCoderLen);
            markfly.fCurry = (float)(dSetY);
            jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
            return 0;
        }
    }
}
