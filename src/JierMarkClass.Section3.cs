/*
 * Builds one section of the winding-machine tab cut as a sequence of laser mark entries, read from
 * the section geometry in jmcListJierObj[index] and from J/S/B zone heights in listcutParam
 * (indices 1–3 on the left, 6–8 on the right). It first works out where each corner arc must be
 * split and where the B, slope and J lines begin and end. Each piece is then queued in the local
 * objects list, turned into an array on objList and appended to objLists. Before each append,
 * pen.fSpeed and objList.iWave are switched to the parameter group of the zone being cut. The same
 * obj and objList variables are reused for every entry, so each step sets every field it needs
 * before adding. Optional mark-hole steps hook in on the left (LocationHoleDesign) or at the
 * bottom line (CenterLocation), depending on jmcMarkHoleParam.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        #region 卷绕机特殊方法
        // 卷绕机 段逻辑上下左右步骤
        private void Section3(TKPCI_ObjectList objList, List<TKPCI_ObjectList> objLists, ref TKPCI_Mark_Fly markFly, ELW_MARK_PEN pen, int index)
        {
            // 边角的参数   1上1左下2左左上3左
            List<PowerCutParam> listcutParam = FormClassParam.Clone<PowerCutParam>(jmcCutParamList);
            // Appends this section's cut entries to objLists in path order. The order is the left
            // ladder arcs and line, then the bottom-left arc, B line, slope, J line and top-left
            // arc. Next comes the bottom line, optionally with a locating mark. Last come the
            // top-right arc, J line, slope, B line, bottom-right arc, the right ladder line and
            // arcs, and the type 6 line back to the offset.
            List<TKPCI_Object> objects = new List<TKPCI_Object>();
            //需要清0，防止带入非0值
            TKPCI_Object obj = new TKPCI_Object { };
            //根据参数组装一系列线圆的路径集合 1上1左下2左左上3左
            JiErSectionParam paramList = new JiErSectionParam(jmcCutParamList);
            // paramObj supplies every precomputed line and arc of this section. index must be
            // valid both here and in jmcJiErSizeParams, which the final return line reads.
            JierObject paramObj = jmcListJierObj[index];
            // RightParamSync runs before any pen parameters are read from paramList, so every
            // later read of the right-side groups sees the synced values.
            if (jmcCutParamList[6].BUser)//判断右侧极片参数与左侧是否相同
                paramList.RightParamSync();/////判断左右参数是否同步


            // The ladder group is cut with the left B speed and wave, whatever the zone heights
            // are.
            pen.fSpeed = paramList.fLBParam.fSpeed;
            objList.iWave = paramList.fLBParam.iWave;
            objects.Clear();
            //梯形圆角1的左侧 --4   以Y轴上的圆心为定位点绘制
            obj.fCenterPointX1 = paramObj.LeftLadderArc1.fCenterPointX;
            obj.fCenterPointY1 = paramObj.LeftLadderArc1.fCenterPointY;
            obj.fR1 = paramObj.LeftLadderArc1.fR;
            obj.fStartAngle = paramObj.LeftLadderArc1.fStartAngle;
            obj.fRotAngle = paramObj.LeftLadderArc1.fRotAngle;
            obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0; obj.iType = 3;
            objects.Add(obj);
            obj.fCenterPointX1 = paramObj.LeftLadderArc2.fCenterPointX;
            obj.fCenterPointY1 = paramObj.LeftLadderArc2.fCenterPointY;
            obj.fR1 = paramObj.LeftLadderArc2.fR;
            obj.fStartAngle = paramObj.LeftLadderArc2.fStartAngle;
            obj.fRotAngle = paramObj.LeftLadderArc2.fRotAngle;
            obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0; obj.iType = 3;
            objects.Add(obj);
            //梯形线段1左侧 --3  以Y轴上的圆心为定位点绘制
            obj.fLineStartPointX = paramObj.LeftLadderLine.dStartX;
            obj.fLineStartPointY = paramObj.LeftLadderLine.dStartY;
            obj.fLineEndPointX = paramObj.LeftLadderLine.dEndX;
            obj.fLineEndPointY = paramObj.LeftLadderLine.dEndY;
            obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0; obj.iType = 1;
            objects.Add(obj);
            // Both ladder arcs and the ladder line go out together as one entry of three objects.
            objList.obj = objects.ToArray();
            objList.iObjectCounts = objects.Count();
            objLists.Add(objList);
            //计算出了底线两端到极片边缘线的距离  左边线
            float leftY = 0;
            // leftY is the height along the left edge where the B line ends. When H1+H2 is smaller
            // than the top-corner radius, the shortfall (H1+H2−R) is also added in. Example: H1=1,
            // H2=0.5, R=2 gives an extra −0.5.
            if (listcutParam[1].FHeight + listcutParam[2].FHeight < paramObj.CircleLeftTopCorner.fR)
            {
                leftY = jmcOpticParam.fOffsetY + listcutParam[3].FHeight - paramObj.LineLeft.dStartY - paramObj.LeftLadderArc1.fR - paramObj.CircleLeftTopCorner.fR + listcutParam[1].FHeight + listcutParam[2].FHeight;

            }
            else
            {
                // When the plain difference is negative, the offset and LineLeft terms are
                // sign-flipped. Example: offsetY=10, H3=2, dStartY=5, arc R=1 gives 10+2−5−1=6,
                // which is not negative, so the else branch yields 6.
                if (jmcOpticParam.fOffsetY + listcutParam[3].FHeight - paramObj.LineLeft.dStartY - paramObj.LeftLadderArc1.fR < 0)
                    leftY = -jmcOpticParam.fOffsetY + listcutParam[3].FHeight + paramObj.LineLeft.dStartY - paramObj.LeftLadderArc1.fR;
                else
                    leftY = jmcOpticParam.fOffsetY + listcutParam[3].FHeight - paramObj.LineLeft.dStartY - paramObj.LeftLadderArc1.fR;
            }

            float leftX = 0;
            float LBRotAngle = paramObj.CircleLeftBottomCorner.fRotAngle;
            float rightY = 0f;
            // rightY is the top of the slope: leftY plus H2, minus (R−H1) when H1 falls short of
            // the top-corner radius. Example: leftY=6, H2=1, H1=3, R=2 gives rightY=7.
            if (listcutParam[1].FHeight < paramObj.CircleLeftTopCorner.fR)
                rightY = leftY + listcutParam[2].FHeight - paramObj.CircleLeftTopCorner.fR + listcutParam[1].FHeight;
            else
                rightY = leftY + listcutParam[2].FHeight;

            // A negative leftY means the B zone ends inside the bottom-left corner arc. leftY is
            // then clamped to 0 and the arc is split instead.
            if (leftY < 0)
            {
                leftX = paramObj.CircleLeftBottomCorner.fR - listcutParam[3].FHeight;
                // The split angle is the degrees whose cosine is (R−H3)/R. Example: R=2, H3=1
                // gives acos(0.5)=60°. The ratio must stay within −1..1, so H3 is expected between
                // 0 and 2R.
                LBRotAngle = (float)(Math.Acos(leftX / paramObj.CircleLeftBottomCorner.fR) * 180 / (Math.PI));
                leftY = 0;
            }

            float leftXX = 0f;
            float rightYY = 0f;
            //分界线是90的话Math.Tan(90)无法计算
            if (paramObj.CircleLeftBottomCorner.fRotAngle != 90)
            {
                // leftXX and rightYY are the horizontal shifts of the points at heights leftY and
                // rightY along an edge inclined at the corner's angle. Example: leftY=6 at 60°
                // gives 6/1.732≈3.46. At 90° both stay 0 and the edge is treated as vertical.
                leftXX = leftY / (float)Math.Tan(paramObj.CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
                rightYY = rightY / (float)Math.Tan(paramObj.CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
            }

            // LTRotAngle defaults to the full top-corner sweep. It is only shortened when H1 is
            // non-zero and smaller than the top-corner radius.
            float topLeftX = 0;
            float LTRotAngle = paramObj.CircleLeftTopCorner.fRotAngle;
            if (listcutParam[1].FHeight < paramObj.CircleLeftTopCorner.fR && 0 != listcutParam[1].FHeight)
            {
                topLeftX = paramObj.CircleLeftTopCorner.fR - listcutParam[1].FHeight;
                // The angle of the point where the J zone meets the top arc is acos((R−H1)/R)
                // shifted by −90°. Example: R=2, H1=1 gives 60−90=−30°.
                LTRotAngle = (float)(Math.Acos(topLeftX / paramObj.CircleLeftTopCorner.fR) * 180 / (Math.PI)) - 90;
            }

            // With location 0, the mark hole is drawn before this section's corner cuts. It is
            // drawn only for the section one before the configured one.
            if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHLocation == 0)
            {
                // The mark section is counted from iBeginSection, wrapping by the section count.
                // Example: begin=5, IMHSection=2, Count=8 gives 2−5+8=5, so it matches when index
                // is 6.
                if ((jmcMarkHoleParam.IMHSection >= jmcJiPianParam2.iBeginSection && (jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection) == index - 1) ||
                    (jmcMarkHoleParam.IMHSection < jmcJiPianParam2.iBeginSection && (jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection + jmcJiErSizeParams.Count) == index - 1))
                {
                    LocationHoleDesign(objLists, pen, jmcOpticParam.fOffsetX, jmcOpticParam.fOffsetY, paramList.fMHParam.iWave, paramList, false);
                }
            }

            // The first part of the bottom-left arc uses B if the B height is set, otherwise S,
            // otherwise J. This is the same priority that the other corner pieces use.
            if (listcutParam[3].FHeight > 0)
            {
                pen.fSpeed = paramList.fLBParam.fSpeed;
                objList.iWave = paramList.fLBParam.iWave;
            }
            else if (listcutParam[2].FHeight > 0)
            {
                pen.fSpeed = paramList.fLSParam.fSpeed;
                objList.iWave = paramList.fLSParam.iWave;
            }
            else
            {
                pen.fSpeed = paramList.fLJParam.fSpeed;
                objList.iWave = paramList.fLJParam.iWave;
            }
            if (paramObj.CircleLeftBottomCorner.fR > 0)
            {
                // The first part sweeps LBRotAngle from the arc start. When leftY was not
                // negative, LBRotAngle is still the full sweep, so this single arc covers the
                // whole corner. It is skipped when the sweep is 0.
                if (LBRotAngle != 0)
                {
                    objects.Clear();
                    //左上角圆弧 1  
                    obj.fCenterPointX1 = paramObj.CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = paramObj.CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = paramObj.CircleLeftBottomCorner.fR;
                    obj.fStartAngle = paramObj.CircleLeftBottomCorner.fStartAngle;
                    obj.fRotAngle = LBRotAngle;
                    obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0; obj.iType = 3;
                    objects.Add(obj);
                    objList.obj = objects.ToArray();
                    objList.iObjectCounts = objects.Count();
                    objLists.Add(objList);
                }

                //算到分界线的弧度时，实际下面拐角角度大于只做左下角出现一道白边。如果算出的角度小于分界角度在进行执行
                if (LBRotAngle < paramObj.CircleLeftBottomCorner.fRotAngle)
                {
                    // Only reached when the corner was split. The remainder takes S if H2 is set,
                    // else J if H1 is set. If both are 0, the pen chosen before the first part
                    // stays.
                    if (listcutParam[2].FHeight > 0)
                    {
                        pen.fSpeed = paramList.fLSParam.fSpeed;
                        objList.iWave = paramList.fLSParam.iWave;
                    }
                    else if (listcutParam[1].FHeight > 0)
                    {
                        pen.fSpeed = paramList.fLJParam.fSpeed;
                        objList.iWave = paramList.fLJParam.iWave;
                    }

                    objects.Clear();
                    //左上角圆弧 1  
                    obj.fCenterPointX1 = paramObj.CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = paramObj.CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = paramObj.CircleLeftBottomCorner.fR;
                    // The remainder starts where the first part ended. Example: start 180, full
                    // sweep 90, LBRotAngle 60 gives a start of 240 and a sweep of 30.
                    obj.fStartAngle = paramObj.CircleLeftBottomCorner.fStartAngle + LBRotAngle;
                    obj.fRotAngle = paramObj.CircleLeftBottomCorner.fRotAngle - LBRotAngle;
                    obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0; obj.iType = 3;
                    objects.Add(obj);
                    objList.obj = objects.ToArray();
                    objList.iObjectCounts = objects.Count();
                    objLists.Add(objList);
                }
            }
            // The B line exists only when leftY stayed positive. It rises from LineLeft's start by
            // leftY and shifts by leftXX along the inclined edge.
            if (leftY > 0)
            {
                pen.fSpeed = paramList.fLBParam.fSpeed;
                objList.iWave = paramList.fLBParam.iWave;
                objects.Clear();
                //左边 --2
                obj.fLineStartPointX = paramObj.LineLeft.dStartX;
                obj.fLineStartPointY = paramObj.LineLeft.dStartY;
                obj.fLineEndPointX = paramObj.LineLeft.dStartX + leftXX;
                obj.fLineEndPointY = paramObj.LineLeft.dStartY + leftY;
                obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0; obj.iType = 1;
                objects.Add(obj);
                objList.obj = objects.ToArray();
                objList.iObjectCounts = objects.Count();
                objLists.Add(objList);
            }
            // The slope joins the end of the B line (leftXX, leftY) to (rightYY, rightY) relative
            // to LineLeft's start. It is drawn only when the S height is positive.
            if (listcutParam[2].FHeight > 0)
            {
                pen.fSpeed = paramList.fLSParam.fSpeed;
                objList.iWave = paramList.fLSParam.iWave;
                objects.Clear();
                //左倾斜    
                obj.fLineStartPointX = paramObj.LineLeft.dStartX + leftXX;
                obj.fLineStartPointY = paramObj.LineLeft.dStartY + leftY;
                obj.fLineEndPointX = paramObj.LineLeft.dStartX + rightYY;
                obj.fLineEndPointY = paramObj.LineLeft.dStartY + rightY;
                obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0; obj.iType = 1;
                objects.Add(obj);
                objList.obj = objects.ToArray();
                objList.iObjectCounts = objects.Count();
                objLists.Add(objList);
            }

            // The J line is drawn only when H1 exceeds the top-corner radius. Otherwise the J zone
            // lies entirely within the top arc.
            if (listcutParam[1].FHeight > paramObj.CircleLeftTopCorner.fR)
            {
                pen.fSpeed = paramList.fLJParam.fSpeed;
                objList.iWave = paramList.fLJParam.iWave;
                objects.Clear();
                //左定位区
                obj.fLineStartPointX = paramObj.LineLeft.dStartX + rightYY;
                obj.fLineStartPointY = paramObj.LineLeft.dStartY + rightY;
                obj.fLineEndPointX = paramObj.LineLeft.dEndX;
                obj.fLineEndPointY = paramObj.LineLeft.dEndY;
                obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0; obj.iType = 1;
                objects.Add(obj);
                objList.obj = objects.ToArray();
                objList.iObjectCounts = objects.Count();
                objLists.Add(objList);
            }
            // H3 cancels on both sides, so this test reduces to H1+H2 < R of the top corner: B
            // when the arc starts inside the B zone, S when only H1 < R, else J.
            if (listcutParam[3].FHeight > listcutParam[3].FHeight + listcutParam[2].FHeight + listcutParam[1].FHeight - paramObj.CircleLeftTopCorner.fR)
            {
                pen.fSpeed = paramList.fLBParam.fSpeed;
                objList.iWave = paramList.fLBParam.iWave;
            }
            else if (listcutParam[1].FHeight < paramObj.CircleLeftTopCorner.fR)
            {
                pen.fSpeed = paramList.fLSParam.fSpeed;
                objList.iWave = paramList.fLSParam.iWave;
            }
            else
            {
                pen.fSpeed = paramList.fLJParam.fSpeed;
                objList.iWave = paramList.fLJParam.iWave;
            }
            // objects is cleared before the branch, so no earlier entry leaks into the top-corner
            // entries.
            objects.Clear();
            if (paramObj.CircleLeftTopCorner.fR > 0)
            {
                if (LTRotAngle != 0)
                {
                    //左上角圆弧 1  
                    obj.fCenterPointX1 = paramObj.CircleLeftTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = paramObj.CircleLeftTopCorner.fCenterPointY;
                    obj.fR1 = paramObj.CircleLeftTopCorner.fR;
                    obj.fStartAngle = paramObj.CircleLeftTopCorner.fStartAngle;
                    // The first part sweeps LTRotAngle, which is the full sweep unless H1
                    // shortened it. With the full sweep, no remainder follows.
                    obj.fRotAngle = LTRotAngle;
                    obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objects.Add(obj);
                    objList.obj = objects.ToArray();
                    objList.iObjectCounts = objects.Count();
                    objLists.Add(objList);
                }

                // The part of the top arc past the split lies in the J zone if H1 is set, falling
                // back to S and then B.
                objects.Clear();
                //左下角圆弧 1 
                if (listcutParam[1].FHeight > 0)
                {
                    pen.fSpeed = paramList.fLJParam.fSpeed;
                    objList.iWave = paramList.fLJParam.iWave;
                }
                else if (listcutParam[2].FHeight > 0)
                {
                    pen.fSpeed = paramList.fLSParam.fSpeed;
                    objList.iWave = paramList.fLSParam.iWave;
                }
                else
                {
                    pen.fSpeed = paramList.fLBParam.fSpeed;
                    objList.iWave = paramList.fLBParam.iWave;
                }

                // Absolute values are compared because the split angle comes out negative.
                // Example: LTRotAngle −30 with a full sweep of −90 gives a remainder starting at
                // start−30 and sweeping −60.
                if (Math.Abs(LTRotAngle) < Math.Abs((float)paramObj.CircleLeftTopCorner.fRotAngle))
                {
                    obj.fCenterPointX1 = paramObj.CircleLeftTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = paramObj.CircleLeftTopCorner.fCenterPointY;
                    obj.fR1 = paramObj.CircleLeftTopCorner.fR;
                    obj.fStartAngle = paramObj.CircleLeftTopCorner.fStartAngle + LTRotAngle;
                    obj.fRotAngle = paramObj.CircleLeftTopCorner.fRotAngle - LTRotAngle;
                    obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objects.Add(obj);
                    objList.obj = objects.ToArray();
                    objList.iObjectCounts = objects.Count();
                    objLists.Add(objList);
                }
            }

            //底部方向决定激光参数
            pen.fSpeed = paramList.fTJParam.fSpeed;
            objList.iWave = paramList.fTJParam.iWave;
            // With location 1, the mark sits on this section's own bottom line. The same wrapped
            // section count is used, compared with index itself instead of index−1.
            if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHLocation == 1)
            {
                //在右侧画线有中间MARK时把底线减一半画三段MARK
                if ((jmcMarkHoleParam.IMHSection >= jmcJiPianParam2.iBeginSection && (jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection) == index) ||
                 (jmcMarkHoleParam.IMHSection < jmcJiPianParam2.iBeginSection && (jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection + jmcJiErSizeParams.Count) == index))
                {
                    // CenterLocation receives the current obj, pen and objList and emits the
                    // bottom line in place of the plain LineTop entry.
                    CenterLocation(objects, obj, pen, objList, objLists, paramList);
                }
                else
                {
                    objects.Clear();
                    //底边
                    obj.fLineStartPointX = paramObj.LineTop.dStartX;
                    obj.fLineStartPointY = paramObj.LineTop.dStartY;
                    obj.fLineEndPointX = paramObj.LineTop.dEndX;
                    obj.fLineEndPointY = paramObj.LineTop.dEndY;
                    obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0; obj.iType = 1;
                    objects.Add(obj);
                    objList.obj = objects.ToArray();
                    objList.iObjectCounts = objects.Count();
                    objLists.Add(objList);
                }
            }
            else
            {
                // Without mark holes, the bottom line is the plain LineTop segment as one entry.
                objects.Clear();
                //底边
                obj.fLineStartPointX = paramObj.LineTop.dStartX;
                obj.fLineStartPointY = paramObj.LineTop.dStartY;
                obj.fLineEndPointX = paramObj.LineTop.dEndX;
                obj.fLineEndPointY = paramObj.LineTop.dEndY;
                obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0; obj.iType = 1;
                objects.Add(obj);
                objList.obj = objects.ToArray();
                objList.iObjectCounts = objects.Count();
                objLists.Add(objList);
            }

            //计算出了底线两端到极片边缘线的距离


            float rightLeftY = jmcOpticParam.fOffsetY + listcutParam[8].FHeight - paramObj.LineRight.dEndY - paramObj.RightLadderArc1.fR;
            // The right side mirrors the left calculation using heights 6, 7 and 8 and the right
            // ladder arc. The sign flip applies only when the plain value is negative.
            if (listcutParam[6].FHeight + listcutParam[7].FHeight < paramObj.CircleLeftTopCorner.fR)
            {
                rightLeftY = jmcOpticParam.fOffsetY + listcutParam[8].FHeight - paramObj.LineRight.dEndY - paramObj.RightLadderArc1.fR - paramObj.CircleRightTopCorner.fR + listcutParam[6].FHeight + listcutParam[7].FHeight;
            }
            else if (rightLeftY < 0)
            {
                // Example: offsetY=10, H8=2, dEndY=15, arc R=1 gives 10+2−15−1=−4, so this becomes
                // −10+2+15−1=6.
                rightLeftY = -jmcOpticParam.fOffsetY + listcutParam[8].FHeight + paramObj.LineRight.dEndY - paramObj.RightLadderArc1.fR;
            }

            float rightLeftX = 0;
            float RBRotAngle = paramObj.CircleRightBottomCorner.fRotAngle;
            float rightRightY = 0f;
            // Same rule as the left rightY: the slope top is rightLeftY plus H7, minus (R−H6) when
            // H6 is below the top-right radius.
            if (listcutParam[6].FHeight < paramObj.CircleRightTopCorner.fR)
                rightRightY = rightLeftY + listcutParam[7].FHeight - paramObj.CircleRightTopCorner.fR + listcutParam[6].FHeight;
            else
                rightRightY = rightLeftY + listcutParam[7].FHeight;

            // A negative value means the B zone ends inside the bottom-right arc. The value is
            // clamped to 0 and the arc split angle comes from acos((R−H8)/R), as on the left.
            if (rightLeftY < 0)
            {
                rightLeftX = paramObj.CircleRightBottomCorner.fR - listcutParam[8].FHeight;
                RBRotAngle = (float)(Math.Acos(rightLeftX / paramObj.CircleRightBottomCorner.fR) * 180 / (Math.PI));
                rightLeftY = 0;
            }

            float rightLeftXX = 0f;
            float rightRightYY = 0f;
            ////分界线是90的话Math.Tan(90)无法计算
            if (paramObj.CircleRightBottomCorner.fRotAngle != 90)
            {
                rightLeftXX = rightLeftY / (float)Math.Tan(paramObj.CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
                rightRightYY = rightRightY / (float)Math.Tan(paramObj.CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
            }

            float topRightX = 0;
            float RTRotAngle = paramObj.CircleRightTopCorner.fRotAngle;
            // Same split rule as the left top corner, but using H6 and the top-right radius. When
            // H6 is 0 or at least R, the full sweep is kept.
            if (listcutParam[6].FHeight < paramObj.CircleRightTopCorner.fR && 0 != listcutParam[6].FHeight)
            {
                topRightX = paramObj.CircleRightTopCorner.fR - listcutParam[6].FHeight;
                RTRotAngle = (float)(Math.Acos(topRightX / paramObj.CircleRightTopCorner.fR) * 180 / (Math.PI)) - 90;
            }
            //纵向方向决定激光参数  方向相反则以下的参数全部相反
            if (listcutParam[6].BUser)//判断右侧极片参数与左侧是否相同
            {
                //刚才计算出来的右侧数据，从左上角开始绘制
                rightLeftY = leftY;
                // When synced, every derived right-side value is replaced by its left counterpart,
                // so the right path reuses the left geometry offsets.
                RBRotAngle = LBRotAngle;
                rightRightY = rightY;
                rightLeftXX = leftXX;
                rightRightYY = rightYY;
                RTRotAngle = LTRotAngle;
                topRightX = topLeftX;
                // Heights 1, 2 and 3 are written into entries 6, 7 and 8 through a local variable,
                // so the later checks on 6–8 follow the left heights.
                PowerCutParam cutParam = listcutParam[6];//右侧极片参数定义1.2.3
                cutParam.FHeight = listcutParam[1].FHeight;
                listcutParam[6] = cutParam;
                cutParam = listcutParam[7];
                cutParam.FHeight = listcutParam[2].FHeight;
                listcutParam[7] = cutParam;
                cutParam = listcutParam[8];
                cutParam.FHeight = listcutParam[3].FHeight;
                listcutParam[8] = cutParam;
            }

            // The right side is cut in reverse order, starting at the top corner. The pen
            // therefore prefers J, then S, then B.
            if (listcutParam[6].FHeight > 0)
            {
                pen.fSpeed = paramList.fRJParam.fSpeed;
                objList.iWave = paramList.fRJParam.iWave;
            }
            else if (listcutParam[7].FHeight > 0)
            {
                pen.fSpeed = paramList.fRSParam.fSpeed;
                objList.iWave = paramList.fRSParam.iWave;
            }
            else
            {
                pen.fSpeed = paramList.fRBParam.fSpeed;
                objList.iWave = paramList.fRBParam.iWave;
            }
            objects.Clear();
            if (paramObj.CircleRightTopCorner.fR > 0)
            {
                if (RTRotAngle != 0)
                {
                    //右上角圆弧 1
                    obj.fCenterPointX1 = paramObj.CircleRightTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = paramObj.CircleRightTopCorner.fCenterPointY;
                    obj.fR1 = paramObj.CircleRightTopCorner.fR;
                    obj.fStartAngle = paramObj.CircleRightTopCorner.fStartAngle;
                    obj.fRotAngle = RTRotAngle;
                    obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0; obj.iType = 3;
                    objects.Add(obj);
                }
                // The entry is appended even when RTRotAngle is 0 and nothing was queued, so
                // objLists then gains an entry with zero objects.
                objList.obj = objects.ToArray();
                objList.iObjectCounts = objects.Count();
                objLists.Add(objList);

                //右侧倾斜
                objects.Clear();
                if (listcutParam[7].FHeight > 0)//只要右侧极片高度不为0右下就是右斜的参数
                {
                    pen.fSpeed = paramList.fRSParam.fSpeed;
                    objList.iWave = paramList.fRSParam.iWave;
                }
                else
                {
                    pen.fSpeed = paramList.fRBParam.fSpeed;
                    objList.iWave = paramList.fRBParam.iWave;
                }
                // The remainder is drawn only while the split angle lies past the full sweep in
                // the positive direction. Example: full −90 and RTRotAngle −30 gives 60 > 0, so a
                // −60 sweep follows.
                if (RTRotAngle - paramObj.CircleRightTopCorner.fRotAngle > 0)
                {
                    obj.fCenterPointX1 = paramObj.CircleRightTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = paramObj.CircleRightTopCorner.fCenterPointY;
                    obj.fR1 = paramObj.CircleRightTopCorner.fR;
                    obj.fStartAngle = paramObj.CircleRightTopCorner.fStartAngle + RTRotAngle;
                    obj.fRotAngle = paramObj.CircleRightTopCorner.fRotAngle - RTRotAngle;
                    obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0; obj.iType = 3;
                    objects.Add(obj);
                    objList.obj = objects.ToArray();
                    objList.iObjectCounts = objects.Count();
                    objLists.Add(objList);
                }
            }

            // The right J line runs from LineRight's start down to the slope top. It is drawn only
            // when H6 exceeds the top-right radius.
            if (listcutParam[6].FHeight > paramObj.CircleRightTopCorner.fR)
            {
                pen.fSpeed = paramList.fRJParam.fSpeed;
                objList.iWave = paramList.fRJParam.iWave;
                objects.Clear();
                //右侧定位区
                obj.fLineStartPointX = paramObj.LineRight.dStartX;
                obj.fLineStartPointY = paramObj.LineRight.dStartY;
                // On the right, the X offsets are subtracted rather than added, mirroring the left
                // edge.
                obj.fLineEndPointX = paramObj.LineRight.dEndX - rightRightYY;
                obj.fLineEndPointY = paramObj.LineRight.dEndY + rightRightY;
                obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0; obj.iType = 1;
                objects.Add(obj);
                objList.obj = objects.ToArray();
                objList.iObjectCounts = objects.Count();
                objLists.Add(objList);
            }
            if (listcutParam[7].FHeight > 0)
            {
                pen.fSpeed = paramList.fRSParam.fSpeed;
                objList.iWave = paramList.fRSParam.iWave;
                objects.Clear();
                //右侧斜线
                obj.fLineStartPointX = paramObj.LineRight.dEndX - rightRightYY;
                obj.fLineStartPointY = paramObj.LineRight.dEndY + rightRightY;
                obj.fLineEndPointX = paramObj.LineRight.dEndX - rightLeftXX;
                obj.fLineEndPointY = paramObj.LineRight.dEndY + rightLeftY;
                obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0; obj.iType = 1;
                objects.Add(obj);
                objList.obj = objects.ToArray();
                objList.iObjectCounts = objects.Count();
                objLists.Add(objList);
            }
            // The right B line runs from the end of the slope down to LineRight's end. It is
            // skipped when rightLeftY was clamped to 0.
            if (rightLeftY > 0)
            {
                pen.fSpeed = paramList.fRBParam.fSpeed;
                objList.iWave = paramList.fRBParam.iWave;
                objects.Clear();
                //左下角竖线的上部分
                obj.fLineStartPointX = paramObj.LineRight.dEndX - rightLeftXX;
                obj.fLineStartPointY = paramObj.LineRight.dEndY + rightLeftY;
                obj.fLineEndPointX = paramObj.LineRight.dEndX;
                obj.fLineEndPointY = paramObj.LineRight.dEndY;
                obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0; obj.iType = 1;
                objects.Add(obj);
                objList.obj = objects.ToArray();
                objList.iObjectCounts = objects.Count();
                objLists.Add(objList);
            }
            if (paramObj.CircleRightBottomCorner.fR > 0)
            {
                // A split arc is drawn as its first part (S pen, skipped at zero sweep) followed
                // by the remainder. Otherwise the whole corner is drawn as one arc with the B pen.
                if (RBRotAngle < paramObj.CircleRightBottomCorner.fRotAngle)
                {
                    if (RBRotAngle != 0)
                    {
                        pen.fSpeed = paramList.fRSParam.fSpeed;
                        objList.iWave = paramList.fRSParam.iWave;
                        objects.Clear();
                        //右下角圆弧
                        obj.fCenterPointX1 = paramObj.CircleRightBottomCorner.fCenterPointX;
                        obj.fCenterPointY1 = paramObj.CircleRightBottomCorner.fCenterPointY;
                        obj.fR1 = paramObj.CircleRightBottomCorner.fR;
                        obj.fStartAngle = paramObj.CircleRightBottomCorner.fStartAngle;
                        obj.fRotAngle = RBRotAngle;
                        obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                        obj.iObjectIndex = 0; obj.iType = 3;
                        objects.Add(obj);
                        objList.obj = objects.ToArray();
                        objList.iObjectCounts = objects.Count();
                        objLists.Add(objList);
                    }

                    if (listcutParam[8].FHeight > 0)
                    {
                        pen.fSpeed = paramList.fRBParam.fSpeed;
                        objList.iWave = paramList.fRBParam.iWave;
                    }
                    else if (listcutParam[7].FHeight > 0)
                    {
                        pen.fSpeed = paramList.fRSParam.fSpeed;
                        objList.iWave = paramList.fRSParam.iWave;
                    }
                    else
                    {
                        pen.fSpeed = paramList.fRJParam.fSpeed;
                        objList.iWave = paramList.fRJParam.iWave;
                    }
                    objects.Clear();
                    //左下角圆弧 1 
                    obj.fCenterPointX1 = paramObj.CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = paramObj.CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = paramObj.CircleRightBottomCorner.fR;
                    // Example: start 0, full 90, RBRotAngle 60 gives a remainder from 60 sweeping
                    // 30.
                    obj.fStartAngle = paramObj.CircleRightBottomCorner.fStartAngle + RBRotAngle;
                    obj.fRotAngle = paramObj.CircleRightBottomCorner.fRotAngle - RBRotAngle;
                    obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0; obj.iType = 3;
                    objects.Add(obj);
                    objList.obj = objects.ToArray();
                    objList.iObjectCounts = objects.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // No split was found, so the full bottom-right corner is one B arc.
                    pen.fSpeed = paramList.fRBParam.fSpeed;
                    objList.iWave = paramList.fRBParam.iWave;
                    objects.Clear();
                    //左下角圆弧 1 
                    obj.fCenterPointX1 = paramObj.CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = paramObj.CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = paramObj.CircleRightBottomCorner.fR;
                    obj.fStartAngle = paramObj.CircleRightBottomCorner.fStartAngle;
                    obj.fRotAngle = paramObj.CircleRightBottomCorner.fRotAngle;
                    obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0; obj.iType = 3;
                    objects.Add(obj);
                    objList.obj = objects.ToArray();
                    objList.iObjectCounts = objects.Count();
                    objLists.Add(objList);
                }
            }
            // The right ladder line and arcs share one entry, cut with the B parameter, mirroring
            // the left group at the start.
            pen.fSpeed = paramList.fRBParam.fSpeed;
            objList.iWave = paramList.fRBParam.iWave;
            objects.Clear();
            //梯形线段1右侧 --3  以Y轴上的圆心为定位点绘制
            obj.fLineStartPointX = paramObj.RightLadderLine.dStartX;
            obj.fLineStartPointY = paramObj.RightLadderLine.dStartY;
            obj.fLineEndPointX = paramObj.RightLadderLine.dEndX;
            obj.fLineEndPointY = paramObj.RightLadderLine.dEndY;
            obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0; obj.iType = 1;
            objects.Add(obj);
            //梯形圆角1的右侧 --3 以Y轴上的圆心为定位点绘制
            obj.fCenterPointX1 = paramObj.RightLadderArc1.fCenterPointX;
            obj.fCenterPointY1 = paramObj.RightLadderArc1.fCenterPointY;
            obj.fR1 = paramObj.RightLadderArc1.fR;
            obj.fStartAngle = paramObj.RightLadderArc1.fStartAngle;
            obj.fRotAngle = paramObj.RightLadderArc1.fRotAngle;
            obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0; obj.iType = 3;
            objects.Add(obj);
            obj.fCenterPointX1 = paramObj.RightLadderArc2.fCenterPointX;
            obj.fCenterPointY1 = paramObj.RightLadderArc2.fCenterPointY;
            obj.fR1 = paramObj.RightLadderArc2.fR;
            obj.fStartAngle = paramObj.RightLadderArc2.fStartAngle;
            obj.fRotAngle = paramObj.RightLadderArc2.fRotAngle;
            obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0; obj.iType = 3;
            objects.Add(obj);
            objList.obj = objects.ToArray();
            objList.iObjectCounts = objects.Count();
            objLists.Add(objList);
            //下边
            pen.fSpeed = paramList.fRLParam.fSpeed;
            objects.Clear();
            // The closing object is type 6, running from offsetX plus this section's fJierBackLine
            // back to the optical offset point at offsetY.
            obj.fLineStartPointX = jmcOpticParam.fOffsetX + jmcJiErSizeParams[index].fJierBackLine;
            obj.fLineStartPointY = jmcOpticParam.fOffsetY;
            obj.fLineEndPointX = jmcOpticParam.fOffsetX;
            obj.fLineEndPointY = jmcOpticParam.fOffsetY;
            obj.Pen.fPower = pen.fPower; obj.Pen.fFreq = pen.fFreq; obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0; obj.iType = 6;
            objects.Add(obj);
            objList.obj = objects.ToArray();
            // The count is set directly to 1 and the wave forced to 5, overriding the RL speed
            // group's wave, which is not read here.
            objList.iObjectCounts = 1;
            objList.iWave = 5;
            objLists.Add(objList);
        }



        #endregion
    }
}
