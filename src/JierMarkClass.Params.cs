/*
 * Turns loaded settings into laser-card data for tab cutting. One part loads XML parameter files
 * into fields and derives the galvo optic setting, the mark pen and the laser-type figures from
 * them. Another part builds per-segment power and frequency limits and buffered command streams.
 * LensCalParamInit ends by calling OpticParamInit, LaserParamInit ends by calling MarkPenInit, and
 * OSParamInit fills jmcLaserTypeParam.fCenterFre, which SetPower divides by. The two
 * *_MarkFly_Generate methods share jmcDatas128K and jmcCardNum: each wraps its command task in the
 * card's SetDatas and GetDatas calls, reads the filled rows back and slices them into 512-byte
 * packets on a queue chosen by its flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        #region 计算极耳参数
        /// <summary>
        /// 12-4以后切割参数放在表格，直接取出用
        /// </summary>
        public void SetPower()
        {
            // Rebuilds jmcListSetPower with ten entries, one per row of jmcCutParamList, taking
            // each row's fPowerPercent as the power ceiling and fFre as the frequency ceiling. The
            // list must hold at least ten rows or the indexing throws ArgumentOutOfRangeException.
            // Every entry except a non-BUser first one gets a power floor of jgDown (70) and a
            // pipeline speed range from 0.1 to FPipelineSpeedMax.
            List<PowerCutParam> listPar = jmcCutParamList;

            // Cleared first so repeated calls replace the ten entries instead of appending to
            // them.
            jmcListSetPower.Clear();
            float jg = jmcLadderParam.fMinFreA;

            float jgMin = 250;
            float jgDown = 70;


            TKPCI_SetPower tkp;
            tkp = new TKPCI_SetPower();

            float fre = listPar[0].fFre;
            float power = listPar[0].fPowerPercent;
            // ci is the laser type's centre frequency, set by OSParamInit, divided by the first
            // row's frequency.
            float ci = jmcLaserTypeParam.fCenterFre / fre;

            //新模板支持自定义，所以暂时不进行判断字母名称
            if (listPar[0].BUser)//首个字母为非A
            {
                tkp.fPowerMin = jgDown;
                tkp.fPowerMax = power;//第四列J4
                tkp.fFreqMin = jmcLadderParam.fMinFreA;
                tkp.fFreqMax = fre;
                tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
                tkp.pipeSpeedMin = .1f;
                jmcListSetPower.Add(tkp);
            }
            else
            {
                // When the first row is not BUser, entry 0 ignores the row's power and frequency
                // and gets fixed values: power 0 to 0 and frequency 3 to 3.
                tkp.fPowerMin = 0;
                tkp.fPowerMax = 0;
                tkp.fFreqMin = 3;
                tkp.fFreqMax = 3;
                tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
                // The minimum pipeline speed scales down by ci only when the row frequency is at
                // or above the centre frequency. Centre 350 and fFre 700 give ci 0.5, so the
                // minimum is half of FPipelineSpeedMax; fFre 200 gives ci 1.75 and the minimum
                // equals the maximum. With a positive centre frequency, a zero fFre makes ci
                // infinite, which also lands on the maximum.
                tkp.pipeSpeedMin = ci <= 1 ? jmcOtherSettingParam.FPipelineSpeedMax * ci : jmcOtherSettingParam.FPipelineSpeedMax;
                jmcListSetPower.Add(tkp);
            }

            // Rows 1 to 9 all follow one pattern; only the ladder minimum frequency differs,
            // cycling B, C, D, E, MH for rows 1 to 5 and then B, C, D, E again for rows 6 to 9.
            float fre1 = listPar[1].fFre;
            float power1 = listPar[1].fPowerPercent;
            ci = jmcLaserTypeParam.fCenterFre / fre1;
            tkp.fPowerMin = jgDown;
            tkp.fPowerMax = power1;
            tkp.fFreqMin = jmcLadderParam.fMinFreB;
            tkp.fFreqMax = fre1;
            tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
            tkp.pipeSpeedMin = .1f;
            jmcListSetPower.Add(tkp);

            float fre2 = listPar[2].fFre;
            float power2 = listPar[2].fPowerPercent;
            ci = jmcLaserTypeParam.fCenterFre / fre2;
            tkp.fPowerMin = jgDown;
            tkp.fPowerMax = power2;
            tkp.fFreqMin = jmcLadderParam.fMinFreC;
            tkp.fFreqMax = fre2;
            tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
            tkp.pipeSpeedMin = .1f;
            jmcListSetPower.Add(tkp);

            float fre3 = listPar[3].fFre;
            float power3 = listPar[3].fPowerPercent;
            ci = jmcLaserTypeParam.fCenterFre / fre3;
            tkp.fPowerMin = jgDown;
            tkp.fPowerMax = power3;
            tkp.fFreqMin = jmcLadderParam.fMinFreD;
            tkp.fFreqMax = fre3;
            tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
            tkp.pipeSpeedMin = .1f;
            jmcListSetPower.Add(tkp);

            float fre4 = listPar[4].fFre;
            float power4 = listPar[4].fPowerPercent;
            ci = jmcLaserTypeParam.fCenterFre / fre4;
            tkp.fPowerMin = jgDown;
            tkp.fPowerMax = power4;
            tkp.fFreqMin = jmcLadderParam.fMinFreE;
            tkp.fFreqMax = fre4;
            tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
            tkp.pipeSpeedMin = .1f;
            jmcListSetPower.Add(tkp);

            float fre5 = listPar[5].fFre;
            float power5 = listPar[5].fPowerPercent;
            ci = jmcLaserTypeParam.fCenterFre / fre5;
            tkp.fPowerMin = jgDown;
            tkp.fPowerMax = power5;
            tkp.fFreqMin = jmcLadderParam.fMinFreMH;
            tkp.fFreqMax = fre5;
            tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
            tkp.pipeSpeedMin = .1f;
            jmcListSetPower.Add(tkp);

            float fre6 = listPar[6].fFre;
            float power6 = listPar[6].fPowerPercent;
            ci = jmcLaserTypeParam.fCenterFre / fre6;
            tkp.fPowerMin = jgDown;
            tkp.fPowerMax = power6;
            tkp.fFreqMin = jmcLadderParam.fMinFreB;
            tkp.fFreqMax = fre6;
            tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
            tkp.pipeSpeedMin = .1f;
            jmcListSetPower.Add(tkp);

            float fre7 = listPar[7].fFre;
            float power7 = listPar[7].fPowerPercent;
            ci = jmcLaserTypeParam.fCenterFre / fre7;
            tkp.fPowerMin = jgDown;
            tkp.fPowerMax = power7;
            tkp.fFreqMin = jmcLadderParam.fMinFreC;
            tkp.fFreqMax = fre7;
            tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
            tkp.pipeSpeedMin = .1f;
            jmcListSetPower.Add(tkp);

            float fre8 = listPar[8].fFre;
            float power8 = listPar[8].fPowerPercent;
            ci = jmcLaserTypeParam.fCenterFre / fre8;
            tkp.fPowerMin = jgDown;
            tkp.fPowerMax = power8;
            tkp.fFreqMin = jmcLadderParam.fMinFreD;
            tkp.fFreqMax = fre8;
            tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
            tkp.pipeSpeedMin = .1f;
            jmcListSetPower.Add(tkp);

            float fre9 = listPar[9].fFre;
            float power9 = listPar[9].fPowerPercent;
            tkp.fPowerMin = jgDown;
            tkp.fPowerMax = power9;
            tkp.fFreqMin = jmcLadderParam.fMinFreE;
            tkp.fFreqMax = fre9;
            tkp.pipeSpeed = jmcOtherSettingParam.FPipelineSpeedMax;
            ci = jmcLaserTypeParam.fCenterFre / fre9;
            tkp.pipeSpeedMin = .1f;
            jmcListSetPower.Add(tkp);
        }

        public List<TKPCI_SetPower> SetPower2(float speedMax, float speedMin, float[] powerMax, float[] powerMin, float[] freMax, float[] freMin)
        {
            // Builds and returns a new ten-entry list from caller-supplied limits instead of the
            // ladder and laser-type fields, leaving jmcListSetPower untouched. Each of the four
            // arrays needs at least ten elements. jmcCutParamList needs at least one row, because
            // its first row's BUser flag is still consulted.
            List<PowerCutParam> listPar = jmcCutParamList;
            List<TKPCI_SetPower> listSetPower = new List<TKPCI_SetPower>();
            TKPCI_SetPower tkp = new TKPCI_SetPower();
            //新模板支持自定义，所以暂时不进行判断字母名称
            if (listPar[0].BUser)//首个字母为非A
            {
                tkp.fPowerMin = powerMin[0];
                tkp.fPowerMax = powerMax[0];//第四列J4
                tkp.fFreqMin = freMin[0];
                tkp.fFreqMax = freMax[0];
                tkp.pipeSpeed = speedMax;
                tkp.pipeSpeedMin = speedMin;
                listSetPower.Add(tkp);
            }
            else
            {
                // Without BUser the first entry uses the same fixed placeholders as SetPower
                // (power 0, frequency 3), so index 0 of the four arrays is read only in the BUser
                // branch; the speed range still comes from the arguments.
                tkp.fPowerMin = 0;
                tkp.fPowerMax = 0;
                tkp.fFreqMin = 3;
                tkp.fFreqMax = 3;
                tkp.pipeSpeed = speedMax;
                tkp.pipeSpeedMin = speedMin;
                listSetPower.Add(tkp);
            }
            // Entries 1 to 9 copy index i of each array directly, with the same speedMax and
            // speedMin on every entry.
            tkp.fPowerMin = powerMin[1];
            tkp.fPowerMax = powerMax[1];
            tkp.fFreqMin = freMin[1];
            tkp.fFreqMax = freMax[1];
            tkp.pipeSpeed = speedMax;
            tkp.pipeSpeedMin = speedMin;
            listSetPower.Add(tkp);

            tkp.fPowerMin = powerMin[2];
            tkp.fPowerMax = powerMax[2];
            tkp.fFreqMin = freMin[2];
            tkp.fFreqMax = freMax[2];
            tkp.pipeSpeed = speedMax;
            tkp.pipeSpeedMin = speedMin;
            listSetPower.Add(tkp);

            tkp.fPowerMin = powerMin[3];
            tkp.fPowerMax = powerMax[3];
            tkp.fFreqMin = freMin[3];
            tkp.fFreqMax = freMax[3];
            tkp.pipeSpeed = speedMax;
            tkp.pipeSpeedMin = speedMin;
            listSetPower.Add(tkp);

            tkp.fPowerMin = powerMin[4];
            tkp.fPowerMax = powerMax[4];
            tkp.fFreqMin = freMin[4];
            tkp.fFreqMax = freMax[4];
            tkp.pipeSpeed = speedMax;
            tkp.pipeSpeedMin = speedMin;
            listSetPower.Add(tkp);

            tkp.fPowerMin = powerMin[5];
            tkp.fPowerMax = powerMax[5];
            tkp.fFreqMin = freMin[5];
            tkp.fFreqMax = freMax[5];
            tkp.pipeSpeed = speedMax;
            tkp.pipeSpeedMin = speedMin;
            listSetPower.Add(tkp);

            tkp.fPowerMin = powerMin[6];
            tkp.fPowerMax = powerMax[6];
            tkp.fFreqMin = freMin[6];
            tkp.fFreqMax = freMax[6];
            tkp.pipeSpeed = speedMax;
            tkp.pipeSpeedMin = speedMin;
            listSetPower.Add(tkp);

            tkp.fPowerMin = powerMin[7];
            tkp.fPowerMax = powerMax[7];
            tkp.fFreqMin = freMin[7];
            tkp.fFreqMax = freMax[7];
            tkp.pipeSpeed = speedMax;
            tkp.pipeSpeedMin = speedMin;
            listSetPower.Add(tkp);

            tkp.fPowerMin = powerMin[8];
            tkp.fPowerMax = powerMax[8];
            tkp.fFreqMin = freMin[8];
            tkp.fFreqMax = freMax[8];
            tkp.pipeSpeed = speedMax;
            tkp.pipeSpeedMin = speedMin;
            listSetPower.Add(tkp);

            tkp.fPowerMin = powerMin[9];
            tkp.fPowerMax = powerMax[9];
            tkp.fFreqMin = freMin[9];
            tkp.fFreqMax = freMax[9];
            tkp.pipeSpeed = speedMax;
            tkp.pipeSpeedMin = speedMin;
            listSetPower.Add(tkp);

            return listSetPower;
        }



        /// <summary>
        /// 极片切割工艺参数初始化函数
        /// </summary>
        /// <param name="path"></param>
        private void JiPianParamInit(string path)
        {
            try
            {
                // Loads straight into jmcJiPianParam2 by reference. If loading throws, the user
                // sees the path in a message box and the method returns normally, so callers are
                // not told of the failure.
                FormXmlManager.LoadJiPianParam(path, ref jmcJiPianParam2);
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format("加载xml参数异常，路径：{0}", path));
            }
        }
        /// <summary>
        /// 极耳切割标刻参数初始化函数
        /// </summary>
        /// <param name="path"></param>
        private void LaserParamInit(string path)
        {
            // A new XMLHelper bound to path is kept in jmcXMLObj, and jmcLaserParam is replaced by
            // a fresh LaserParam before any value is read, so a failed read leaves constructor
            // defaults rather than the previous settings.
            jmcXMLObj = new XMLHelper(path);
            float[] fPars = new float[0];
            jmcLaserParam = new LaserParam();
            bool bCreate = false;

            try
            {
                // Every child node text is parsed with float.Parse, which follows the current
                // culture; one non-numeric text throws and sends control to the catch block before
                // any field is assigned.
                fPars = Array.ConvertAll<string, float>(jmcXMLObj.ReadChildNode(), s => float.Parse(s));
                // Exactly eleven values are required, taken by position: speed, power, frequency,
                // duty cycle, pulse width, on delay, corner delay, off delay, mark delay, move
                // speed, move delay. Any other count is treated like a parse failure.
                if (fPars.Length == 11)
                {
                    jmcLaserParam.dLaserSpeed = fPars[0];
                    jmcLaserParam.dLaserPower = fPars[1];
                    jmcLaserParam.dLaserFre = fPars[2];
                    jmcLaserParam.dLaserDutyCycle = fPars[3];
                    jmcLaserParam.dLaserPulseWidth = fPars[4];
                    jmcLaserParam.dLaserOnDelay = fPars[5];
                    jmcLaserParam.dCornerDelay = fPars[6];
                    jmcLaserParam.dLaserOffDelay = fPars[7];
                    jmcLaserParam.dMarkDelay = fPars[8];
                    jmcLaserParam.dMoveSpeed = fPars[9];
                    jmcLaserParam.dMoveDelay = fPars[10];

                }
                else
                    bCreate = true;
            }
            catch
            {
                bCreate = true;
            }

            // On a bad count or a parse failure, the file's child nodes are recreated from
            // LaserParam's public fields through CreateChildNodes with 0 as its second argument;
            // jmcLaserParam keeps its defaults and is not re-read from the file afterwards.
            if (bCreate)
            {
                FieldInfo[] fields = typeof(LaserParam).GetFields();
                jmcXMLObj.CreateChildNodes(fields, 0);
            }

            // Runs whether or not loading succeeded, so the mark pen always reflects the current
            // jmcLaserParam, defaults included.
            MarkPenInit();
        }
        /// <summary>
        /// 极耳切割振镜参数初始化函数
        /// </summary>
        /// <param name="path"></param>
        private void LensCalParamInit(string path)
        {
            try
            {
                // jmcLensCalParam is replaced before loading; if loading then throws,
                // OpticParamInit below still runs on the fresh instance.
                jmcLensCalParam = new LensCalParam();
                FormXmlManager.LoadLensCalParam(path, ref jmcLensCalParam);
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format("加载xml参数异常，路径：{0}", path));
            }

            // Called after the try/catch so jmcOpticParam is rebuilt even when the XML could not
            // be loaded.
            OpticParamInit();
        }
        /// <summary>
        /// 振镜运动参数初始化函数
        /// </summary>
        public void OpticParamInit()
        {
            // Starts from a new ELW_OPTIC_SETTING, so any optic field not assigned here keeps its
            // default value. It reads jmcLensCalParam, which must already be set (LensCalParamInit
            // does so) before this public method is called.
            jmcOpticParam = new ELW_OPTIC_SETTING();
            jmcOpticParam.bCorrectionHardware = 1;// 启用硬件校正															 
            jmcOpticParam.dFocus = 160;// 焦距													 
            jmcOpticParam.fAreaSize = (float)jmcLensCalParam.DMarkRange; // 标刻范围
            jmcOpticParam.fOffsetX = (float)jmcLensCalParam.DOffsetX * 1;    // X轴偏移
            jmcOpticParam.fOffsetY = (float)jmcLensCalParam.DOffsetY * 1;    // Y轴偏移
            jmcOpticParam.fGainX = (float)jmcLensCalParam.DPercenX;// X轴增益
            jmcOpticParam.fGainY = (float)jmcLensCalParam.DPercenY;// Y轴增益
            jmcOpticParam.fRotateAngle = (float)jmcLensCalParam.dRotateAngle;// 旋转
            jmcOpticParam.fRotateX = (float)jmcLensCalParam.dRotateX;// 旋转中心X
            jmcOpticParam.fRotateY = (float)jmcLensCalParam.dRotateY;// 旋转中心Y
            // With X and Y exchanged, the invert flags cross over: the X invert takes the Y
            // direction flag and the Y invert takes the X direction flag, while bXYFlip below
            // records the exchange itself.
            if (jmcLensCalParam.BExchangeXY)
            {
                jmcOpticParam.bXInvert = Convert.ToInt32(jmcLensCalParam.BDirectionY);// X反向
                jmcOpticParam.bYInvert = Convert.ToInt32(jmcLensCalParam.BDirectionX);// Y反向
            }
            else
            {
                jmcOpticParam.bXInvert = Convert.ToInt32(jmcLensCalParam.BDirectionX);// X反向
                jmcOpticParam.bYInvert = Convert.ToInt32(jmcLensCalParam.BDirectionY);// Y反向
            }
            jmcOpticParam.bXYFlip = Convert.ToInt32(jmcLensCalParam.BExchangeXY);// X Y交换
            // X 枕形校正L
            jmcOpticParam.dGapX_L = Convert.ToDouble(jmcLensCalParam.dDrumCalMinusX);
            // X 枕形校正R
            jmcOpticParam.dGapX_R = Convert.ToDouble(jmcLensCalParam.dDrumCalPlusX);
            // Y 枕形校正T
            jmcOpticParam.dGapY_T = Convert.ToDouble(jmcLensCalParam.dDrumCalPlusY);
            // Y 枕形校正B
            jmcOpticParam.dGapY_B = Convert.ToDouble(jmcLensCalParam.dDrumCalMinusY);
            // X 梯形校正L
            jmcOpticParam.dTrapeX_L = Convert.ToDouble(jmcLensCalParam.dTrapezoidCalMinusX);
            // X 梯形校正R
            jmcOpticParam.dTrapeX_R = Convert.ToDouble(jmcLensCalParam.dTrapezoidCalPlusX);
            // Y 梯形校正T
            jmcOpticParam.dTrapeY_T = Convert.ToDouble(jmcLensCalParam.dTrapezoidCalPlusY);
            // Y 梯形校正B
            jmcOpticParam.dTrapeY_B = Convert.ToDouble(jmcLensCalParam.dTrapezoidCalMinusY);
            // XY 平行四边形矫正
            jmcOpticParam.dParalX = Convert.ToDouble(jmcLensCalParam.dParallelogramCalX);
            jmcOpticParam.dParalY = Convert.ToDouble(jmcLensCalParam.dParallelogramCalY);

        }
        /// <summary>
        /// 打码笔参数初始化函数
        /// </summary>
        public void MarkPenInit()
        {
            // Copies seven of the eleven laser values into jmcMarkPen; duty cycle, corner delay,
            // move speed and move delay are not transferred here. The double-to-int casts truncate
            // toward zero, so a pulse width of 12.7 becomes 12.
            jmcMarkPen.fSpeed = (float)jmcLaserParam.dLaserSpeed;
            jmcMarkPen.fPower = (float)jmcLaserParam.dLaserPower;
            jmcMarkPen.fFreq = (float)jmcLaserParam.dLaserFre;
            jmcMarkPen.usMarkPulseWidth = (int)jmcLaserParam.dLaserPulseWidth;
            jmcMarkPen.sLaserOnDelay = (int)jmcLaserParam.dLaserOnDelay;
            jmcMarkPen.sLaserOffDelay = (int)jmcLaserParam.dLaserOffDelay;
            jmcMarkPen.usDelay = (int)jmcLaserParam.dMarkDelay;
        }
        /// <summary>
        /// 极耳切割MARK点参数初始化函数
        /// </summary>
        /// <param name="path"></param>
        private void MHParamInit(string path)
        {
            try
            {
                // Same pattern as the other loaders: a fresh MarkHoleParam is loaded by reference,
                // and a failure only shows the path in a message box.
                jmcMarkHoleParam = new MarkHoleParam();
                FormXmlManager.LoadMHParam(path, ref jmcMarkHoleParam);
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format("加载xml参数异常，路径：{0}", path));
            }
        }
        /// <summary>
        /// 极耳其他切割工艺参数初始化函数
        /// </summary>
        /// <param name="path"></param>
        private void OSParamInit(string path)
        {
            try
            {
                // A fresh OtherSettingParam is loaded first because its iPulseWidthIndex selects
                // the laser-type values below.
                jmcOtherSettingParam = new OtherSettingParam();
                FormXmlManager.LoadOtherParam(path, ref jmcOtherSettingParam);
                // The laser type table is built here in code, not read from the file. Its six
                // parallel arrays line up by position, so one index picks a pulse width together
                // with its energy limit, centre frequency and maximum frequency.
                LaserType laserTemp = new LaserType("HFM250W");
                laserTemp.iPulseWidthArr = new int[] { 20, 30, 60, 120, 160, 250 };
                laserTemp.fEnergyLimitArr = new float[] { .15f, .33f, .71f, 1.08f, 1.3f, 1.3f };
                laserTemp.fCenterFreArr = new float[] { 1700, 750, 350, 230, 190, 190 };
                laserTemp.fFreMaxArr = new float[] { 3000, 2000, 1500, 1500, 1000, 700 };

                jmcLaserTypeParam.strName = laserTemp.strLaserName;
                // iPulseWidthIndex must be 0 to 5; index 2, for example, gives pulse width 60,
                // energy limit 0.71 and centre frequency 350. An index outside that range throws
                // IndexOutOfRangeException, which the catch reports with the same XML-loading
                // message, and the remaining jmcLaserTypeParam fields are not set by this call.
                jmcLaserTypeParam.iPulseWidth = laserTemp.iPulseWidthArr[jmcOtherSettingParam.iPulseWidthIndex];
                jmcLaserTypeParam.fEnergyLimit = laserTemp.fEnergyLimitArr[jmcOtherSettingParam.iPulseWidthIndex];
                jmcLaserTypeParam.fCenterFre = laserTemp.fCenterFreArr[jmcOtherSettingParam.iPulseWidthIndex];
                jmcLaserTypeParam.fSpotDiameter = 50;
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format("加载xml参数异常，路径：{0}", path));
            }
        }
        /// <summary>
        /// 标刻开始指令集合
        /// </summary>
        /// <param name="bJump"></param>
        public void MarkStart_MarkFly_Generate(bool bJump = true)
        {
            // Builds the buffered command stream that starts marking and stores it as 512-byte
            // packets: on jmcMarkStartQD when bJump is true, or on jmcMarkStartNoPointQD
            // otherwise. markFly carries the encoder settings into
            // TKPCI_BufferCommandTask_MarkStart by reference.
            TKPCI_Mark_Fly markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            // fCoder is FPipelineSpeedMax divided by 60 and then by 100, so a maximum of 6000
            // gives 1. fCodermul is the reciprocal of FCoderMul, so 4 gives 0.25 and 0 gives float
            // infinity.
            markFly.fCoder = (float)(jmcOtherSettingParam.FPipelineSpeedMax / 60 / 100);
            markFly.fCodermul = 1.0f / jmcOtherSettingParam.FCoderMul;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;

            List<TKPCI_ObjectList> objectList_F = new List<TKPCI_ObjectList>();
            TKPCI_ObjectList objList = new TKPCI_ObjectList();
            TKPCI_Object[] @object = new TKPCI_Object[10];

            jmcListPointF.Clear();

            // 131072 bytes, matching the 256 × 512 bytes read from each row of jmcDatas128K below.
            byte[] bufferData = new byte[131072];
            int count = 0;
            int buffercount = 0;
            ELW_OPTIC_SETTING option = jmcOpticParam;
            ELW_MARK_PEN markPen = jmcMarkPen;
            option.bCorrectionHardware = 1;

            // jmcDatas128K is allocated on first use and only cleared afterwards, so both generate
            // methods reuse one shared array and each call overwrites what the previous one left
            // there.
            if (jmcDatas128K == null)
            {
                InitArray();
            }
            else
            {
                ClearArray();
            }

            int kk = 0;
            // SetDatas, the command task, GetDatas and GetObjectBufferDatas run in this order. kk
            // goes in as 0, and after GetObjectBufferDatas the loop below uses it as the row
            // count.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(jmcCardNum, jmcDatas128K, ref kk);

            // objectList_F is passed empty, so the start task gets no cut objects from this
            // method; buffercount comes back from it and decides how much of the last row is kept.
            TKPCI_BufferCommandTask_MarkStart(jmcCardNum, bufferData, ref count, objectList_F, option, ref markFly, ref buffercount, bJump);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas(jmcCardNum);
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(jmcCardNum, jmcDatas128K, ref kk);

            if (bJump)
            {
                jmcMarkStartQD.Clear();
            }
            else
            {
                jmcMarkStartNoPointQD.Clear();
            }
            // fourth is the number of 512-byte packets kept from the last row: buffercount / 1024
            // / 0.5 equals buffercount / 512, rounded up, so 1300 gives 3 packets and 1024 gives
            // 2. Rows before the last are always sent whole as 256 packets. If kk is 0 nothing is
            // queued, and a fourth above 256 keeps the whole last row.
            int fourth = (int)Math.Ceiling(buffercount / 1024.0 / 0.5);
            for (int kkk = 0; kkk < kk; kkk++)
            {
                for (int i = 0; i < 256; i++)
                {
                    // Each packet is a new array filled element by element, so queued packets do
                    // not share storage with jmcDatas128K or with each other.
                    byte[] tempData = new byte[512];
                    for (int j = 0; j < 512; j++)
                    {
                        tempData[j] = jmcDatas128K[kkk, 512 * i + j];
                    }
                    if (kkk == kk - 1 && i < fourth)
                    {
                        if (bJump)
                        {
                            jmcMarkStartQD.Enqueue(tempData);
                        }
                        else
                        {
                            jmcMarkStartNoPointQD.Enqueue(tempData);
                        }
                    }
                    else if (kkk != kk - 1)
                    {
                        if (bJump)
                        {
                            jmcMarkStartQD.Enqueue(tempData);
                        }
                        else
                        {
                            jmcMarkStartNoPointQD.Enqueue(tempData);
                        }
                    }

                }
            }

        }
        /// <summary>
        /// 对切指令集合
        /// </summary>
        /// <param name="bWait"></param>
        public void CutOver_MarkFly_Generate(bool bWait = false)
        {
            // Builds the cut-over path and stores the card's buffered commands as 512-byte
            // packets, on jmcCutOverQD or on jmcWaitCutOverQD when bWait is true. The path is a
            // straight line, an optional arc that starts where the line ends, and an optional
            // fixed-width segment. The encoder settings in markFly are computed the same way as in
            // MarkStart_MarkFly_Generate.
            TKPCI_Mark_Fly markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = (float)(jmcOtherSettingParam.FPipelineSpeedMax / 60 / 100);
            markFly.fCodermul = 1.0f / jmcOtherSettingParam.FCoderMul;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;

            TKPCI_ObjectList objList = new TKPCI_ObjectList();
            List<TKPCI_ObjectList> objectList_F = new List<TKPCI_ObjectList>();
            List<TKPCI_Object> @object = new List<TKPCI_Object>();
            TKPCI_Object tkpcO = new TKPCI_Object();
            List<JierSizeParams> temp = jmcJiErSizeParams;

            if (!bWait)
            {
                jmcCutOverQD.Clear();
            }
            else
            {
                jmcWaitCutOverQD.Clear();
            }


            byte[] bufferData = new byte[131072];
            int count = 0;
            int buffercount = 0;
            ELW_OPTIC_SETTING option = jmcOpticParam;
            ELW_MARK_PEN markPen = jmcMarkPen;
            option.bCorrectionHardware = 1;
            option.dFocus = 160;

            if (jmcDatas128K == null)
            {
                InitArray();
            }
            else
            {
                ClearArray();
            }

            int kk = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(jmcCardNum, jmcDatas128K, ref kk);
            // Every cut-over point is shifted by fOffsetX and fOffsetY from the optic setting.
            float pos_x = option.fOffsetX;//所有对切位置进行偏移
            float pos_y = option.fOffsetY;
            float leftLH;
            // leftLH is FCutOverLH / tan(FCutOverAngle). At exactly 90 degrees it is set to 0
            // directly, since the floating-point tan of π/2 is huge but finite, which would leave
            // a tiny non-zero value instead.
            if (jmcOtherSettingParam.FCutOverAngle == 90)
            {
                leftLH = 0;
            }
            else
            {
                leftLH = jmcOtherSettingParam.FCutOverLH / (float)Math.Tan(jmcOtherSettingParam.FCutOverAngle * Math.PI / 180);
            }
            // Worked example with angle 45, LH 4 and R 2: leftLH = 4, rightRX = 2·sin45 ≈ 1.414,
            // rightRY = 4, rightH = 2·(1 − cos45) ≈ 0.586 and rightSA = 225. Before offsets, the
            // line runs from (0, 4) to (4 − 1.414, 0.586) = (2.586, 0.586).
            float rightRX = jmcOtherSettingParam.FCutOverR * (float)Math.Sin(jmcOtherSettingParam.FCutOverAngle * Math.PI / 180);
            float rightRY = jmcOtherSettingParam.FCutOverLH;
            float rightH = jmcOtherSettingParam.FCutOverR * (1 - (float)Math.Cos(jmcOtherSettingParam.FCutOverAngle * Math.PI / 180));
            float rightSA = 270 - jmcOtherSettingParam.FCutOverAngle;
            float leftLX = jmcOtherSettingParam.FCutOverLDis;

            // The cut speed is double FBaseCutSpeed; it is written to markPen, whose power,
            // frequency and speed are then assigned to each object's pen.
            markPen.fSpeed = jmcOtherSettingParam.FBaseCutSpeed * 2;
            tkpcO.fLineStartPointX = pos_x;
            tkpcO.fLineStartPointY = rightRY + pos_y;
            tkpcO.fLineEndPointX = leftLH - rightRX + pos_x;
            tkpcO.fLineEndPointY = rightH + pos_y;
            tkpcO.Pen.fPower = markPen.fPower;
            tkpcO.Pen.fFreq = markPen.fFreq;
            tkpcO.Pen.fSpeed = markPen.fSpeed;
            tkpcO.iObjectIndex = 0;
            tkpcO.iType = 1;//直线
            @object.Add(tkpcO);

            //跟随圆弧
            if (jmcOtherSettingParam.FCutOverR > 0)
            {
                // The arc centre sits at (leftLH, R) plus offsets. Its point at start angle 270 −
                // angle is (leftLH − R·sin, R − R·cos), exactly the line's end, so with 45/4/2 the
                // centre is (4, 2) and the arc starts at (2.586, 0.586), sweeping FCutOverAngle
                // degrees. No arc is added when FCutOverR is 0 or negative.
                tkpcO.fCenterPointX1 = leftLH + pos_x;
                tkpcO.fCenterPointY1 = jmcOtherSettingParam.FCutOverR + pos_y;
                tkpcO.fR1 = jmcOtherSettingParam.FCutOverR;
                tkpcO.fStartAngle = rightSA;
                tkpcO.fRotAngle = jmcOtherSettingParam.FCutOverAngle;
                tkpcO.Pen.fPower = markPen.fPower;
                tkpcO.Pen.fFreq = markPen.fFreq;
                tkpcO.Pen.fSpeed = markPen.fSpeed;
                tkpcO.iObjectIndex = 0;
                tkpcO.iType = 3;//圆弧
                @object.Add(tkpcO);
            }


            // The line and the optional arc form the first object list, with iWave 14.
            objList.obj = @object.ToArray();
            objList.iObjectCounts = @object.Count;
            objList.iWave = 14;
            objectList_F.Add(objList);
            pos_x = option.fOffsetX;

            //左边固定宽度
            @object.Clear();
            // The fixed-width segment gets its own object list and is added only when FCutOverLDis
            // is non-zero. It runs along the offset Y line from leftLX plus the X offset back to
            // the X offset, and uses object type 6 rather than the line type 1.
            if (jmcOtherSettingParam.FCutOverLDis != 0)
            {
                tkpcO.fLineStartPointX = leftLX + pos_x;
                tkpcO.fLineStartPointY = pos_y;
                tkpcO.fLineEndPointX = pos_x;
                tkpcO.fLineEndPointY = pos_y;
                tkpcO.Pen.fPower = markPen.fPower;
                tkpcO.Pen.fFreq = markPen.fFreq;
                tkpcO.Pen.fSpeed = markPen.fSpeed;
                tkpcO.iObjectIndex = 0;
                tkpcO.iType = 6;
                @object.Add(tkpcO);
                objList.obj = @object.ToArray();
                objList.iObjectCounts = @object.Count;
                objList.iWave = 14;
                objectList_F.Add(objList);
            }



            int buffercount2 = 0;
            // In wait mode, two input reads, a clear of the X/Y encoder trigger counters and two
            // coder waits are written into bufferData first. The cut-over task is then called with
            // the same buffer and count.
            if (bWait)
            {
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetInPut(jmcCardNum, 0, 0, 20, 20, bufferData, ref count);
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetInPut(jmcCardNum, 128, 0, 20, 20, bufferData, ref count);
                //清除( X Y 硬件编码器触发计数器 )
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_ClrCoder(jmcCardNum, bufferData, ref count);
                PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(jmcCardNum, 0, 0, bufferData, ref count);
                PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(jmcCardNum, 0, 0, bufferData, ref count);
            }
            TKPCI_BufferCommandTask_CutOver_MarkFly(jmcCardNum, objectList_F, ref bufferData, ref count, option, ref markFly, ref buffercount2);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas(jmcCardNum);
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(jmcCardNum, jmcDatas128K, ref kk);
            // Same slicing as the start stream: whole rows go out as 256 packets of 512 bytes, and
            // the last row is cut to ceil(buffercount2 / 512) packets, on the queue chosen by
            // bWait.
            int fourth = (int)Math.Ceiling(buffercount2 / 1024.0 / 0.5);
            for (int kkk = 0; kkk < kk; kkk++)
            {
                for (int i = 0; i < 256; i++)
                {
                    byte[] tempData = new byte[512];
                    for (int j = 0; j < 512; j++)
                    {
                        tempData[j] = jmcDatas128K[kkk, 512 * i + j];
                    }
                    if (kkk == kk - 1 && i < fourth)
                    {
                        if (!bWait)
                        {
                            jmcCutOverQD.Enqueue(tempData);
                        }
                        else
                        {
                            jmcWaitCutOverQD.Enqueue(tempData);
                        }
                    }
                    else if (kkk != kk - 1)
                    {
                        if (!bWait)
                        {
                            jmcCutOverQD.Enqueue(tempData);
                        }
                        else
                        {
                            jmcWaitCutOverQD.Enqueue(tempData);
                        }
                    }

                }
            }

        }
        #endregion

    }
}
