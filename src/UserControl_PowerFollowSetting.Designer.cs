using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowSetting
    {
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        ///使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chbx_TJCutEnable = new System.Windows.Forms.CheckBox();
            this.numUD_TJSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.numUD_TJEnergy = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.numUD_TJOverlap = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label_TJSpeed = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label_TJSpeedMLimit = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label_TJPower = new System.Windows.Forms.Label();
            this.label_TJEnergyLimit = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label_TJFre = new System.Windows.Forms.Label();
            this.label_TJOverlapLimit = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chbx_RLDefaultEn = new System.Windows.Forms.CheckBox();
            this.numUD_RLSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label197 = new System.Windows.Forms.Label();
            this.numUD_RLEnergy = new System.Windows.Forms.NumericUpDown();
            this.label198 = new System.Windows.Forms.Label();
            this.numUD_RLOverlap = new System.Windows.Forms.NumericUpDown();
            this.label201 = new System.Windows.Forms.Label();
            this.label_RLSpeedMLimit = new System.Windows.Forms.Label();
            this.label_RLSpeed = new System.Windows.Forms.Label();
            this.label_RLEnergyLimit = new System.Windows.Forms.Label();
            this.label_RLPower = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.label_RLOverlapLimit = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.label_RLFre = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.label211 = new System.Windows.Forms.Label();
            this.label212 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.numUD_MHSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label214 = new System.Windows.Forms.Label();
            this.numUD_MHEnergy = new System.Windows.Forms.NumericUpDown();
            this.label215 = new System.Windows.Forms.Label();
            this.numUD_MHOverlap = new System.Windows.Forms.NumericUpDown();
            this.label218 = new System.Windows.Forms.Label();
            this.label_MHSpeedMLimit = new System.Windows.Forms.Label();
            this.label_MHSpeed = new System.Windows.Forms.Label();
            this.label_MHEnergyLimit = new System.Windows.Forms.Label();
            this.label_MHPower = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            this.label_MHOverlapLimit = new System.Windows.Forms.Label();
            this.label225 = new System.Windows.Forms.Label();
            this.label_MHFre = new System.Windows.Forms.Label();
            this.label227 = new System.Windows.Forms.Label();
            this.label228 = new System.Windows.Forms.Label();
            this.label229 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numUD_LLSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.numUD_LLEnergy = new System.Windows.Forms.NumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.numUD_LLOverlap = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.label_LLSpeedMLimit = new System.Windows.Forms.Label();
            this.label_LLSpeed = new System.Windows.Forms.Label();
            this.label_LLEnergyLimit = new System.Windows.Forms.Label();
            this.label_LLPower = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label_LLOverlapLimit = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label_LLFre = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chbx_RBDefaultEn = new System.Windows.Forms.CheckBox();
            this.numUD_RBH = new System.Windows.Forms.NumericUpDown();
            this.label179 = new System.Windows.Forms.Label();
            this.numUD_RBSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label180 = new System.Windows.Forms.Label();
            this.numUD_RBEnergy = new System.Windows.Forms.NumericUpDown();
            this.label181 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.numUD_RBOverlap = new System.Windows.Forms.NumericUpDown();
            this.label_RBHLimit = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.label_RBSpeedMLimit = new System.Windows.Forms.Label();
            this.label_RBSpeed = new System.Windows.Forms.Label();
            this.label_RBEnergyLimit = new System.Windows.Forms.Label();
            this.label_RBPower = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.label_RBOverlapLimit = new System.Windows.Forms.Label();
            this.label191 = new System.Windows.Forms.Label();
            this.label_RBFre = new System.Windows.Forms.Label();
            this.label193 = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numUD_LBH = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.numUD_LBSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.numUD_LBEnergy = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.numUD_LBOverlap = new System.Windows.Forms.NumericUpDown();
            this.label_LBHLimit = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label_LBSpeedMLimit = new System.Windows.Forms.Label();
            this.label_LBSpeed = new System.Windows.Forms.Label();
            this.label_LBEnergyLimit = new System.Windows.Forms.Label();
            this.label_LBPower = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label_LBOverlapLimit = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label_LBFre = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chbx_RSDefaultEn = new System.Windows.Forms.CheckBox();
            this.numUD_RSH = new System.Windows.Forms.NumericUpDown();
            this.label159 = new System.Windows.Forms.Label();
            this.numUD_RSSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label163 = new System.Windows.Forms.Label();
            this.numUD_RSEnergy = new System.Windows.Forms.NumericUpDown();
            this.label164 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.numUD_RSOverlap = new System.Windows.Forms.NumericUpDown();
            this.label167 = new System.Windows.Forms.Label();
            this.label_RSSpeedMLimit = new System.Windows.Forms.Label();
            this.label_RSSpeed = new System.Windows.Forms.Label();
            this.label_RSEnergyLimit = new System.Windows.Forms.Label();
            this.label_RSPower = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.label_RSOverlapLimit = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.label_RSFre = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.label178 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numUD_LSH = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numUD_LSSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numUD_LSEnergy = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numUD_LSOverlap = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label_LSSpeedMLimit = new System.Windows.Forms.Label();
            this.label_LSSpeed = new System.Windows.Forms.Label();
            this.label_LSEnergyLimit = new System.Windows.Forms.Label();
            this.label_LSPower = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_LSOverlapLimit = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label_LSFre = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chbx_RJDefaultEn = new System.Windows.Forms.CheckBox();
            this.numUD_RJH = new System.Windows.Forms.NumericUpDown();
            this.label77 = new System.Windows.Forms.Label();
            this.numUD_RJSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.numUD_RJEnergy = new System.Windows.Forms.NumericUpDown();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.numUD_RJOverlap = new System.Windows.Forms.NumericUpDown();
            this.label_RJHLimit = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label_RJSpeedMLimit = new System.Windows.Forms.Label();
            this.label_RJSpeed = new System.Windows.Forms.Label();
            this.label_RJEnergyLimit = new System.Windows.Forms.Label();
            this.label_RJPower = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label_RJOverlapLimit = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label_RJFre = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numUD_LJH = new System.Windows.Forms.NumericUpDown();
            this.label162 = new System.Windows.Forms.Label();
            this.numUD_LJSpeedM = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.numUD_LJEnergy = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.numUD_LJOverlap = new System.Windows.Forms.NumericUpDown();
            this.label_LJHLimit = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label_LJSpeedMLimit = new System.Windows.Forms.Label();
            this.label_LJSpeed = new System.Windows.Forms.Label();
            this.label_LJEnergyLimit = new System.Windows.Forms.Label();
            this.label_LJPower = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label_LJOverlapLimit = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label_LJFre = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Confirm = new System.Windows.Forms.Button();
            this.btn_Sync = new System.Windows.Forms.Button();
            this.picBox_DrawJiEr = new System.Windows.Forms.PictureBox();
            this.btn_PowerFollowing = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TJSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TJEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TJOverlap)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RLSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RLEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RLOverlap)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MHSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MHEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MHOverlap)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LLSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LLEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LLOverlap)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RBSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RBEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RBOverlap)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LBSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LBEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LBOverlap)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RSH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RSSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RSEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RSOverlap)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LSH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LSSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LSEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LSOverlap)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RJH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RJSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RJEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RJOverlap)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LJH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LJSpeedM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LJEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LJOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_DrawJiEr)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chbx_TJCutEnable);
            this.groupBox5.Controls.Add(this.numUD_TJSpeedM);
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this.numUD_TJEnergy);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.numUD_TJOverlap);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.label_TJSpeed);
            this.groupBox5.Controls.Add(this.label52);
            this.groupBox5.Controls.Add(this.label_TJSpeedMLimit);
            this.groupBox5.Controls.Add(this.label63);
            this.groupBox5.Controls.Add(this.label_TJPower);
            this.groupBox5.Controls.Add(this.label_TJEnergyLimit);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.label_TJFre);
            this.groupBox5.Controls.Add(this.label_TJOverlapLimit);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(401, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(385, 137);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "直线切割参数(A)";
            // 
            // chbx_TJCutEnable
            // 
            this.chbx_TJCutEnable.AutoSize = true;
            this.chbx_TJCutEnable.Location = new System.Drawing.Point(16, 26);
            this.chbx_TJCutEnable.Name = "chbx_TJCutEnable";
            this.chbx_TJCutEnable.Size = new System.Drawing.Size(82, 18);
            this.chbx_TJCutEnable.TabIndex = 58;
            this.chbx_TJCutEnable.Text = "是否切割";
            this.chbx_TJCutEnable.UseVisualStyleBackColor = true;
            this.chbx_TJCutEnable.CheckedChanged += new System.EventHandler(this.chbx_TJCutEnable_CheckedChanged);
            // 
            // numUD_TJSpeedM
            // 
            this.numUD_TJSpeedM.DecimalPlaces = 2;
            this.numUD_TJSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_TJSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_TJSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_TJSpeedM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_TJSpeedM.Name = "numUD_TJSpeedM";
            this.numUD_TJSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_TJSpeedM.TabIndex = 57;
            this.numUD_TJSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_TJSpeedM.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_TJSpeedM.ValueChanged += new System.EventHandler(this.numUD_TJSpeedM_ValueChanged);
            this.numUD_TJSpeedM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_TJSpeedM_KeyDown);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.Location = new System.Drawing.Point(183, 107);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(14, 14);
            this.label44.TabIndex = 55;
            this.label44.Text = "M";
            // 
            // numUD_TJEnergy
            // 
            this.numUD_TJEnergy.DecimalPlaces = 3;
            this.numUD_TJEnergy.Enabled = false;
            this.numUD_TJEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_TJEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_TJEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_TJEnergy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_TJEnergy.Name = "numUD_TJEnergy";
            this.numUD_TJEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_TJEnergy.TabIndex = 57;
            this.numUD_TJEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_TJEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_TJEnergy.ValueChanged += new System.EventHandler(this.numUD_TJEnergy_ValueChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(183, 80);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(21, 14);
            this.label45.TabIndex = 55;
            this.label45.Text = "mj";
            // 
            // numUD_TJOverlap
            // 
            this.numUD_TJOverlap.DecimalPlaces = 3;
            this.numUD_TJOverlap.Enabled = false;
            this.numUD_TJOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_TJOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_TJOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_TJOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_TJOverlap.Name = "numUD_TJOverlap";
            this.numUD_TJOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_TJOverlap.TabIndex = 56;
            this.numUD_TJOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_TJOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_TJOverlap.ValueChanged += new System.EventHandler(this.numUD_TJOverlap_ValueChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(14, 109);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(77, 14);
            this.label46.TabIndex = 53;
            this.label46.Text = "速度倍数：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.Location = new System.Drawing.Point(183, 56);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(14, 14);
            this.label50.TabIndex = 54;
            this.label50.Text = "%";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(14, 82);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(77, 14);
            this.label51.TabIndex = 53;
            this.label51.Text = "脉冲能量：";
            // 
            // label_TJSpeed
            // 
            this.label_TJSpeed.AutoSize = true;
            this.label_TJSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TJSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_TJSpeed.Name = "label_TJSpeed";
            this.label_TJSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_TJSpeed.TabIndex = 54;
            this.label_TJSpeed.Text = "V:1000mm/s";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(14, 56);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(63, 14);
            this.label52.TabIndex = 52;
            this.label52.Text = "重叠率：";
            // 
            // label_TJSpeedMLimit
            // 
            this.label_TJSpeedMLimit.AutoSize = true;
            this.label_TJSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TJSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_TJSpeedMLimit.Name = "label_TJSpeedMLimit";
            this.label_TJSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_TJSpeedMLimit.TabIndex = 54;
            this.label_TJSpeedMLimit.Text = "V:5M";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label63.Location = new System.Drawing.Point(223, 27);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(37, 14);
            this.label63.TabIndex = 54;
            this.label63.Text = "上限";
            this.label63.Click += new System.EventHandler(this.label63_Click);
            this.label63.DoubleClick += new System.EventHandler(this.label63_DoubleClick);
            // 
            // label_TJPower
            // 
            this.label_TJPower.AutoSize = true;
            this.label_TJPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TJPower.Location = new System.Drawing.Point(294, 82);
            this.label_TJPower.Name = "label_TJPower";
            this.label_TJPower.Size = new System.Drawing.Size(42, 14);
            this.label_TJPower.TabIndex = 54;
            this.label_TJPower.Text = "P:50%";
            // 
            // label_TJEnergyLimit
            // 
            this.label_TJEnergyLimit.AutoSize = true;
            this.label_TJEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TJEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_TJEnergyLimit.Name = "label_TJEnergyLimit";
            this.label_TJEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_TJEnergyLimit.TabIndex = 54;
            this.label_TJEnergyLimit.Text = "E:0.84mj";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.Location = new System.Drawing.Point(294, 27);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(52, 14);
            this.label60.TabIndex = 54;
            this.label60.Text = "实际值";
            // 
            // label_TJFre
            // 
            this.label_TJFre.AutoSize = true;
            this.label_TJFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TJFre.Location = new System.Drawing.Point(294, 56);
            this.label_TJFre.Name = "label_TJFre";
            this.label_TJFre.Size = new System.Drawing.Size(70, 14);
            this.label_TJFre.TabIndex = 54;
            this.label_TJFre.Text = "F:1000KHz";
            // 
            // label_TJOverlapLimit
            // 
            this.label_TJOverlapLimit.AutoSize = true;
            this.label_TJOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TJOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_TJOverlapLimit.Name = "label_TJOverlapLimit";
            this.label_TJOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_TJOverlapLimit.TabIndex = 54;
            this.label_TJOverlapLimit.Text = "100%";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chbx_RLDefaultEn);
            this.groupBox9.Controls.Add(this.numUD_RLSpeedM);
            this.groupBox9.Controls.Add(this.label197);
            this.groupBox9.Controls.Add(this.numUD_RLEnergy);
            this.groupBox9.Controls.Add(this.label198);
            this.groupBox9.Controls.Add(this.numUD_RLOverlap);
            this.groupBox9.Controls.Add(this.label201);
            this.groupBox9.Controls.Add(this.label_RLSpeedMLimit);
            this.groupBox9.Controls.Add(this.label_RLSpeed);
            this.groupBox9.Controls.Add(this.label_RLEnergyLimit);
            this.groupBox9.Controls.Add(this.label_RLPower);
            this.groupBox9.Controls.Add(this.label206);
            this.groupBox9.Controls.Add(this.label_RLOverlapLimit);
            this.groupBox9.Controls.Add(this.label208);
            this.groupBox9.Controls.Add(this.label_RLFre);
            this.groupBox9.Controls.Add(this.label210);
            this.groupBox9.Controls.Add(this.label211);
            this.groupBox9.Controls.Add(this.label212);
            this.groupBox9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox9.ForeColor = System.Drawing.Color.Red;
            this.groupBox9.Location = new System.Drawing.Point(792, 522);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(385, 137);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "右直线切割参数(E\')";
            // 
            // chbx_RLDefaultEn
            // 
            this.chbx_RLDefaultEn.AutoSize = true;
            this.chbx_RLDefaultEn.Location = new System.Drawing.Point(16, 26);
            this.chbx_RLDefaultEn.Name = "chbx_RLDefaultEn";
            this.chbx_RLDefaultEn.Size = new System.Drawing.Size(138, 18);
            this.chbx_RLDefaultEn.TabIndex = 58;
            this.chbx_RLDefaultEn.Text = "是否使用默认参数";
            this.chbx_RLDefaultEn.UseVisualStyleBackColor = true;
            this.chbx_RLDefaultEn.Visible = false;
            this.chbx_RLDefaultEn.CheckedChanged += new System.EventHandler(this.chbx_RLDefaultEn_CheckedChanged);
            // 
            // numUD_RLSpeedM
            // 
            this.numUD_RLSpeedM.DecimalPlaces = 2;
            this.numUD_RLSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RLSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_RLSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RLSpeedM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RLSpeedM.Name = "numUD_RLSpeedM";
            this.numUD_RLSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_RLSpeedM.TabIndex = 57;
            this.numUD_RLSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RLSpeedM.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RLSpeedM.ValueChanged += new System.EventHandler(this.numUD_RLSpeedM_ValueChanged);
            this.numUD_RLSpeedM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_RLSpeedM_KeyDown);
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label197.Location = new System.Drawing.Point(183, 107);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(14, 14);
            this.label197.TabIndex = 55;
            this.label197.Text = "M";
            // 
            // numUD_RLEnergy
            // 
            this.numUD_RLEnergy.DecimalPlaces = 3;
            this.numUD_RLEnergy.Enabled = false;
            this.numUD_RLEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RLEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_RLEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RLEnergy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RLEnergy.Name = "numUD_RLEnergy";
            this.numUD_RLEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_RLEnergy.TabIndex = 57;
            this.numUD_RLEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RLEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RLEnergy.ValueChanged += new System.EventHandler(this.numUD_RLEnergy_ValueChanged);
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label198.Location = new System.Drawing.Point(183, 80);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(21, 14);
            this.label198.TabIndex = 55;
            this.label198.Text = "mj";
            // 
            // numUD_RLOverlap
            // 
            this.numUD_RLOverlap.DecimalPlaces = 3;
            this.numUD_RLOverlap.Enabled = false;
            this.numUD_RLOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RLOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_RLOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_RLOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RLOverlap.Name = "numUD_RLOverlap";
            this.numUD_RLOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_RLOverlap.TabIndex = 56;
            this.numUD_RLOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RLOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RLOverlap.ValueChanged += new System.EventHandler(this.numUD_RLOverlap_ValueChanged);
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(14, 109);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(77, 14);
            this.label201.TabIndex = 53;
            this.label201.Text = "速度倍数：";
            // 
            // label_RLSpeedMLimit
            // 
            this.label_RLSpeedMLimit.AutoSize = true;
            this.label_RLSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RLSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_RLSpeedMLimit.Name = "label_RLSpeedMLimit";
            this.label_RLSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RLSpeedMLimit.TabIndex = 54;
            this.label_RLSpeedMLimit.Text = "V:5M";
            // 
            // label_RLSpeed
            // 
            this.label_RLSpeed.AutoSize = true;
            this.label_RLSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RLSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_RLSpeed.Name = "label_RLSpeed";
            this.label_RLSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_RLSpeed.TabIndex = 54;
            this.label_RLSpeed.Text = "V:1000mm/s";
            // 
            // label_RLEnergyLimit
            // 
            this.label_RLEnergyLimit.AutoSize = true;
            this.label_RLEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RLEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_RLEnergyLimit.Name = "label_RLEnergyLimit";
            this.label_RLEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_RLEnergyLimit.TabIndex = 54;
            this.label_RLEnergyLimit.Text = "E:0.84mj";
            // 
            // label_RLPower
            // 
            this.label_RLPower.AutoSize = true;
            this.label_RLPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RLPower.Location = new System.Drawing.Point(294, 82);
            this.label_RLPower.Name = "label_RLPower";
            this.label_RLPower.Size = new System.Drawing.Size(70, 14);
            this.label_RLPower.TabIndex = 54;
            this.label_RLPower.Text = "F:1000KHz";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label206.Location = new System.Drawing.Point(223, 27);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(37, 14);
            this.label206.TabIndex = 54;
            this.label206.Text = "上限";
            // 
            // label_RLOverlapLimit
            // 
            this.label_RLOverlapLimit.AutoSize = true;
            this.label_RLOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RLOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_RLOverlapLimit.Name = "label_RLOverlapLimit";
            this.label_RLOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RLOverlapLimit.TabIndex = 54;
            this.label_RLOverlapLimit.Text = "100%";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label208.Location = new System.Drawing.Point(294, 27);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(52, 14);
            this.label208.TabIndex = 54;
            this.label208.Text = "实际值";
            // 
            // label_RLFre
            // 
            this.label_RLFre.AutoSize = true;
            this.label_RLFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RLFre.Location = new System.Drawing.Point(294, 56);
            this.label_RLFre.Name = "label_RLFre";
            this.label_RLFre.Size = new System.Drawing.Size(42, 14);
            this.label_RLFre.TabIndex = 54;
            this.label_RLFre.Text = "P:50%";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label210.Location = new System.Drawing.Point(183, 56);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(14, 14);
            this.label210.TabIndex = 54;
            this.label210.Text = "%";
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(14, 82);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(77, 14);
            this.label211.TabIndex = 53;
            this.label211.Text = "脉冲能量：";
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(14, 56);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(63, 14);
            this.label212.TabIndex = 52;
            this.label212.Text = "重叠率：";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.numUD_MHSpeedM);
            this.groupBox16.Controls.Add(this.label214);
            this.groupBox16.Controls.Add(this.numUD_MHEnergy);
            this.groupBox16.Controls.Add(this.label215);
            this.groupBox16.Controls.Add(this.numUD_MHOverlap);
            this.groupBox16.Controls.Add(this.label218);
            this.groupBox16.Controls.Add(this.label_MHSpeedMLimit);
            this.groupBox16.Controls.Add(this.label_MHSpeed);
            this.groupBox16.Controls.Add(this.label_MHEnergyLimit);
            this.groupBox16.Controls.Add(this.label_MHPower);
            this.groupBox16.Controls.Add(this.label223);
            this.groupBox16.Controls.Add(this.label_MHOverlapLimit);
            this.groupBox16.Controls.Add(this.label225);
            this.groupBox16.Controls.Add(this.label_MHFre);
            this.groupBox16.Controls.Add(this.label227);
            this.groupBox16.Controls.Add(this.label228);
            this.groupBox16.Controls.Add(this.label229);
            this.groupBox16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox16.ForeColor = System.Drawing.Color.SaddleBrown;
            this.groupBox16.Location = new System.Drawing.Point(401, 522);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(385, 137);
            this.groupBox16.TabIndex = 9;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "定位孔切割参数";
            // 
            // numUD_MHSpeedM
            // 
            this.numUD_MHSpeedM.DecimalPlaces = 2;
            this.numUD_MHSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_MHSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_MHSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_MHSpeedM.Name = "numUD_MHSpeedM";
            this.numUD_MHSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_MHSpeedM.TabIndex = 57;
            this.numUD_MHSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_MHSpeedM.ValueChanged += new System.EventHandler(this.numUD_MHSpeedM_ValueChanged);
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label214.Location = new System.Drawing.Point(183, 107);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(11, 12);
            this.label214.TabIndex = 55;
            this.label214.Text = "M";
            // 
            // numUD_MHEnergy
            // 
            this.numUD_MHEnergy.DecimalPlaces = 3;
            this.numUD_MHEnergy.Enabled = false;
            this.numUD_MHEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_MHEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_MHEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_MHEnergy.Name = "numUD_MHEnergy";
            this.numUD_MHEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_MHEnergy.TabIndex = 57;
            this.numUD_MHEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_MHEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_MHEnergy.ValueChanged += new System.EventHandler(this.numUD_MHEnergy_ValueChanged);
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label215.Location = new System.Drawing.Point(183, 80);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(17, 12);
            this.label215.TabIndex = 55;
            this.label215.Text = "mj";
            // 
            // numUD_MHOverlap
            // 
            this.numUD_MHOverlap.DecimalPlaces = 3;
            this.numUD_MHOverlap.Enabled = false;
            this.numUD_MHOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_MHOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_MHOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_MHOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_MHOverlap.Name = "numUD_MHOverlap";
            this.numUD_MHOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_MHOverlap.TabIndex = 56;
            this.numUD_MHOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_MHOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_MHOverlap.ValueChanged += new System.EventHandler(this.numUD_MHOverlap_ValueChanged);
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(14, 109);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(77, 14);
            this.label218.TabIndex = 53;
            this.label218.Text = "速度倍数：";
            // 
            // label_MHSpeedMLimit
            // 
            this.label_MHSpeedMLimit.AutoSize = true;
            this.label_MHSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_MHSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_MHSpeedMLimit.Name = "label_MHSpeedMLimit";
            this.label_MHSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_MHSpeedMLimit.TabIndex = 54;
            this.label_MHSpeedMLimit.Text = "V:5M";
            // 
            // label_MHSpeed
            // 
            this.label_MHSpeed.AutoSize = true;
            this.label_MHSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_MHSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_MHSpeed.Name = "label_MHSpeed";
            this.label_MHSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_MHSpeed.TabIndex = 54;
            this.label_MHSpeed.Text = "V:1000mm/s";
            // 
            // label_MHEnergyLimit
            // 
            this.label_MHEnergyLimit.AutoSize = true;
            this.label_MHEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_MHEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_MHEnergyLimit.Name = "label_MHEnergyLimit";
            this.label_MHEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_MHEnergyLimit.TabIndex = 54;
            this.label_MHEnergyLimit.Text = "E:0.84mj";
            // 
            // label_MHPower
            // 
            this.label_MHPower.AutoSize = true;
            this.label_MHPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_MHPower.Location = new System.Drawing.Point(294, 82);
            this.label_MHPower.Name = "label_MHPower";
            this.label_MHPower.Size = new System.Drawing.Size(70, 14);
            this.label_MHPower.TabIndex = 54;
            this.label_MHPower.Text = "F:1000KHz";
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label223.Location = new System.Drawing.Point(223, 27);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(37, 14);
            this.label223.TabIndex = 54;
            this.label223.Text = "上限";
            // 
            // label_MHOverlapLimit
            // 
            this.label_MHOverlapLimit.AutoSize = true;
            this.label_MHOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_MHOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_MHOverlapLimit.Name = "label_MHOverlapLimit";
            this.label_MHOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_MHOverlapLimit.TabIndex = 54;
            this.label_MHOverlapLimit.Text = "100%";
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label225.Location = new System.Drawing.Point(294, 27);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(52, 14);
            this.label225.TabIndex = 54;
            this.label225.Text = "实际值";
            // 
            // label_MHFre
            // 
            this.label_MHFre.AutoSize = true;
            this.label_MHFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_MHFre.Location = new System.Drawing.Point(294, 56);
            this.label_MHFre.Name = "label_MHFre";
            this.label_MHFre.Size = new System.Drawing.Size(42, 14);
            this.label_MHFre.TabIndex = 54;
            this.label_MHFre.Text = "P:50%";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label227.Location = new System.Drawing.Point(183, 56);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(11, 12);
            this.label227.TabIndex = 54;
            this.label227.Text = "%";
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Location = new System.Drawing.Point(14, 82);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(77, 14);
            this.label228.TabIndex = 53;
            this.label228.Text = "脉冲能量：";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Location = new System.Drawing.Point(14, 56);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(63, 14);
            this.label229.TabIndex = 52;
            this.label229.Text = "重叠率：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numUD_LLSpeedM);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.numUD_LLEnergy);
            this.groupBox3.Controls.Add(this.label62);
            this.groupBox3.Controls.Add(this.numUD_LLOverlap);
            this.groupBox3.Controls.Add(this.label65);
            this.groupBox3.Controls.Add(this.label_LLSpeedMLimit);
            this.groupBox3.Controls.Add(this.label_LLSpeed);
            this.groupBox3.Controls.Add(this.label_LLEnergyLimit);
            this.groupBox3.Controls.Add(this.label_LLPower);
            this.groupBox3.Controls.Add(this.label70);
            this.groupBox3.Controls.Add(this.label_LLOverlapLimit);
            this.groupBox3.Controls.Add(this.label72);
            this.groupBox3.Controls.Add(this.label_LLFre);
            this.groupBox3.Controls.Add(this.label74);
            this.groupBox3.Controls.Add(this.label75);
            this.groupBox3.Controls.Add(this.label76);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new System.Drawing.Point(10, 522);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(385, 137);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "左直线切割参数(E)";
            // 
            // numUD_LLSpeedM
            // 
            this.numUD_LLSpeedM.DecimalPlaces = 2;
            this.numUD_LLSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LLSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_LLSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LLSpeedM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LLSpeedM.Name = "numUD_LLSpeedM";
            this.numUD_LLSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_LLSpeedM.TabIndex = 57;
            this.numUD_LLSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LLSpeedM.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LLSpeedM.ValueChanged += new System.EventHandler(this.numUD_LLSpeedM_ValueChanged);
            this.numUD_LLSpeedM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_LLSpeedM_KeyDown);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.Location = new System.Drawing.Point(183, 107);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(14, 14);
            this.label61.TabIndex = 55;
            this.label61.Text = "M";
            // 
            // numUD_LLEnergy
            // 
            this.numUD_LLEnergy.DecimalPlaces = 3;
            this.numUD_LLEnergy.Enabled = false;
            this.numUD_LLEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LLEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_LLEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LLEnergy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LLEnergy.Name = "numUD_LLEnergy";
            this.numUD_LLEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_LLEnergy.TabIndex = 57;
            this.numUD_LLEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LLEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LLEnergy.ValueChanged += new System.EventHandler(this.numUD_LLEnergy_ValueChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label62.Location = new System.Drawing.Point(183, 80);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(21, 14);
            this.label62.TabIndex = 55;
            this.label62.Text = "mj";
            // 
            // numUD_LLOverlap
            // 
            this.numUD_LLOverlap.DecimalPlaces = 3;
            this.numUD_LLOverlap.Enabled = false;
            this.numUD_LLOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LLOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_LLOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_LLOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LLOverlap.Name = "numUD_LLOverlap";
            this.numUD_LLOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_LLOverlap.TabIndex = 56;
            this.numUD_LLOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LLOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LLOverlap.ValueChanged += new System.EventHandler(this.numUD_LLOverlap_ValueChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(14, 109);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(77, 14);
            this.label65.TabIndex = 53;
            this.label65.Text = "速度倍数：";
            // 
            // label_LLSpeedMLimit
            // 
            this.label_LLSpeedMLimit.AutoSize = true;
            this.label_LLSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LLSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_LLSpeedMLimit.Name = "label_LLSpeedMLimit";
            this.label_LLSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LLSpeedMLimit.TabIndex = 54;
            this.label_LLSpeedMLimit.Text = "V:5M";
            // 
            // label_LLSpeed
            // 
            this.label_LLSpeed.AutoSize = true;
            this.label_LLSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LLSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_LLSpeed.Name = "label_LLSpeed";
            this.label_LLSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_LLSpeed.TabIndex = 54;
            this.label_LLSpeed.Text = "V:1000mm/s";
            // 
            // label_LLEnergyLimit
            // 
            this.label_LLEnergyLimit.AutoSize = true;
            this.label_LLEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LLEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_LLEnergyLimit.Name = "label_LLEnergyLimit";
            this.label_LLEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_LLEnergyLimit.TabIndex = 54;
            this.label_LLEnergyLimit.Text = "E:0.84mj";
            // 
            // label_LLPower
            // 
            this.label_LLPower.AutoSize = true;
            this.label_LLPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LLPower.Location = new System.Drawing.Point(294, 82);
            this.label_LLPower.Name = "label_LLPower";
            this.label_LLPower.Size = new System.Drawing.Size(70, 14);
            this.label_LLPower.TabIndex = 54;
            this.label_LLPower.Text = "F:1000KHz";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label70.Location = new System.Drawing.Point(223, 27);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(37, 14);
            this.label70.TabIndex = 54;
            this.label70.Text = "上限";
            // 
            // label_LLOverlapLimit
            // 
            this.label_LLOverlapLimit.AutoSize = true;
            this.label_LLOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LLOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_LLOverlapLimit.Name = "label_LLOverlapLimit";
            this.label_LLOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LLOverlapLimit.TabIndex = 54;
            this.label_LLOverlapLimit.Text = "100%";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.Location = new System.Drawing.Point(294, 27);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(52, 14);
            this.label72.TabIndex = 54;
            this.label72.Text = "实际值";
            // 
            // label_LLFre
            // 
            this.label_LLFre.AutoSize = true;
            this.label_LLFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LLFre.Location = new System.Drawing.Point(294, 56);
            this.label_LLFre.Name = "label_LLFre";
            this.label_LLFre.Size = new System.Drawing.Size(42, 14);
            this.label_LLFre.TabIndex = 54;
            this.label_LLFre.Text = "P:50%";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.Location = new System.Drawing.Point(183, 56);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(14, 14);
            this.label74.TabIndex = 54;
            this.label74.Text = "%";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(14, 82);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(77, 14);
            this.label75.TabIndex = 53;
            this.label75.Text = "脉冲能量：";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(14, 56);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(63, 14);
            this.label76.TabIndex = 52;
            this.label76.Text = "重叠率：";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chbx_RBDefaultEn);
            this.groupBox8.Controls.Add(this.numUD_RBH);
            this.groupBox8.Controls.Add(this.label179);
            this.groupBox8.Controls.Add(this.numUD_RBSpeedM);
            this.groupBox8.Controls.Add(this.label180);
            this.groupBox8.Controls.Add(this.numUD_RBEnergy);
            this.groupBox8.Controls.Add(this.label181);
            this.groupBox8.Controls.Add(this.label182);
            this.groupBox8.Controls.Add(this.numUD_RBOverlap);
            this.groupBox8.Controls.Add(this.label_RBHLimit);
            this.groupBox8.Controls.Add(this.label184);
            this.groupBox8.Controls.Add(this.label_RBSpeedMLimit);
            this.groupBox8.Controls.Add(this.label_RBSpeed);
            this.groupBox8.Controls.Add(this.label_RBEnergyLimit);
            this.groupBox8.Controls.Add(this.label_RBPower);
            this.groupBox8.Controls.Add(this.label189);
            this.groupBox8.Controls.Add(this.label_RBOverlapLimit);
            this.groupBox8.Controls.Add(this.label191);
            this.groupBox8.Controls.Add(this.label_RBFre);
            this.groupBox8.Controls.Add(this.label193);
            this.groupBox8.Controls.Add(this.label194);
            this.groupBox8.Controls.Add(this.label195);
            this.groupBox8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBox8.Location = new System.Drawing.Point(792, 344);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(385, 163);
            this.groupBox8.TabIndex = 13;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "右基材切割参数(D\')";
            // 
            // chbx_RBDefaultEn
            // 
            this.chbx_RBDefaultEn.AutoSize = true;
            this.chbx_RBDefaultEn.Location = new System.Drawing.Point(16, 26);
            this.chbx_RBDefaultEn.Name = "chbx_RBDefaultEn";
            this.chbx_RBDefaultEn.Size = new System.Drawing.Size(138, 18);
            this.chbx_RBDefaultEn.TabIndex = 58;
            this.chbx_RBDefaultEn.Text = "是否使用默认参数";
            this.chbx_RBDefaultEn.UseVisualStyleBackColor = true;
            this.chbx_RBDefaultEn.Visible = false;
            this.chbx_RBDefaultEn.CheckedChanged += new System.EventHandler(this.chbx_RBDefaultEn_CheckedChanged);
            // 
            // numUD_RBH
            // 
            this.numUD_RBH.DecimalPlaces = 1;
            this.numUD_RBH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUD_RBH.Location = new System.Drawing.Point(97, 132);
            this.numUD_RBH.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RBH.Name = "numUD_RBH";
            this.numUD_RBH.Size = new System.Drawing.Size(80, 23);
            this.numUD_RBH.TabIndex = 57;
            this.numUD_RBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RBH.ValueChanged += new System.EventHandler(this.numUD_RBH_ValueChanged);
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label179.Location = new System.Drawing.Point(183, 134);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(21, 14);
            this.label179.TabIndex = 55;
            this.label179.Text = "mm";
            // 
            // numUD_RBSpeedM
            // 
            this.numUD_RBSpeedM.DecimalPlaces = 2;
            this.numUD_RBSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RBSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_RBSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RBSpeedM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RBSpeedM.Name = "numUD_RBSpeedM";
            this.numUD_RBSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_RBSpeedM.TabIndex = 57;
            this.numUD_RBSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RBSpeedM.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RBSpeedM.ValueChanged += new System.EventHandler(this.numUD_RBSpeedM_ValueChanged);
            this.numUD_RBSpeedM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_RBSpeedM_KeyDown);
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label180.Location = new System.Drawing.Point(183, 107);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(14, 14);
            this.label180.TabIndex = 55;
            this.label180.Text = "M";
            // 
            // numUD_RBEnergy
            // 
            this.numUD_RBEnergy.DecimalPlaces = 3;
            this.numUD_RBEnergy.Enabled = false;
            this.numUD_RBEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RBEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_RBEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RBEnergy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RBEnergy.Name = "numUD_RBEnergy";
            this.numUD_RBEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_RBEnergy.TabIndex = 57;
            this.numUD_RBEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RBEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RBEnergy.ValueChanged += new System.EventHandler(this.numUD_RBEnergy_ValueChanged);
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label181.Location = new System.Drawing.Point(183, 80);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(21, 14);
            this.label181.TabIndex = 55;
            this.label181.Text = "mj";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(14, 136);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(77, 14);
            this.label182.TabIndex = 53;
            this.label182.Text = "基材高度：";
            // 
            // numUD_RBOverlap
            // 
            this.numUD_RBOverlap.DecimalPlaces = 3;
            this.numUD_RBOverlap.Enabled = false;
            this.numUD_RBOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RBOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_RBOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_RBOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RBOverlap.Name = "numUD_RBOverlap";
            this.numUD_RBOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_RBOverlap.TabIndex = 56;
            this.numUD_RBOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RBOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RBOverlap.ValueChanged += new System.EventHandler(this.numUD_RBOverlap_ValueChanged);
            // 
            // label_RBHLimit
            // 
            this.label_RBHLimit.AutoSize = true;
            this.label_RBHLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RBHLimit.Location = new System.Drawing.Point(223, 136);
            this.label_RBHLimit.Name = "label_RBHLimit";
            this.label_RBHLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RBHLimit.TabIndex = 54;
            this.label_RBHLimit.Text = "30mm";
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(14, 109);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(77, 14);
            this.label184.TabIndex = 53;
            this.label184.Text = "速度倍数：";
            // 
            // label_RBSpeedMLimit
            // 
            this.label_RBSpeedMLimit.AutoSize = true;
            this.label_RBSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RBSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_RBSpeedMLimit.Name = "label_RBSpeedMLimit";
            this.label_RBSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RBSpeedMLimit.TabIndex = 54;
            this.label_RBSpeedMLimit.Text = "V:5M";
            // 
            // label_RBSpeed
            // 
            this.label_RBSpeed.AutoSize = true;
            this.label_RBSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RBSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_RBSpeed.Name = "label_RBSpeed";
            this.label_RBSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_RBSpeed.TabIndex = 54;
            this.label_RBSpeed.Text = "V:1000mm/s";
            // 
            // label_RBEnergyLimit
            // 
            this.label_RBEnergyLimit.AutoSize = true;
            this.label_RBEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RBEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_RBEnergyLimit.Name = "label_RBEnergyLimit";
            this.label_RBEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_RBEnergyLimit.TabIndex = 54;
            this.label_RBEnergyLimit.Text = "E:0.84mj";
            // 
            // label_RBPower
            // 
            this.label_RBPower.AutoSize = true;
            this.label_RBPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RBPower.Location = new System.Drawing.Point(294, 82);
            this.label_RBPower.Name = "label_RBPower";
            this.label_RBPower.Size = new System.Drawing.Size(70, 14);
            this.label_RBPower.TabIndex = 54;
            this.label_RBPower.Text = "F:1000KHz";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label189.Location = new System.Drawing.Point(223, 27);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(37, 14);
            this.label189.TabIndex = 54;
            this.label189.Text = "上限";
            // 
            // label_RBOverlapLimit
            // 
            this.label_RBOverlapLimit.AutoSize = true;
            this.label_RBOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RBOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_RBOverlapLimit.Name = "label_RBOverlapLimit";
            this.label_RBOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RBOverlapLimit.TabIndex = 54;
            this.label_RBOverlapLimit.Text = "100%";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label191.Location = new System.Drawing.Point(294, 27);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(52, 14);
            this.label191.TabIndex = 54;
            this.label191.Text = "实际值";
            // 
            // label_RBFre
            // 
            this.label_RBFre.AutoSize = true;
            this.label_RBFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RBFre.Location = new System.Drawing.Point(294, 56);
            this.label_RBFre.Name = "label_RBFre";
            this.label_RBFre.Size = new System.Drawing.Size(42, 14);
            this.label_RBFre.TabIndex = 54;
            this.label_RBFre.Text = "P:50%";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label193.Location = new System.Drawing.Point(183, 56);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(14, 14);
            this.label193.TabIndex = 54;
            this.label193.Text = "%";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(14, 82);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(91, 14);
            this.label194.TabIndex = 53;
            this.label194.Text = "单脉冲能量：";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(14, 56);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(63, 14);
            this.label195.TabIndex = 52;
            this.label195.Text = "重叠率：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numUD_LBH);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.numUD_LBSpeedM);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.numUD_LBEnergy);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.numUD_LBOverlap);
            this.groupBox2.Controls.Add(this.label_LBHLimit);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label_LBSpeedMLimit);
            this.groupBox2.Controls.Add(this.label_LBSpeed);
            this.groupBox2.Controls.Add(this.label_LBEnergyLimit);
            this.groupBox2.Controls.Add(this.label_LBPower);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label_LBOverlapLimit);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.label_LBFre);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Controls.Add(this.label59);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBox2.Location = new System.Drawing.Point(10, 344);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(385, 163);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "左基材切割参数(D)";
            // 
            // numUD_LBH
            // 
            this.numUD_LBH.DecimalPlaces = 1;
            this.numUD_LBH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUD_LBH.Location = new System.Drawing.Point(97, 132);
            this.numUD_LBH.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LBH.Name = "numUD_LBH";
            this.numUD_LBH.Size = new System.Drawing.Size(80, 23);
            this.numUD_LBH.TabIndex = 57;
            this.numUD_LBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LBH.ValueChanged += new System.EventHandler(this.numUD_LBH_ValueChanged);
            this.numUD_LBH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_LBH_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(183, 134);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 14);
            this.label25.TabIndex = 55;
            this.label25.Text = "mm";
            // 
            // numUD_LBSpeedM
            // 
            this.numUD_LBSpeedM.DecimalPlaces = 2;
            this.numUD_LBSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LBSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_LBSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LBSpeedM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LBSpeedM.Name = "numUD_LBSpeedM";
            this.numUD_LBSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_LBSpeedM.TabIndex = 57;
            this.numUD_LBSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LBSpeedM.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LBSpeedM.ValueChanged += new System.EventHandler(this.numUD_LBSpeedM_ValueChanged);
            this.numUD_LBSpeedM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_LBSpeedM_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(183, 107);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 14);
            this.label26.TabIndex = 55;
            this.label26.Text = "M";
            // 
            // numUD_LBEnergy
            // 
            this.numUD_LBEnergy.DecimalPlaces = 3;
            this.numUD_LBEnergy.Enabled = false;
            this.numUD_LBEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LBEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_LBEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LBEnergy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LBEnergy.Name = "numUD_LBEnergy";
            this.numUD_LBEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_LBEnergy.TabIndex = 57;
            this.numUD_LBEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LBEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LBEnergy.ValueChanged += new System.EventHandler(this.numUD_LBEnergy_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(183, 80);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 14);
            this.label27.TabIndex = 55;
            this.label27.Text = "mj";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(14, 136);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 14);
            this.label28.TabIndex = 53;
            this.label28.Text = "基材高度：";
            // 
            // numUD_LBOverlap
            // 
            this.numUD_LBOverlap.DecimalPlaces = 3;
            this.numUD_LBOverlap.Enabled = false;
            this.numUD_LBOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LBOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_LBOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_LBOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LBOverlap.Name = "numUD_LBOverlap";
            this.numUD_LBOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_LBOverlap.TabIndex = 56;
            this.numUD_LBOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LBOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LBOverlap.ValueChanged += new System.EventHandler(this.numUD_LBOverlap_ValueChanged);
            // 
            // label_LBHLimit
            // 
            this.label_LBHLimit.AutoSize = true;
            this.label_LBHLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LBHLimit.Location = new System.Drawing.Point(223, 136);
            this.label_LBHLimit.Name = "label_LBHLimit";
            this.label_LBHLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LBHLimit.TabIndex = 54;
            this.label_LBHLimit.Text = "30mm";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 109);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 14);
            this.label30.TabIndex = 53;
            this.label30.Text = "速度倍数：";
            // 
            // label_LBSpeedMLimit
            // 
            this.label_LBSpeedMLimit.AutoSize = true;
            this.label_LBSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LBSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_LBSpeedMLimit.Name = "label_LBSpeedMLimit";
            this.label_LBSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LBSpeedMLimit.TabIndex = 54;
            this.label_LBSpeedMLimit.Text = "V:5M";
            // 
            // label_LBSpeed
            // 
            this.label_LBSpeed.AutoSize = true;
            this.label_LBSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LBSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_LBSpeed.Name = "label_LBSpeed";
            this.label_LBSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_LBSpeed.TabIndex = 54;
            this.label_LBSpeed.Text = "V:1000mm/s";
            // 
            // label_LBEnergyLimit
            // 
            this.label_LBEnergyLimit.AutoSize = true;
            this.label_LBEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LBEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_LBEnergyLimit.Name = "label_LBEnergyLimit";
            this.label_LBEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_LBEnergyLimit.TabIndex = 54;
            this.label_LBEnergyLimit.Text = "E:0.84mj";
            // 
            // label_LBPower
            // 
            this.label_LBPower.AutoSize = true;
            this.label_LBPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LBPower.Location = new System.Drawing.Point(294, 82);
            this.label_LBPower.Name = "label_LBPower";
            this.label_LBPower.Size = new System.Drawing.Size(70, 14);
            this.label_LBPower.TabIndex = 54;
            this.label_LBPower.Text = "F:1000KHz";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(223, 27);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(37, 14);
            this.label53.TabIndex = 54;
            this.label53.Text = "上限";
            // 
            // label_LBOverlapLimit
            // 
            this.label_LBOverlapLimit.AutoSize = true;
            this.label_LBOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LBOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_LBOverlapLimit.Name = "label_LBOverlapLimit";
            this.label_LBOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LBOverlapLimit.TabIndex = 54;
            this.label_LBOverlapLimit.Text = "100%";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.Location = new System.Drawing.Point(294, 27);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(52, 14);
            this.label55.TabIndex = 54;
            this.label55.Text = "实际值";
            // 
            // label_LBFre
            // 
            this.label_LBFre.AutoSize = true;
            this.label_LBFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LBFre.Location = new System.Drawing.Point(294, 56);
            this.label_LBFre.Name = "label_LBFre";
            this.label_LBFre.Size = new System.Drawing.Size(42, 14);
            this.label_LBFre.TabIndex = 54;
            this.label_LBFre.Text = "P:50%";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(183, 56);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(14, 14);
            this.label57.TabIndex = 54;
            this.label57.Text = "%";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(14, 82);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(77, 14);
            this.label58.TabIndex = 53;
            this.label58.Text = "脉冲能量：";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(14, 56);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(63, 14);
            this.label59.TabIndex = 52;
            this.label59.Text = "重叠率：";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chbx_RSDefaultEn);
            this.groupBox7.Controls.Add(this.numUD_RSH);
            this.groupBox7.Controls.Add(this.label159);
            this.groupBox7.Controls.Add(this.numUD_RSSpeedM);
            this.groupBox7.Controls.Add(this.label163);
            this.groupBox7.Controls.Add(this.numUD_RSEnergy);
            this.groupBox7.Controls.Add(this.label164);
            this.groupBox7.Controls.Add(this.label165);
            this.groupBox7.Controls.Add(this.numUD_RSOverlap);
            this.groupBox7.Controls.Add(this.label167);
            this.groupBox7.Controls.Add(this.label_RSSpeedMLimit);
            this.groupBox7.Controls.Add(this.label_RSSpeed);
            this.groupBox7.Controls.Add(this.label_RSEnergyLimit);
            this.groupBox7.Controls.Add(this.label_RSPower);
            this.groupBox7.Controls.Add(this.label172);
            this.groupBox7.Controls.Add(this.label_RSOverlapLimit);
            this.groupBox7.Controls.Add(this.label174);
            this.groupBox7.Controls.Add(this.label_RSFre);
            this.groupBox7.Controls.Add(this.label176);
            this.groupBox7.Controls.Add(this.label177);
            this.groupBox7.Controls.Add(this.label178);
            this.groupBox7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.ForeColor = System.Drawing.Color.DarkOrange;
            this.groupBox7.Location = new System.Drawing.Point(792, 175);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(385, 163);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "右渐变切割参数(C\')";
            // 
            // chbx_RSDefaultEn
            // 
            this.chbx_RSDefaultEn.AutoSize = true;
            this.chbx_RSDefaultEn.Location = new System.Drawing.Point(16, 26);
            this.chbx_RSDefaultEn.Name = "chbx_RSDefaultEn";
            this.chbx_RSDefaultEn.Size = new System.Drawing.Size(138, 18);
            this.chbx_RSDefaultEn.TabIndex = 58;
            this.chbx_RSDefaultEn.Text = "是否使用默认参数";
            this.chbx_RSDefaultEn.UseVisualStyleBackColor = true;
            this.chbx_RSDefaultEn.Visible = false;
            this.chbx_RSDefaultEn.CheckedChanged += new System.EventHandler(this.chbx_RSDefaultEn_CheckedChanged);
            // 
            // numUD_RSH
            // 
            this.numUD_RSH.DecimalPlaces = 1;
            this.numUD_RSH.Enabled = false;
            this.numUD_RSH.Location = new System.Drawing.Point(97, 132);
            this.numUD_RSH.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RSH.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.numUD_RSH.Name = "numUD_RSH";
            this.numUD_RSH.Size = new System.Drawing.Size(80, 23);
            this.numUD_RSH.TabIndex = 57;
            this.numUD_RSH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RSH.ValueChanged += new System.EventHandler(this.numUD_RSH_ValueChanged);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label159.Location = new System.Drawing.Point(183, 134);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(21, 14);
            this.label159.TabIndex = 55;
            this.label159.Text = "mm";
            // 
            // numUD_RSSpeedM
            // 
            this.numUD_RSSpeedM.DecimalPlaces = 2;
            this.numUD_RSSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RSSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_RSSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RSSpeedM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RSSpeedM.Name = "numUD_RSSpeedM";
            this.numUD_RSSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_RSSpeedM.TabIndex = 57;
            this.numUD_RSSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RSSpeedM.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RSSpeedM.ValueChanged += new System.EventHandler(this.numUD_RSSpeedM_ValueChanged);
            this.numUD_RSSpeedM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_RSSpeedM_KeyDown);
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label163.Location = new System.Drawing.Point(183, 107);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(14, 14);
            this.label163.TabIndex = 55;
            this.label163.Text = "M";
            // 
            // numUD_RSEnergy
            // 
            this.numUD_RSEnergy.DecimalPlaces = 3;
            this.numUD_RSEnergy.Enabled = false;
            this.numUD_RSEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RSEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_RSEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RSEnergy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RSEnergy.Name = "numUD_RSEnergy";
            this.numUD_RSEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_RSEnergy.TabIndex = 57;
            this.numUD_RSEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RSEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RSEnergy.ValueChanged += new System.EventHandler(this.numUD_RSEnergy_ValueChanged);
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label164.Location = new System.Drawing.Point(183, 80);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(21, 14);
            this.label164.TabIndex = 55;
            this.label164.Text = "mj";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(14, 136);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(77, 14);
            this.label165.TabIndex = 53;
            this.label165.Text = "渐变高度：";
            // 
            // numUD_RSOverlap
            // 
            this.numUD_RSOverlap.DecimalPlaces = 3;
            this.numUD_RSOverlap.Enabled = false;
            this.numUD_RSOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RSOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_RSOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_RSOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RSOverlap.Name = "numUD_RSOverlap";
            this.numUD_RSOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_RSOverlap.TabIndex = 56;
            this.numUD_RSOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RSOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RSOverlap.ValueChanged += new System.EventHandler(this.numUD_RSOverlap_ValueChanged);
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(14, 109);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(77, 14);
            this.label167.TabIndex = 53;
            this.label167.Text = "速度倍数：";
            // 
            // label_RSSpeedMLimit
            // 
            this.label_RSSpeedMLimit.AutoSize = true;
            this.label_RSSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RSSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_RSSpeedMLimit.Name = "label_RSSpeedMLimit";
            this.label_RSSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RSSpeedMLimit.TabIndex = 54;
            this.label_RSSpeedMLimit.Text = "V:5M";
            // 
            // label_RSSpeed
            // 
            this.label_RSSpeed.AutoSize = true;
            this.label_RSSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RSSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_RSSpeed.Name = "label_RSSpeed";
            this.label_RSSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_RSSpeed.TabIndex = 54;
            this.label_RSSpeed.Text = "V:1000mm/s";
            // 
            // label_RSEnergyLimit
            // 
            this.label_RSEnergyLimit.AutoSize = true;
            this.label_RSEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RSEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_RSEnergyLimit.Name = "label_RSEnergyLimit";
            this.label_RSEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_RSEnergyLimit.TabIndex = 54;
            this.label_RSEnergyLimit.Text = "E:0.84mj";
            // 
            // label_RSPower
            // 
            this.label_RSPower.AutoSize = true;
            this.label_RSPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RSPower.Location = new System.Drawing.Point(294, 82);
            this.label_RSPower.Name = "label_RSPower";
            this.label_RSPower.Size = new System.Drawing.Size(70, 14);
            this.label_RSPower.TabIndex = 54;
            this.label_RSPower.Text = "F:1000KHz";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label172.Location = new System.Drawing.Point(223, 27);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(37, 14);
            this.label172.TabIndex = 54;
            this.label172.Text = "上限";
            // 
            // label_RSOverlapLimit
            // 
            this.label_RSOverlapLimit.AutoSize = true;
            this.label_RSOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RSOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_RSOverlapLimit.Name = "label_RSOverlapLimit";
            this.label_RSOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RSOverlapLimit.TabIndex = 54;
            this.label_RSOverlapLimit.Text = "100%";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label174.Location = new System.Drawing.Point(294, 27);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(52, 14);
            this.label174.TabIndex = 54;
            this.label174.Text = "实际值";
            // 
            // label_RSFre
            // 
            this.label_RSFre.AutoSize = true;
            this.label_RSFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RSFre.Location = new System.Drawing.Point(294, 56);
            this.label_RSFre.Name = "label_RSFre";
            this.label_RSFre.Size = new System.Drawing.Size(42, 14);
            this.label_RSFre.TabIndex = 54;
            this.label_RSFre.Text = "P:50%";
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label176.Location = new System.Drawing.Point(183, 56);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(14, 14);
            this.label176.TabIndex = 54;
            this.label176.Text = "%";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(14, 82);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(91, 14);
            this.label177.TabIndex = 53;
            this.label177.Text = "单脉冲能量：";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(14, 56);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(63, 14);
            this.label178.TabIndex = 52;
            this.label178.Text = "重叠率：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numUD_LSH);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.numUD_LSSpeedM);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.numUD_LSEnergy);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.numUD_LSOverlap);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label_LSSpeedMLimit);
            this.groupBox1.Controls.Add(this.label_LSSpeed);
            this.groupBox1.Controls.Add(this.label_LSEnergyLimit);
            this.groupBox1.Controls.Add(this.label_LSPower);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label_LSOverlapLimit);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label_LSFre);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.DarkOrange;
            this.groupBox1.Location = new System.Drawing.Point(10, 175);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(385, 163);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "左渐变切割参数(C)";
            // 
            // numUD_LSH
            // 
            this.numUD_LSH.DecimalPlaces = 1;
            this.numUD_LSH.Enabled = false;
            this.numUD_LSH.Location = new System.Drawing.Point(97, 132);
            this.numUD_LSH.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LSH.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.numUD_LSH.Name = "numUD_LSH";
            this.numUD_LSH.Size = new System.Drawing.Size(80, 23);
            this.numUD_LSH.TabIndex = 57;
            this.numUD_LSH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LSH.ValueChanged += new System.EventHandler(this.numUD_LSH_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(183, 134);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 14);
            this.label8.TabIndex = 55;
            this.label8.Text = "mm";
            // 
            // numUD_LSSpeedM
            // 
            this.numUD_LSSpeedM.DecimalPlaces = 2;
            this.numUD_LSSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LSSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_LSSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LSSpeedM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LSSpeedM.Name = "numUD_LSSpeedM";
            this.numUD_LSSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_LSSpeedM.TabIndex = 57;
            this.numUD_LSSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LSSpeedM.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LSSpeedM.ValueChanged += new System.EventHandler(this.numUD_LSSpeedM_ValueChanged);
            this.numUD_LSSpeedM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_LSSpeedM_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(183, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 14);
            this.label9.TabIndex = 55;
            this.label9.Text = "M";
            // 
            // numUD_LSEnergy
            // 
            this.numUD_LSEnergy.DecimalPlaces = 3;
            this.numUD_LSEnergy.Enabled = false;
            this.numUD_LSEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LSEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_LSEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LSEnergy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LSEnergy.Name = "numUD_LSEnergy";
            this.numUD_LSEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_LSEnergy.TabIndex = 57;
            this.numUD_LSEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LSEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LSEnergy.ValueChanged += new System.EventHandler(this.numUD_LSEnergy_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(183, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 14);
            this.label10.TabIndex = 55;
            this.label10.Text = "mj";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 53;
            this.label11.Text = "渐变高度：";
            // 
            // numUD_LSOverlap
            // 
            this.numUD_LSOverlap.DecimalPlaces = 3;
            this.numUD_LSOverlap.Enabled = false;
            this.numUD_LSOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LSOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_LSOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_LSOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LSOverlap.Name = "numUD_LSOverlap";
            this.numUD_LSOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_LSOverlap.TabIndex = 56;
            this.numUD_LSOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LSOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LSOverlap.ValueChanged += new System.EventHandler(this.numUD_LSOverlap_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 109);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 14);
            this.label13.TabIndex = 53;
            this.label13.Text = "速度倍数：";
            // 
            // label_LSSpeedMLimit
            // 
            this.label_LSSpeedMLimit.AutoSize = true;
            this.label_LSSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LSSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_LSSpeedMLimit.Name = "label_LSSpeedMLimit";
            this.label_LSSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LSSpeedMLimit.TabIndex = 54;
            this.label_LSSpeedMLimit.Text = "V:5M";
            // 
            // label_LSSpeed
            // 
            this.label_LSSpeed.AutoSize = true;
            this.label_LSSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LSSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_LSSpeed.Name = "label_LSSpeed";
            this.label_LSSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_LSSpeed.TabIndex = 54;
            this.label_LSSpeed.Text = "V:1000mm/s";
            // 
            // label_LSEnergyLimit
            // 
            this.label_LSEnergyLimit.AutoSize = true;
            this.label_LSEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LSEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_LSEnergyLimit.Name = "label_LSEnergyLimit";
            this.label_LSEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_LSEnergyLimit.TabIndex = 54;
            this.label_LSEnergyLimit.Text = "E:0.84mj";
            // 
            // label_LSPower
            // 
            this.label_LSPower.AutoSize = true;
            this.label_LSPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LSPower.Location = new System.Drawing.Point(294, 82);
            this.label_LSPower.Name = "label_LSPower";
            this.label_LSPower.Size = new System.Drawing.Size(42, 14);
            this.label_LSPower.TabIndex = 54;
            this.label_LSPower.Text = "P:50%";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(223, 27);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 14);
            this.label18.TabIndex = 54;
            this.label18.Text = "上限";
            // 
            // label_LSOverlapLimit
            // 
            this.label_LSOverlapLimit.AutoSize = true;
            this.label_LSOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LSOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_LSOverlapLimit.Name = "label_LSOverlapLimit";
            this.label_LSOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LSOverlapLimit.TabIndex = 54;
            this.label_LSOverlapLimit.Text = "100%";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(294, 27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 14);
            this.label20.TabIndex = 54;
            this.label20.Text = "实际值";
            // 
            // label_LSFre
            // 
            this.label_LSFre.AutoSize = true;
            this.label_LSFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LSFre.Location = new System.Drawing.Point(294, 56);
            this.label_LSFre.Name = "label_LSFre";
            this.label_LSFre.Size = new System.Drawing.Size(70, 14);
            this.label_LSFre.TabIndex = 54;
            this.label_LSFre.Text = "F:1000KHz";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(183, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 14);
            this.label22.TabIndex = 54;
            this.label22.Text = "%";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 14);
            this.label23.TabIndex = 53;
            this.label23.Text = "脉冲能量：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 56);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(63, 14);
            this.label24.TabIndex = 52;
            this.label24.Text = "重叠率：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chbx_RJDefaultEn);
            this.groupBox6.Controls.Add(this.numUD_RJH);
            this.groupBox6.Controls.Add(this.label77);
            this.groupBox6.Controls.Add(this.numUD_RJSpeedM);
            this.groupBox6.Controls.Add(this.label78);
            this.groupBox6.Controls.Add(this.numUD_RJEnergy);
            this.groupBox6.Controls.Add(this.label79);
            this.groupBox6.Controls.Add(this.label80);
            this.groupBox6.Controls.Add(this.numUD_RJOverlap);
            this.groupBox6.Controls.Add(this.label_RJHLimit);
            this.groupBox6.Controls.Add(this.label82);
            this.groupBox6.Controls.Add(this.label_RJSpeedMLimit);
            this.groupBox6.Controls.Add(this.label_RJSpeed);
            this.groupBox6.Controls.Add(this.label_RJEnergyLimit);
            this.groupBox6.Controls.Add(this.label_RJPower);
            this.groupBox6.Controls.Add(this.label87);
            this.groupBox6.Controls.Add(this.label_RJOverlapLimit);
            this.groupBox6.Controls.Add(this.label149);
            this.groupBox6.Controls.Add(this.label_RJFre);
            this.groupBox6.Controls.Add(this.label151);
            this.groupBox6.Controls.Add(this.label153);
            this.groupBox6.Controls.Add(this.label158);
            this.groupBox6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.ForeColor = System.Drawing.Color.Fuchsia;
            this.groupBox6.Location = new System.Drawing.Point(792, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(385, 163);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "右极耳切割参数(B\')";
            // 
            // chbx_RJDefaultEn
            // 
            this.chbx_RJDefaultEn.AutoSize = true;
            this.chbx_RJDefaultEn.Location = new System.Drawing.Point(16, 26);
            this.chbx_RJDefaultEn.Name = "chbx_RJDefaultEn";
            this.chbx_RJDefaultEn.Size = new System.Drawing.Size(138, 18);
            this.chbx_RJDefaultEn.TabIndex = 58;
            this.chbx_RJDefaultEn.Text = "是否使用左侧参数";
            this.chbx_RJDefaultEn.UseVisualStyleBackColor = true;
            this.chbx_RJDefaultEn.CheckedChanged += new System.EventHandler(this.chbx_RJDefaultEn_CheckedChanged);
            // 
            // numUD_RJH
            // 
            this.numUD_RJH.DecimalPlaces = 1;
            this.numUD_RJH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUD_RJH.Location = new System.Drawing.Point(97, 132);
            this.numUD_RJH.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RJH.Name = "numUD_RJH";
            this.numUD_RJH.Size = new System.Drawing.Size(80, 23);
            this.numUD_RJH.TabIndex = 57;
            this.numUD_RJH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RJH.ValueChanged += new System.EventHandler(this.numUD_RJH_ValueChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label77.Location = new System.Drawing.Point(183, 134);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(21, 14);
            this.label77.TabIndex = 55;
            this.label77.Text = "mm";
            // 
            // numUD_RJSpeedM
            // 
            this.numUD_RJSpeedM.DecimalPlaces = 2;
            this.numUD_RJSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RJSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_RJSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RJSpeedM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RJSpeedM.Name = "numUD_RJSpeedM";
            this.numUD_RJSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_RJSpeedM.TabIndex = 57;
            this.numUD_RJSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RJSpeedM.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RJSpeedM.ValueChanged += new System.EventHandler(this.numUD_RJSpeedM_ValueChanged);
            this.numUD_RJSpeedM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_RJSpeedM_KeyDown);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label78.Location = new System.Drawing.Point(183, 107);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(14, 14);
            this.label78.TabIndex = 55;
            this.label78.Text = "M";
            // 
            // numUD_RJEnergy
            // 
            this.numUD_RJEnergy.DecimalPlaces = 3;
            this.numUD_RJEnergy.Enabled = false;
            this.numUD_RJEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RJEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_RJEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_RJEnergy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RJEnergy.Name = "numUD_RJEnergy";
            this.numUD_RJEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_RJEnergy.TabIndex = 57;
            this.numUD_RJEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RJEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RJEnergy.ValueChanged += new System.EventHandler(this.numUD_RJEnergy_ValueChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label79.Location = new System.Drawing.Point(183, 80);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(21, 14);
            this.label79.TabIndex = 55;
            this.label79.Text = "mj";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(14, 136);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(77, 14);
            this.label80.TabIndex = 53;
            this.label80.Text = "极耳高度：";
            // 
            // numUD_RJOverlap
            // 
            this.numUD_RJOverlap.DecimalPlaces = 3;
            this.numUD_RJOverlap.Enabled = false;
            this.numUD_RJOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RJOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_RJOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_RJOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RJOverlap.Name = "numUD_RJOverlap";
            this.numUD_RJOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_RJOverlap.TabIndex = 56;
            this.numUD_RJOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_RJOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_RJOverlap.ValueChanged += new System.EventHandler(this.numUD_RJOverlap_ValueChanged);
            // 
            // label_RJHLimit
            // 
            this.label_RJHLimit.AutoSize = true;
            this.label_RJHLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RJHLimit.Location = new System.Drawing.Point(223, 136);
            this.label_RJHLimit.Name = "label_RJHLimit";
            this.label_RJHLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RJHLimit.TabIndex = 54;
            this.label_RJHLimit.Text = "30mm";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(14, 109);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(77, 14);
            this.label82.TabIndex = 53;
            this.label82.Text = "速度倍数：";
            // 
            // label_RJSpeedMLimit
            // 
            this.label_RJSpeedMLimit.AutoSize = true;
            this.label_RJSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RJSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_RJSpeedMLimit.Name = "label_RJSpeedMLimit";
            this.label_RJSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RJSpeedMLimit.TabIndex = 54;
            this.label_RJSpeedMLimit.Text = "V:5M";
            // 
            // label_RJSpeed
            // 
            this.label_RJSpeed.AutoSize = true;
            this.label_RJSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RJSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_RJSpeed.Name = "label_RJSpeed";
            this.label_RJSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_RJSpeed.TabIndex = 54;
            this.label_RJSpeed.Text = "V:1000mm/s";
            // 
            // label_RJEnergyLimit
            // 
            this.label_RJEnergyLimit.AutoSize = true;
            this.label_RJEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RJEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_RJEnergyLimit.Name = "label_RJEnergyLimit";
            this.label_RJEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_RJEnergyLimit.TabIndex = 54;
            this.label_RJEnergyLimit.Text = "E:0.84mj";
            // 
            // label_RJPower
            // 
            this.label_RJPower.AutoSize = true;
            this.label_RJPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RJPower.Location = new System.Drawing.Point(294, 82);
            this.label_RJPower.Name = "label_RJPower";
            this.label_RJPower.Size = new System.Drawing.Size(70, 14);
            this.label_RJPower.TabIndex = 54;
            this.label_RJPower.Text = "F:1000KHz";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label87.Location = new System.Drawing.Point(223, 27);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(37, 14);
            this.label87.TabIndex = 54;
            this.label87.Text = "上限";
            // 
            // label_RJOverlapLimit
            // 
            this.label_RJOverlapLimit.AutoSize = true;
            this.label_RJOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RJOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_RJOverlapLimit.Name = "label_RJOverlapLimit";
            this.label_RJOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_RJOverlapLimit.TabIndex = 54;
            this.label_RJOverlapLimit.Text = "100%";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label149.Location = new System.Drawing.Point(294, 27);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(52, 14);
            this.label149.TabIndex = 54;
            this.label149.Text = "实际值";
            // 
            // label_RJFre
            // 
            this.label_RJFre.AutoSize = true;
            this.label_RJFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RJFre.Location = new System.Drawing.Point(294, 56);
            this.label_RJFre.Name = "label_RJFre";
            this.label_RJFre.Size = new System.Drawing.Size(42, 14);
            this.label_RJFre.TabIndex = 54;
            this.label_RJFre.Text = "P:50%";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label151.Location = new System.Drawing.Point(183, 56);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(14, 14);
            this.label151.TabIndex = 54;
            this.label151.Text = "%";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(14, 82);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(77, 14);
            this.label153.TabIndex = 53;
            this.label153.Text = "脉冲能量：";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(14, 56);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(63, 14);
            this.label158.TabIndex = 52;
            this.label158.Text = "重叠率：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numUD_LJH);
            this.groupBox4.Controls.Add(this.label162);
            this.groupBox4.Controls.Add(this.numUD_LJSpeedM);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.numUD_LJEnergy);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.label161);
            this.groupBox4.Controls.Add(this.numUD_LJOverlap);
            this.groupBox4.Controls.Add(this.label_LJHLimit);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label_LJSpeedMLimit);
            this.groupBox4.Controls.Add(this.label_LJSpeed);
            this.groupBox4.Controls.Add(this.label_LJEnergyLimit);
            this.groupBox4.Controls.Add(this.label_LJPower);
            this.groupBox4.Controls.Add(this.label155);
            this.groupBox4.Controls.Add(this.label_LJOverlapLimit);
            this.groupBox4.Controls.Add(this.label152);
            this.groupBox4.Controls.Add(this.label_LJFre);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.ForeColor = System.Drawing.Color.Fuchsia;
            this.groupBox4.Location = new System.Drawing.Point(10, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(385, 163);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "左极耳切割参数(B)";
            // 
            // numUD_LJH
            // 
            this.numUD_LJH.DecimalPlaces = 1;
            this.numUD_LJH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numUD_LJH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUD_LJH.Location = new System.Drawing.Point(97, 132);
            this.numUD_LJH.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LJH.Name = "numUD_LJH";
            this.numUD_LJH.Size = new System.Drawing.Size(80, 23);
            this.numUD_LJH.TabIndex = 57;
            this.numUD_LJH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LJH.ValueChanged += new System.EventHandler(this.numUD_LJH_ValueChanged);
            this.numUD_LJH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_LJH_KeyDown);
            this.numUD_LJH.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numUD_LJH_MouseClick);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label162.Location = new System.Drawing.Point(183, 134);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(21, 14);
            this.label162.TabIndex = 55;
            this.label162.Text = "mm";
            // 
            // numUD_LJSpeedM
            // 
            this.numUD_LJSpeedM.DecimalPlaces = 2;
            this.numUD_LJSpeedM.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numUD_LJSpeedM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LJSpeedM.Location = new System.Drawing.Point(97, 105);
            this.numUD_LJSpeedM.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LJSpeedM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LJSpeedM.Name = "numUD_LJSpeedM";
            this.numUD_LJSpeedM.Size = new System.Drawing.Size(80, 23);
            this.numUD_LJSpeedM.TabIndex = 57;
            this.numUD_LJSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LJSpeedM.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_LJSpeedM.ValueChanged += new System.EventHandler(this.numUD_LJSpeedM_ValueChanged);
            this.numUD_LJSpeedM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUD_LJSpeedM_KeyDown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(183, 107);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(14, 14);
            this.label31.TabIndex = 55;
            this.label31.Text = "M";
            // 
            // numUD_LJEnergy
            // 
            this.numUD_LJEnergy.DecimalPlaces = 3;
            this.numUD_LJEnergy.Enabled = false;
            this.numUD_LJEnergy.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numUD_LJEnergy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LJEnergy.Location = new System.Drawing.Point(97, 78);
            this.numUD_LJEnergy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numUD_LJEnergy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LJEnergy.Name = "numUD_LJEnergy";
            this.numUD_LJEnergy.Size = new System.Drawing.Size(80, 23);
            this.numUD_LJEnergy.TabIndex = 57;
            this.numUD_LJEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LJEnergy.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LJEnergy.ValueChanged += new System.EventHandler(this.numUD_LJEnergy_ValueChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(183, 80);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(21, 14);
            this.label33.TabIndex = 55;
            this.label33.Text = "mj";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label161.Location = new System.Drawing.Point(14, 136);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(77, 14);
            this.label161.TabIndex = 53;
            this.label161.Text = "极耳高度：";
            // 
            // numUD_LJOverlap
            // 
            this.numUD_LJOverlap.DecimalPlaces = 3;
            this.numUD_LJOverlap.Enabled = false;
            this.numUD_LJOverlap.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numUD_LJOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LJOverlap.Location = new System.Drawing.Point(97, 51);
            this.numUD_LJOverlap.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numUD_LJOverlap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LJOverlap.Name = "numUD_LJOverlap";
            this.numUD_LJOverlap.Size = new System.Drawing.Size(80, 23);
            this.numUD_LJOverlap.TabIndex = 56;
            this.numUD_LJOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_LJOverlap.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUD_LJOverlap.ValueChanged += new System.EventHandler(this.numUD_LJOverlap_ValueChanged);
            // 
            // label_LJHLimit
            // 
            this.label_LJHLimit.AutoSize = true;
            this.label_LJHLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LJHLimit.Location = new System.Drawing.Point(223, 136);
            this.label_LJHLimit.Name = "label_LJHLimit";
            this.label_LJHLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LJHLimit.TabIndex = 54;
            this.label_LJHLimit.Text = "30mm";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(14, 109);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 14);
            this.label34.TabIndex = 53;
            this.label34.Text = "速度倍数：";
            // 
            // label_LJSpeedMLimit
            // 
            this.label_LJSpeedMLimit.AutoSize = true;
            this.label_LJSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LJSpeedMLimit.Location = new System.Drawing.Point(223, 109);
            this.label_LJSpeedMLimit.Name = "label_LJSpeedMLimit";
            this.label_LJSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LJSpeedMLimit.TabIndex = 54;
            this.label_LJSpeedMLimit.Text = "V:5M";
            // 
            // label_LJSpeed
            // 
            this.label_LJSpeed.AutoSize = true;
            this.label_LJSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LJSpeed.Location = new System.Drawing.Point(294, 109);
            this.label_LJSpeed.Name = "label_LJSpeed";
            this.label_LJSpeed.Size = new System.Drawing.Size(77, 14);
            this.label_LJSpeed.TabIndex = 54;
            this.label_LJSpeed.Text = "V:1000mm/s";
            // 
            // label_LJEnergyLimit
            // 
            this.label_LJEnergyLimit.AutoSize = true;
            this.label_LJEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LJEnergyLimit.Location = new System.Drawing.Point(223, 82);
            this.label_LJEnergyLimit.Name = "label_LJEnergyLimit";
            this.label_LJEnergyLimit.Size = new System.Drawing.Size(63, 14);
            this.label_LJEnergyLimit.TabIndex = 54;
            this.label_LJEnergyLimit.Text = "E:0.84mj";
            // 
            // label_LJPower
            // 
            this.label_LJPower.AutoSize = true;
            this.label_LJPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LJPower.Location = new System.Drawing.Point(294, 82);
            this.label_LJPower.Name = "label_LJPower";
            this.label_LJPower.Size = new System.Drawing.Size(42, 14);
            this.label_LJPower.TabIndex = 54;
            this.label_LJPower.Text = "P:50%";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label155.Location = new System.Drawing.Point(223, 27);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(37, 14);
            this.label155.TabIndex = 54;
            this.label155.Text = "上限";
            // 
            // label_LJOverlapLimit
            // 
            this.label_LJOverlapLimit.AutoSize = true;
            this.label_LJOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LJOverlapLimit.Location = new System.Drawing.Point(223, 56);
            this.label_LJOverlapLimit.Name = "label_LJOverlapLimit";
            this.label_LJOverlapLimit.Size = new System.Drawing.Size(35, 14);
            this.label_LJOverlapLimit.TabIndex = 54;
            this.label_LJOverlapLimit.Text = "100%";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label152.Location = new System.Drawing.Point(294, 27);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(52, 14);
            this.label152.TabIndex = 54;
            this.label152.Text = "实际值";
            // 
            // label_LJFre
            // 
            this.label_LJFre.AutoSize = true;
            this.label_LJFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LJFre.Location = new System.Drawing.Point(294, 56);
            this.label_LJFre.Name = "label_LJFre";
            this.label_LJFre.Size = new System.Drawing.Size(70, 14);
            this.label_LJFre.TabIndex = 54;
            this.label_LJFre.Text = "F:1000KHz";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(183, 56);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(14, 14);
            this.label41.TabIndex = 54;
            this.label41.Text = "%";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(14, 82);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(77, 14);
            this.label42.TabIndex = 53;
            this.label42.Text = "脉冲能量：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(14, 56);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(63, 14);
            this.label43.TabIndex = 52;
            this.label43.Text = "重叠率：";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Cancel.Location = new System.Drawing.Point(975, 668);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(86, 32);
            this.btn_Cancel.TabIndex = 25;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Confirm.Location = new System.Drawing.Point(1091, 668);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(86, 32);
            this.btn_Confirm.TabIndex = 24;
            this.btn_Confirm.Text = "确认";
            this.btn_Confirm.UseVisualStyleBackColor = true;
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // btn_Sync
            // 
            this.btn_Sync.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Sync.Location = new System.Drawing.Point(859, 668);
            this.btn_Sync.Name = "btn_Sync";
            this.btn_Sync.Size = new System.Drawing.Size(86, 32);
            this.btn_Sync.TabIndex = 25;
            this.btn_Sync.Text = "同步参数";
            this.btn_Sync.UseVisualStyleBackColor = true;
            this.btn_Sync.Click += new System.EventHandler(this.btn_Sync_Click);
            // 
            // picBox_DrawJiEr
            // 
            this.picBox_DrawJiEr.Location = new System.Drawing.Point(401, 149);
            this.picBox_DrawJiEr.Name = "picBox_DrawJiEr";
            this.picBox_DrawJiEr.Size = new System.Drawing.Size(385, 367);
            this.picBox_DrawJiEr.TabIndex = 3;
            this.picBox_DrawJiEr.TabStop = false;
            // 
            // btn_PowerFollowing
            // 
            this.btn_PowerFollowing.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_PowerFollowing.Location = new System.Drawing.Point(743, 668);
            this.btn_PowerFollowing.Name = "btn_PowerFollowing";
            this.btn_PowerFollowing.Size = new System.Drawing.Size(86, 32);
            this.btn_PowerFollowing.TabIndex = 25;
            this.btn_PowerFollowing.Text = "功率跟随";
            this.btn_PowerFollowing.UseVisualStyleBackColor = true;
            this.btn_PowerFollowing.Click += new System.EventHandler(this.btn_PowerFollowing_Click);
            // 
            // UserControl_PowerFollowSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.btn_PowerFollowing);
            this.Controls.Add(this.btn_Sync);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Confirm);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.picBox_DrawJiEr);
            this.Name = "UserControl_PowerFollowSetting";
            this.Size = new System.Drawing.Size(1188, 703);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TJSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TJEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TJOverlap)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RLSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RLEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RLOverlap)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MHSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MHEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MHOverlap)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LLSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LLEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LLOverlap)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RBSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RBEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RBOverlap)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LBSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LBEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LBOverlap)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RSH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RSSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RSEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RSOverlap)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LSH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LSSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LSEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LSOverlap)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RJH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RJSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RJEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RJOverlap)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LJH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LJSpeedM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LJEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LJOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_DrawJiEr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chbx_TJCutEnable;
        private System.Windows.Forms.NumericUpDown numUD_TJSpeedM;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown numUD_TJEnergy;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numUD_TJOverlap;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label_TJSpeed;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label_TJSpeedMLimit;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label_TJPower;
        private System.Windows.Forms.Label label_TJEnergyLimit;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label_TJFre;
        private System.Windows.Forms.Label label_TJOverlapLimit;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox chbx_RLDefaultEn;
        private System.Windows.Forms.NumericUpDown numUD_RLSpeedM;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.NumericUpDown numUD_RLEnergy;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.NumericUpDown numUD_RLOverlap;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Label label_RLSpeedMLimit;
        private System.Windows.Forms.Label label_RLSpeed;
        private System.Windows.Forms.Label label_RLEnergyLimit;
        private System.Windows.Forms.Label label_RLPower;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.Label label_RLOverlapLimit;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.Label label_RLFre;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.NumericUpDown numUD_MHSpeedM;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.NumericUpDown numUD_MHEnergy;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.NumericUpDown numUD_MHOverlap;
        private System.Windows.Forms.Label label218;
        private System.Windows.Forms.Label label_MHSpeedMLimit;
        private System.Windows.Forms.Label label_MHSpeed;
        private System.Windows.Forms.Label label_MHEnergyLimit;
        private System.Windows.Forms.Label label_MHPower;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.Label label_MHOverlapLimit;
        private System.Windows.Forms.Label label225;
        private System.Windows.Forms.Label label_MHFre;
        private System.Windows.Forms.Label label227;
        private System.Windows.Forms.Label label228;
        private System.Windows.Forms.Label label229;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numUD_LLSpeedM;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.NumericUpDown numUD_LLEnergy;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.NumericUpDown numUD_LLOverlap;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label_LLSpeedMLimit;
        private System.Windows.Forms.Label label_LLSpeed;
        private System.Windows.Forms.Label label_LLEnergyLimit;
        private System.Windows.Forms.Label label_LLPower;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label_LLOverlapLimit;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label_LLFre;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox chbx_RBDefaultEn;
        private System.Windows.Forms.NumericUpDown numUD_RBH;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.NumericUpDown numUD_RBSpeedM;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.NumericUpDown numUD_RBEnergy;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.NumericUpDown numUD_RBOverlap;
        private System.Windows.Forms.Label label_RBHLimit;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.Label label_RBSpeedMLimit;
        private System.Windows.Forms.Label label_RBSpeed;
        private System.Windows.Forms.Label label_RBEnergyLimit;
        private System.Windows.Forms.Label label_RBPower;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.Label label_RBOverlapLimit;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.Label label_RBFre;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numUD_LBH;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numUD_LBSpeedM;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown numUD_LBEnergy;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numUD_LBOverlap;
        private System.Windows.Forms.Label label_LBHLimit;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label_LBSpeedMLimit;
        private System.Windows.Forms.Label label_LBSpeed;
        private System.Windows.Forms.Label label_LBEnergyLimit;
        private System.Windows.Forms.Label label_LBPower;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label_LBOverlapLimit;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label_LBFre;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chbx_RSDefaultEn;
        private System.Windows.Forms.NumericUpDown numUD_RSH;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.NumericUpDown numUD_RSSpeedM;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.NumericUpDown numUD_RSEnergy;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.NumericUpDown numUD_RSOverlap;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label_RSSpeedMLimit;
        private System.Windows.Forms.Label label_RSSpeed;
        private System.Windows.Forms.Label label_RSEnergyLimit;
        private System.Windows.Forms.Label label_RSPower;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label_RSOverlapLimit;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label_RSFre;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numUD_LSH;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numUD_LSSpeedM;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numUD_LSEnergy;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numUD_LSOverlap;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label_LSSpeedMLimit;
        private System.Windows.Forms.Label label_LSSpeed;
        private System.Windows.Forms.Label label_LSEnergyLimit;
        private System.Windows.Forms.Label label_LSPower;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label_LSOverlapLimit;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label_LSFre;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chbx_RJDefaultEn;
        private System.Windows.Forms.NumericUpDown numUD_RJH;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.NumericUpDown numUD_RJSpeedM;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.NumericUpDown numUD_RJEnergy;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.NumericUpDown numUD_RJOverlap;
        private System.Windows.Forms.Label label_RJHLimit;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label_RJSpeedMLimit;
        private System.Windows.Forms.Label label_RJSpeed;
        private System.Windows.Forms.Label label_RJEnergyLimit;
        private System.Windows.Forms.Label label_RJPower;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label_RJOverlapLimit;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label_RJFre;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numUD_LJH;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.NumericUpDown numUD_LJSpeedM;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown numUD_LJEnergy;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.NumericUpDown numUD_LJOverlap;
        private System.Windows.Forms.Label label_LJHLimit;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label_LJSpeedMLimit;
        private System.Windows.Forms.Label label_LJSpeed;
        private System.Windows.Forms.Label label_LJEnergyLimit;
        private System.Windows.Forms.Label label_LJPower;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label_LJOverlapLimit;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label_LJFre;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Confirm;
        private System.Windows.Forms.Button btn_Sync;
        private System.Windows.Forms.PictureBox picBox_DrawJiEr;
        private System.Windows.Forms.Button btn_PowerFollowing;
    }
}
