/*
 * Builds a laser cutting job for tab cutting and hands it to the card. DatasTransmit first
 * prepares the fly-marking speed values and optical settings, resets and pushes the 128K data
 * array, and refreshes the cut-parameter speeds. It then designs tab geometry objects into
 * jmcListJierObj: one per size group, or iCount+1 per group in 斜边4680 mode. Next it fills
 * jmcJiPianList with one objLists per piece, following a mode-specific path, and passes the list
 * to a TKPCI_BufferCommandTask_FlyMark variant. When bUserJiEr is false it instead builds one
 * short out-and-back stroke at the optical offset. CenterLocation splits a tab's top line around a
 * positioning hole.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace 极耳切割
{
    /// <summary>
    /// 打标使用切片
    /// </summary>
    public partial class JierMarkClass
    {
        /// <summary>
        /// 数据传输到卡
        /// </summary>
        /// <param name="iIndex">编号</param>
        /// <param name="bIsShow">显示轨迹或者加工1index</param>
        public void DatasTransmit(int iIndex, bool bIsShow, bool bStaticCut = false)
        {
            // 速度计算相关参数
            TKPCI_Mark_Fly curFly = new TKPCI_Mark_Fly();
            // curFly is passed by ref to every section builder and to the final FlyMark call, so
            // these fields are the starting state for the whole job.
            curFly.fCoderCount = 0;
            curFly.fCoderLen = 0;
            // Derived from the configured maximum pipeline speed, divided by 60 and then by 100.
            // For example, FPipelineSpeedMax 6000 gives 6000/60/100 = 1.
            curFly.fCoder = (float)(jmcOtherSettingParam.FPipelineSpeedMax / 60d / 100d);
            // Stored as the reciprocal of FCoderMul, so a multiplier of 4 gives 0.25. A zero
            // multiplier yields an infinite float here rather than an exception.
            curFly.fCodermul = 1f / jmcOtherSettingParam.FCoderMul;
            curFly.fCurrx = 0;
            curFly.fCurry = 0;

            // objLists is replaced with a fresh list for every piece. objList and objs are the
            // working items that each piece refills.
            List<TKPCI_ObjectList> objLists = new List<TKPCI_ObjectList>();
            TKPCI_ObjectList objList = new TKPCI_ObjectList();
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            // The 128 KB buffer and datalen are handed by ref to the FlyMark call that ends each
            // branch.
            byte[] buffer = new byte[128 * 1024];
            int iPort = 0, datalen = 0;
            // tagOptParam and tagMarkPen start from the class-level optic and pen settings.
            // tagOptParam is what gets passed on to the FlyMark calls.
            ELW_OPTIC_SETTING tagOptParam = jmcOpticParam;
            ELW_MARK_PEN tagMarkPen = jmcMarkPen;
            // Hardware correction is forced to 1 and focus to 160 on tagOptParam, whatever
            // jmcOpticParam holds.
            tagOptParam.bCorrectionHardware = 1;
            tagOptParam.dFocus = 160;
            //最初执行清空整个数组,后续清空执行ClearArray
            if (jmcDatas128K == null)
            {
                // InitArray runs only on the first call, when the array does not exist yet. Every
                // later call takes the ClearArray path instead.
                InitArray();
            }
            else
            {
                ClearArray();
            }
            //透传128k数据到加工缓存区
            int count = 0;
            // 全部数据到加工缓存区中
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(jmcCardNum, jmcDatas128K, ref count);

            // Any existing file at jmcDatPath is removed before the new job is generated.
            if (File.Exists(jmcDatPath))
            {
                File.Delete(jmcDatPath);
            }

            //功率增益
            for (int index = 0; index < jmcCutParamList.Count; index++)
            {
                // Each entry is read out, its fSpeed is set, and it is stored back at the same
                // index. The write-back is what updates the list entry, even when the element is a
                // value type.
                PowerCutParam FdtParam = jmcCutParamList[index];
                // Speed is rebuilt from the base speed on every call, so repeated calls do not
                // compound. For example, base 500 with FSpeedM 0.8 gives 400.
                FdtParam.fSpeed = jmcOtherSettingParam.FBaseCutSpeed * FdtParam.FSpeedM;
                jmcCutParamList[index] = FdtParam;
            }

            // 极耳对象设计
            jmcListJierObj.Clear();
            //累计宽度
            float leijiKuan = 0f;
            // Each mode except 斜边4680 adds exactly one object per size group. The later loops rely
            // on this when they use j1 to index both jmcListJierObj and jmcJiErSizeParams.
            for (int i = 0; i < jmcJiErSizeParams.Count; i++)
            {
                // The active tab mode selects which geometry designer runs. Every designer
                // receives the optic X/Y offsets, so the geometry is placed relative to them.
                if (FormClassParam.fcTabMode == TabMode.常规极耳)
                {
                    jmcListJierObj.Add(FormClassParam.TabSizeDesign(jmcJiErSizeParams[i], tagOptParam.fOffsetX, tagOptParam.fOffsetY));
                }
                else if (FormClassParam.fcTabMode == TabMode.阶梯极耳)
                {
                    jmcListJierObj.Add(FormClassParam.JierSizeDesign1(jmcJiErSizeParams[i], tagOptParam.fOffsetX, tagOptParam.fOffsetY, leijiKuan));
                }
                else if (FormClassParam.fcTabMode == TabMode.极耳4680)
                {
                    jmcListJierObj.Add(TabSizeDesign无缝切平行四边形_1(jmcJiErSizeParams[i], tagOptParam.fOffsetX, tagOptParam.fOffsetY, leijiKuan));
                }
                else if (FormClassParam.fcTabMode == TabMode.极耳4680_无缝)
                {
                    jmcListJierObj.Add(FormClassParam.Tab4680SizeDesign(jmcJiErSizeParams[i], tagOptParam.fOffsetX, tagOptParam.fOffsetY));
                }
                else if (FormClassParam.fcTabMode == TabMode.斜边4680)
                {
                    // The angles and top width come from size group 0 on every pass, whichever
                    // group i is being designed.
                    float fRotAngle = jmcJiErSizeParams[0].fRotAngle;
                    float fRotAngle2 = jmcJiErSizeParams[0].fRotAngle2;
                    float rtrTopWidth = jmcJiErSizeParams[0].fJierTopWidth;
                    // The offset step is sin(180−a)·sin(a+b)·sin(b)·topWidth, with the degrees
                    // converted to radians. For example, a=30, b=60 and topWidth 10 give
                    // 0.5·1·0.866·10 ≈ 4.33.
                    float yetDis = (float)(Math.Sin(((180f - fRotAngle) * Math.PI) / 180) * Math.Sin(((fRotAngle + fRotAngle2) * Math.PI) / 180) * Math.Sin(((fRotAngle2) * Math.PI) / 180) * rtrTopWidth);
                    // f starts at −1, so each group yields iCount+1 objects. Their shifts are
                    // yetDis·0, yetDis·1, up to yetDis·iCount.
                    for (int f = -1; f < jmcJiErSizeParams[i].iCount; f++)
                    {
                        jmcListJierObj.Add(FormClassParam.斜边极耳4680SizeDesign(jmcJiErSizeParams[i], tagOptParam.fOffsetX, tagOptParam.fOffsetY, yetDis * (f + 1)));
                    }
                }
            }

            // When bUserJiEr is set, full tab pieces are built for the active mode. Otherwise the
            // else branch builds only the static positioning stroke.
            if (jmcJiPianParam2.bUserJiEr)
            {
                // jmcJiPianList is emptied so that the FlyMark call receives only this run's
                // pieces.
                jmcJiPianList.Clear();
                // 极耳
                switch (FormClassParam.fcTabMode)
                {
                    case TabMode.常规极耳:
                        float fTotalMul = 0;
                        for (int i = 0; i < jmcJiErSizeParams.Count; i++)
                        {
                            // fTotalMul is the sum of fILMul over all size groups, and the same total
                            // is passed to every Section call.
                            fTotalMul +=jmcJiErSizeParams[i].fILMul;
                        }
                        //常规极耳
                        for (int j1 = 0; j1 < jmcListJierObj.Count; j1++)
                        {
                            // j2 runs from −1 to iCount−1, giving iCount+1 pieces per tab object.
                            // Only j1 is passed to the builder, so every piece of one object is
                            // built from the same inputs.
                            for (int j2 = -1; j2 < jmcJiErSizeParams[j1].iCount; j2++)
                            {
                                {
                                    // Each piece gets its own new list, which is then appended to
                                    // jmcJiPianList.
                                    objLists = new List<TKPCI_ObjectList>();

                                    // IMHType 0 selects Section. Any other value selects
                                    // Section11.
                                    if (jmcMarkHoleParam.IMHType == 0)
                                    {
                                        // curFly is passed by ref, so each section builder
                                        // continues from the fly state left by the previous piece.
                                        Section(objList, objLists, ref curFly, tagMarkPen, j1, fTotalMul);
                                    }
                                    else
                                    {
                                        Section11(objList, objLists, ref curFly, tagMarkPen, j1, fTotalMul);
                                    }
                                    jmcJiPianList.Add(objLists);
                                }
                            }
                        }
                        // The whole piece list is handed to the card in one call. bIsShow is
                        // passed through as-is.
                        TKPCI_BufferCommandTask_FlyMark(iIndex, jmcJiPianList, ref buffer, ref datalen, tagOptParam, ref curFly, bIsShow);
                        break;
                    case TabMode.阶梯极耳:
                        //常规极耳
                        for (int j1 = 0; j1 < jmcListJierObj.Count; j1++)
                        {
                            // As in the 常规极耳 case, each object yields iCount+1 pieces built by
                            // Section3 or Section33, chosen by IMHType.
                            for (int j2 = -1; j2 < jmcJiErSizeParams[j1].iCount; j2++)
                            {
                                {
                                    objLists = new List<TKPCI_ObjectList>();
                                    if (jmcMarkHoleParam.IMHType == 0)
                                    {
                                        Section3(objList, objLists, ref curFly, tagMarkPen, j1);
                                    }
                                    else
                                    {
                                        Section33(objList, objLists, ref curFly, tagMarkPen, j1);
                                    }
                                    jmcJiPianList.Add(objLists);
                                }
                            }
                        }
                        TKPCI_BufferCommandTask_FlyMark(iIndex, jmcJiPianList, ref buffer, ref datalen, tagOptParam, ref curFly, bIsShow);
                        break;
                    // isLast and isFirst flag the single final piece and the single first piece of
                    // the whole job for CutFor4680_2.
                    case TabMode.极耳4680:
                        bool isLast = false;
                        bool isFirst = false;
                        for (int j1 = 0; j1 < jmcListJierObj.Count; j1++)
                        {
                            // In show mode q is 1, so each object yields two pieces (j2 = −1 and
                            // 0). Otherwise an object yields iCount+1 pieces, and the last object
                            // yields iCount+2.
                            int q = bIsShow ? 1 : jmcJiErSizeParams[j1].iCount;
                            if (j1 == jmcListJierObj.Count - 1)
                            {
                                q = bIsShow ? 1 : jmcJiErSizeParams[j1].iCount + 1;
                            }
                            // For example, with two objects, iCount 3 and no show mode, object 0
                            // gives 4 pieces and object 1 gives 5, and isLast is set at j1=1,
                            // j2=3.
                            for (int j2 = -1; j2 < q; j2++)
                            {
                                objLists = new List<TKPCI_ObjectList>();
                                // The last piece is the final j2 of the final object, so it moves
                                // with q. In show mode it is j2=0.
                                if (j1 == jmcListJierObj.Count - 1 && j2 == q - 1)
                                {
                                    isLast = true;
                                }
                                else
                                {
                                    isLast = false;
                                }
                                // The first piece is always object 0 at j2 = −1.
                                if (j1 == 0 && j2 == -1)
                                {
                                    isFirst = true;
                                }
                                else
                                {
                                    isFirst = false;
                                }
                                // The trailing false is passed unchanged on every piece.
                                CutFor4680_2(objList, objLists, ref curFly, tagMarkPen, j1, isLast, isFirst, false);
                                jmcJiPianList.Add(objLists);
                            }
                        }
                        // iPort is still 0 here, as declared at the top of the method.
                        TKPCI_BufferCommandTask_FlyMark11(iIndex, jmcJiPianList, ref buffer, ref datalen, tagOptParam, ref curFly, iPort, bIsShow);
                        break;
                    case TabMode.极耳4680_无缝:
                        // 平行四边形无缝切
                        int cutCount = 0;

                        for (int j1 = 0; j1 < jmcListJierObj.Count; j1++)
                        {
                            // When there are several objects, the first gets one fewer iteration,
                            // because its j2=−1 piece also advances j2 past 0.
                            if (j1 == 0 && jmcListJierObj.Count != 1)
                            {
                                cutCount = jmcJiErSizeParams[j1].iCount - 1;
                            }
                            else
                            {
                                cutCount = jmcJiErSizeParams[j1].iCount;
                            }
                            // Trace for two objects with iCount 3: object 0 builds pieces at j2=−1
                            // and j2=1. Object 1 builds j2=−1, 0 and 1 as middle pieces and j2=2
                            // as the end piece.
                            for (int j2 = -1; j2 < cutCount; j2++)
                            {
                                objLists = new List<TKPCI_ObjectList>();
                                // The clone is used only to read entry 6's BUser flag, so
                                // jmcCutParamList needs at least seven entries. Entries 0 and 2
                                // are also read below.
                                List<PowerCutParam> FdtParamCopy = FormClassParam.Clone<PowerCutParam>(jmcCutParamList);
                                TKPCI_Object objBJ = new TKPCI_Object();

                                // A new section-parameter set is built from jmcCutParamList for
                                // every piece, so the speed overrides below do not carry over from
                                // one piece to the next.
                                JiErSectionParam tagJESParam = new JiErSectionParam(jmcCutParamList);

                                if (FdtParamCopy[6].BUser)
                                {
                                    // 右侧头切参数赋值到打标过程
                                    tagJESParam.RightParamSync();
                                }
                                // Both speeds use the FJiErCutSpeed setting times the entry
                                // multiplier, not the FBaseCutSpeed products written earlier.
                                // Entry 2 feeds the LS params and entry 0 feeds the TJ params.
                                tagJESParam.fLSParam.fSpeed = jmcCutParamList[2].FSpeedM * jmcOtherSettingParam.FJiErCutSpeed;
                                tagJESParam.fTJParam.fSpeed = jmcCutParamList[0].FSpeedM * jmcOtherSettingParam.FJiErCutSpeed;
                                // The very first piece cuts four segments in turn: the left line
                                // forward, the top edge at height 0, the left line backward, then
                                // the diagonal from the top-width/height corner back to the left
                                // line's end.
                                if (j2 == -1 && j1 == 0)
                                {
                                    tagMarkPen.fSpeed = tagJESParam.fLSParam.fSpeed;
                                    objList.iWave = tagJESParam.fLSParam.iWave;
                                    objs.Clear();
                                    // The left line runs start to end at LS speed with iType 1.
                                    objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dStartX;
                                    objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                    objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dEndX;
                                    objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dEndY;
                                    objBJ.Pen.fPower = tagMarkPen.fPower;
                                    objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                    objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                    objBJ.iObjectIndex = 0;
                                    objBJ.iType = 1;
                                    objs.Add(objBJ);
                                    objList.obj = objs.ToArray();
                                    objList.iObjectCounts = objs.Count();
                                    objLists.Add(objList);

                                    tagMarkPen.fSpeed = tagJESParam.fTJParam.fSpeed;
                                    objList.iWave = tagJESParam.fTJParam.iWave;
                                    objs.Clear();
                                    // The top segment runs from topWidth to the right of the left
                                    // line's end back to that end point, at TJ speed with iType 5.
                                    objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dEndX + jmcJiErSizeParams[j1].fJierTopWidth;
                                    objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dEndY;
                                    objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dEndX;
                                    objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dEndY;
                                    objBJ.Pen.fPower = tagMarkPen.fPower;
                                    objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                    objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                    objBJ.iObjectIndex = 0;
                                    objBJ.iType = 5;
                                    objs.Add(objBJ);
                                    objList.obj = objs.ToArray();
                                    objList.iObjectCounts = objs.Count();
                                    objLists.Add(objList);

                                    tagMarkPen.fSpeed = tagJESParam.fLSParam.fSpeed;
                                    objList.iWave = tagJESParam.fLSParam.iWave;
                                    objs.Clear();
                                    // The left line is retraced end to start with iType 4, again
                                    // at LS speed.
                                    objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dEndX;
                                    objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dEndY;
                                    objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dStartX;
                                    objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                    objBJ.Pen.fPower = tagMarkPen.fPower;
                                    objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                    objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                    objBJ.iObjectIndex = 0;
                                    objBJ.iType = 4;
                                    objs.Add(objBJ);
                                    objList.obj = objs.ToArray();
                                    objList.iObjectCounts = objs.Count();
                                    objLists.Add(objList);

                                    tagMarkPen.fSpeed = tagJESParam.fTJParam.fSpeed;
                                    objList.iWave = tagJESParam.fTJParam.iWave;
                                    objs.Clear();
                                    // The diagonal starts offset by topWidth in X and fJierHeight
                                    // in Y from the left line's end.
                                    objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dEndX + jmcJiErSizeParams[j1].fJierTopWidth;
                                    objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dEndY + jmcJiErSizeParams[j1].fJierHeight;
                                    objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dEndX;
                                    objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dEndY;
                                    objBJ.Pen.fPower = tagMarkPen.fPower;
                                    objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                    objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                    objBJ.iObjectIndex = 0;
                                    objBJ.iType = 5;
                                    objs.Add(objBJ);
                                    objList.obj = objs.ToArray();
                                    objList.iObjectCounts = objs.Count();
                                    objLists.Add(objList);
                                    // Bumping j2 here makes the loop skip index 0 for this object,
                                    // so the opening piece takes the place of two iterations.
                                    j2++;
                                }
                                else if (j2 == jmcJiErSizeParams[j1].iCount - 1 && j1 == jmcListJierObj.Count - 1)
                                {
                                    // A 50-unit trim is applied to the closing run when waste
                                    // cutting is enabled. The closing horizontal cut starts that
                                    // much nearer the left line.
                                    float fWasteCutTrim = jmcWasteCutParam.bWasteCutEanble ? 50 : 0;
                                    tagMarkPen.fSpeed = tagJESParam.fLSParam.fSpeed;
                                    objList.iWave = tagJESParam.fLSParam.iWave;
                                    objs.Clear();
                                    // The end piece first retraces the left line end to start with
                                    // iType 4, then cuts a horizontal run back to the left line's
                                    // start with iType 6 at LL speed.
                                    objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dEndX;
                                    objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dEndY;
                                    objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dStartX;
                                    objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                    objBJ.Pen.fPower = tagMarkPen.fPower;
                                    objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                    objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                    objBJ.iObjectIndex = 0;
                                    objBJ.iType = 4;
                                    objs.Add(objBJ);
                                    objList.obj = objs.ToArray();
                                    objList.iObjectCounts = objs.Count();
                                    objLists.Add(objList);

                                    tagMarkPen.fSpeed = tagJESParam.fLLParam.fSpeed;
                                    objList.iWave = tagJESParam.fLLParam.iWave;
                                    objs.Clear();
                                    // The run starts at fTotalLen minus the trim. For example,
                                    // fTotalLen 200 with waste cutting on starts 150 to the right
                                    // of the left line's start.
                                    objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dStartX + jmcJiErSizeParams[j1].fTotalLen - fWasteCutTrim;
                                    objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                    objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dStartX;
                                    objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                    objBJ.Pen.fPower = tagMarkPen.fPower;
                                    objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                    objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                    objBJ.iObjectIndex = 0;
                                    objBJ.iType = 6;
                                    objs.Add(objBJ);
                                    objList.obj = objs.ToArray();
                                    objList.iObjectCounts = objs.Count();
                                    objLists.Add(objList);

                                    // The waste cut adds two more object lists. The first holds a
                                    // vertical stroke up and back; the second holds a 50.1
                                    // horizontal run.
                                    if (jmcWasteCutParam.bWasteCutEanble)
                                    {

                                        // 废料切
                                        tagMarkPen.fSpeed = tagJESParam.fLSParam.fSpeed;
                                        objList.iWave = tagJESParam.fLSParam.iWave;
                                        objs.Clear();
                                        objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dStartX;
                                        objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                        objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dStartX;
                                        // The stroke rises to fJierHeight of group 0 plus 2 above
                                        // the left line's start, whatever group this object
                                        // belongs to.
                                        objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dStartY + jmcJiErSizeParams[0].fJierHeight + 2;
                                        objBJ.Pen.fPower = tagMarkPen.fPower;
                                        objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                        objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                        objBJ.iObjectIndex = 0;
                                        objBJ.iType = 1;
                                        objs.Add(objBJ);
                                        objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dStartX;
                                        objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dStartY + jmcJiErSizeParams[0].fJierHeight + 2;
                                        // The return leg ends 0.1 to the left of the starting X.
                                        objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dStartX - 0.1f;
                                        objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                        objBJ.Pen.fPower = tagMarkPen.fPower;
                                        objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                        objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                        objBJ.iObjectIndex = 0;
                                        objBJ.iType = 1;
                                        objs.Add(objBJ);
                                        objList.obj = objs.ToArray();
                                        objList.iObjectCounts = objs.Count();
                                        objLists.Add(objList);

                                        tagMarkPen.fSpeed = tagJESParam.fLLParam.fSpeed;
                                        objList.iWave = tagJESParam.fLLParam.iWave;
                                        objs.Clear();
                                        // The run starts at 50.1 to the right of the start, just
                                        // past the 50-unit trim applied to the closing cut above.
                                        objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dStartX + 50.1f;
                                        objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                        objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dStartX;
                                        objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                        objBJ.Pen.fPower = tagMarkPen.fPower;
                                        objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                        objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                        objBJ.iObjectIndex = 0;
                                        objBJ.iType = 6;
                                        objs.Add(objBJ);
                                        objList.obj = objs.ToArray();
                                        objList.iObjectCounts = objs.Count();
                                        objLists.Add(objList);
                                    }
                                }
                                else
                                {
                                    // Middle pieces cut two segments: the left line end to start
                                    // with iType 4 at LS speed, then the diagonal from the
                                    // top-width/height corner to the left line's end with iType 5
                                    // at TJ speed.
                                    tagMarkPen.fSpeed = tagJESParam.fLSParam.fSpeed;
                                    objList.iWave = tagJESParam.fLSParam.iWave;
                                    objs.Clear();
                                    objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dEndX;
                                    objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dEndY;
                                    objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dStartX;
                                    objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dStartY;
                                    objBJ.Pen.fPower = tagMarkPen.fPower;
                                    objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                    objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                    objBJ.iObjectIndex = 0;
                                    objBJ.iType = 4;
                                    objs.Add(objBJ);
                                    objList.obj = objs.ToArray();
                                    objList.iObjectCounts = objs.Count();
                                    objLists.Add(objList);

                                    tagMarkPen.fSpeed = tagJESParam.fTJParam.fSpeed;
                                    objList.iWave = tagJESParam.fTJParam.iWave;
                                    objs.Clear();
                                    objBJ.fLineStartPointX = jmcListJierObj[j1].LineLeft.dEndX + jmcJiErSizeParams[j1].fJierTopWidth;
                                    objBJ.fLineStartPointY = jmcListJierObj[j1].LineLeft.dEndY + jmcJiErSizeParams[j1].fJierHeight;
                                    objBJ.fLineEndPointX = jmcListJierObj[j1].LineLeft.dEndX;
                                    objBJ.fLineEndPointY = jmcListJierObj[j1].LineLeft.dEndY;
                                    objBJ.Pen.fPower = tagMarkPen.fPower;
                                    objBJ.Pen.fFreq = tagMarkPen.fFreq;
                                    objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                                    objBJ.iObjectIndex = 0;
                                    objBJ.iType = 5;
                                    objs.Add(objBJ);
                                    objList.obj = objs.ToArray();
                                    objList.iObjectCounts = objs.Count();
                                    objLists.Add(objList);
                                }
                                // Every iteration adds exactly one piece, whichever of the three
                                // branches built it.
                                jmcJiPianList.Add(objLists);
                            }
                        }
                        // iPort is passed as 0.
                        TKPCI_BufferCommandTask_FlyMark3(iIndex, jmcJiPianList, ref buffer, ref datalen, tagOptParam, ref curFly, iPort, bIsShow);
                        break;
                    case TabMode.斜边4680:
                        // The outer loop is over size groups and the inner loop over all designed
                        // objects, so the job holds groups × objects pieces. For example, one
                        // group with iCount 3 gives 4 objects and 4 pieces.
                        for (int items = 0; items < jmcJiErSizeParams.Count; items++)
                        {
                            for (int j1 = 0; j1 < jmcListJierObj.Count; j1++)
                            {
                                objLists = new List<TKPCI_ObjectList>();
                                // Each object is passed with the group index, so the builder can
                                // read that group's sizes.
                                斜边极耳4680(jmcListJierObj[j1], objLists, ref curFly, tagMarkPen, items);
                                jmcJiPianList.Add(objLists);
                            }
                        }
                        // iPort is passed as 0.
                        TKPCI_BufferCommandTask_FlyMark1(iIndex, jmcJiPianList, ref buffer, ref datalen, tagOptParam, ref curFly, iPort, bIsShow);
                        break;
                }
            }
            else
            {
                // 静态割定位孔
                jmcJiPianList.Clear();
                // The static branch builds a single piece containing one object list with two
                // strokes.
                JiErSectionParam tagJESParam = new JiErSectionParam(jmcCutParamList);
                TKPCI_Object objBJ = new TKPCI_Object();
                objLists = new List<TKPCI_ObjectList>();
                // expLenth sets the length of the out-and-back stroke.
                float expLenth = 1;
                // Speed is FPipelineSpeedMax·1000/60, replacing the pen's own speed. For example,
                // 60 gives 1000.
                tagMarkPen.fSpeed = jmcOtherSettingParam.FPipelineSpeedMax * 1000 / 60;

                // The LL wave is used even though the speed does not come from the cut parameters.
                objList.iWave = tagJESParam.fLLParam.iWave;
                objs.Clear();
                // The stroke is placed at jmcOpticParam's X/Y offsets and runs expLenth along X.
                objBJ.fLineStartPointX = jmcOpticParam.fOffsetX;
                objBJ.fLineStartPointY = jmcOpticParam.fOffsetY;
                objBJ.fLineEndPointX = jmcOpticParam.fOffsetX + expLenth;
                objBJ.fLineEndPointY = jmcOpticParam.fOffsetY;
                objBJ.Pen.fPower = tagMarkPen.fPower;
                objBJ.Pen.fFreq = tagMarkPen.fFreq;
                objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                objBJ.iObjectIndex = 0;
                objBJ.iType = 1;
                objs.Add(objBJ);
                // The return stroke goes back to the offset point with iType 6. Both strokes share
                // one object list.
                objBJ.fLineStartPointX = jmcOpticParam.fOffsetX + expLenth;
                objBJ.fLineStartPointY = jmcOpticParam.fOffsetY;
                objBJ.fLineEndPointX = jmcOpticParam.fOffsetX;
                objBJ.fLineEndPointY = jmcOpticParam.fOffsetY;
                objBJ.Pen.fPower = tagMarkPen.fPower;
                objBJ.Pen.fFreq = tagMarkPen.fFreq;
                objBJ.Pen.fSpeed = tagMarkPen.fSpeed;
                objBJ.iObjectIndex = 0;
                objBJ.iType = 6;
                objs.Add(objBJ);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);
                jmcJiPianList.Add(objLists);
                // bStaticCut is passed in the position that the other branches use for bIsShow.
                TKPCI_BufferCommandTask_FlyMark(iIndex, jmcJiPianList, ref buffer, ref datalen, tagOptParam, ref curFly, bStaticCut);
            }
        }

        /// <summary>
        /// 中间定位孔位置区域
        /// </summary>
        private void CenterLocation(List<TKPCI_Object> objs, TKPCI_Object obj, ELW_MARK_PEN pen, TKPCI_ObjectList objList, List<TKPCI_ObjectList> objLists, JiErSectionParam JESectionParam)
        {
            // fTopLineLen is the length of the top line. fHoleWidth is the full hole width, which is
            // the diameter plus twice the arc radius.
            float fTopLineLen = FormClassParam.fcJierObject.LineTop.dEndX - FormClassParam.fcJierObject.LineTop.dStartX;
            float fHoleWidth = jmcMarkHoleParam.FDiameter + jmcMarkHoleParam.FArcRadius * 2;
            // The top line is cut at TJ speed and TJ wave. Both are set on pen and objList before
            // each segment is built.
            pen.fSpeed = JESectionParam.fTJParam.fSpeed;
            objList.iWave = JESectionParam.fTJParam.iWave;
            objs.Clear();
            obj.fLineStartPointX = FormClassParam.fcJierObject.LineTop.dStartX;
            obj.fLineStartPointY = FormClassParam.fcJierObject.LineTop.dStartY;
            // Each side segment is fTopLineLen/2 − fHoleWidth/2 long, which leaves a centred gap of
            // width fHoleWidth for the hole. For example, top 20, diameter 2 and arc 0.5 give
            // fHoleWidth 3, segments of 8.5, and a gap from 8.5 to 11.5.
            obj.fLineEndPointX = FormClassParam.fcJierObject.LineTop.dStartX + (fTopLineLen / 2 - fHoleWidth / 2);
            obj.fLineEndPointY = FormClassParam.fcJierObject.LineTop.dStartY;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 1;
            objs.Add(obj);
            objList.obj = objs.ToArray();
            objList.iObjectCounts = objs.Count();
            objLists.Add(objList);

            // The hole is drawn starting at the left segment's end X on the top line. The cut
            // order is therefore left segment, hole, then right segment, and the 6 and true are
            // passed unchanged.
            LocationHoleDesign(objLists, pen,
                FormClassParam.fcJierObject.LineTop.dStartX + (fTopLineLen / 2 - fHoleWidth / 2),
                FormClassParam.fcJierObject.LineTop.dStartY, 6, JESectionParam, true);

            // The right segment is set up with the same TJ speed and wave as the left segment
            // before it is built.
            pen.fSpeed = JESectionParam.fTJParam.fSpeed;
            objList.iWave = JESectionParam.fTJParam.iWave;
            objs.Clear();
            // The right segment mirrors the left one, ending at the top line's end X. If fHoleWidth
            // exceeds fTopLineLen, both segments run backwards.
            obj.fLineStartPointX = FormClassParam.fcJierObject.LineTop.dEndX - (fTopLineLen / 2 - fHoleWidth / 2);
            obj.fLineStartPointY = FormClassParam.fcJierObject.LineTop.dStartY;
            // The right segment ends exactly at the top line's end X. Both segments keep the top
            // line's start Y.
            obj.fLineEndPointX = FormClassParam.fcJierObject.LineTop.dEndX;
            obj.fLineEndPointY = FormClassParam.fcJierObject.LineTop.dStartY;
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
    }
}
