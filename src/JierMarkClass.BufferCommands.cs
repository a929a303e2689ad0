/*
 * Turns lines, arcs and encoder-driven segments into scan-position commands appended to a byte
 * buffer. iAddrIndex, passed by ref, is the shared write cursor that each
 * PCI_Mark_BufferInstruction call receives. Each shape is cut into steps whose count is the path
 * length divided by a per-step distance: either pen speed / 100000 or the encoder step fCoder. The
 * fly variants shift each X back by an accumulated encoder length kept in the ref TKPCI_Mark_Fly
 * struct (or in the caller's iCoderCount), so consecutive calls keep growing that offset until a
 * coder segment zeroes it. TKPCI_BufferCommand_Object dispatches a list of objects to these
 * routines by type, and most routines also append points to jmcListPointF.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace 极耳切割
{
    public partial class JierMarkClass
    {
        /// <summary>
        /// Emits |iCloseLaserPoints| fly commands that move X forward by 0.01 in total (1000 / n /
        /// 100000 per step), with Y unchanged, starting from markfly's current position. For
        /// example, 10 points give 0.001 per step. The offset here is the loop index i times
        /// fCoder, so the first point has no offset. iCoderCount and markfly.fCoderCount still grow
        /// by one per point. A count of zero emits nothing and leaves the state unchanged. It
        /// always returns 0.
        /// </summary>
        public int TKPCI_BufferCommand_Line_MarkFly2(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ref TKPCI_Mark_Fly markfly, ref int iCoderCount)
        {
            //开始按编码器走直线前需要先走一段轨迹
            double dStartX = markfly.fCurrx;
            double dStartY = markfly.fCurry;

            double dTemp = Math.Abs(iCloseLaserPoints);
            // Per-step X advance; the n steps together cover 0.01.
            double dXStep = 1000 / dTemp / 100000;
            double dYStep = 0;

            for (int i = 0; i < dTemp; i++)
            {
                dStartX += dXStep;
                dStartY += dYStep;

                markfly.fCoderCount += 1;
                // Uses i (0-based), not the incremented counter, unlike the other fly routines.
                markfly.fCoderLen = i * markfly.fCoder;
                iCoderCount += 1;
                // X is pulled back by the accumulated encoder length while Y is not, so the
                // compensation acts along X only.
                markfly.fCurrx = (float)(dStartX - markfly.fCoderLen);
                markfly.fCurry = (float)dStartY;
                jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
            }

            return 0;
        }

        /// <summary>
        /// Same lead-in as TKPCI_BufferCommand_Line_MarkFly2, but over |iOpenLaserPoints| points.
        /// The offset uses iCoderCount after it is incremented, so the first point is already
        /// shifted. For example, with iCoderCount 4 and fCoder 0.5 the first offset is 5 × 0.5 =
        /// 2.5.
        /// </summary>
        public int TKPCI_BufferCommand_Line_MarkFly3(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ref TKPCI_Mark_Fly markfly, ref int iCoderCount)
        {
            //开始按编码器走直线前需要先走一段轨迹
            double dStartX = markfly.fCurrx;
            double dStartY = markfly.fCurry;

            double dTemp = Math.Abs( iOpenLaserPoints);
            // With n points, each step is 0.01 / n, so the lead-in length does not depend on the
            // point count.
            double dXStep = 1000 / dTemp / 100000;
            double dYStep = 0;

            for (int i = 0; i < dTemp; i++)
            {
                dStartX += dXStep;
                dStartY += dYStep;

                markfly.fCoderCount += 1;
                // The pre-increment inside the expression means the new count is the one
                // multiplied by fCoder.
                markfly.fCoderLen =  (iCoderCount += 1) * markfly.fCoder;
                markfly.fCurrx = (float)(dStartX - markfly.fCoderLen);
                markfly.fCurry = (float)dStartY;
                jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
            }

            return 0;
        }


        /// <summary>
        /// Flying arc whose offsets come from the caller's iCoderCount. Example: R 5, rotation 90°,
        /// fSpeed 100000 give dSpeed 1, an arc length of 7.854 and dTime 7.854, so the angle step
        /// is 11.46°. Floor makes nTime 7, so the loop emits 6 points from start+11.46° to
        /// start+68.75°, then the exact end at start+90°. Each X is reduced by iCoderCount × fCoder
        /// after the increment. A negative fRotAngle turns the other way, because the step keeps
        /// its sign while the length uses Abs.
        /// </summary>
        public int TKPCI_BufferCommand_Circle_MarkFly(int ulCardNumber, TKPCI_Circle circle, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly, ref int iCoderCount)
        {
            double dCenterX = circle.fCenterPointX;
            double dCenterY = circle.fCenterPointY;
            double dR = circle.fR;
            double dLineStartX = 0;
            double dLineStartY = 0;
            double dLineEndX = 0;
            double dLineEndY = 0;
            double dStartAngle = circle.fStartAngle;
            // Distance covered per emitted point.
            double dSpeed = MarkPen.fSpeed / 100000;
            double dlen = Math.PI * 2 * dR * Math.Abs(circle.fRotAngle) / 360;
            double dTime = dlen / dSpeed;
            // Dividing the rotation by the step count gives degrees per step; its sign follows
            // fRotAngle.
            double dAngleStep = circle.fRotAngle / dTime;
            double dAngle = dStartAngle + dAngleStep;
            double dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
            double dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);

            // Floor drops the fractional step; the exact end point written after the loop covers
            // the remainder.
            int nTime = (int)Math.Floor(dTime);

            for (int i = 1; i < nTime; i++)
            {
                markfly.fCoderCount += 1;
                markfly.fCoderLen = ((iCoderCount += 1) )* markfly.fCoder;
                markfly.fCurrx = (float)(dxx - markfly.fCoderLen);
                markfly.fCurry = (float)dyy;
                jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx ,  markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                dAngle += dAngleStep;
                dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
                dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);
            }
            // Recomputing from the start angle avoids accumulated step error. This end point is
            // written even when nTime ≤ 1, so every call emits at least one command.
            dAngle = dStartAngle + circle.fRotAngle;
            dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
            dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);

            markfly.fCoderCount += 1;
            markfly.fCoderLen = ((iCoderCount += 1) )* markfly.fCoder;
            markfly.fCurrx = (float)(dxx - markfly.fCoderLen);
            markfly.fCurry = (float)dyy;
            jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);

            return 0;
        }


        /// <summary>
        /// Interpolates from markfly's current position to (markfly.flen1, markfly.flen2) over the
        /// encoder steps still left: flen2 / fCoder − iCoderCount. Example: flen2 100, fCoder 2 and
        /// iCoderCount 10 give 40 steps. That means 39 intermediate commands plus the end point,
        /// with iCoderCount ending at 50. Positions are not shifted by the encoder length here. It
        /// returns −1 without writing anything when no steps remain.
        /// </summary>
        public int TKPCI_BufferCommand_CoderLine11(int ulCardNumber, float flen2, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly, ref int iCoderCount)
        {
            double dStartX = markfly.fCurrx;
            double dStartY = markfly.fCurry;
            double dEndX = markfly.flen1;
            double dEndY = markfly.flen2;

            double dLinelen = dEndX - dStartX;
            double dLinelen1 = dEndY - dStartY;

            double dStep = flen2 / markfly.fCoder - iCoderCount;
            // The count has already reached flen2 / fCoder, so there is nothing to spread the line
            // over.
            if (dStep <= 0)
            {
                return -1;
            }

            // Per-step displacement on each axis; dStep steps together cover the full vector.
            double dLinelenStep = dLinelen / dStep;
            double dLinelenStep1 = dLinelen1 / dStep;
            double dXStep = 0;
            double dYStep = 0;
            double dStartX1 = 0;
            double dStartY1 = 0;

            // dXStep and dYStep hold the running position, not the step size, starting one step
            // past the current point.
            dXStep = dStartX + dLinelenStep;
            dYStep = dStartY + dLinelenStep1;

            int nStep = (int)Math.Floor(dStep);
            for (int i = 1; i < nStep; i++)
            {
                markfly.fCoderCount += 1;
                markfly.fCoderLen = (iCoderCount += 1) * markfly.fCoder;

                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, dXStep, dYStep, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                dXStep += dLinelenStep;
                dYStep += dLinelenStep1;
                // Only the first, last and every fifth point go into jmcListPointF, which keeps
                // the preview list short on long segments.
                if (i == 1)
                {
                    jmcListPointF.Add(new PointF((float)dXStep, (float)dYStep));
                }
                else if (i == nStep - 1)
                {
                    jmcListPointF.Add(new PointF((float)dXStep, (float)dYStep));
                }
                else if (i % 5 == 0)
                    jmcListPointF.Add(new PointF((float)dXStep, (float)dYStep));

            }
            // The last step snaps exactly to the end and stores it as markfly's current position
            // for the next call.
            markfly.fCoderCount += 1;
            markfly.fCoderLen = (iCoderCount += 1) * markfly.fCoder;
            markfly.fCurrx = (float)(dEndX);
            markfly.fCurry = (float)(dEndY);
            jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, dEndX, dEndY, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
            return 0;
        }

        /// <summary>
        /// Walks obj[0..iObjectCounts−1] and dispatches on iType; unknown types are skipped.
        /// markFly is passed by ref through every fly call, so the encoder offset accumulates
        /// across consecutive fly objects until a type 5 or 6 object zeroes it. The callees' return
        /// values are ignored, and this method always returns 0.
        /// </summary>
        public int TKPCI_BufferCommand_Object(int ulCardNumber, TKPCI_ObjectList objectList, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ref TKPCI_Mark_Fly markFly, bool bChangeWave = true)
        {

            // The power selection is written ahead of all geometry commands; pass false to leave
            // the current selection in place.
            if (bChangeWave)
                TKPCI_APSelectPower(ulCardNumber, objectList.iWave, BufferDatas, ref iAddrIndex);

            // iObjectCounts, not the size of obj, bounds the loop.
            for (int i = 0; i < objectList.iObjectCounts; i++)
            {
                TKPCI_Object tmpObj = objectList.obj[i];
                switch (tmpObj.iType)
                {
                    // Type 1: flying line that counts in markFly.fCoderCount.
                    case 1:
                        TKPCI_Line line;
                        line.dStartX = tmpObj.fLineStartPointX;
                        line.dStartY = tmpObj.fLineStartPointY;
                        line.dEndX = tmpObj.fLineEndPointX;
                        line.dEndY = tmpObj.fLineEndPointY;
                        TKPCI_BufferCommand_Line_MarkFly(ulCardNumber, line, BufferDatas, ref iAddrIndex, opticPara, tmpObj.Pen, ref markFly);
                        break;
                    // Type 2: static line; markFly is not touched.
                    case 2:
                        TKPCI_Line line2;
                        line2.dStartX = tmpObj.fLineStartPointX;
                        line2.dStartY = tmpObj.fLineStartPointY;
                        line2.dEndX = tmpObj.fLineEndPointX;
                        line2.dEndY = tmpObj.fLineEndPointY;
                        TKPCI_BufferCommand_Line(ulCardNumber, line2, BufferDatas, ref iAddrIndex, opticPara, tmpObj.Pen);
                        break;
                    // Type 3: flying arc using the overload without iCoderCount, so it counts in
                    // markFly.fCoderCount.
                    case 3:
                        TKPCI_Circle circle;
                        circle.fCenterPointX = tmpObj.fCenterPointX1;
                        circle.fCenterPointY = tmpObj.fCenterPointY1;
                        circle.fR = tmpObj.fR1;
                        circle.fStartAngle = tmpObj.fStartAngle;
                        circle.fRotAngle = tmpObj.fRotAngle;
                        TKPCI_BufferCommand_Circle_MarkFly(ulCardNumber, circle, BufferDatas, ref iAddrIndex, opticPara, tmpObj.Pen, ref markFly);
                        break;
                    case 4:
                        TKPCI_Line line3;
                        line3.dStartX = tmpObj.fLineStartPointX;
                        line3.dStartY = tmpObj.fLineStartPointY;
                        line3.dEndX = tmpObj.fLineEndPointX;
                        // Type 4 is a type 1 line with its end Y lowered by 0.01.
                        line3.dEndY = tmpObj.fLineEndPointY - .01f;
                        TKPCI_BufferCommand_Line_MarkFly(ulCardNumber, line3, BufferDatas, ref iAddrIndex, opticPara, tmpObj.Pen, ref markFly);
                        break;
                    // Type 5: an encoder-following segment bracketed by gate close and gate open.
                    // Its length is the object's X span, and its end point is passed to CoderLine1
                    // through flen1/flen2.
                    case 5:
                        //输出状态反馈编码器时执行
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
                        float fLen = Math.Abs(objectList.obj[i].fLineStartPointX - objectList.obj[i].fLineEndPointX);
                        markFly.flen1 = objectList.obj[i].fLineEndPointX;
                        markFly.flen2 = objectList.obj[i].fLineEndPointY;
                        TKPCI_BufferCommand_CoderLine1(ulCardNumber, fLen, BufferDatas, ref iAddrIndex, opticPara, tmpObj.Pen, ref markFly);
                        // After the segment, the card's encoder is cleared and the counters
                        // zeroed, so later fly objects start from zero offset.
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_ClrCoder(ulCardNumber, BufferDatas, ref iAddrIndex);
                        markFly.fCoderCount = 0;
                        markFly.fCoderLen = 0;
                        // fCoder is recomputed from the maximum pipeline speed; for example, 6000
                        // / 60 / 100 = 1 per step.
                        markFly.fCoder = (float)(jmcOtherSettingParam.FPipelineSpeedMax / 60 / 100);
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
                        break;

                    // Type 6: like type 5, but bracketed by output (0, 8, 0) and coder waits
                    // instead of gate commands.
                    case 6:
                        // 板厚确认开启输出
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 0, BufferDatas, ref iAddrIndex);

                        float fLen1 = Math.Abs(objectList.obj[i].fLineStartPointX - objectList.obj[i].fLineEndPointX);
                        markFly.flen1 = objectList.obj[i].fLineEndPointX;
                        markFly.flen2 = objectList.obj[i].fLineEndPointY;
                        TKPCI_BufferCommand_CoderLine1(ulCardNumber, fLen1, BufferDatas, ref iAddrIndex, opticPara, tmpObj.Pen, ref markFly);
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_ClrCoder(ulCardNumber, BufferDatas, ref iAddrIndex);
                        // 板厚确认结束输出
                        PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(ulCardNumber, 0, 0, BufferDatas, ref iAddrIndex);
                        PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(ulCardNumber, 0, 0, BufferDatas, ref iAddrIndex);
                        markFly.fCoderCount = 0;
                        markFly.fCoderLen = 0;
                        // Unlike type 5, the current position is also zeroed, so a following
                        // CoderLine1 or lead-in starts from (0, 0).
                        markFly.fCurrx = 0; markFly.fCurry = 0;
                        markFly.fCoder = (float)(jmcOtherSettingParam.FPipelineSpeedMax / 60 / 100);
                        break;
                    case 7:
                        // Type 7: static arc with plain positioning and point recording.
                        TKPCI_Circle circlestatic;
                        circlestatic.fCenterPointX = tmpObj.fCenterPointX1;
                        circlestatic.fCenterPointY = tmpObj.fCenterPointY1;
                        circlestatic.fR = tmpObj.fR1;
                        circlestatic.fStartAngle = tmpObj.fStartAngle;
                        circlestatic.fRotAngle = tmpObj.fRotAngle;
                        TKPCI_BufferCommand_Circle_Static(ulCardNumber, circlestatic, BufferDatas, ref iAddrIndex, opticPara, tmpObj.Pen);
                        break;
                    default:
                        break;
                }
            }


            return 0;


        }

        /// <summary>
        /// Emits an arc with plain positioning commands and records each point in jmcListPointF.
        /// The step count is truncated, and the exact end is written inside the last loop pass. For
        /// example, dTime 7.854 gives nTime 7, so 6 stepped points plus the end. When dTime is
        /// below 2, nTime ≤ 1 and nothing at all is emitted.
        /// </summary>
        public int TKPCI_BufferCommand_Circle_Static(int ulCardNumber, TKPCI_Circle circle, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen)
        {
            double dCenterX = circle.fCenterPointX;
            double dCenterY = circle.fCenterPointY;
            double dR = circle.fR;
            double dStartAngle = circle.fStartAngle;
            double dSpeed = MarkPen.fSpeed / 100000;
            double dlen = Math.PI * 2 * dR * Math.Abs(circle.fRotAngle) / 360;
            double dTime = dlen / dSpeed;
            double dAngleStep = circle.fRotAngle / dTime;
            double dAngle = dStartAngle + dAngleStep;
            double dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
            double dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);

            // A cast truncates toward zero, the same as Floor for the non-negative values a
            // positive speed gives.
            int nTime = (int)dTime;
            for (int i = 1; i < nTime; i++)
            {
                jmcListPointF.Add(new PointF((float)dxx, (float)dyy));
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, (float)dxx, (float)dyy, BufferDatas, ref iAddrIndex, opticPara);
                dAngle += dAngleStep;
                dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
                dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);
                // The end point is written only here, after the last stepped point.
                if (i == nTime - 1)
                {
                    dAngle = dStartAngle + circle.fRotAngle;
                    dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
                    dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);
                    jmcListPointF.Add(new PointF((float)dxx, (float)dyy));
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, (float)dxx, (float)dyy, BufferDatas, ref iAddrIndex, opticPara);
                }
            }


            return 0;
        }
        /// <summary>
        /// Packs the low 24 bits of iPowerIndex little-endian into three bytes; higher bits are
        /// dropped. Example: 0x012345 becomes {0x45, 0x23, 0x01}. The masks keep each value within
        /// 0–255, so Convert.ToByte cannot overflow, even for negative input. type is passed
        /// through unchanged.
        /// </summary>
        public int TKPCI_APSelectPower(int iCardNum, int iPowerIndex, byte[] BufferDatas, ref int iAddrIndex, byte type = 128)
        {
            byte[] btPowerInde = new byte[3];
            btPowerInde[0] = Convert.ToByte(iPowerIndex & 0XFF);
            btPowerInde[1] = Convert.ToByte((iPowerIndex & 0XFF00) >> 8);
            btPowerInde[2] = Convert.ToByte((iPowerIndex & 0XFF0000) >> 16);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSelectPower(iCardNum, BufferDatas, ref iAddrIndex, btPowerInde, type);
            return 0;
        }


        /// <summary>
        /// Static line whose step count is length / (fSpeed / 100000), truncated. Example: length
        /// 10 and fSpeed 200000 give a per-step distance of 2, dTime 5 and nTime 5, so 4
        /// intermediate commands and then the exact end. A zero-length line makes the step NaN, but
        /// the loop is skipped, leaving only the end command.
        /// </summary>
        public int TKPCI_BufferCommand_Line(int ulCardNumber, TKPCI_Line line, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen)
        {
            double dStartX = line.dStartX;
            double dStartY = line.dStartY;
            double dEndX = line.dEndX;
            double dEndY = line.dEndY;

            double dX = 0;
            double dY = 0;
            double dSpeed = MarkPen.fSpeed / 100000;
            double dLen = Math.Sqrt((dEndX - dStartX) * (dEndX - dStartX) + (dEndY - dStartY) * (dEndY - dStartY));
            double dTime = dLen / dSpeed;

            // Dividing the vector by dTime makes the steps add up to the full line whatever the
            // rounding of nTime.
            dX = (dEndX - dStartX) / dTime;
            dY = (dEndY - dStartY) / dTime;

            double dxx = dStartX + dX;
            double dyy = dStartY + dY;

            int nTime = (int)dTime;

            for (int i = 1; i < nTime; i++)
            {
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dxx, dyy, BufferDatas, ref iAddrIndex, opticPara);
                dxx += dX;
                dyy += dY;
                jmcListPointF.Add(new PointF((float)dxx, (float)dyy));
            }
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dEndX, dEndY, BufferDatas, ref iAddrIndex, opticPara);
            return 0;
        }

        /// <summary>
        /// Flying line counted in markfly.fCoderCount. Each emitted point, including the end, adds
        /// one count and moves X back by fCoderCount × fCoder. Ceiling is used, so dTime 4.2 gives
        /// nTime 5: four stepped points plus the end, five counts in all. A zero-length line emits
        /// only the end point, with one count.
        /// </summary>
        public int TKPCI_BufferCommand_Line_MarkFly(int ulCardNumber, TKPCI_Line line, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            double dStartX = line.dStartX;
            double dStartY = line.dStartY;
            double dEndX = line.dEndX;
            double dEndY = line.dEndY;

            double dX = 0;
            double dY = 0;
            double dSpeed = MarkPen.fSpeed / 100000;
            double dLen = Math.Sqrt((dEndX - dStartX) * (dEndX - dStartX) + (dEndY - dStartY) * (dEndY - dStartY));
            double dTime = dLen / dSpeed;

            dX = (dEndX - dStartX) / dTime;
            dY = (dEndY - dStartY) / dTime;

            double dxx = dStartX + dX;
            double dyy = dStartY + dY;

            // Ceiling, unlike the static line, so a partial step still gets its own point before
            // the end.
            int nTime = (int)Math.Ceiling(dTime);

            for (int i = 1; i < nTime; i++)
            {
                markfly.fCoderCount += 1;
                markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                markfly.fCurrx = (float)(dxx - markfly.fCoderLen);
                markfly.fCurry = (float)(dyy);
                jmcListPointF.Add(new PointF( markfly.fCurrx, markfly.fCurry));
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                dxx += dX;
                dyy += dY;
            }

            // The target is the unshifted end; the offset applied below means the final command
            // lands at dEndX minus the current encoder length.
            dxx = dEndX;
            dyy = dEndY;

            markfly.fCoderCount += 1;
            markfly.fCoderLen =  markfly.fCoderCount * markfly.fCoder;
            markfly.fCurrx = (float)(dxx - markfly.fCoderLen);
            markfly.fCurry = (float)(dyy);
            jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara,ref markfly);
            return 0;
        }


        /// <summary>
        /// Flying arc counted in markfly.fCoderCount. It rounds with Ceiling and writes the exact
        /// end inside the last loop pass. For example, dTime 7.854 gives nTime 8, so 7 stepped
        /// points plus the end and 8 counts. If dTime ≤ 1, then nTime ≤ 1 and nothing is emitted,
        /// not even the end point.
        /// </summary>
        public int TKPCI_BufferCommand_Circle_MarkFly(int ulCardNumber, TKPCI_Circle circle, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            double dCenterX = circle.fCenterPointX;
            double dCenterY = circle.fCenterPointY;
            double dR = circle.fR;
            double dStartAngle = circle.fStartAngle;
            double dSpeed = MarkPen.fSpeed / 100000;
            double dlen = Math.PI * 2 * dR * Math.Abs(circle.fRotAngle) / 360;
            double dTime = dlen / dSpeed;
            double dAngleStep = circle.fRotAngle / dTime;
            double dAngle = dStartAngle + dAngleStep;
            double dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
            double dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);

            int nTime = (int)Math.Ceiling(dTime);

            for (int i = 1; i < nTime; i++)
            {
                markfly.fCoderCount += 1;
                markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                markfly.fCurrx = (float)(dxx - markfly.fCoderLen);
                markfly.fCurry = (float)dyy;
                jmcListPointF.Add(new PointF(markfly.fCurrx,  markfly.fCurry));
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx,  markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                dAngle += dAngleStep;
                dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
                dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);
                // The end point gets its own encoder count, so it is shifted one fCoder further
                // than the last stepped point.
                if (i == nTime - 1)
                {
                    dAngle = dStartAngle + circle.fRotAngle;
                    dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
                    dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);
                    markfly.fCoderCount += 1;
                    markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                    markfly.fCurrx = (float)(dxx - markfly.fCoderLen);
                    markfly.fCurry = (float)dyy;
                    jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                }
            }


            return 0;
        }



        /// <summary>
        /// Interpolates from markfly's current position to (markfly.flen1, markfly.flen2). The step
        /// count is fixed by the encoder: (parameter flen2 + dnum − flen1) / fCoder, ceiled. Points
        /// are not shifted by the encoder length. After the end point, the counters are zeroed and
        /// the end becomes the current position.
        /// </summary>
        public int TKPCI_BufferCommand_CoderLine1(int ulCardNumber, float flen2, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            double dStartX = markfly.fCurrx;
            // While bDataFirst is set, dnum is refreshed from the start X; otherwise the dnum
            // stored by an earlier call is reused.
            if (bDataFirst)
            {
                dnum = markfly.fCurrx;
            }
            double dStartY = markfly.fCurry;
            double dEndX = markfly.flen1 ;
            double dEndY = markfly.flen2;

            double dX = 0;
            double dY = 0;
            double dLinelen = 0;
            double dLinelen1 = 0;

            dLinelen = dEndX - dStartX;
            dLinelen1 = dEndY - dStartY;

            double dLen1 = 0;

            // Example: start X 2 stored in dnum, end X 10 and flen2 50 give 50 + 2 − 10 = 42.
            dLen1 = flen2 + dnum - dEndX;

            double dTime = 0;

            // Number of encoder steps; with fCoder 2, the 42 above gives 21 and so 20 stepped
            // commands plus the end. A zero or negative dLen1 leaves only the end command.
            dTime = dLen1 / markfly.fCoder;

            dX = dLinelen / dTime;
            dY = dLinelen1 / dTime;

            double dxx = dStartX + dX;
            double dyy = dStartY + dY;

            int nTime = (int)Math.Ceiling(dTime);

            for (int i = 1;  i < nTime; i++)
            {
                // The counters advance before the call because markfly is handed to it by ref.
                markfly.fCoderCount += 1;
                markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, dxx, dyy, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                jmcListPointF.Add(new PointF((float)dxx, (float)dyy));
                dxx += dX;
                dyy += dY;
              
            }
            // Zeroing here lets the next fly object start without an offset.
            markfly.fCoderCount = 0;
            markfly.fCoderLen = 0;
            markfly.fCurrx = (float)(dEndX);
            markfly.fCurry = (float)(dEndY);
            jmcListPointF.Add(new PointF(markfly.fCurrx, markfly.fCurry));
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, dEndX, dEndY, BufferDatas, ref iAddrIndex, opticPara, ref markfly);

            return 0;


        }

        /// <summary>
        /// Writes the speed-dependent laser setup in a fixed order through the shared iAddrIndex.
        /// The order is: wave selection, the min and max pipeline speeds scaled by fCodermul, the
        /// power at each speed and the power-per-pulse ramp, then the matching frequency triple.
        /// type is passed to every call.
        /// </summary>
        public int TKPCI_BufferCommand_SetPower(int iWave, byte[] BufferDatas, ref int iAddrIndex, TKPCI_SetPower setPower, TKPCI_Mark_Fly markFly,byte type = 128)
        {
            TKPCI_APSetPower(iWave, BufferDatas, ref iAddrIndex, type);
            TKPCI_SetMinSpeedFromPower(setPower.pipeSpeedMin, markFly.fCodermul, BufferDatas, ref iAddrIndex, type);
            TKPCI_SetMaxSpeedFromPower(setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex, type);
            TKPCI_SetPowerFromMinSpeed(setPower.fPowerMin, BufferDatas, ref iAddrIndex, type);
            TKPCI_SetPowerFromMaxSpeed(setPower.fPowerMax, BufferDatas, ref iAddrIndex, type);
            TKPCI_APPowerForPulse(setPower.fPowerMin, setPower.fPowerMax, setPower.pipeSpeedMin, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex, type);

            // Card versions below 10 use the original frequency commands; version 10 and above use
            // the variants ending in 1.
            if (iCardVersion < 10 )
            {
                TKPCI_SetFreqFromMinSpeed(setPower.fFreqMin, BufferDatas, ref iAddrIndex, type);
                TKPCI_SetFreqFromMaxSpeed(setPower.fFreqMax, BufferDatas, ref iAddrIndex, type);
                TKPCI_APFreqForPulse(setPower.fFreqMin, setPower.fFreqMax, setPower.pipeSpeedMin, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex, type);
            }
            else
            {
                TKPCI_SetFreqFromMinSpeed1(setPower.fFreqMin, BufferDatas, ref iAddrIndex, type);
                TKPCI_SetFreqFromMaxSpeed1(setPower.fFreqMax, BufferDatas, ref iAddrIndex, type);
                TKPCI_APFreqForPulse1(setPower.fFreqMin, setPower.fFreqMax, setPower.pipeSpeedMin, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex, type);
            }

            return 0;
        }
        /// <summary>
        /// Same sequence as TKPCI_BufferCommand_SetPower, but the min-speed power uses the _Ladder
        /// command. No type is passed, so the calls fall back to their default. The frequency
        /// commands always come from the pre-10 family, whatever iCardVersion is.
        /// </summary>
        public int TKPCI_BufferCommand_SetPower_Ladder(int iWave, byte[] BufferDatas, ref int iAddrIndex, TKPCI_SetPower setPower, TKPCI_Mark_Fly markFly)
        {
            TKPCI_APSetPower(iWave, BufferDatas, ref iAddrIndex);
            TKPCI_SetMinSpeedFromPower(setPower.pipeSpeedMin, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            TKPCI_SetMaxSpeedFromPower(setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            TKPCI_SetPowerFromMinSpeed_Ladder(setPower.fPowerMin, BufferDatas, ref iAddrIndex);
            TKPCI_SetPowerFromMaxSpeed(setPower.fPowerMax, BufferDatas, ref iAddrIndex);
            TKPCI_APPowerForPulse(setPower.fPowerMin, setPower.fPowerMax, setPower.pipeSpeedMin, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            TKPCI_SetFreqFromMinSpeed(setPower.fFreqMin, BufferDatas, ref iAddrIndex);
            TKPCI_SetFreqFromMaxSpeed(setPower.fFreqMax, BufferDatas, ref iAddrIndex);
            TKPCI_APFreqForPulse(setPower.fFreqMin, setPower.fFreqMax, setPower.pipeSpeedMin, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);

            return 0;
        }
        /// <summary>
        /// Static arc that records no points. It truncates the step count, writes nTime − 1 stepped
        /// commands, then the exact end, which is written even when nTime ≤ 1. Example: dTime 3.9
        /// gives nTime 3, so commands at start+step and start+2·step, then start+fRotAngle.
        /// </summary>
        public int TKPCI_BufferCommand_Circle(int ulCardNumber, TKPCI_Circle circle, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen)
        {
            double dCenterX = circle.fCenterPointX;
            double dCenterY = circle.fCenterPointY;
            double dR = circle.fR;
            double dLineStartX = 0;
            double dLineStartY = 0;
            double dLineEndX = 0;
            double dLineEndY = 0;
            double dStartAngle = circle.fStartAngle;
            double dSpeed = MarkPen.fSpeed / 100000;
            double dlen = Math.PI * 2 * dR * Math.Abs(circle.fRotAngle) / 360;
            double dTime = dlen / dSpeed;
            double dAngleStep = circle.fRotAngle / dTime;
            double dAngle = dStartAngle + dAngleStep;
            double dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
            double dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);

            int nTime = (int)dTime;

            for (int i = 1; i < nTime; i++)
            {
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dxx, dyy, BufferDatas, ref iAddrIndex, opticPara);
                dAngle += dAngleStep;
                dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
                dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);
            }
            // The end angle comes from the start angle plus the full rotation, not from summed
            // steps, so step rounding does not move it.
            dAngle = dStartAngle + circle.fRotAngle;
            dxx = dCenterX + dR * Math.Cos(dAngle * Math.PI / 180);
            dyy = dCenterY + dR * Math.Sin(dAngle * Math.PI / 180);

           PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dxx, dyy, BufferDatas, ref iAddrIndex, opticPara);
            

            return 0;
        }
    }
}
