/*
 * Edits one card's mark-hole settings and its waste-cut enable flag. All edits go to a deep-cloned
 * copy of the card's shared mark-hole parameters, so nothing shared changes until Confirm.
 * InitParam must run first: it stores the card index, fills the controls through UpdateUI, then
 * reads the waste-cut XML through LoadXML. While editing, the event handlers keep the copy's
 * diameter and corner radius current, and they clamp or derive distances from the selected
 * section's tab sizes. Confirm saves the copy, logs what changed, publishes it to the shared card
 * state, and refreshes the track preview on a background thread that re-enables the button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace 极耳切割
{
    public partial class UserControl_MarkHoleSetting : UserControl
    {
        /// <summary>
        /// Working copy that the handlers edit; it is copied back into the shared card state only
        /// at Confirm.
        /// </summary>
        private MarkHoleParam mhParam;
        private XMLHelper xmlObj;
        private XMLHelper xmlObj2;
        /// <summary>
        /// Index into FormClassParam.fcMarkClass; 0 also selects the DEBUG_L log type, and any
        /// other value selects DEBUG_R.
        /// </summary>
        private int iCardNum;
        /// <summary>
        /// The card's shared section list, held by reference rather than cloned; each index becomes
        /// one entry in cbx_MHSetion.
        /// </summary>
        private List<JierSizeParams> jpParam;
        private JiPianParam2 jpParam2;
        /// <summary>
        /// Background worker that refreshes the preview after Confirm; it is kept so that a new
        /// Confirm can stop the previous worker first.
        /// </summary>
        Thread thReplaceData;
        public UserControl_MarkHoleSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载废材参数
        /// </summary>
        public void LoadXML()
        {
            string[] StrAllNode = new string[] { };
            bool bSaveErr = false;
            string sCard = FormClassParam.fcMarkClass[iCardNum].jmcSchemePath + @"\WasteCutParam.xml";
            xmlObj2 = new XMLHelper(sCard);
            try
            {
                // Child values are read by position in a fixed order: enable flag, height, width,
                // count.
                StrAllNode = xmlObj2.ReadChildNode();
                if (StrAllNode.Length == 4)
                {
                    int i = 0;
                    FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.bWasteCutEanble = bool.Parse(StrAllNode[i++]);
                    FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.fWasteCutHeight = float.Parse(StrAllNode[i++]);
                    FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.fWasteCutWidth = float.Parse(StrAllNode[i++]);
                    FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.iWasteCutCount = int.Parse(StrAllNode[i++]);
                }
                else
                {
                    // Any count other than exactly four falls back to the defaults below.
                    bSaveErr = true;
                }
            }
            catch
            {
                // A parse failure can leave some fields already assigned, but the defaults below
                // then overwrite all four.
                bSaveErr = true;
            }
            if (bSaveErr)
            {
                xmlObj2.ClearElements();
                xmlObj2.AddChildNode("jmcWasteCutEnable", "false");
                xmlObj2.AddChildNode("jmcWasteCutHeight", "5");
                xmlObj2.AddChildNode("jmcWasteCutWidth", "0");
                xmlObj2.AddChildNode("jmcWasteCutCount", "1");
                FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.bWasteCutEanble = false;
                FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.fWasteCutHeight = 5;
                FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.fWasteCutWidth = 0;
                FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.iWasteCutCount = 1;
            }
            chBox_WasteCutEnable.Checked = FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.bWasteCutEanble;
        }

        /// <summary>
        /// 保存废材参数
        /// </summary>
        private void SaveXML()
        {
            // Only the enable flag is written. xmlObj2 comes from LoadXML, so LoadXML must have
            // run before Confirm.
            xmlObj2.SetParam("jmcWasteCutEnable", chBox_WasteCutEnable.Checked.ToString());
            xmlObj2.Save();
            FormClassParam.fcMarkClass[iCardNum].jmcWasteCutParam.bWasteCutEanble = chBox_WasteCutEnable.Checked;
        }

        public void InitParam(int card)
        {
            try
            {
                // UpdateUI runs before LoadXML, and the empty catch means that if UpdateUI throws,
                // the waste-cut flag is never loaded.
                iCardNum = card;
                UpdateUI();
                LoadXML();
            }
            catch { }
        }

        public void UpdateUI()
        {
            xmlObj = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcMHPath);
            mhParam = Tools.DeepClone(FormClassParam.fcMarkClass[iCardNum].jmcMarkHoleParam);
            jpParam = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams;
            jpParam2 = FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2;
            cbx_MHSetion.Items.Clear();
            // Setting the index to -1 first means the later assignment from mhParam raises
            // SelectedIndexChanged even when the index is unchanged, so the type handler always
            // reloads the numeric boxes.
            cbx_MHType.SelectedIndex = -1;
            cbx_MHLocation.SelectedIndex = -1;
            for (int i = 0; i < jpParam.Count; i++)
            {
                cbx_MHSetion.Items.Add(i + 1);
            }
            // A section must be selected before the type is set, because the type handler sets
            // numUD_FrontDis, and that handler indexes jpParam with this selection. With an empty
            // section list this line throws, and InitParam's catch stops the load.
            cbx_MHSetion.SelectedIndex = 0;

            chBox_MarkHoleEn.Checked = mhParam.BMHEnable;
            cbx_MHType.SelectedIndex = mhParam.IMHType;
            cbx_MHLocation.SelectedIndex = mhParam.IMHLocation;
            if (mhParam.IMHSection < jpParam.Count)
            {
                // Selecting the section runs its handler, which re-applies the front-distance
                // clamp for that section when the type is 0.
                cbx_MHSetion.SelectedIndex = mhParam.IMHSection;
            }
            else
            {
                // A stored section past the end of the list falls back to the first section.
                mhParam.IMHSection = 0;
                cbx_MHSetion.SelectedIndex = mhParam.IMHSection;
            }
        }

        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled until ReplaceData re-enables it, or until the catch
                // below does.
                btn_Confirm.Enabled = false;
                mhParam.BMHEnable = chBox_MarkHoleEn.Checked;
                mhParam.IMHType = cbx_MHType.SelectedIndex;
                mhParam.IMHSection = cbx_MHSetion.SelectedIndex;
                mhParam.IMHLocation = cbx_MHLocation.SelectedIndex;
                //缺角极耳
                if (cbx_MHType.SelectedIndex == 1 || cbx_MHType.SelectedIndex == 2)
                {
                    // For notch types the five numeric boxes are reused for width W, depth H and
                    // radii R1 to R3, matching the labels set in cbx_MHType_SelectedIndexChanged.
                    mhParam.fFlawWidth = (float)numUD_FrontDis.Value;
                    mhParam.fFlawDepth = (float)numUD_JiErDis.Value;
                    mhParam.fFlawArc1 = (float)numUD_MHDepth.Value;
                    mhParam.fFlawArc2 = (float)numUD_Diameter.Value;
                    mhParam.fFlawArc3 = (float)numUD_ArcRadius.Value;
                }
                else
                {
                    mhParam.FFrontDis = (float)numUD_FrontDis.Value;
                    // The derived tab distance is the front distance minus half the section's
                    // bottom width, the corner radius and half the diameter. For example, 20 −
                    // (10/2 + 1 + 4/2) = 12. FArcRadius and FDiameter are already current through
                    // their ValueChanged handlers.
                    mhParam.FJiErDis = (float)(numUD_FrontDis.Value - (decimal)(jpParam[cbx_MHSetion.SelectedIndex].fJierBottomWidth / 2 + mhParam.FArcRadius + mhParam.FDiameter / 2));
                    // The derived distance is written back so that the disabled box shows what was
                    // saved.
                    numUD_JiErDis.Value = (decimal)mhParam.FJiErDis;
                    mhParam.FMHDepth = (float)numUD_MHDepth.Value;
                    mhParam.FDiameter = (float)numUD_Diameter.Value;
                    mhParam.FArcRadius = (float)numUD_ArcRadius.Value;
                }
                // The file is saved before the shared copy is replaced, so the comparison below
                // still sees the old values.
                FormXmlManager.SaveMHParam(FormClassParam.fcMarkClass[iCardNum].jmcMHPath, ref mhParam);

                var messages = new System.Text.StringBuilder();
                messages.AppendLine("**********定位孔界面参数修改***********");

                // Compares the still-unchanged shared parameters with the edited copy; an empty
                // result means nothing changed, and no log entry is written.
                string beforeUpdate = Tools.GetOperateMessage(FormClassParam.fcMarkClass[iCardNum].jmcMarkHoleParam, mhParam);
                if (!beforeUpdate.Equals(""))
                {
                    messages.Append(beforeUpdate);
                    Tools.AddMessage(messages.ToString(), iCardNum == 0 ? Log.LogType.DEBUG_L : Log.LogType.DEBUG_R, System.Drawing.Color.Blue);
                }
                // A fresh clone is published so that later edits to mhParam do not reach the
                // shared state.
                FormClassParam.fcMarkClass[iCardNum].jmcMarkHoleParam = Tools.DeepClone(mhParam);

#region 数据热更新

                if (FormClassParam.fcMarkClass[iCardNum].bReadIO)
                {
                    // Only while the card's bReadIO is set does the user get to choose whether to
                    // regenerate the running mark process with the new data.
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("流程已经开始，是否替换已经开始的数据", "提示", System.Windows.Forms.MessageBoxButtons.YesNo))
                    {
                        Tools.AddMessage("数据热更！！！", iCardNum == 0 ? Log.LogType.DEBUG_L : Log.LogType.DEBUG_R, System.Drawing.Color.Blue);
                        FormClassParam.fcMarkClass[iCardNum].MarkProcess_MarkFly_Generate(true);
                    }
                }
#endregion
                // A previous preview refresh is stopped before a new one starts.
                if (thReplaceData != null)
                {
                    thReplaceData.Abort();
                }
                thReplaceData = new Thread(new ThreadStart(ReplaceData));
                thReplaceData.IsBackground = true;
                // The preview refresh runs as a background thread so the UI stays responsive, and
                // it cannot keep the process alive on exit.
                thReplaceData.Start();

                SaveXML();
                // Raises the shared flag after all saves are done.
                FormClassParam.fcBoolWriteCIPMes = true;
            }
            catch {
                btn_Confirm.Enabled = true;
            }
        }
        private void ReplaceData()
        {
            if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
            {
                // true is passed together with the card index; the preview is skipped when the
                // card has none.
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum, true);
            }
            // Invoke moves the button update onto the UI thread, because this method runs on
            // thReplaceData.
            this.Invoke(new EventHandler(delegate
            {
                btn_Confirm.Enabled = true;
            }));
        }
        private void cbx_MHLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbx_MHLocation.SelectedIndex >= 0)
            {
                if (cbx_MHLocation.SelectedIndex == 0)
                {
                    // Position 0: the front distance is entered, and the tab distance is derived
                    // from it, so its box is locked.
                    numUD_FrontDis.Enabled = true;
                    numUD_JiErDis.Enabled = false;
                    picBox_JiErSize.BackgroundImage = Properties.Resources.定位孔_极耳前2_;
                }
                else
                {
                    // SelectedIndex is never 0 in this branch, so both boxes end up disabled.
                    numUD_FrontDis.Enabled = numUD_JiErDis.Enabled = cbx_MHLocation.SelectedIndex == 0 ? true : false;
                    picBox_JiErSize.BackgroundImage = Properties.Resources.定位孔_极耳中_;
                }
            }
        }

        /// <summary>
        /// 极耳前距离改变时
        /// </summary>
        private void numUD_FrontDis_ValueChanged(object sender, EventArgs e)
        {
            // Clamping and derivation apply only to the mark-hole type (index 0), not to the notch
            // types.
            if (cbx_MHType.SelectedIndex == 0)
            {
                float dis = 0f;
                // Upper bound = back line + half bottom width − R − D/2; for example, 30 + 10/2 −
                // 1 − 4/2 = 32.
                dis = jpParam[cbx_MHSetion.SelectedIndex].fJierBackLine + jpParam[cbx_MHSetion.SelectedIndex].fJierBottomWidth / 2 - mhParam.FArcRadius - mhParam.FDiameter / 2;
                if ((decimal)dis < numUD_FrontDis.Value)
                {
                    // Lowering the value raises this handler once more; the second pass is within
                    // the bound and does not set it again.
                    numUD_FrontDis.Value = (decimal)dis;
                }
                // With the same sizes, a front distance of 32 gives 32 − (5 + 1 + 2) = 24. Results
                // of zero or less leave the tab distance unchanged.
                decimal d1 = numUD_FrontDis.Value - (decimal)(jpParam[cbx_MHSetion.SelectedIndex].fJierBottomWidth / 2 + mhParam.FArcRadius + mhParam.FDiameter / 2);
                if (d1 > 0)
                {
                    numUD_JiErDis.Value = d1;
                }
            }
        }

        private void numUD_JiErDis_ValueChanged(object sender, EventArgs e)
        {
         }

        private void numUD_MHDepth_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numUD_Diameter_ValueChanged(object sender, EventArgs e)
        {
            // The copy is updated immediately because the front-distance handler and Confirm read
            // FDiameter from mhParam.
            mhParam.FDiameter = (float)numUD_Diameter.Value;
            if (numUD_FrontDis.Value < numUD_Diameter.Value)
            {
                // Raising the front distance runs its handler, so the clamp and the derived tab
                // distance are recomputed with the new diameter.
                numUD_FrontDis.Value = numUD_Diameter.Value;
            }
        }

        private void cbx_MHSetion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbx_MHType.SelectedIndex == 0)
            {
                mhParam.IMHSection = cbx_MHSetion.SelectedIndex;
                // The temporary value guarantees a change even when FFrontDis equals the current
                // value; it also triggers the clamp against the new section's bound before the
                // stored distance is restored.
                numUD_FrontDis.Value = new decimal(10000);
                numUD_FrontDis.Value = (decimal)mhParam.FFrontDis;
            }
        }

        private void chBox_MarkHoleEn_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbx_MHType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reset so that the assignments below raise the location handler, which sets the image
            // and the enabled boxes.
            cbx_MHLocation.SelectedIndex = -1;
            if (cbx_MHType.SelectedIndex == 1 || cbx_MHType.SelectedIndex == 2)
            {
                this.label145.Text = "缺角宽度      W";
                this.label7.Text = "缺角深度      H";
                this.label3.Text = "圆弧半径      R1";
                this.label4.Text = "圆弧半径      R2";
                this.label5.Text = "圆弧半径      R3";
                // Notch types are fixed to position 1, and the location list is locked.
                cbx_MHLocation.SelectedIndex = 1;
                cbx_MHLocation.Enabled = false;
                numUD_FrontDis.Enabled = numUD_JiErDis.Enabled = true;
                numUD_FrontDis.Value = (decimal)mhParam.fFlawWidth;
                numUD_JiErDis.Value = (decimal)mhParam.fFlawDepth;
                numUD_MHDepth.Value = (decimal)mhParam.fFlawArc1;
                // Loading R2 and R3 also runs the Diameter and ArcRadius handlers, which copy
                // these values into FDiameter and FArcRadius.
                numUD_Diameter.Value = (decimal)mhParam.fFlawArc2;
                numUD_ArcRadius.Value = (decimal)mhParam.fFlawArc3;
                picBox_JiErSize.BackgroundImage = Properties.Resources.缺角_极耳中_;
            }
            else
            {
                this.label3.Text = "定位孔深度    H";
                this.label4.Text = "顶部半圆直径  D";
                this.label5.Text = "拐角圆弧半径  R";
                this.label145.Text = "到中心距离    L";
                this.label7.Text = "极耳DE距离    l";

                cbx_MHLocation.SelectedIndex = mhParam.IMHLocation;
                cbx_MHLocation.Enabled = true;
                // Setting the front distance first runs its handler with the current radius and
                // diameter; the stored tab distance on the next line then replaces any value that
                // handler derived.
                numUD_FrontDis.Value = (decimal)mhParam.FFrontDis;
                numUD_JiErDis.Value = (decimal)mhParam.FJiErDis;
                numUD_MHDepth.Value = (decimal)mhParam.FMHDepth;
                numUD_Diameter.Value = (decimal)mhParam.FDiameter;
                numUD_ArcRadius.Value = (decimal)mhParam.FArcRadius;
                if (cbx_MHLocation.SelectedIndex == 0)
                {
                    picBox_JiErSize.BackgroundImage = Properties.Resources.定位孔_极耳前2_;
                }
                else
                {
                    picBox_JiErSize.BackgroundImage = Properties.Resources.定位孔_极耳中_;
                }
            }
        }

        private void numUD_ArcRadius_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the copy current for the front-distance bound and for the derived distance at
            // Confirm.
            mhParam.FArcRadius = (float)numUD_ArcRadius.Value;
        }
    }
}
