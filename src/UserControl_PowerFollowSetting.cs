/*
 * Shows the cut parameters of one marking card in a set of numeric inputs, and turns bursts of
 * input changes into one delayed track preview. InitParam takes the card's shared objects from
 * FormClassParam.fcMarkClass. UpdateUI then copies the first ten entries of the card's
 * cut-parameter list into per-segment fields and onto the controls, choosing between two field
 * sets by FormClassParam.bModel, and finally asks the card to SetPower. The mouse-wheel and
 * value-change paths share two flags with a background worker: pulleyStop marks that input
 * arrived, and pulleySearchStop marks that no worker is pending. InitParam must run before any
 * input event, since the worker indexes the card array with iCardNum.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowSetting : UserControl
    {
        /// <summary>
        /// Card index set by InitParam; UpdateUI and the preview worker both use it to pick the
        /// entry in FormClassParam.fcMarkClass.
        /// </summary>
        private int iCardNum;
        private LaserTypeParam ltParam;
        private OtherSettingParam osParam;
        private XMLHelper pfXml;
        /// <summary>
        /// The ten segment fields take list entries 0 to 9 in the order TJ, LJ, LS, LB, LL, MH, RJ,
        /// RS, RB, RL, as UpdateUI assigns them.
        /// </summary>
        private PowerCutParam cpTJ;
        private PowerCutParam cpLJ;
        private PowerCutParam cpLS;
        private PowerCutParam cpLB;
        private PowerCutParam cpLL;
        private PowerCutParam cpMH;
        private PowerCutParam cpRJ;
        private PowerCutParam cpRS;
        private PowerCutParam cpRB;
        private PowerCutParam cpRL;
        /// <summary>
        /// Jier height of the size parameter at the card's iBeginSection, read again on every
        /// UpdateUI.
        /// </summary>
        private float fHLimit;
        /// <summary>
        /// Set by every input event and cleared by the worker on each pass of its wait loop; while
        /// it keeps being set, the worker keeps waiting.
        /// </summary>
        private bool pulleyStop = false;
        /// <summary>
        /// True when no preview worker is pending, and it starts true so the first event starts
        /// one. The handlers set it false before starting a worker, and only the worker sets it
        /// back to true.
        /// </summary>
        private bool pulleySearchStop = true;
        /// <summary>
        /// Within this class it serves only as the 100 ms pause ThreadFunc takes before previewing.
        /// </summary>
        private const int iLaserPower = 100;
        /// <summary>
        /// The card's cut-parameter list; UpdateUI indexes entries 0 to 9, so a shorter list throws
        /// and InitParam reports it.
        /// </summary>
        private List<PowerCutParam> listCutParams;
        private PowerFreParamForm pfp;
        /// <summary>
        /// Most recent preview worker, kept so PulleyPaging can join a live one before replacing
        /// it.
        /// </summary>
        private Thread thPulleyPaging;
        private Thread thReplaceData;
        private const int iMul = 1000;
        private IContainer components = null;
        
        /// <summary>
        /// DrawJiErSize runs after InitializeComponent has created the controls; card-specific
        /// values arrive later through InitParam.
        /// </summary>
        public UserControl_PowerFollowSetting()
        {
            InitializeComponent();
            DrawJiErSize();
        }

        /// <summary>
        /// Binds the control to card iCard and fills it. It takes the card's settings, laser type,
        /// cut list and parameter form from the card entry and builds an XMLHelper on the card's
        /// jmcPPPath.
        /// </summary>
        public void InitParam(int iCard)
        {
            // Any exception, for example a bad card index or a parameter list that is too short,
            // is shown. Inputs filled before the failure keep their new values and the rest keep
            // their old ones.
            try
            {
                // Stored first because UpdateUI and the preview worker index the card array with
                // it.
                this.iCardNum = iCard;
                this.osParam = FormClassParam.fcMarkClass[this.iCardNum].jmcOtherSettingParam;
                this.ltParam = FormClassParam.fcMarkClass[this.iCardNum].jmcLaserTypeParam;
                this.listCutParams = FormClassParam.fcMarkClass[this.iCardNum].jmcCutParamList;
                this.pfXml = new XMLHelper(FormClassParam.fcMarkClass[this.iCardNum].jmcPPPath);
                this.pfp = FormClassParam.fcMarkClass[this.iCardNum].jmcPfpForm;
                UpdateUI();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wheel debounce: flags new input and starts a worker only when none is pending. The
        /// sender and arguments are not read, so a wheel turn on any input wired here counts the
        /// same.
        /// </summary>
        private void numUDMouseWheel(object sender, MouseEventArgs e)
        {
            // The flag is set before the idle test, so a worker that is already waiting sees the
            // new input and waits another 300 ms, and no second worker starts.
            this.pulleyStop = true;
            if (this.pulleySearchStop)
            {
                this.pulleySearchStop = false;
                this.PulleyPaging();
            }
        }

        /// <summary>
        /// Same debounce as numUDMouseWheel, for value changes, with no event arguments.
        /// </summary>
        private void numUDValueChange()
        {
            this.pulleyStop = true;
            if (this.pulleySearchStop)
            {
                this.pulleySearchStop = false;
                this.PulleyPaging();
            }
        }

        /// <summary>
        /// Runs ThreadFunc on a new thread. The handlers call it only right after switching
        /// pulleySearchStop from true to false.
        /// </summary>
        private void PulleyPaging()
        {
            // A new background thread is created each time; an earlier one that is still alive has
            // already finished its work and is waited for first. It is a background thread so it
            // won't keep the process running on exit.
            if (thPulleyPaging != null && thPulleyPaging.IsAlive)
            {
                thPulleyPaging.Join();
            }
            thPulleyPaging = new Thread(new ThreadStart(this.ThreadFunc));
            thPulleyPaging.IsBackground = true;
            thPulleyPaging.Start();
        }

        /// <summary>
        /// Waits until input has been quiet for one full 300 ms pass plus 100 ms, then previews
        /// once and marks the worker idle.
        /// </summary>
        private void ThreadFunc()
        {
            // Each pass clears the flag and sleeps 300 ms; input during the sleep sets it again
            // and the loop repeats. Example: a wheel turn at 0 ms starts the worker, another at
            // 200 ms sets the flag, and the check at about 300 ms loops again. With no more input
            // the loop ends near 600 ms and the preview runs near 700 ms.
            while (pulleyStop)
            {
                pulleyStop = false;
                Thread.Sleep(300);
            }
            Thread.Sleep(iLaserPower);
            // Preview is skipped when the card has no track preview object, but the idle flag is
            // still reset below, so later edits start a new worker.
            if (FormClassParam.fcMarkClass[this.iCardNum].jmcTrackPreview != null)
            {
                FormClassParam.fcMarkClass[this.iCardNum].jmcTrackPreview.Preview(false);
            }
            // Reset last, so events during Preview only set pulleyStop and start no worker. Such
            // an edit gets no preview of its own until the next input event starts one.
            this.pulleySearchStop = true;
        }

        /// <summary>
        /// Refreshes every input from the card's data. It throws if the list has fewer than ten
        /// entries, if iBeginSection is outside jmcJiErSizeParams, or if a value lies outside a
        /// control's Minimum and Maximum (NumericUpDown rejects such values); InitParam catches all
        /// of these.
        /// </summary>
        private void UpdateUI()
        {           
            this.fHLimit = FormClassParam.fcMarkClass[this.iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[this.iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;
            // For each segment, the list entry is kept in its field and then the segment's
            // ParamShow method runs when bModel is true, or its ParamShow1 variant otherwise;
            // bModel is read again for every segment.
            cpTJ = listCutParams[0];
            if (FormClassParam.bModel)
            {
                this.TJParamShow();
            }
            else
            {
                this.TJParamShow1();
            }
            cpLJ = listCutParams[1];
            if (FormClassParam.bModel)
            {
                this.LJParamShow();
            }
            else
            {
                this.LJParamShow1();
            }
            cpLS = listCutParams[2];
            if (FormClassParam.bModel)
            {
                this.LSParamShow();
            }
            else
            {
                this.LSParamShow1();
            }
            cpLB = listCutParams[3];
            if (FormClassParam.bModel)
            {
                this.LBParamShow();
            }
            else
            {
                this.LBParamShow1();
            }
            cpLL = listCutParams[4];
            if (FormClassParam.bModel)
            {
                this.LLParamShow();
            }
            else
            {
                this.LLParamShow1();
            }
            cpMH = listCutParams[5];
            if (FormClassParam.bModel)
            {
                this.MHParamShow();
            }
            else
            {
                this.MHParamShow1();
            }
            cpRJ = listCutParams[6];
            if (FormClassParam.bModel)
            {
                this.RJParamShow();
            }
            else
            {
                this.RJParamShow1();
            }
            cpRS = listCutParams[7];
            if (FormClassParam.bModel)
            {
                this.RSParamShow();
            }
            else
            {
                this.RSParamShow1();
            }
            cpRB = listCutParams[8];
            if (FormClassParam.bModel)
            {
                this.RBParamShow();
            }
            else
            {
                this.RBParamShow1();
            }
            cpRL = listCutParams[9];
            if (FormClassParam.bModel)
            {
                this.RLParamShow();
            }
            else
            {
                this.RLParamShow1();
            }
            // In each block, bModel true shows fOverlap and fEnergy with three decimals, and false
            // shows fFre and fPower in the same two inputs as whole numbers. DecimalPlaces and
            // Increment are set before Value, so the display precision matches the mode when the
            // value appears.
            chbx_TJCutEnable.Checked = cpTJ.BUser;
            if (FormClassParam.bModel)
            {
                this.numUD_TJOverlap.DecimalPlaces = 3;
                // Decimal's four-int layout: low part 1 and flags 196608, which is a scale of 3 in
                // bits 16 to 23, so the step is 0.001.
                this.numUD_TJOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_TJEnergy.DecimalPlaces = 3;
                this.numUD_TJEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_TJOverlap.Value = (decimal)cpTJ.fOverlap;
                this.numUD_TJEnergy.Value = (decimal)cpTJ.fEnergy;
            }
            else
            {
                this.numUD_TJOverlap.DecimalPlaces = 0;
                this.numUD_TJOverlap.Increment = decimal.One;
                this.numUD_TJEnergy.DecimalPlaces = 0;
                this.numUD_TJEnergy.Increment = decimal.One;
                this.numUD_TJOverlap.Value = (decimal)cpTJ.fFre;
                this.numUD_TJEnergy.Value = (decimal)cpTJ.fPower;
            }
            // Speed comes from FSpeedM in both modes.
            this.numUD_TJSpeedM.Value = (decimal)cpTJ.FSpeedM;
            // Height inputs are filled only for LJ, LS, LB, RJ, RS and RB; TJ, LL and MH get no
            // height here.
            this.numUD_LJH.Value = (decimal)cpLJ.FHeight;
            if (FormClassParam.bModel)
            {
                this.numUD_LJOverlap.DecimalPlaces = 3;
                this.numUD_LJOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_LJEnergy.DecimalPlaces = 3;
                this.numUD_LJEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_LJOverlap.Value = (decimal)cpLJ.fOverlap;
                this.numUD_LJEnergy.Value = (decimal)cpLJ.fEnergy;
            }
            else
            {
                this.numUD_LJOverlap.DecimalPlaces = 0;
                this.numUD_LJOverlap.Increment = decimal.One;
                this.numUD_LJEnergy.DecimalPlaces = 0;
                this.numUD_LJEnergy.Increment = decimal.One;
                this.numUD_LJOverlap.Value = (decimal)cpLJ.fFre;
                this.numUD_LJEnergy.Value = (decimal)cpLJ.fPower;
            }
            this.numUD_LJSpeedM.Value = (decimal)cpLJ.FSpeedM;
            this.numUD_LSH.Value = (decimal)cpLS.FHeight;
            if (FormClassParam.bModel)
            {
                this.numUD_LSOverlap.DecimalPlaces = 3;
                this.numUD_LSOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_LSEnergy.DecimalPlaces = 3;
                this.numUD_LSEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_LSOverlap.Value = (decimal)cpLS.fOverlap;
                this.numUD_LSEnergy.Value = (decimal)cpLS.fEnergy;
            }
            else
            {
                this.numUD_LSOverlap.DecimalPlaces = 0;
                this.numUD_LSOverlap.Increment = decimal.One;
                this.numUD_LSEnergy.DecimalPlaces = 0;
                this.numUD_LSEnergy.Increment = decimal.One;
                this.numUD_LSOverlap.Value = (decimal)cpLS.fFre;
                this.numUD_LSEnergy.Value = (decimal)cpLS.fPower;
            }
            this.numUD_LSSpeedM.Value = (decimal)cpLS.FSpeedM;
            this.numUD_LBH.Value = (decimal)cpLB.FHeight;
            if (FormClassParam.bModel)
            {
                this.numUD_LBOverlap.DecimalPlaces = 3;
                this.numUD_LBOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_LBEnergy.DecimalPlaces = 3;
                this.numUD_LBEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_LBOverlap.Value = (decimal)cpLB.fOverlap;
                this.numUD_LBEnergy.Value = (decimal)cpLB.fEnergy;
            }
            else
            {
                this.numUD_LBOverlap.DecimalPlaces = 0;
                this.numUD_LBOverlap.Increment = decimal.One;
                this.numUD_LBEnergy.DecimalPlaces = 0;
                this.numUD_LBEnergy.Increment = decimal.One;
                this.numUD_LBOverlap.Value = (decimal)cpLB.fFre;
                this.numUD_LBEnergy.Value = (decimal)cpLB.fPower;
            }
            this.numUD_LBSpeedM.Value = (decimal)cpLB.FSpeedM;
            // LL, like MH below, goes straight to the mode switch because it has no height input.
            if (FormClassParam.bModel)
            {
                this.numUD_LLOverlap.DecimalPlaces = 3;
                this.numUD_LLOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_LLEnergy.DecimalPlaces = 3;
                this.numUD_LLEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_LLOverlap.Value = (decimal)cpLL.fOverlap;
                this.numUD_LLEnergy.Value = (decimal)cpLL.fEnergy;
            }
            else 
            {
                this.numUD_LLOverlap.DecimalPlaces = 0;
                this.numUD_LLOverlap.Increment = decimal.One;
                this.numUD_LLEnergy.DecimalPlaces = 0;
                this.numUD_LLEnergy.Increment = decimal.One;
                this.numUD_LLOverlap.Value = (decimal)cpLL.fFre;
                this.numUD_LLEnergy.Value = (decimal)cpLL.fPower;
            }
            this.numUD_LLSpeedM.Value = (decimal)cpLL.FSpeedM;
            if (FormClassParam.bModel)
            {
                this.numUD_MHOverlap.DecimalPlaces = 3;
                this.numUD_MHOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_MHEnergy.DecimalPlaces = 3;
                this.numUD_MHEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_MHOverlap.Value = (decimal)cpMH.fOverlap;
                this.numUD_MHEnergy.Value = (decimal)cpMH.fEnergy;
            }
            else
            {
                this.numUD_MHOverlap.DecimalPlaces = 0;
                this.numUD_MHOverlap.Increment = decimal.One;
                this.numUD_MHEnergy.DecimalPlaces = 0;
                this.numUD_MHEnergy.Increment = decimal.One;
                this.numUD_MHOverlap.Value = (decimal)cpMH.fFre;
                this.numUD_MHEnergy.Value = (decimal)cpMH.fPower;
            }
            this.numUD_MHSpeedM.Value = (decimal)cpMH.FSpeedM;
            // RJ has its own checkbox driven by BUser, as TJ's enable box is above.
            this.chbx_RJDefaultEn.Checked = cpRJ.BUser;
            this.numUD_RJH.Value = (decimal)cpRJ.FHeight;
            if (FormClassParam.bModel)
            {
                this.numUD_RJOverlap.DecimalPlaces = 3;
                this.numUD_RJOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_RJEnergy.DecimalPlaces = 3;
                this.numUD_RJEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_RJOverlap.Value = (decimal)cpRJ.fOverlap;
                this.numUD_RJEnergy.Value = (decimal)cpRJ.fEnergy;
            }
            else
            {
                this.numUD_RJOverlap.DecimalPlaces = 0;
                this.numUD_RJOverlap.Increment = decimal.One;
                this.numUD_RJEnergy.DecimalPlaces = 0;
                this.numUD_RJEnergy.Increment = decimal.One;
                this.numUD_RJOverlap.Value = (decimal)cpRJ.fFre;
                this.numUD_RJEnergy.Value = (decimal)cpRJ.fPower;
            }
            this.numUD_RJSpeedM.Value = (decimal)cpRJ.FSpeedM;
            this.numUD_RSH.Value = (decimal)cpRS.FHeight;
            if (FormClassParam.bModel)
            {
                this.numUD_RSOverlap.DecimalPlaces = 3;
                this.numUD_RSOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_RSEnergy.DecimalPlaces = 3;
                this.numUD_RSEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_RSOverlap.Value = (decimal)cpRS.fOverlap;
                this.numUD_RSEnergy.Value = (decimal)cpRS.fEnergy;
            }
            else
            {
                this.numUD_RSOverlap.DecimalPlaces = 0;
                this.numUD_RSOverlap.Increment = decimal.One;
                this.numUD_RSEnergy.DecimalPlaces = 0;
                this.numUD_RSEnergy.Increment = decimal.One;
                this.numUD_RSOverlap.Value = (decimal)cpRS.fFre;
                this.numUD_RSEnergy.Value = (decimal)cpRS.fPower;
            }
            this.numUD_RSSpeedM.Value = (decimal)cpRS.FSpeedM;
            this.numUD_RBH.Value = (decimal)cpRB.FHeight;
            if (FormClassParam.bModel)
            {
                this.numUD_RBOverlap.DecimalPlaces = 3;
                this.numUD_RBOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_RBEnergy.DecimalPlaces = 3;
                this.numUD_RBEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_RBOverlap.Value = (decimal)cpRB.fOverlap;
                this.numUD_RBEnergy.Value = (decimal)cpRB.fEnergy;
            }
            else
            {
                this.numUD_RBOverlap.DecimalPlaces = 0;
                this.numUD_RBOverlap.Increment = decimal.One;
                this.numUD_RBEnergy.DecimalPlaces = 0;
                this.numUD_RBEnergy.Increment = decimal.One;
                this.numUD_RBOverlap.Value = (decimal)cpRB.fFre;
                this.numUD_RBEnergy.Value = (decimal)cpRB.fPower;
            }
            this.numUD_RBSpeedM.Value = (decimal)cpRB.FSpeedM;
            if (FormClassParam.bModel)
            {
                this.numUD_RLOverlap.DecimalPlaces = 3;
                this.numUD_RLOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_RLEnergy.DecimalPlaces = 3;
                this.numUD_RLEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
                this.numUD_RLOverlap.Value = (decimal)cpRL.fOverlap;
                this.numUD_RLEnergy.Value = (decimal)cpRL.fEnergy;
            }
            else
            {
                this.numUD_RLOverlap.DecimalPlaces = 0;
                this.numUD_RLOverlap.Increment = decimal.One;
                this.numUD_RLEnergy.DecimalPlaces = 0;
                this.numUD_RLEnergy.Increment = decimal.One;
                this.numUD_RLOverlap.Value = (decimal)cpRL.fFre;
                this.numUD_RLEnergy.Value = (decimal)cpRL.fPower;
            }
            this.numUD_RLSpeedM.Value = (decimal)cpRL.FSpeedM;
            // Reached only when every control was filled without an exception; otherwise
            // InitParam's catch skips it.
            FormClassParam.fcMarkClass[this.iCardNum].SetPower();
        }
    }
}
