/*
 * Loads the laser cutting parameters of ten cut sections for one card into this control, and turns
 * bursts of mouse-wheel or value events into one delayed preview. InitParam stores the card index
 * and calls UpdateUI, which takes that card's shared objects from FormClassParam.fcMarkClass.
 * UpdateUI then reads the PowerCutParam entries at list indices 0 to 9 and writes them into each
 * section's NumericUpDown and CheckBox controls. FormClassParam.bModel decides what the two main
 * controls of each section hold: overlap and energy with three decimals, or frequency and power as
 * whole numbers. Wheel and value events share two flags with a background thread, which waits for
 * a quiet period and then calls Preview on the card's track preview object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Xml.XPath;
using System.Drawing.Drawing2D;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowTK : UserControl
    {
        /// <summary>
        /// Index into FormClassParam.fcMarkClass, set by InitParam. UpdateUI and the preview thread
        /// both index with it, so it must be set before either runs.
        /// </summary>
        int iCardNum;
        /// <summary>
        /// ltParam, osParam, pfXml and pfp are reassigned from the selected card each time UpdateUI
        /// runs.
        /// </summary>
        LaserTypeParam ltParam;//激光器参数结构体
        OtherSettingParam osParam;//其他设置参数结构体
        XMLHelper pfXml;//XML对象
        /// <summary>
        /// Each section field is taken from a fixed index of listCutParams in UpdateUI: TJ 0, LJ 1,
        /// LS 2, LB 3, LL 4, MH 5, RJ 6, RS 7, RB 8, RL 9.
        /// </summary>
        PowerCutParam cpTJ;//切割参数
        PowerCutParam cpLJ;
        PowerCutParam cpLS;
        PowerCutParam cpLB;
        PowerCutParam cpLL;
        PowerCutParam cpMH;
        PowerCutParam cpRJ;
        PowerCutParam cpRS;
        PowerCutParam cpRB;
        PowerCutParam cpRL;
        /// <summary>
        /// Set in UpdateUI to the fJierHeight of the jmcJiErSizeParams entry chosen by the card's
        /// iBeginSection.
        /// </summary>
        float fHLimit = 0;              //加工极耳高度上限
        /// <summary>
        /// ThreadFunc uses this value as the length in milliseconds of the extra wait before the
        /// preview.
        /// </summary>
        const int iLaserPower = 100;           //参数功率

        /// <summary>
        /// Refers to the card's jmcCutParamList. UpdateUI reads indices 0 to 9, so a list with
        /// fewer than ten entries throws ArgumentOutOfRangeException there.
        /// </summary>
        List<PowerCutParam> listCutParams;//切割参数列表

        /// <summary>
        /// Set to true by every wheel or value event and cleared by ThreadFunc at the start of each
        /// 300 ms cycle. While events keep setting it again, the thread keeps waiting instead of
        /// previewing.
        /// </summary>
        bool pulleyStop = false;
        /// <summary>
        /// True when no preview thread is pending. The event handlers set it false before starting
        /// a thread, and ThreadFunc sets it true again as its last step, so one burst of events
        /// starts one thread.
        /// </summary>
        bool pulleySearchStop = true;
        /// <summary>
        /// Most recent preview thread, kept so PulleyPaging can check whether it is still alive
        /// before starting another.
        /// </summary>
        Thread thPulleyPaging;
        Thread thReplaceData;
        const int iMul = 1000;

        /// <summary>
        /// Reference to the card's jmcPfpForm, refreshed by UpdateUI.
        /// </summary>
        PowerFreParamForm pfp = null;//激光参数表

        private GroupBox groupBox5;
        private NumericUpDown numUD_TJSpeedM;
        private Label label44;
        private NumericUpDown numUD_TJEnergy;
        private Label label45;
        private NumericUpDown numUD_TJOverlap;
        private Label label46;
        private Label label50;
        private Label label51;
        private Label label_TJSpeed;
        private Label label52;
        private Label label_TJSpeedMLimit;
        private Label label63;
        private Label label_TJPower;
        private Label label_TJEnergyLimit;
        private Label label60;
        private Label label_TJFre;
        private Label label_TJOverlapLimit;
        private GroupBox groupBox9;
        private NumericUpDown numUD_RLSpeedM;
        private Label label197;
        private NumericUpDown numUD_RLEnergy;
        private Label label198;
        private NumericUpDown numUD_RLOverlap;
        private Label label201;
        private Label label_RLSpeedMLimit;
        private Label label_RLSpeed;
        private Label label_RLEnergyLimit;
        private Label label_RLPower;
        private Label label206;
        private Label label_RLOverlapLimit;
        private Label label208;
        private Label label_RLFre;
        private Label label210;
        private Label label211;
        private Label label212;
        private GroupBox groupBox16;
        private NumericUpDown numUD_MHSpeedM;
        private Label label214;
        private NumericUpDown numUD_MHEnergy;
        private Label label215;
        private NumericUpDown numUD_MHOverlap;
        private Label label218;
        private Label label_MHSpeedMLimit;
        private Label label_MHSpeed;
        private Label label_MHEnergyLimit;
        private Label label_MHPower;
        private Label label223;
        private Label label_MHOverlapLimit;
        private Label label225;
        private Label label_MHFre;
        private Label label227;
        private Label label228;
        private Label label229;
        private GroupBox groupBox3;
        private NumericUpDown numUD_LLSpeedM;
        private Label label61;
        private NumericUpDown numUD_LLEnergy;
        private Label label62;
        private NumericUpDown numUD_LLOverlap;
        private Label label65;
        private Label label_LLSpeedMLimit;
        private Label label_LLSpeed;
        private Label label_LLEnergyLimit;
        private Label label_LLPower;
        private Label label70;
        private Label label_LLOverlapLimit;
        private Label label72;
        private Label label_LLFre;
        private Label label74;
        private Label label75;
        private Label label76;
        private GroupBox groupBox8;
        private NumericUpDown numUD_RBH;
        private Label label179;
        private NumericUpDown numUD_RBSpeedM;
        private Label label180;
        private NumericUpDown numUD_RBEnergy;
        private Label label181;
        private Label label182;
        private NumericUpDown numUD_RBOverlap;
        private Label label_RBHLimit;
        private Label label184;
        private Label label_RBSpeedMLimit;
        private Label label_RBSpeed;
        private Label label_RBEnergyLimit;
        private Label label_RBPower;
        private Label label189;
        private Label label_RBOverlapLimit;
        private Label label191;
        private Label label_RBFre;
        private Label label193;
        private Label label194;
        private Label label195;
        private GroupBox groupBox2;
        private NumericUpDown numUD_LBH;
        private Label label25;
        private NumericUpDown numUD_LBSpeedM;
        private Label label26;
        private NumericUpDown numUD_LBEnergy;
        private Label label27;
        private Label label28;
        private NumericUpDown numUD_LBOverlap;
        private Label label_LBHLimit;
        private Label label30;
        private Label label_LBSpeedMLimit;
        private Label label_LBSpeed;
        private Label label_LBEnergyLimit;
        private Label label_LBPower;
        private Label label53;
        private Label label_LBOverlapLimit;
        private Label label55;
        private Label label_LBFre;
        private Label label57;
        private Label label58;
        private Label label59;
        private GroupBox groupBox7;
        private NumericUpDown numUD_RSH;
        private Label label159;
        private NumericUpDown numUD_RSSpeedM;
        private Label label163;
        private NumericUpDown numUD_RSEnergy;
        private Label label164;
        private Label label165;
        private NumericUpDown numUD_RSOverlap;
        private Label label167;
        private Label label_RSSpeedMLimit;
        private Label label_RSSpeed;
        private Label label_RSEnergyLimit;
        private Label label_RSPower;
        private Label label172;
        private Label label_RSOverlapLimit;
        private Label label174;
        private Label label_RSFre;
        private Label label176;
        private Label label177;
        private Label label178;
        private GroupBox groupBox1;
        private NumericUpDown numUD_LSH;
        private Label label8;
        private NumericUpDown numUD_LSSpeedM;
        private Label label9;
        private NumericUpDown numUD_LSEnergy;
        private Label label10;
        private Label label11;
        private NumericUpDown numUD_LSOverlap;
        private Label label13;
        private Label label_LSSpeedMLimit;
        private Label label_LSSpeed;
        private Label label_LSEnergyLimit;
        private Label label_LSPower;
        private Label label18;
        private Label label_LSOverlapLimit;
        private Label label20;
        private Label label_LSFre;
        private Label label22;
        private Label label23;
        private Label label24;
        private GroupBox groupBox6;
        private NumericUpDown numUD_RJH;
        private Label label77;
        private NumericUpDown numUD_RJSpeedM;
        private Label label78;
        private NumericUpDown numUD_RJEnergy;
        private Label label79;
        private Label label80;
        private NumericUpDown numUD_RJOverlap;
        private Label label_RJHLimit;
        private Label label82;
        private Label label_RJSpeedMLimit;
        private Label label_RJSpeed;
        private Label label_RJEnergyLimit;
        private Label label_RJPower;
        private Label label87;
        private Label label_RJOverlapLimit;
        private Label label149;
        private Label label_RJFre;
        private Label label151;
        private Label label153;
        private Label label158;
        private GroupBox groupBox4;
        private NumericUpDown numUD_LJH;
        private Label label162;
        private NumericUpDown numUD_LJSpeedM;
        private Label label31;
        private NumericUpDown numUD_LJEnergy;
        private Label label33;
        private Label label161;
        private NumericUpDown numUD_LJOverlap;
        private Label label_LJHLimit;
        private Label label34;
        private Label label_LJSpeedMLimit;
        private Label label_LJSpeed;
        private Label label_LJEnergyLimit;
        private Label label_LJPower;
        private Label label155;
        private Label label_LJOverlapLimit;
        private Label label152;
        private Label label_LJFre;
        private Label label41;
        private Label label42;
        private Label label43;
        private PictureBox picBox_DrawJiEr;
        private Button btn_Confirm;
        private CheckBox chbx_RJDefaultEn;
        private CheckBox chbx_RLDefaultEn;
        private CheckBox chbx_RBDefaultEn;
        private CheckBox chbx_RSDefaultEn;
        private Button btn_Sync;
        private CheckBox chbx_TJCutEnable;
        private Button btn_PowerFollowing;
        private IContainer components = null;

        /// <summary>
        /// 创建功率跟踪控件对象
        /// </summary>
        public UserControl_PowerFollowTK()
        {
            // DrawJiErSize is called only after InitializeComponent has created the designer
            // controls.
            InitializeComponent();
            DrawJiErSize();
        }

        /// <summary>
        /// 设置功率跟踪窗口初值
        /// </summary>
        /// <param name="iCard"></param>
        public void InitParam(int iCard)
        {
            // Any exception from UpdateUI is caught and shown here. If a section fails partway,
            // the controls filled before it keep their new values and the later ones keep their
            // old ones.
            try
            {
                // iCardNum must be assigned before UpdateUI, because every lookup there indexes
                // fcMarkClass with it.
                iCardNum = iCard;
                UpdateUI();
            }
            catch (System.Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void numUDMouseWheel(object sender, MouseEventArgs e)
        {
            // Each event marks that input is still arriving. A thread already waiting sees the
            // flag and waits another 300 ms instead of previewing.
            pulleyStop = true;
            // Only the first event of a burst starts a thread. Later events only set pulleyStop,
            // since pulleySearchStop stays false until the thread finishes.
            if (pulleySearchStop)
            {
                pulleySearchStop = false;
                PulleyPaging();
            }
        }

        private void numUDValueChange()
        {
            // Same debounce as numUDMouseWheel, for callers that have no mouse event arguments to
            // pass.
            pulleyStop = true;
            if (pulleySearchStop)
            {
                pulleySearchStop = false;
                PulleyPaging();
            }        
        }

        /// <summary>
        /// 线程实现翻页效果
        /// </summary>
        private void PulleyPaging()
        {
            // A new thread is created each time; one still alive has already finished its work
            // and is waited for first. IsBackground keeps it from holding the process open when the
            // application exits.
            if (thPulleyPaging != null && thPulleyPaging.IsAlive)
            {
                thPulleyPaging.Join();
            }
            thPulleyPaging = new Thread(ThreadFunc);
            thPulleyPaging.IsBackground = true;
            thPulleyPaging.Start();
        }

        /// <summary>
        /// 线程
        /// </summary>
        private void ThreadFunc()
        {
            // Loops until one full 300 ms sleep passes with no new event. Example: events at 0,
            // 200 and 400 ms. The thread clears the flag at 0, finds it set at 300, finds it set
            // again at 600, finds it clear at 900 and leaves. The quiet time needed after the last
            // event is between 300 and 600 ms, depending on where in a cycle that event falls.
            while (pulleyStop)
            {//300ms中有鼠标滚动事件则不变参数
                // The flag is cleared before sleeping, so any event during the sleep sets it again
                // and forces one more cycle.
                pulleyStop = false;
                Thread.Sleep(300);
            }
            // A further 100 ms wait, the value of iLaserPower. In the example above, Preview is
            // therefore reached at about 1000 ms.
            Thread.Sleep(iLaserPower);
            // When the card has no track preview object, the thread skips the preview and only
            // resets the flag. Preview(false) runs on this background thread, not on the UI
            // thread.
            if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
            {//预览
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.Preview(false);
            }
            // Set only after Preview returns. Events arriving during the preview therefore start
            // no second thread; they only leave pulleyStop true until a later event starts the
            // next thread.
            pulleySearchStop = true;
        }

        /// <summary>
        /// 读取XML文件显示到界面上
        /// </summary>
        public void UpdateUI()
        {
            // Each call takes the selected card's objects from FormClassParam.fcMarkClass. Calling
            // UpdateUI again after the shared data changes reloads the screen from the current
            // data.
            osParam = FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam;
            ltParam = FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam;
            listCutParams = FormClassParam.fcMarkClass[iCardNum].jmcCutParamList;
            // A new XMLHelper is built on every call from the card's jmcPPPath.
            pfXml = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcPPPath);
            pfp = FormClassParam.fcMarkClass[iCardNum].jmcPfpForm;
            // The size entry is chosen by the card's iBeginSection. An index outside
            // jmcJiErSizeParams throws here, before any section or control is updated.
            fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;//极耳高度上限
            // For each section, the field is assigned before its display method runs.
            // FormClassParam.bModel chooses between the Show and Show1 variant. The controls below
            // are filled only after all ten fields have been assigned.
            cpTJ = listCutParams[0];
            if (FormClassParam.bModel)
                TJParamShow();
            else
                TJParamShow1();//展示集流体极柱切割参数信息
            cpLJ = listCutParams[1];
            if (FormClassParam.bModel)
                LJParamShow();
            else
                LJParamShow1();//展示集流体大单极切割参数信息
            cpLS = listCutParams[2];
            if (FormClassParam.bModel)
                LSParamShow();
            else
                LSParamShow1();//展示集流体小单极切割参数信息
            cpLB = listCutParams[3];
            if (FormClassParam.bModel)
                LBParamShow();
            else
                LBParamShow1();//展示集流体大带宽切割参数信息
            cpLL = listCutParams[4];
            if (FormClassParam.bModel)
                LLParamShow();
            else
                LLParamShow1();//展示集流体小带宽切割参数信息
            cpMH = listCutParams[5];
            if (FormClassParam.bModel)
                MHParamShow();
            else
                MHParamShow1();//展示极耳层组切割参数信息
            cpRJ = listCutParams[6];
            if (FormClassParam.bModel)
                RJParamShow();
            else
                RJParamShow1();//展示集流体大单极切割参数信息
            cpRS = listCutParams[7];
            if (FormClassParam.bModel)
                RSParamShow();
            else
                RSParamShow1();//展示集流体小单极切割参数信息
            cpRB = listCutParams[8];
            if (FormClassParam.bModel)
                RBParamShow();
            else
                RBParamShow1();//展示集流体大带宽切割参数信息
            cpRL = listCutParams[9];
            if (FormClassParam.bModel)
                RLParamShow();
            else
                RLParamShow1();//展示集流体小带宽切割参数信息

            // Only the TJ and RJ checkboxes are loaded by this method, both from BUser. The RL, RB
            // and RS default checkboxes are left as they are.
            chbx_TJCutEnable.Checked = cpTJ.BUser;
            // DecimalPlaces and Increment are set before Value, so the loaded number appears with
            // the precision of the current mode. In model mode a stored fOverlap of 0.5 shows as
            // 0.500 and steps by 0.001.
            if (FormClassParam.bModel)
            {
                numUD_TJOverlap.DecimalPlaces = 3;
                numUD_TJOverlap.Increment = (decimal)0.001;
                numUD_TJEnergy.DecimalPlaces = 3;
                numUD_TJEnergy.Increment = (decimal)0.001;
                // Setting Value outside the control's Minimum to Maximum range throws
                // ArgumentOutOfRangeException. A NaN or infinite float fails the decimal cast with
                // OverflowException. Either one stops UpdateUI and leaves the remaining controls
                // unchanged.
                numUD_TJOverlap.Value = (decimal)cpTJ.fOverlap;
                numUD_TJEnergy.Value = (decimal)cpTJ.fEnergy;
            }
            else
            {
                numUD_TJOverlap.DecimalPlaces = 0;
                numUD_TJOverlap.Increment = (decimal)1;
                numUD_TJEnergy.DecimalPlaces = 0;
                numUD_TJEnergy.Increment = (decimal)1;
                // Outside model mode, the Overlap control holds the frequency and the Energy
                // control holds the power. Those two controls mean different quantities depending
                // on bModel at the time they were loaded. For example, an fFre of 50000 shows as
                // 50000 and steps by 1.
                numUD_TJOverlap.Value = (decimal)cpTJ.fFre;
                numUD_TJEnergy.Value = (decimal)cpTJ.fPower;
            }
            // Speed goes into the same control in both modes, with no change to its precision.
            numUD_TJSpeedM.Value = (decimal)cpTJ.FSpeedM;

            //极耳层面高度
            numUD_LJH.Value = (decimal)cpLJ.FHeight;
            // LJ follows the same mode switch as TJ, after its height has been loaded.
            if (FormClassParam.bModel)
            {
                numUD_LJOverlap.DecimalPlaces = 3;
                numUD_LJOverlap.Increment = (decimal)0.001;
                numUD_LJEnergy.DecimalPlaces = 3;
                numUD_LJEnergy.Increment = (decimal)0.001;
                numUD_LJOverlap.Value = (decimal)cpLJ.fOverlap;
                numUD_LJEnergy.Value = (decimal)cpLJ.fEnergy;
            }
            else
            {
                numUD_LJOverlap.DecimalPlaces = 0;
                numUD_LJOverlap.Increment = (decimal)1;
                numUD_LJEnergy.DecimalPlaces = 0;
                numUD_LJEnergy.Increment = (decimal)1;
                numUD_LJOverlap.Value = (decimal)cpLJ.fFre;
                numUD_LJEnergy.Value = (decimal)cpLJ.fPower;
            }
            numUD_LJSpeedM.Value = (decimal)cpLJ.FSpeedM;

            // LS height is loaded first, then the mode-dependent pair.
            numUD_LSH.Value = (decimal)cpLS.FHeight;
            if (FormClassParam.bModel)
            {
                numUD_LSOverlap.DecimalPlaces = 3;
                numUD_LSOverlap.Increment = (decimal)0.001;
                numUD_LSEnergy.DecimalPlaces = 3;
                numUD_LSEnergy.Increment = (decimal)0.001;
                numUD_LSOverlap.Value = (decimal)cpLS.fOverlap;
                numUD_LSEnergy.Value = (decimal)cpLS.fEnergy;
            }
            else {
                numUD_LSOverlap.DecimalPlaces = 0;
                numUD_LSOverlap.Increment = (decimal)1;
                numUD_LSEnergy.DecimalPlaces = 0;
                numUD_LSEnergy.Increment = (decimal)1;
                numUD_LSOverlap.Value = (decimal)cpLS.fFre;
                numUD_LSEnergy.Value = (decimal)cpLS.fPower;
            }
            numUD_LSSpeedM.Value = (decimal)cpLS.FSpeedM;

            // LB uses the same pattern: height, then the mode-dependent pair, then speed.
            numUD_LBH.Value = (decimal)cpLB.FHeight;
            if (FormClassParam.bModel)
            {
                numUD_LBOverlap.DecimalPlaces = 3;
                numUD_LBOverlap.Increment = (decimal)0.001;
                numUD_LBEnergy.DecimalPlaces = 3;
                numUD_LBEnergy.Increment = (decimal)0.001;
                numUD_LBOverlap.Value = (decimal)cpLB.fOverlap;
                numUD_LBEnergy.Value = (decimal)cpLB.fEnergy;
            }
            else
            {
                numUD_LBOverlap.DecimalPlaces = 0;
                numUD_LBOverlap.Increment = (decimal)1;
                numUD_LBEnergy.DecimalPlaces = 0;
                numUD_LBEnergy.Increment = (decimal)1;
                numUD_LBOverlap.Value = (decimal)cpLB.fFre;
                numUD_LBEnergy.Value = (decimal)cpLB.fPower;
            }
            numUD_LBSpeedM.Value = (decimal)cpLB.FSpeedM;

            // LL has no height control, so only the mode-dependent pair and speed are loaded.
            if (FormClassParam.bModel)
            {
                numUD_LLOverlap.DecimalPlaces = 3;
                numUD_LLOverlap.Increment = (decimal)0.001;
                numUD_LLEnergy.DecimalPlaces = 3;
                numUD_LLEnergy.Increment = (decimal)0.001;
                numUD_LLOverlap.Value = (decimal)cpLL.fOverlap;
                numUD_LLEnergy.Value = (decimal)cpLL.fEnergy;
            }
            else
            {
                numUD_LLOverlap.DecimalPlaces = 0;
                numUD_LLOverlap.Increment = (decimal)1;
                numUD_LLEnergy.DecimalPlaces = 0;
                numUD_LLEnergy.Increment = (decimal)1;
                numUD_LLOverlap.Value = (decimal)cpLL.fFre;
                numUD_LLEnergy.Value = (decimal)cpLL.fPower;
            }
            numUD_LLSpeedM.Value = (decimal)cpLL.FSpeedM;

            // MH also has no height control and loads only the mode-dependent pair and speed.
            if (FormClassParam.bModel)
            {
                numUD_MHOverlap.DecimalPlaces = 3;
                numUD_MHOverlap.Increment = (decimal)0.001;
                numUD_MHEnergy.DecimalPlaces = 3;
                numUD_MHEnergy.Increment = (decimal)0.001;
                numUD_MHOverlap.Value = (decimal)cpMH.fOverlap;
                numUD_MHEnergy.Value = (decimal)cpMH.fEnergy;
            }
            else
            {
                numUD_MHOverlap.DecimalPlaces = 0;
                numUD_MHOverlap.Increment = (decimal)1;
                numUD_MHEnergy.DecimalPlaces = 0;
                numUD_MHEnergy.Increment = (decimal)1;
                numUD_MHOverlap.Value = (decimal)cpMH.fFre;
                numUD_MHEnergy.Value = (decimal)cpMH.fPower;
            }
            numUD_MHSpeedM.Value = (decimal)cpMH.FSpeedM;

            // RJ is the second section whose checkbox is loaded from BUser, alongside TJ.
            chbx_RJDefaultEn.Checked = cpRJ.BUser;
            // The right-side sections RJ, RS and RB load height, the mode-dependent pair and
            // speed, in the same order as their left-side counterparts.
            numUD_RJH.Value = (decimal)cpRJ.FHeight;
            if (FormClassParam.bModel)
            {
                numUD_RJOverlap.DecimalPlaces = 3;
                numUD_RJOverlap.Increment = (decimal)0.001;
                numUD_RJEnergy.DecimalPlaces = 3;
                numUD_RJEnergy.Increment = (decimal)0.001;
                numUD_RJOverlap.Value = (decimal)cpRJ.fOverlap;
                numUD_RJEnergy.Value = (decimal)cpRJ.fEnergy;
            }
            else
            {
                numUD_RJOverlap.DecimalPlaces = 0;
                numUD_RJOverlap.Increment = (decimal)1;
                numUD_RJEnergy.DecimalPlaces = 0;
                numUD_RJEnergy.Increment = (decimal)1;
                numUD_RJOverlap.Value = (decimal)cpRJ.fFre;
                numUD_RJEnergy.Value = (decimal)cpRJ.fPower;
            }
            numUD_RJSpeedM.Value = (decimal)cpRJ.FSpeedM;

            numUD_RSH.Value = (decimal)cpRS.FHeight;
            if (FormClassParam.bModel)
            {
                numUD_RSOverlap.DecimalPlaces = 3;
                numUD_RSOverlap.Increment = (decimal)0.001;
                numUD_RSEnergy.DecimalPlaces = 3;
                numUD_RSEnergy.Increment = (decimal)0.001;
                numUD_RSOverlap.Value = (decimal)cpRS.fOverlap;
                numUD_RSEnergy.Value = (decimal)cpRS.fEnergy;
            }
            else
            {
                numUD_RSOverlap.DecimalPlaces = 0;
                numUD_RSOverlap.Increment = (decimal)1;
                numUD_RSEnergy.DecimalPlaces = 0;
                numUD_RSEnergy.Increment = (decimal)1;
                numUD_RSOverlap.Value = (decimal)cpRS.fFre;
                numUD_RSEnergy.Value = (decimal)cpRS.fPower;
            }
            numUD_RSSpeedM.Value = (decimal)cpRS.FSpeedM;

            // RB has the same layout as LB; any change of format made there must be mirrored here
            // for both sides to match.
            numUD_RBH.Value = (decimal)cpRB.FHeight;
            if (FormClassParam.bModel)
            {
                numUD_RBOverlap.DecimalPlaces = 3;
                numUD_RBOverlap.Increment = (decimal)0.001;
                numUD_RBEnergy.DecimalPlaces = 3;
                numUD_RBEnergy.Increment = (decimal)0.001;
                numUD_RBOverlap.Value = (decimal)cpRB.fOverlap;
                numUD_RBEnergy.Value = (decimal)cpRB.fEnergy;
            }
            else
            {
                numUD_RBOverlap.DecimalPlaces = 0;
                numUD_RBOverlap.Increment = (decimal)1;
                numUD_RBEnergy.DecimalPlaces = 0;
                numUD_RBEnergy.Increment = (decimal)1;
                numUD_RBOverlap.Value = (decimal)cpRB.fFre;
                numUD_RBEnergy.Value = (decimal)cpRB.fPower;
            }
            numUD_RBSpeedM.Value = (decimal)cpRB.FSpeedM;

            // RL, like LL and MH, has no height control.
            if (FormClassParam.bModel)
            {
                numUD_RLOverlap.DecimalPlaces = 3;
                numUD_RLOverlap.Increment = (decimal)0.001;
                numUD_RLEnergy.DecimalPlaces = 3;
                numUD_RLEnergy.Increment = (decimal)0.001;
                numUD_RLOverlap.Value = (decimal)cpRL.fOverlap;
                numUD_RLEnergy.Value = (decimal)cpRL.fEnergy;
            }
            else
            {
                numUD_RLOverlap.DecimalPlaces = 0;
                numUD_RLOverlap.Increment = (decimal)1;
                numUD_RLEnergy.DecimalPlaces = 0;
                numUD_RLEnergy.Increment = (decimal)1;
                numUD_RLOverlap.Value = (decimal)cpRL.fFre;
                numUD_RLEnergy.Value = (decimal)cpRL.fPower;
            }
            numUD_RLSpeedM.Value = (decimal)cpRL.FSpeedM;

            // SetPower on the card's object runs last, only after all ten sections have been
            // written to the controls. Any exception above skips it.
            FormClassParam.fcMarkClass[iCardNum].SetPower();
        }
    }
}
