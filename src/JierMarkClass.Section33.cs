/*
 * Builds the laser path for one tab section from the geometry in jmcListJierObj[index]. Each side
 * is split into stretches whose lengths come from the cutting heights, the optic Y offset and the
 * corner radii, so each stretch gets its own speed and wave setting. Corner arcs are split at
 * angles found with Math.Acos, so each part of an arc takes the setting of the band it lies in.
 * When the mark-hole settings pick this section, a notch is cut into the top-right corner in place
 * of the end of the top edge and the corner arc. Shared fields of the partial class supply the
 * offsets, notch sizes and section list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace 极耳切割
{
    partial class JierMarkClass
    {
        /// <summary>
        /// 分段画极耳
        /// </summary>
        /// <param name="index">分段索引</param>
        void Section33(
            TKPCI_ObjectList objList,
            List<TKPCI_ObjectList> objLists,
            ref TKPCI_Mark_Fly markFly,
            ELW_MARK_PEN pen,
            int index)
        {
            // Draws one section as groups appended to objLists in cutting order: left
            // compensation, left side from bottom to top, top edge with optional notch, right side
            // from top to bottom, right compensation. iWave is set per group and Pen speed per
            // object, so each band switch sets pen and iWave before its objects are built. Indices
            // 1, 2 and 3 hold the left equal, slant and difference heights; 6, 7 and 8 hold the
            // right ones. All reads and the mirror writes below use jmcCutParamList1;
            // jmcCutParamList is only handed to JiErSectionParam.
            // A type 6 return line to the offset ends the section, after the right compensation.
            List<PowerCutParam> jmcCutParamList1 = FormClassParam.Clone<PowerCutParam>(jmcCutParamList);
            // Scratch list for one group: it is cleared before a group is filled and turned into
            // the group's array with ToArray, so a group holds exactly the entries added since the
            // last Clear.
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            // A single scratch object is refilled for every entry and never reset, so a line entry
            // still carries arc fields from an earlier arc and the reverse. iType tells which
            // fields are meant: 1 uses the line start and end points, 3 uses centre, radius, start
            // angle and sweep, and 6 is the closing move at the end.
            TKPCI_Object obj = new TKPCI_Object();
            // Supplies the speed and iWave for each band. In this method fLBParam goes with the
            // bottom stretch (height 3), fLSParam with the slant (height 2) and fLJParam with the
            // equal-height part (height 1). fRB, fRS and fRJ play the same roles on the right,
            // fTJParam the top edge, fMHParam the notch and fLLParam the closing move.
            JiErSectionParam jmcSectionParam = new JiErSectionParam(jmcCutParamList);

            // Geometry for this section. index must be valid for jmcListJierObj and also for
            // jmcJiErSizeParams, which the closing move reads.
            JierObject jierObject = jmcListJierObj[index];

            // Called before any band parameter is read. The same flag is tested again after the
            // right-side lengths are computed, and there it replaces them with the left-side
            // values.
            if (jmcCutParamList1[6].BUser)
            {
                jmcSectionParam.RightParamSync();
            }

            //左上补偿附加极耳
            pen.fSpeed = jmcSectionParam.fLBParam.fSpeed;
            // The left compensation group always uses the bottom-band settings. It holds two arcs
            // and then a line, each copied from jierObject as stored.
            objList.iWave = jmcSectionParam.fLBParam.iWave;
            objs.Clear();
            obj.fCenterPointX1 = jierObject.LeftLadderArc1.fCenterPointX;
            obj.fCenterPointY1 = jierObject.LeftLadderArc1.fCenterPointY;
            obj.fR1 = jierObject.LeftLadderArc1.fR;
            obj.fStartAngle = jierObject.LeftLadderArc1.fStartAngle;
            obj.fRotAngle = jierObject.LeftLadderArc1.fRotAngle;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 3;
            objs.Add(obj);
            obj.fCenterPointX1 = jierObject.LeftLadderArc2.fCenterPointX;
            obj.fCenterPointY1 = jierObject.LeftLadderArc2.fCenterPointY;
            obj.fR1 = jierObject.LeftLadderArc2.fR;
            obj.fStartAngle = jierObject.LeftLadderArc2.fStartAngle;
            obj.fRotAngle = jierObject.LeftLadderArc2.fRotAngle;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 3;
            objs.Add(obj);
            obj.fLineStartPointX = jierObject.LeftLadderLine.dStartX;
            obj.fLineStartPointY = jierObject.LeftLadderLine.dStartY;
            obj.fLineEndPointX = jierObject.LeftLadderLine.dEndX;
            obj.fLineEndPointY = jierObject.LeftLadderLine.dEndY;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 1;
            objs.Add(obj);
            objList.obj = objs.ToArray();//先追加梯形台左侧补偿
            objList.iObjectCounts = objs.Count();
            // Every group follows the same steps: set pen speed and objList.iWave, clear objs, add
            // entries that copy the current pen, then store the array and count and append
            // objList.
            objLists.Add(objList);



            //计算左侧距离顶部的距离
            float ladderLength = 0f;
            // ladderLength is the rise from the start of the left line to the top of the short
            // bottom stretch. When height 1 plus height 2 is less than the top-left radius, that
            // radius is taken off and both heights are added back. For offset 10, height 3 = 2,
            // line start Y 9 and arc radius 1, the common part is 10 + 2 − 9 − 1 = 2.
            if (jmcCutParamList1[1].FHeight + jmcCutParamList1[2].FHeight < jierObject.CircleLeftTopCorner.fR)
            {
                ladderLength = jmcOpticParam.fOffsetY //位置补偿
                                + jmcCutParamList1[3].FHeight  //补差
                                - jierObject.LineLeft.dStartY //位置补偿
                                - jierObject.LeftLadderArc1.fR //左仓高
                                - jierObject.CircleLeftTopCorner.fR //半径
                                + jmcCutParamList1[1].FHeight //左等高
                                + jmcCutParamList1[2].FHeight; //左斜高
            }
            else
            {
                // When the common part is negative, the offset and line start change sign and
                // height 3 and the arc radius keep theirs. For offset 5, height 3 = 1, start Y 8
                // and radius 0.5, the common part is −2.5, so ladderLength becomes −5 + 1 + 8 −
                // 0.5 = 3.5.
                if (jmcOpticParam.fOffsetY //位置补偿
                          + jmcCutParamList1[3].FHeight //补差
                          - jierObject.LineLeft.dStartY //位置补偿
                          - jierObject.LeftLadderArc1.fR < 0) //左仓高
                {
                    ladderLength = -jmcOpticParam.fOffsetY //位置补偿
                        + jmcCutParamList1[3].FHeight //补差
                        + jierObject.LineLeft.dStartY //位置补偿
                        - jierObject.LeftLadderArc1.fR; //左仓高
                }
                else
                {
                    ladderLength = jmcOpticParam.fOffsetY
                        + jmcCutParamList1[3].FHeight
                        - jierObject.LineLeft.dStartY
                        - jierObject.LeftLadderArc1.fR;
                }
            }

            float B1 = 0.0f;//顶下边距离下角度
            // C1 starts as the full sweep of the bottom-left arc. Unless the clamp below replaces
            // it, the whole arc is drawn as one group and no remainder is drawn.
            float C1 = jierObject.CircleLeftBottomCorner.fRotAngle;

            float ladderLength2 = 0.0f;
            // ladderLength2 is the height where the slant ends. It is computed from ladderLength
            // before the clamp below, so a negative ladderLength still lowers it. For ladderLength
            // 2, height 2 = 3 and top radius 1: with height 1 = 5 it is 5, and with height 1 = 0.5
            // it is 2 + 3 − 1 + 0.5 = 4.5.
            if (jmcCutParamList1[1].FHeight < jierObject.CircleLeftTopCorner.fR)
            {
                ladderLength2 = ladderLength + jmcCutParamList1[2].FHeight - jierObject.CircleLeftTopCorner.fR + jmcCutParamList1[1].FHeight;
            }
            else
            {
                ladderLength2 = ladderLength + jmcCutParamList1[2].FHeight;
            }

            //计算底部b1长度
            if (ladderLength < 0)
            {
                B1 = jierObject.CircleLeftBottomCorner.fR - jmcCutParamList1[3].FHeight;//距离大于底部差值时
                C1 = (float)(Math.Acos(B1 / jierObject.CircleLeftBottomCorner.fR) * 180 / Math.PI);
                ladderLength = 0;
            }
            float first_x_bottom = 0.0f;
            float first_x = 0.0f;

            //当底部角度不为90度时，计算底部B1左偏移量
            if (jierObject.CircleLeftBottomCorner.fRotAngle != 90)
            {
                first_x_bottom = ladderLength / (float)Math.Tan((jierObject.CircleLeftBottomCorner.fRotAngle * Math.PI / 180));
                first_x = ladderLength2 / (float)Math.Tan((jierObject.CircleLeftBottomCorner.fRotAngle * Math.PI / 180));
            }
            //计算B1角度旋转
            float B1_top = 0.0f;//顶上边距离
            float C1_top = jierObject.CircleLeftTopCorner.fRotAngle;
            // The top-left arc is split only when height 1 is positive and below the radius.
            // C1_top is then between −90 and 0. For radius 2 and height 1 = 1, B1_top = 1 and
            // C1_top = 60 − 90 = −30. Otherwise C1_top is the full sweep.
            if (jmcCutParamList1[1].FHeight < jierObject.CircleLeftTopCorner.fR && jmcCutParamList1[1].FHeight != 0)
            {
                B1_top = jierObject.CircleLeftTopCorner.fR - jmcCutParamList1[1].FHeight;
                C1_top = (float)(Math.Acos(B1_top / jierObject.CircleLeftTopCorner.fR) * 180 / Math.PI) - 90;
            }

            //顶部切割工艺
            if (jmcCutParamList1[3].FHeight > 0)
            {
                pen.fSpeed = jmcSectionParam.fLBParam.fSpeed;
                objList.iWave = jmcSectionParam.fLBParam.iWave;
            }
            else if (jmcCutParamList1[2].FHeight > 0)
            {
                pen.fSpeed = jmcSectionParam.fLSParam.fSpeed;
                objList.iWave = jmcSectionParam.fLSParam.iWave;

            }
            else
            {
                pen.fSpeed = jmcSectionParam.fLJParam.fSpeed;
                objList.iWave = jmcSectionParam.fLJParam.iWave;
            }
            //底部倒角
            if (jierObject.CircleLeftBottomCorner.fR > 0)
            {
                // Draws the bottom-left arc from its start angle for C1 degrees. When no clamp
                // happened, this is the whole arc.
                if (C1 != 0)
                {
                    objs.Clear();
                    obj.fCenterPointX1 = jierObject.CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jierObject.CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jierObject.CircleLeftBottomCorner.fR;
                    obj.fStartAngle = jierObject.CircleLeftBottomCorner.fStartAngle;
                    obj.fRotAngle = C1;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();//追加左下角圆弧
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                // The remainder exists only after a clamp. For a 90 degree corner split at 60, it
                // starts at start + 60 and sweeps 30.
                if (C1 < jierObject.CircleLeftBottomCorner.fRotAngle)
                {
                    // The remainder lies above height 3, so the slant band is used, or the
                    // equal-height band when there is no slant. When both heights are 0, the band
                    // chosen for the first part stays in effect.
                    if (jmcCutParamList1[2].FHeight > 0)
                    {
                        pen.fSpeed = jmcSectionParam.fLSParam.fSpeed;
                        objList.iWave = jmcSectionParam.fLSParam.iWave;
                    }
                    else if (jmcCutParamList1[1].FHeight > 0)
                    {
                        pen.fSpeed = jmcSectionParam.fLJParam.fSpeed;
                        objList.iWave = jmcSectionParam.fLJParam.iWave;
                    }
                    objs.Clear();
                    obj.fCenterPointX1 = jierObject.CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jierObject.CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jierObject.CircleLeftBottomCorner.fR;
                    obj.fStartAngle = jierObject.CircleLeftBottomCorner.fStartAngle + C1;
                    obj.fRotAngle = jierObject.CircleLeftBottomCorner.fRotAngle - C1;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();//补足左下角圆弧
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
            }

            //左下短差
            if (ladderLength > 0)
            {
                pen.fSpeed = jmcSectionParam.fLBParam.fSpeed;
                objList.iWave = jmcSectionParam.fLBParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = jierObject.LineLeft.dStartX;
                obj.fLineStartPointY = jierObject.LineLeft.dStartY;
                obj.fLineEndPointX = jierObject.LineLeft.dStartX + first_x_bottom;
                obj.fLineEndPointY = jierObject.LineLeft.dStartY + ladderLength;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();//追加左下短差
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);


            }
            //左斜高
            if (jmcCutParamList1[2].FHeight > 0)
            {
                pen.fSpeed = jmcSectionParam.fLSParam.fSpeed;
                objList.iWave = jmcSectionParam.fLSParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = jierObject.LineLeft.dStartX + first_x_bottom;
                obj.fLineStartPointY = jierObject.LineLeft.dStartY + ladderLength;
                obj.fLineEndPointX = jierObject.LineLeft.dStartX + first_x;
                obj.fLineEndPointY = jierObject.LineLeft.dStartY + ladderLength2;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();//追加左斜高
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);
            }

            //左等高
            if (jmcCutParamList1[1].FHeight > jierObject.CircleLeftTopCorner.fR)
            {

                pen.fSpeed = jmcSectionParam.fLJParam.fSpeed;
                objList.iWave = jmcSectionParam.fLJParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = jierObject.LineLeft.dStartX + first_x;
                obj.fLineStartPointY = jierObject.LineLeft.dStartY + ladderLength2;
                obj.fLineEndPointX = jierObject.LineLeft.dEndX;
                obj.fLineEndPointY = jierObject.LineLeft.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();//追加左等高
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);

            }

            //梯形高
            if (jmcCutParamList1[3].FHeight > jmcCutParamList1[3].FHeight + jmcCutParamList1[2].FHeight + jmcCutParamList1[1].FHeight - jierObject.CircleLeftTopCorner.fR)
            {
                pen.fSpeed = jmcSectionParam.fLBParam.fSpeed;
                objList.iWave = jmcSectionParam.fLBParam.iWave;
            }

            else if (jmcCutParamList1[1].FHeight < jierObject.CircleLeftTopCorner.fR)
            {
                pen.fSpeed = jmcSectionParam.fLSParam.fSpeed;
                objList.iWave = jmcSectionParam.fLSParam.iWave;
            }
            else
            {
                pen.fSpeed = jmcSectionParam.fLJParam.fSpeed;
                objList.iWave = jmcSectionParam.fLJParam.iWave;
            }
            objs.Clear();
            if (jierObject.CircleLeftTopCorner.fR > 0)
            {
                // This first part of the top-left arc sweeps C1_top from the start angle: −30 for
                // the radius 2, height 1 = 1 example. When the arc is not split, it is the whole
                // arc.
                if (C1_top != 0)
                {
                    obj.fCenterPointX1 = jierObject.CircleLeftTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = jierObject.CircleLeftTopCorner.fCenterPointY;
                    obj.fR1 = jierObject.CircleLeftTopCorner.fR;
                    obj.fStartAngle = jierObject.CircleLeftTopCorner.fStartAngle;
                    obj.fRotAngle = C1_top;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();//追加左上角圆弧
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }

                //底部到小于左上角切割时 补足左上角圆弧
                objs.Clear();
                // The remainder of the top arc takes the band of the highest height that is
                // non-zero.
                if (jmcCutParamList1[1].FHeight > 0)
                {
                    pen.fSpeed = jmcSectionParam.fLJParam.fSpeed;
                    objList.iWave = jmcSectionParam.fLJParam.iWave;
                }
                else if (jmcCutParamList1[2].FHeight > 0)
                {
                    pen.fSpeed = jmcSectionParam.fLSParam.fSpeed;
                    objList.iWave = jmcSectionParam.fLSParam.iWave;
                }
                else
                {
                    pen.fSpeed = jmcSectionParam.fLBParam.fSpeed;
                    objList.iWave = jmcSectionParam.fLBParam.iWave;
                }
                // Comparing magnitudes lets the split test work whatever the sign of the sweep.
                // For a sweep of −90 split at −30, the remainder starts at start − 30 and sweeps
                // −60. An unsplit arc has C1_top equal to the sweep and adds nothing here.
                if (Math.Abs(C1_top) < Math.Abs(jierObject.CircleLeftTopCorner.fRotAngle))
                {
                    obj.fCenterPointX1 = jierObject.CircleLeftTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = jierObject.CircleLeftTopCorner.fCenterPointY;
                    obj.fR1 = jierObject.CircleLeftTopCorner.fR;
                    obj.fStartAngle = jierObject.CircleLeftTopCorner.fStartAngle + C1_top;
                    obj.fRotAngle = jierObject.CircleLeftTopCorner.fRotAngle - C1_top;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();//追加左上角圆弧
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
            }
            #region 顶部
            pen.fSpeed = jmcSectionParam.fTJParam.fSpeed;
            objList.iWave = jmcSectionParam.fTJParam.iWave;
            //画打标顶部
            float td2 = jierObject.CircleRightTopCorner.fR * (float)Math.Tan((Math.Abs(jierObject.CircleRightTopCorner.fRotAngle)) * Math.PI / (2 * 180));
            float td1 = jierObject.LineTop.dEndX - jierObject.LineTop.dStartX - jmcMarkHoleParam.fFlawWidth + td2;
            pen.fSpeed = jmcSectionParam.fTJParam.fSpeed;
            objList.iWave = jmcSectionParam.fTJParam.iWave;

            ///刻孔打标
            #region 刻孔打标
            float td3 = jmcMarkHoleParam.fFlawDepth - jmcMarkHoleParam.fFlawArc1 - jmcMarkHoleParam.fFlawArc2;

            // Angles in degrees for the notch arcs. rot1 and rot2 are the start angles of the
            // first and second arc, rot4 is their quarter-turn sweep, and rot3 is the start angle
            // of the arc that meets the corner.
            float rot1 = 90;//起始角度
            float rot2 = 180;//起始角度
            float rot3 = 90;//转动量
            float rot4 = 90;//转动量 极耳刻孔
            // Only the magnitude of the top-right sweep is used for the notch geometry, so a
            // negative sweep gives the same shifts as a positive one.
            float rotCtopAngle = Math.Abs(jierObject.CircleRightTopCorner.fRotAngle);

            float mhP1X = jierObject.LineTop.dStartX;
            float mhP1Y = jierObject.LineTop.dStartY;

            //位移量
            float T1 = jierObject.CircleRightTopCorner.fR * (float)Math.Tan((Math.Abs(jierObject.CircleRightTopCorner.fRotAngle)) * Math.PI / (2 * 180));//倒角偏移量
            float T2 = jmcMarkHoleParam.fFlawArc3 * (float)Math.Tan((Math.Abs(rotCtopAngle)) * Math.PI / (360));//上边内偏移量
            float T3 = (float)Math.Sqrt(Math.Pow(jierObject.CircleRightTopCorner.fR, 2) - Math.Pow(jierObject.CircleRightTopCorner.fR - jmcMarkHoleParam.fFlawDepth, 2));//倒角边的X方向偏移量（与之对应的是上边的Y方向偏移量）
            float T4 = jmcMarkHoleParam.fFlawDepth / (float)Math.Tan((Math.Abs(rotCtopAngle)) * Math.PI / (180));//倒角增加宽度

            float T5 = jierObject.LineTop.dEndX + T1 + T4 - T2;
            ///刻孔特征
            if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHLocation == 1 &&
                ((jmcMarkHoleParam.IMHSection >= jmcJiPianParam2.iBeginSection && jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection == index) ||
                (jmcMarkHoleParam.IMHSection < jmcJiPianParam2.iBeginSection && (jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection) + jmcJiErSizeParams.Count == index)))
            {
                // The top edge stops where the notch starts and stays in its own group with the
                // top-edge settings.
                objs.Clear();
                obj.fLineStartPointX = jierObject.LineTop.dStartX;
                obj.fLineStartPointY = jierObject.LineTop.dStartY;
                obj.fLineEndPointX = jierObject.LineTop.dStartX + td1;
                obj.fLineEndPointY = jierObject.LineTop.dStartY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);

                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);

                // All notch entries after this point go into one group with the notch speed and
                // wave.
                pen.fSpeed = jmcSectionParam.fMHParam.fSpeed;
                objList.iWave = jmcSectionParam.fMHParam.iWave;
                objs.Clear();
                // Start angle 90 and sweep −90 take this arc from the point above its centre,
                // where the top line ends, to the point on its right, where the drop begins. With
                // a zero radius the arc is left out and the drop starts at td1.
                if (jmcMarkHoleParam.fFlawArc1 != 0)
                {
                    obj.fCenterPointX1 = mhP1X + td1;
                    obj.fCenterPointY1 = mhP1Y - jmcMarkHoleParam.fFlawArc1;
                    obj.fR1 = jmcMarkHoleParam.fFlawArc1;
                    obj.fStartAngle = rot1;
                    obj.fRotAngle = -rot4;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                }
                // Vertical drop of td3, from the end of the first arc to the start of the second.
                obj.fLineStartPointX = mhP1X + td1 + jmcMarkHoleParam.fFlawArc1;
                obj.fLineStartPointY = mhP1Y - jmcMarkHoleParam.fFlawArc1;
                obj.fLineEndPointX = mhP1X + td1 + jmcMarkHoleParam.fFlawArc1;
                obj.fLineEndPointY = mhP1Y - jmcMarkHoleParam.fFlawArc1 - td3;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                // Start angle 180 begins at the left point, where the drop ends, and a sweep of 90
                // ends at the bottom point, at full notch depth.
                if (jmcMarkHoleParam.fFlawArc2 != 0)
                {
                    obj.fCenterPointX1 = mhP1X + td1 + jmcMarkHoleParam.fFlawArc1 + jmcMarkHoleParam.fFlawArc2;
                    obj.fCenterPointY1 = mhP1Y - jmcMarkHoleParam.fFlawArc1 - td3;
                    obj.fR1 = jmcMarkHoleParam.fFlawArc2;
                    obj.fStartAngle = rot2;
                    obj.fRotAngle = rot4;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                }

                // The notch bottom runs at full depth to T5, which lies past the end of the top
                // line and inside the corner.
                obj.fLineStartPointX = mhP1X + td1 + jmcMarkHoleParam.fFlawArc1 + jmcMarkHoleParam.fFlawArc2;
                obj.fLineStartPointY = mhP1Y - jmcMarkHoleParam.fFlawDepth;
                obj.fLineEndPointX = T5;
                obj.fLineEndPointY = mhP1Y - jmcMarkHoleParam.fFlawDepth;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);
            }
            else
            {
                // Without a notch, the top edge is one line between the stored end points.
                objs.Clear();
                obj.fLineStartPointX = jierObject.LineTop.dStartX;
                obj.fLineStartPointY = jierObject.LineTop.dStartY;
                obj.fLineEndPointX = jierObject.LineTop.dEndX;
                obj.fLineEndPointY = jierObject.LineTop.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);
            }
            #endregion

            //画右侧右上角
            //先计算右侧距离右下角
            float ladderLength3 = jmcOpticParam.fOffsetY + jmcCutParamList1[8].FHeight - jierObject.LineRight.dEndY - jierObject.LeftLadderArc1.fR;
            if (jmcCutParamList1[6].FHeight + jmcCutParamList1[7].FHeight < jierObject.CircleRightTopCorner.fR)
            {
                ladderLength3 = jmcOpticParam.fOffsetY + jmcCutParamList1[8].FHeight - jierObject.LineRight.dEndY - jierObject.LeftLadderArc1.fR - jierObject.CircleRightTopCorner.fR + jmcCutParamList1[6].FHeight + jmcCutParamList1[7].FHeight;
            }
            else
            {
                if (jmcOpticParam.fOffsetY + jmcCutParamList1[8].FHeight - jierObject.LineRight.dEndY - jierObject.LeftLadderArc1.fR < 0)
                {
                    ladderLength3 = -jmcOpticParam.fOffsetY + jmcCutParamList1[8].FHeight + jierObject.LineRight.dEndY - jierObject.LeftLadderArc1.fR;
                }
                else
                {
                    ladderLength3 = jmcOpticParam.fOffsetY + jmcCutParamList1[8].FHeight - jierObject.LineRight.dEndY - jierObject.LeftLadderArc1.fR;
                }
            }

            float B3 = 0.0f;//顶下边距离下角度
            float C3 = jierObject.CircleRightBottomCorner.fRotAngle;

            float ladderLength5 = 0.0f;

            // ladderLength5 is the height where the right slant ends. As on the left, it uses
            // ladderLength3 before the clamp.
            if (jmcCutParamList1[6].FHeight < jierObject.CircleRightTopCorner.fR)
            {
                ladderLength5 = ladderLength3 + jmcCutParamList1[7].FHeight - jierObject.CircleRightTopCorner.fR + jmcCutParamList1[6].FHeight;
            }
            else
            {
                ladderLength5 = ladderLength3 + jmcCutParamList1[7].FHeight;
            }

            //计算底部b1长度
            if (ladderLength3 < 0)
            {
                B3 = jierObject.CircleRightBottomCorner.fR - jmcCutParamList1[8].FHeight;//距离大于底部差值时
                C3 = (float)(Math.Acos(B3 / jierObject.CircleRightBottomCorner.fR) * 180 / Math.PI);
                ladderLength3 = 0;
            }
            float second_x_bottom = 0.0f;
            float second_x = 0.0f;

            //当底部角度不为90度时，计算底部B1左偏移量
            if (jierObject.CircleRightBottomCorner.fRotAngle != 90)
            {
                // These shifts are subtracted from the right line's X later, so the right side
                // leans the opposite way from the left.
                second_x_bottom = ladderLength3 / (float)Math.Tan((jierObject.CircleRightBottomCorner.fRotAngle * Math.PI / 180));
                second_x = ladderLength5 / (float)Math.Tan((jierObject.CircleRightBottomCorner.fRotAngle * Math.PI / 180));
            }
            //计算B1角度旋转
            float B5_top = 0.0f;//顶上边距离
            float C5_top = jierObject.CircleRightTopCorner.fRotAngle;
            // For radius 2 and height 6 = 1, C5_top = −30, as on the left. Otherwise it is the
            // full sweep.
            if (jmcCutParamList1[6].FHeight < jierObject.CircleRightTopCorner.fR && jmcCutParamList1[6].FHeight != 0)
            {
                B5_top = jierObject.CircleRightTopCorner.fR - jmcCutParamList1[6].FHeight;
                C5_top = (float)(Math.Acos(B5_top / jierObject.CircleRightTopCorner.fR) * 180 / Math.PI) - 90;

            }
            // Because this runs after the right values are computed, the left side's lengths,
            // shifts and angles replace them, and heights 1 to 3 are copied into 6 to 8, so the
            // band tests below follow the left heights.
            if (jmcCutParamList1[6].BUser)
            {
                ladderLength3 = ladderLength;
                C3 = C1;
                ladderLength5 = ladderLength2;
                second_x = first_x;
                second_x_bottom = first_x_bottom;
                C5_top = C1_top;
                B5_top = B1_top;


                // Each entry is read, changed and stored back into the list, so the list holds the
                // new height whatever the element type.
                PowerCutParam temp = jmcCutParamList1[6];
                temp.FHeight = jmcCutParamList1[1].FHeight;
                jmcCutParamList1[6] = temp;

                temp = jmcCutParamList1[7];
                temp.FHeight = jmcCutParamList1[2].FHeight;
                jmcCutParamList1[7] = temp;

                temp = jmcCutParamList1[8];
                temp.FHeight = jmcCutParamList1[3].FHeight;
                jmcCutParamList1[8] = temp;
            }


            //右等高
            if (jmcCutParamList1[6].FHeight > 0)
            {
                pen.fSpeed = jmcSectionParam.fRJParam.fSpeed;
                objList.iWave = jmcSectionParam.fRJParam.iWave;
            }
            else if (jmcCutParamList1[7].FHeight > 0)
            {
                pen.fSpeed = jmcSectionParam.fRSParam.fSpeed;
                objList.iWave = jmcSectionParam.fRSParam.iWave;
            }
            else
            {
                pen.fSpeed = jmcSectionParam.fRBParam.fSpeed;
                objList.iWave = jmcSectionParam.fRBParam.iWave;
            }
            //右侧倒角部分存在连带刻孔
            objs.Clear();

            // T9 and T10 are the X and downward Y steps from the top of the fFlawArc3 arc to its
            // end after sweeping the corner angle. For radius 1 at 90 degrees both are 1; at 45
            // they are about 0.707 and 0.293.
            float T9 = jmcMarkHoleParam.fFlawArc3 * (float)Math.Sin(rotCtopAngle * Math.PI / 180);
            float T10 = jmcMarkHoleParam.fFlawArc3 * (1 - (float)Math.Cos(rotCtopAngle * Math.PI / 180));
            if (jierObject.CircleRightTopCorner.fR > 0)
            {
                // The corner block only runs for a rounded corner with a non-zero first sweep. In
                // the notch section, the corner arc is not drawn; the notch's own arc and edge
                // take its place.
                if (C5_top != 0)
                {
                    //刻孔特征
                    if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHLocation == 1 &&
                        ((jmcMarkHoleParam.IMHSection >= jmcJiPianParam2.iBeginSection && jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection == index) ||
                        (jmcMarkHoleParam.IMHSection < jmcJiPianParam2.iBeginSection && (jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection) + jmcJiErSizeParams.Count == index)))
                    {
                        // This branch draws only when the notch bottom, lowered by T10, is still
                        // above the start of the right line. In that case the notch meets the
                        // corner and nothing is left of the right line's top to move.
                        if (jierObject.LineTop.dEndY - jmcMarkHoleParam.fFlawDepth - T10 > jierObject.LineRight.dStartY)
                        {
                            pen.fSpeed = jmcSectionParam.fMHParam.fSpeed;
                            objList.iWave = jmcSectionParam.fMHParam.iWave;
                            if (jmcMarkHoleParam.fFlawArc3 > 0)
                            {
                                // This arc starts above its centre at the end of the notch bottom
                                // and sweeps back by the corner angle, turning the cut onto the
                                // corner slope.
                                obj.fCenterPointX1 = T5;
                                obj.fCenterPointY1 = mhP1Y - jmcMarkHoleParam.fFlawDepth - jmcMarkHoleParam.fFlawArc3;
                                obj.fR1 = jmcMarkHoleParam.fFlawArc3;
                                obj.fStartAngle = rot3;
                                obj.fRotAngle = -rotCtopAngle;
                                obj.Pen.fPower = pen.fPower;
                                obj.Pen.fFreq = pen.fFreq;
                                obj.Pen.fSpeed = pen.fSpeed;
                                obj.iObjectIndex = 0;
                                obj.iType = 3;
                                objs.Add(obj);
                            }

                            // A slanted line from the end of the arc, T5 + T9 across and T10 down,
                            // to the start of the right line.
                            obj.fLineStartPointX = T5 + T9;
                            obj.fLineStartPointY = mhP1Y - jmcMarkHoleParam.fFlawDepth - T10;
                            obj.fLineEndPointX = jierObject.LineRight.dStartX;
                            obj.fLineEndPointY = jierObject.LineRight.dStartY;
                            obj.Pen.fPower = pen.fPower;
                            obj.Pen.fFreq = pen.fFreq;
                            obj.Pen.fSpeed = pen.fSpeed;
                            obj.iObjectIndex = 0;
                            obj.iType = 1;
                            objs.Add(obj);
                            objList.obj = objs.ToArray();//追加刻孔右侧圆弧及斜边
                            objList.iObjectCounts = objs.Count();
                            objLists.Add(objList);
                        }
                    }
                    else
                    {
                        // Outside the notch section, the top-right arc is drawn from its start for
                        // C5_top degrees, which is the whole arc when it is not split.
                        obj.fCenterPointX1 = jierObject.CircleRightTopCorner.fCenterPointX;
                        obj.fCenterPointY1 = jierObject.CircleRightTopCorner.fCenterPointY;
                        obj.fR1 = jierObject.CircleRightTopCorner.fR;
                        obj.fStartAngle = jierObject.CircleRightTopCorner.fStartAngle;
                        obj.fRotAngle = C5_top;
                        obj.Pen.fPower = pen.fPower;
                        obj.Pen.fFreq = pen.fFreq;
                        obj.Pen.fSpeed = pen.fSpeed;
                        obj.iObjectIndex = 0;
                        obj.iType = 3;
                        objs.Add(obj);
                        objList.obj = objs.ToArray();//追加右上角圆弧
                        objList.iObjectCounts = objs.Count();
                        objLists.Add(objList);

                        objs.Clear();
                        // The remainder lies below height 6, so the slant band is used, or the
                        // bottom band when there is no slant.
                        if (jmcCutParamList1[7].FHeight > 0)
                        {
                            pen.fSpeed = jmcSectionParam.fRSParam.fSpeed;
                            objList.iWave = jmcSectionParam.fRSParam.iWave;
                        }
                        else
                        {
                            pen.fSpeed = jmcSectionParam.fRBParam.fSpeed;
                            objList.iWave = jmcSectionParam.fRBParam.iWave;
                        }
                        // Unlike the left test, this one is signed. The remainder is drawn only
                        // when the sweep is more negative than C5_top: for a sweep of −90 split at
                        // −30, it starts at start − 30 and sweeps −60.
                        if (C5_top - jierObject.CircleRightTopCorner.fRotAngle > 0)
                        {
                            obj.fCenterPointX1 = jierObject.CircleRightTopCorner.fCenterPointX;
                            obj.fCenterPointY1 = jierObject.CircleRightTopCorner.fCenterPointY;
                            obj.fR1 = jierObject.CircleRightTopCorner.fR;
                            obj.fStartAngle = jierObject.CircleRightTopCorner.fStartAngle + C5_top;
                            obj.fRotAngle = jierObject.CircleRightTopCorner.fRotAngle - C5_top;
                            obj.Pen.fPower = pen.fPower;
                            obj.Pen.fFreq = pen.fFreq;
                            obj.Pen.fSpeed = pen.fSpeed;
                            obj.iObjectIndex = 0;
                            obj.iType = 3;
                            objs.Add(obj);
                            objList.obj = objs.ToArray();//补足右上角圆弧
                            objList.iObjectCounts = objs.Count();
                            objLists.Add(objList);
                        }
                    }
                }

            }

            //右等高大于右倒角
            if (jmcCutParamList1[6].FHeight > jierObject.CircleRightTopCorner.fR)
            {
                // X10 and Y10 stay 0 unless the notch reaches below the top of the right line;
                // then the equal-height line starts lower and further in.
                float X10 = 0;
                float Y10 = 0;
                objs.Clear();
                //刻孔特征
                if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHLocation == 1 &&
                    ((jmcMarkHoleParam.IMHSection >= jmcJiPianParam2.iBeginSection && jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection == index) ||
                    (jmcMarkHoleParam.IMHSection < jmcJiPianParam2.iBeginSection && (jmcMarkHoleParam.IMHSection - jmcJiPianParam2.iBeginSection) + jmcJiErSizeParams.Count == index)))
                {
                    // Here the notch bottom lies below the start of the right line, so the notch's
                    // corner arc goes into the same group as the equal-height line.
                    if (jierObject.LineTop.dEndY - jmcMarkHoleParam.fFlawDepth - T10 < jierObject.LineRight.dStartY)
                    {
                        if (jmcMarkHoleParam.fFlawArc3 > 0)
                        {
                            obj.fCenterPointX1 = T5;
                            obj.fCenterPointY1 = mhP1Y - jmcMarkHoleParam.fFlawDepth - jmcMarkHoleParam.fFlawArc3;
                            obj.fR1 = jmcMarkHoleParam.fFlawArc3;
                            obj.fStartAngle = rot3;
                            obj.fRotAngle = -rotCtopAngle;
                            obj.Pen.fPower = pen.fPower;
                            obj.Pen.fFreq = pen.fFreq;
                            obj.Pen.fSpeed = pen.fSpeed;
                            obj.iObjectIndex = 0;
                            obj.iType = 3;
                            objs.Add(obj);
                        }
                        // Y10 is how far the notch bottom lies below the line start, and X10 is
                        // the sideways shift along the corner slope. For line start Y 10, notch
                        // bottom Y 8 and a 45 degree corner, Y10 = 2 and X10 = 2.
                        Y10 = jierObject.LineRight.dStartY - (jierObject.LineTop.dEndY - jmcMarkHoleParam.fFlawDepth - T10);
                        X10 = Y10 / (float)Math.Tan(rotCtopAngle * Math.PI / 180);

                    }
                }
                pen.fSpeed = jmcSectionParam.fRJParam.fSpeed;
                objList.iWave = jmcSectionParam.fRJParam.iWave;
                // Starts at the notch bottom when the notch reached this far, otherwise at the
                // stored start of the right line. The line ends at height ladderLength5 above the
                // bottom end, shifted in by second_x.
                obj.fLineStartPointX = jierObject.LineRight.dStartX + X10;
                obj.fLineStartPointY = jierObject.LineRight.dStartY - Y10;
                obj.fLineEndPointX = jierObject.LineRight.dEndX - second_x;
                obj.fLineEndPointY = jierObject.LineRight.dEndY + ladderLength5;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();//追加右等高
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);
            }

            //梯形高
            if (jmcCutParamList1[7].FHeight > 0)
            {
                pen.fSpeed = jmcSectionParam.fRSParam.fSpeed;
                objList.iWave = jmcSectionParam.fRSParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = jierObject.LineRight.dEndX - second_x;
                obj.fLineStartPointY = jierObject.LineRight.dEndY + ladderLength5;
                obj.fLineEndPointX = jierObject.LineRight.dEndX - second_x_bottom;
                obj.fLineEndPointY = jierObject.LineRight.dEndY + ladderLength3;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();//追加右斜高
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);

            }
            //底部短差
            if (ladderLength3 > 0)
            {
                pen.fSpeed = jmcSectionParam.fRBParam.fSpeed;
                objList.iWave = jmcSectionParam.fRBParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = jierObject.LineRight.dEndX - second_x_bottom;
                obj.fLineStartPointY = jierObject.LineRight.dEndY + ladderLength3;
                obj.fLineEndPointX = jierObject.LineRight.dEndX;
                obj.fLineEndPointY = jierObject.LineRight.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();//追加右下短差
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);


            }
            if (jierObject.CircleRightBottomCorner.fR > 0)
            {
                // A split arc has C3 below the full sweep. Its first part always uses the slant
                // band and is left out when C3 is 0.
                if (C3 < jierObject.CircleRightBottomCorner.fRotAngle)
                {
                    if (C3 != 0)
                    {
                        pen.fSpeed = jmcSectionParam.fRSParam.fSpeed;
                        objList.iWave = jmcSectionParam.fRSParam.iWave;
                        objs.Clear();
                        obj.fCenterPointX1 = jierObject.CircleRightBottomCorner.fCenterPointX;
                        obj.fCenterPointY1 = jierObject.CircleRightBottomCorner.fCenterPointY;
                        obj.fR1 = jierObject.CircleRightBottomCorner.fR;
                        obj.fStartAngle = jierObject.CircleRightBottomCorner.fStartAngle;
                        obj.fRotAngle = C3;
                        obj.Pen.fPower = pen.fPower;
                        obj.Pen.fFreq = pen.fFreq;
                        obj.Pen.fSpeed = pen.fSpeed;
                        obj.iObjectIndex = 0;
                        obj.iType = 3;
                        objs.Add(obj);
                        objList.obj = objs.ToArray();//追加右下角圆弧
                        objList.iObjectCounts = objs.Count();
                        objLists.Add(objList);

                    }
                    // The remainder takes the band of the lowest height that is non-zero, so with
                    // height 8 = 1 it uses the bottom band.
                    if (jmcCutParamList1[8].FHeight > 0)
                    {
                        pen.fSpeed = jmcSectionParam.fRBParam.fSpeed;
                        objList.iWave = jmcSectionParam.fRBParam.iWave;
                    }
                    else if (jmcCutParamList1[7].FHeight > 0)
                    {
                        pen.fSpeed = jmcSectionParam.fRSParam.fSpeed;
                        objList.iWave = jmcSectionParam.fRSParam.iWave;
                    }
                    else
                    {
                        pen.fSpeed = jmcSectionParam.fRJParam.fSpeed;
                        objList.iWave = jmcSectionParam.fRJParam.iWave;
                    }
                    objs.Clear();
                    obj.fCenterPointX1 = jierObject.CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jierObject.CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jierObject.CircleRightBottomCorner.fR;
                    obj.fStartAngle = jierObject.CircleRightBottomCorner.fStartAngle + C3;
                    obj.fRotAngle = jierObject.CircleRightBottomCorner.fRotAngle - C3;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();//补足右下角圆弧
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // An unsplit bottom-right arc is drawn whole with the bottom band.
                    pen.fSpeed = jmcSectionParam.fRBParam.fSpeed;
                    objList.iWave = jmcSectionParam.fRBParam.iWave;
                    objs.Clear();
                    obj.fCenterPointX1 = jierObject.CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jierObject.CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jierObject.CircleRightBottomCorner.fR;
                    obj.fStartAngle = jierObject.CircleRightBottomCorner.fStartAngle;
                    obj.fRotAngle = jierObject.CircleRightBottomCorner.fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();//追加右下角圆弧
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
            }

            //右上角到右下角
            pen.fSpeed = jmcSectionParam.fRBParam.fSpeed;
            objList.iWave = jmcSectionParam.fRBParam.iWave;
            objs.Clear();
            obj.fLineStartPointX = jierObject.RightLadderLine.dStartX;
            obj.fLineStartPointY = jierObject.RightLadderLine.dStartY;
            obj.fLineEndPointX = jierObject.RightLadderLine.dEndX;
            obj.fLineEndPointY = jierObject.RightLadderLine.dEndY;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 1;
            objs.Add(obj);

            obj.fCenterPointX1 = jierObject.RightLadderArc1.fCenterPointX;
            obj.fCenterPointY1 = jierObject.RightLadderArc1.fCenterPointY;
            obj.fR1 = jierObject.RightLadderArc1.fR;
            obj.fStartAngle = jierObject.RightLadderArc1.fStartAngle;
            obj.fRotAngle = jierObject.RightLadderArc1.fRotAngle;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 3;
            objs.Add(obj);

            obj.fCenterPointX1 = jierObject.RightLadderArc2.fCenterPointX;
            obj.fCenterPointY1 = jierObject.RightLadderArc2.fCenterPointY;
            obj.fR1 = jierObject.RightLadderArc2.fR;
            obj.fStartAngle = jierObject.RightLadderArc2.fStartAngle;
            obj.fRotAngle = jierObject.RightLadderArc2.fRotAngle;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 3;
            objs.Add(obj);
            objList.obj = objs.ToArray();//追加梯形台右侧补偿
            objList.iObjectCounts = objs.Count();
            objLists.Add(objList);
            pen.fSpeed = jmcSectionParam.fLLParam.fSpeed;
            objList.iWave = jmcSectionParam.fLLParam.iWave;
            objs.Clear();
            // The closing move starts fJierBackLine of this section to the right of the optic
            // offset and ends at the offset itself, at the offset's Y.
            obj.fLineStartPointX = jmcOpticParam.fOffsetX + jmcJiErSizeParams[index].fJierBackLine;
            obj.fLineStartPointY = jmcOpticParam.fOffsetY;
            obj.fLineEndPointX = jmcOpticParam.fOffsetX;
            obj.fLineEndPointY = jmcOpticParam.fOffsetY;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 6;
            objs.Add(obj);
            objList.obj = objs.ToArray();
            // The count is set directly; it matches the single entry added.
            objList.iObjectCounts = 1;
            objLists.Add(objList);

            #endregion
        }

    }
}
