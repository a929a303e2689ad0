/*
 * Builds the laser mark path for one tab outline and appends it, piece by piece, to a
 * caller-supplied list of object lists. Each piece is an arc (iType 3) or a line (iType 1, and 6
 * for the closing bottom line), taken from the geometry in jmcListJierObj[index]. The pieces are
 * added in this order: left-bottom corner, left line, left-top corner, top line with an optional
 * notch, right-top corner, right line, right-bottom corner and bottom line. Near the bottom,
 * inside the band of height jmcCutParamList[3].FHeight, pieces take the LB/RB speed and wave sets,
 * and above it the LS/RS sets, so the corners and side lines are split where they cross that
 * height. One shared objList and one obj are refilled for every piece, and objLists collects the
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        /// <summary>
        /// Fills objList and appends it to objLists once per cut piece, so the output order is the
        /// cutting order. index selects both jmcListJierObj and jmcJiErSizeParams. Every object
        /// copies the pen's power and frequency unchanged. Only the speed and the list's iWave
        /// switch between the parameter sets held by jiErLine.
        /// </summary>
        private void Section1(TKPCI_ObjectList objList, List<TKPCI_ObjectList> objLists, ref TKPCI_Mark_Fly markFly, ELW_MARK_PEN pen, int index, float fTotalMulCount)
        {
            List<PowerCutParam> ListPowerCutParam = FormClassParam.Clone<PowerCutParam>(jmcCutParamList);
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            TKPCI_Object obj = new TKPCI_Object();
            // jiErLine provides one speed/wave set per segment kind (LB, LS, LJ, TJ, MH, RJ, RS,
            // RB, LL), built from jmcCutParamList, and each piece below reads from one of them.
            JiErSectionParam jiErLine = new JiErSectionParam(jmcCutParamList);
            // Only BUser of entry 6 in the cloned list is checked, and the sync runs only when it
            // is set.
            if (ListPowerCutParam[6].BUser)
            {
                jiErLine.RightParamSync();//若拐角和直线功率同步，将功率赋值给拐角
            }
            // Holds the height left over when the band of height FHeight reaches past the top of
            // the left-bottom arc. It stays 0 when that corner has radius 0 or when the band ends
            // inside the arc, and both side lines are split by it.
            float fSecondHeight = 0;      //7.27调正负极耳拐角单位功率
            // Vertical rise of the left-bottom arc over its full sweep, R·(1−cos θ). For example
            // R=2 and θ=60° give 2·(1−0.5)=1.
            float fCornerDetH = jmcListJierObj[index].CircleLeftBottomCorner.fR * (float)(1 - (Math.Cos(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180)));
            // Angle into the arc at which the rise equals FHeight, acos(1−H/R) in degrees. For
            // example R=2 and H=1 give acos(0.5)=60°. The right-bottom corner reuses this value
            // too.
            float fCornerDetAng = (float)(Math.Acos(1 - jmcCutParamList[3].FHeight / jmcListJierObj[index].CircleLeftBottomCorner.fR) * 180 / Math.PI);
            ///拐角之后的直线功率

            pen.fSpeed = jiErLine.fLBParam.fSpeed;
            // Defaults to the LB set, but every piece below sets its own speed and wave before it
            // is added.
            objList.iWave = jiErLine.fLBParam.iWave;
            #region 划拐角左下
            // A corner with radius 0 is not cut at all, and fSecondHeight then stays 0.
            if (jmcListJierObj[index].CircleLeftBottomCorner.fR > 0)
            {
                // The band ends inside the arc, so the arc is split at fCornerDetAng. With R=2,
                // θ=90° and H=1, the first 60° use LB and the remaining 30° use LS.
                if (jmcCutParamList[3].FHeight < fCornerDetH)
                {
                    // First part: from the arc start, which is its bottom end, sweeping
                    // fCornerDetAng with the LB set.
                    objs.Clear();
                    pen.fSpeed = jiErLine.fLBParam.fSpeed;
                    objList.iWave = jiErLine.fLBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle;
                    obj.fRotAngle = fCornerDetAng;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;//创建拐角
                    objs.Add(obj);
					// The current contents of objs become objList's object array, and objList is
					// appended. The same objList is then refilled for the next piece.
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                    objs.Clear();
                    // Second part: continues from where the first part ended and covers the rest
                    // of the sweep with the LS set.
                    pen.fSpeed = jiErLine.fLSParam.fSpeed;
                    objList.iWave = jiErLine.fLSParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle + fCornerDetAng;
                    obj.fRotAngle = jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle - fCornerDetAng;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;//创建拐角
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                }//if (jmcCutParamList[3].FHeight < fCornerDetH)
                else if (jmcCutParamList[3].FHeight >= fCornerDetH)
                {
                    // The band covers the whole arc, so the full arc is cut with the LB set and
                    // the extra height carries over to the left line.
                    objs.Clear();
                    pen.fSpeed = jiErLine.fLBParam.fSpeed;
                    objList.iWave = jiErLine.fLBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;//创建拐角
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);

                    // For example R=2, θ=60° (rise 1) and H=1.5 leave fSecondHeight=0.5.
                    fSecondHeight = jmcCutParamList[3].FHeight - fCornerDetH;
                    ///左底边直线功率
                }//if (jmcCutParamList[3].FHeight >= fCornerDetH)
            }//if (jmcListJierObj[index].CircleLeftBottomCorner.fR > 0)
            #endregion
            #region 划直线左底
            // When height is left over, the left line is split at that height, so its lower part
            // stays in the LB band.
            if (fSecondHeight > 0)
            {
                // Horizontal run of the leftover height, assuming the line leans at the corner's
                // sweep angle. For example 0.5/tan 60° ≈ 0.289, and at 90° the run is about 0.
                float fChangeWidth = fSecondHeight / (float)Math.Tan(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
                objs.Clear();
                pen.fSpeed = jiErLine.fLBParam.fSpeed;
                objList.iWave = jiErLine.fLBParam.iWave;
                // Lower segment: from the line start up to the point at the leftover height, with
                // the LB set.
                obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX;
                obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dStartX + fChangeWidth;
                obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dStartY + fSecondHeight;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;//创建直线
                objs.Add(obj);
				objList.obj = objs.ToArray();
				objList.iObjectCounts = objs.Count();
				objLists.Add(objList);
                // Upper segment: from that split point to the line end, with the LS set.
                objs.Clear();
                pen.fSpeed = jiErLine.fLSParam.fSpeed;
                objList.iWave = jiErLine.fLSParam.iWave;
                obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX + fChangeWidth;
                obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY + fSecondHeight;
                obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dEndX;
                obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;//创建直线
                objs.Add(obj);
				objList.obj = objs.ToArray();
				objList.iObjectCounts = objs.Count();
				objLists.Add(objList);
            }//if(fSecondHeight > 0)
            else if (fSecondHeight <= 0)
            {
                // No leftover height (including a zero-radius corner), so the whole left line uses
                // the LS set.
                objs.Clear();
                pen.fSpeed = jiErLine.fLSParam.fSpeed;
                objList.iWave = jiErLine.fLSParam.iWave;
                obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX;
                obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dEndX;
                obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;//创建直线
                objs.Add(obj);
				objList.obj = objs.ToArray();
				objList.iObjectCounts = objs.Count();
				objLists.Add(objList);
            }
            #endregion
            #region 划拐角左上
            // The left-top arc is cut with the LJ set only when its radius is positive.
            if (jmcListJierObj[index].CircleLeftTopCorner.fR > 0)
            {
                pen.fSpeed = jiErLine.fLJParam.fSpeed;
                objList.iWave = jiErLine.fLJParam.iWave;
                objs.Clear();
                obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftTopCorner.fCenterPointX;
                obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftTopCorner.fCenterPointY;
                obj.fR1 = jmcListJierObj[index].CircleLeftTopCorner.fR;
                obj.fStartAngle = jmcListJierObj[index].CircleLeftTopCorner.fStartAngle;
                obj.fRotAngle = jmcListJierObj[index].CircleLeftTopCorner.fRotAngle;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;//创建左上角
                objs.Add(obj);
				objList.obj = objs.ToArray();
				objList.iObjectCounts = objs.Count();
				objLists.Add(objList);
            }//if (jmcListJierObj[index].CircleLeftTopCorner.fR > 0)
            #endregion
            #region 划直线上底
            // Tangent length R·tan(θ/2) of the right-top corner, where PI/360 halves the angle.
            // For example R=2 and θ=90° give 2.
            float fCornerRightLen = jmcListJierObj[index].CircleRightTopCorner.fR * (float)Math.Tan(Math.Abs(jmcListJierObj[index].CircleRightTopCorner.fRotAngle) * Math.PI / 360);
            float fIncreXLen = (jmcListJierObj[index].LineTop.dEndX - jmcListJierObj[index].LineTop.dStartX) - jmcMarkHoleParam.fFlawWidth + fCornerRightLen;
            pen.fSpeed = jiErLine.fTJParam.fSpeed;
            objList.iWave = jiErLine.fTJParam.iWave;
            #region 预设凹槽参数
            // Geometry of the notch cut into the top edge next to the right-top corner, made of
            // arc1, a vertical wall, arc2, a floor line and arc3.
            float fTempSubHeight = jmcMarkHoleParam.fFlawDepth - jmcMarkHoleParam.fFlawArc1 - jmcMarkHoleParam.fFlawArc2;
            ///上底边上方切角
            float fArc1_StartAng = 90;
            // Arc2 starts at 180°, the left point of its circle, where the vertical wall ends.
            float fArc2_StartAng = 180;
            float fArc3_StartAng = 90;
            float fArc1_RotAng = 90;	///圆缺线
            // The notch's closing arc turns through the same angle as the right-top corner it
            // replaces on that section.
            float fArc3_rotAngle = Math.Abs(jmcListJierObj[index].CircleRightTopCorner.fRotAngle);
            float fLineStartX = jmcListJierObj[index].LineTop.dStartX;
            float fLineStartY = jmcListJierObj[index].LineTop.dStartY;
            ///底边T边最左点光斑坐标
            float fOffsetRightXLen = jmcListJierObj[index].CircleRightTopCorner.fR * (float)Math.Tan(Math.Abs(jmcListJierObj[index].CircleRightTopCorner.fRotAngle) * Math.PI / 360);
            ///转角多切量
            float fArc3_Redian = jmcMarkHoleParam.fFlawArc3 * (float)Math.Tan(Math.Abs(fArc3_rotAngle) * Math.PI / 360);
            ///光斑边长多切量
            float fFlawFlyOffsetRightLen = (float)Math.Sqrt(Math.Pow((jmcListJierObj[index].CircleRightTopCorner.fR), 2) - Math.Pow((jmcListJierObj[index].CircleRightTopCorner.fR - jmcMarkHoleParam.fFlawDepth), 2));
            ///光斑X到圆终点最大值
            float fFlawOffsetHeigLen = jmcMarkHoleParam.fFlawDepth / (float)Math.Tan(Math.Abs(fArc3_rotAngle) * Math.PI / 180);
            ///光斑坐标另一侧的高度多切量
            float fRightXOffsetMaxLen = fOffsetRightXLen + jmcListJierObj[index].LineTop.dEndX + fFlawOffsetHeigLen - fArc3_Redian;
            ///光斑X点最大视野偏移量
            float fRightXOffsetMinLen = jmcMarkHoleParam.fFlawWidth - fFlawOffsetHeigLen;
            ///光斑X点最小视野偏移量
            float fHeightXOffsetMin = fOffsetRightXLen - fRightXOffsetMinLen;
            ///光斑高度X点视野偏移量
            float fHeightXOffsetLen = fHeightXOffsetMin + jmcListJierObj[index].LineTop.dEndX;
            ///凹豁X点偏移量
            float fFlawStartX = fHeightXOffsetLen - jmcMarkHoleParam.fFlawArc1;
            // The notch wall X is LineTop.dEndX + tangent length − (fFlawWidth − fFlawDepth/tan
            // θ), and arc1 is centered fFlawArc1 left of and below the top line's end height. For
            // example dEndX=10, R=2, θ=90°, width 3 and arc1 0.5 give a tangent of 2, a wall X of
            // 10+2−3=9 and an arc1 center X of 8.5.
            float fFlawStartY = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawArc1;
            #endregion
            // The notch is drawn only when it is enabled and its location value is 1.
            if (jmcMarkHoleParam.BMHEnable && (jmcMarkHoleParam.IMHLocation == 1))
            {
                // IMHSection counts sections back from the last one. For example, with 5 sections,
                // IMHSection=1 selects index 3 and 0 selects the last section.
                if ((((jmcListJierObj.Count - 1) - jmcMarkHoleParam.IMHSection) == index))
                {
                    // The top line stops at arc1's center X, still using the TJ set. Its end Y is
                    // the start Y, so the line is horizontal.
                    objs.Clear();
                        obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                        obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                        obj.fLineEndPointX = fFlawStartX;
                        obj.fLineEndPointY = jmcListJierObj[index].LineTop.dStartY;
                        obj.Pen.fPower = pen.fPower;
                        obj.Pen.fFreq = pen.fFreq;
                        obj.Pen.fSpeed = pen.fSpeed;
                        obj.iObjectIndex = 0;
                        obj.iType = 1;//创建直线
                        objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                    ///光斑上边直线
                    pen.fSpeed = jiErLine.fMHParam.fSpeed;
                    // The five notch pieces all use the MH set and go into a single list entry.
                    objList.iWave = jiErLine.fMHParam.iWave;
                    objs.Clear();
                    // Arc1 runs from its top point (90°), which lies on the top line's height,
                    // clockwise 90° to its right point at the wall X.
                    obj.fCenterPointX1 = fFlawStartX;
                    obj.fCenterPointY1 = fFlawStartY;
                    obj.fR1 = jmcMarkHoleParam.fFlawArc1;
                    obj.fStartAngle = fArc1_StartAng;
                    obj.fRotAngle = -fArc1_RotAng;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);

                    // The vertical wall goes down from arc1's end to fFlawArc2 above the notch
                    // floor, where arc2 begins.
                    obj.fLineStartPointX = fHeightXOffsetLen;
                    obj.fLineStartPointY = fFlawStartY;
                    obj.fLineEndPointX = fHeightXOffsetLen;
                    obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth + jmcMarkHoleParam.fFlawArc2;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);

                    // Arc2 is centered fFlawArc2 right of and above the wall foot. It sweeps +90°
                    // from 180° to 270° and ends on the floor.
                    obj.fCenterPointX1 = fHeightXOffsetLen + jmcMarkHoleParam.fFlawArc2;
                    obj.fCenterPointY1 = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth + jmcMarkHoleParam.fFlawArc2;
                    obj.fR1 = jmcMarkHoleParam.fFlawArc2;
                    obj.fStartAngle = fArc2_StartAng;
                    obj.fRotAngle = fArc1_RotAng;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);

                    // The floor runs at top height minus fFlawDepth, stopping one arc3 tangent
                    // length short of the notch width.
                    obj.fLineStartPointX = fHeightXOffsetLen + jmcMarkHoleParam.fFlawArc2;
					obj.fLineStartPointY = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth;
					obj.fLineEndPointX = fHeightXOffsetLen + jmcMarkHoleParam.fFlawWidth - fArc3_Redian;
					obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);

                    // Arc3 starts at its top point (90°) on the floor and turns clockwise by the
                    // corner angle. It ends at (floor end + r·sin θ, floor Y − r·(1−cos θ)), where
                    // the right line picks up.
                    obj.fCenterPointX1 = fHeightXOffsetLen + jmcMarkHoleParam.fFlawWidth - fArc3_Redian;
                    obj.fCenterPointY1 = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth - jmcMarkHoleParam.fFlawArc3;
                    obj.fR1 = jmcMarkHoleParam.fFlawArc3;
                    obj.fStartAngle = fArc3_StartAng;
                    obj.fRotAngle = -fArc3_rotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
					// The entry's count comes from objs, so it covers all five notch pieces.
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                    ///转角的加工U型方式
                }///光斑在该节上
                else
                {
                    // Other sections get the full top line when the notch is enabled elsewhere.
                    objs.Clear();
                    obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineTop.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;//创建直线
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                }///不在这节上
            }///光斑标记开始处
            else
            {
                // With the notch disabled or located elsewhere, the full top line is cut with the
                // TJ set.
                objs.Clear();
                obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                obj.fLineEndPointX = jmcListJierObj[index].LineTop.dEndX;
                obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;//创建直线
                objs.Add(obj);
				objList.obj = objs.ToArray();
				objList.iObjectCounts = objs.Count();
				objLists.Add(objList);
            }
            #endregion
            #region 划右上角
            // The RJ set is applied even on the notch section, where no arc follows and the right
            // line sets its own values.
            pen.fSpeed = jiErLine.fRJParam.fSpeed;
            objList.iWave = jiErLine.fRJParam.iWave;
            objs.Clear();
            // The arc also needs a positive radius, and on the notch section it is left out
            // because arc3 covers that turn.
            if (jmcListJierObj[index].CircleRightTopCorner.fR > 0)
            {
                // On the notch section the right-top arc is skipped whenever the notch is cut.
                // This test, and the right-line test below, check BMHEnable, IMHLocation and the
                // section.
                if (((jmcListJierObj.Count - 1) - jmcMarkHoleParam.IMHSection) == index && jmcMarkHoleParam.BMHEnable && (jmcMarkHoleParam.IMHLocation == 1))
                {
                }
                else
                {
                    // The full right-top arc is cut with the RJ set.
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleRightTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleRightTopCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleRightTopCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleRightTopCorner.fStartAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleRightTopCorner.fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;//创建右上角
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                }
            }//if (jmcListJierObj[index].CircleRightTopCorner.fR > 0)
            #endregion
            #region 划右边直线
            // fRemainHeight1 holds an X coordinate and fEndY1 a Y coordinate, the start of the
            // right line on the notch section. Both stay 0 otherwise.
            float fRemainHeight1 = 0;
            float fEndY1 = 0;
            if (((jmcListJierObj.Count - 1) - jmcMarkHoleParam.IMHSection) == index && jmcMarkHoleParam.BMHEnable && (jmcMarkHoleParam.IMHLocation == 1))
            {
                // Y of arc3's end: notch floor minus fFlawArc3·(1−cos θ).
                fEndY1 = (jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth) - (jmcMarkHoleParam.fFlawArc3 * (1 - (float)Math.Cos(fArc3_rotAngle * Math.PI / 180)));
                // X of arc3's end: the floor end plus fFlawArc3·sin θ, so the right line continues
                // from the notch without a gap.
                fRemainHeight1 = fHeightXOffsetLen + jmcMarkHoleParam.fFlawWidth - fArc3_Redian + jmcMarkHoleParam.fFlawArc3 * (float)Math.Sin(fArc3_rotAngle * Math.PI / 180);///计算从哪点开始做右补直线
                // Mirrors the left side: with leftover height, the right line's lowest
                // fSecondHeight of height gets the RB set.
                if (fSecondHeight > 0)
                {
                    // Uses the left-bottom corner's angle, so both sides split at the same run and
                    // height.
                    float fChangeWidth = fSecondHeight / (float)Math.Tan(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
                    objs.Clear();
                    pen.fSpeed = jiErLine.fRSParam.fSpeed;
                    objList.iWave = jiErLine.fRSParam.iWave;
                    // Upper segment from the notch end down to the split point, with the RS set.
                    obj.fLineStartPointX = fRemainHeight1;
                    obj.fLineStartPointY = fEndY1;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX - fChangeWidth;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY + fSecondHeight;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;//创建直线
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                    objs.Clear();
                    // Lower segment from the split point to the line end, with the RB set.
                    pen.fSpeed = jiErLine.fRBParam.fSpeed;
                    objList.iWave = jiErLine.fRBParam.iWave;
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dEndX - fChangeWidth;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dEndY + fSecondHeight;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;//创建直线
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                }//if (fSecondHeight > 0)
                else if (fSecondHeight <= 0)
                {
                    // No leftover height, so everything from the notch end to the line end uses
                    // the RS set.
                    objs.Clear();
                    pen.fSpeed = jiErLine.fRSParam.fSpeed;
                    objList.iWave = jiErLine.fRSParam.iWave;
                    obj.fLineStartPointX = fRemainHeight1;
                    obj.fLineStartPointY = fEndY1;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;//创建直线
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                }
            }///光斑右边直线补全
            else
            {
                // On every other section the right line starts at LineRight's own start point and
                // is split the same way.
                if (fSecondHeight > 0)
                {
                    float fChangeWidth = fSecondHeight / (float)Math.Tan(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
                    objs.Clear();
                    pen.fSpeed = jiErLine.fRSParam.fSpeed;
                    objList.iWave = jiErLine.fRSParam.iWave;
                    // Upper segment down to fSecondHeight above the end, with the RS set.
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX - fChangeWidth;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY + fSecondHeight;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;//创建直线
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                    objs.Clear();
                    pen.fSpeed = jiErLine.fRBParam.fSpeed;
                    objList.iWave = jiErLine.fRBParam.iWave;
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dEndX - fChangeWidth;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dEndY + fSecondHeight;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;//创建直线
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                }//if (fSecondHeight > 0)
                else if (fSecondHeight <= 0)
                {
                    // The whole right line is cut with the RS set.
                    objs.Clear();
                    pen.fSpeed = jiErLine.fRSParam.fSpeed;
                    objList.iWave = jiErLine.fRSParam.iWave;
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;//创建直线
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                }
            }///划直线补直线
            #endregion
            #region 右下角划拐角
            // The split test and angle come from the left-bottom corner, so this corner is split
            // by the same amounts as the left one.
            if (jmcListJierObj[index].CircleRightBottomCorner.fR > 0)
            {
                if (jmcCutParamList[3].FHeight < fCornerDetH)
                {
                    // Mirrors the left split in reverse order: the upper sweep minus fCornerDetAng
                    // uses RS, then the last fCornerDetAng near the bottom uses RB. With θ=90° and
                    // 60°, that gives 30° RS then 60° RB.
                    objs.Clear();
                    pen.fSpeed = jiErLine.fRSParam.fSpeed;
                    objList.iWave = jiErLine.fRSParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleRightBottomCorner.fRotAngle - fCornerDetAng;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;//创建拐角
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);

                    objs.Clear();
                    pen.fSpeed = jiErLine.fRBParam.fSpeed;
                    objList.iWave = jiErLine.fRBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    // The second part starts where the first ended, at the start angle plus (sweep
                    // − fCornerDetAng).
                    obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle + jmcListJierObj[index].CircleRightBottomCorner.fRotAngle - fCornerDetAng;
                    obj.fRotAngle = fCornerDetAng;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;//创建拐角
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                }//if (jmcCutParamList[3].FHeight < fCornerDetH)
                else if (jmcCutParamList[3].FHeight >= fCornerDetH)
                {
                    // The band covers the whole arc, so the full arc is cut with the RB set.
                    objs.Clear();
                    pen.fSpeed = jiErLine.fRBParam.fSpeed;
                    objList.iWave = jiErLine.fRBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleRightBottomCorner.fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;//创建拐角
                    objs.Add(obj);
					objList.obj = objs.ToArray();
					objList.iObjectCounts = objs.Count();
					objLists.Add(objList);
                }
            }//if (jmcListJierObj[index].CircleRightBottomCorner.fR > 0)
            #endregion
            #region 底边线
            // The closing bottom line uses the LL set.
            pen.fSpeed = jiErLine.fLLParam.fSpeed;
            objList.iWave = jiErLine.fLLParam.iWave;
            objs.Clear();
            // Runs from fJierBackLine right of the optical offset back to the offset point, both
            // at the offset Y.
            obj.fLineStartPointX = jmcOpticParam.fOffsetX + jmcJiErSizeParams[index].fJierBackLine;
            obj.fLineStartPointY = jmcOpticParam.fOffsetY;
            obj.fLineEndPointX = jmcOpticParam.fOffsetX;
            obj.fLineEndPointY = jmcOpticParam.fOffsetY;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            // Uses iType 6 rather than the 1 used for every other line here.
            obj.iType = 6;//创建直线
            objs.Add(obj);
			objList.obj = objs.ToArray();
			// The count is fixed at 1 and matches the single object in objs.
			objList.iObjectCounts = 1;
			objLists.Add(objList);
            #endregion
        }
    }
}
