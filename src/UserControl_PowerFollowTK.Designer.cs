namespace 极耳切割
{
    partial class UserControl_PowerFollowTK
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            groupBox5 = new System.Windows.Forms.GroupBox();
            chbx_TJCutEnable = new System.Windows.Forms.CheckBox();
            numUD_TJSpeedM = new System.Windows.Forms.NumericUpDown();
            label44 = new System.Windows.Forms.Label();
            numUD_TJEnergy = new System.Windows.Forms.NumericUpDown();
            label45 = new System.Windows.Forms.Label();
            numUD_TJOverlap = new System.Windows.Forms.NumericUpDown();
            label46 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label_TJSpeed = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label_TJSpeedMLimit = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label_TJPower = new System.Windows.Forms.Label();
            label_TJEnergyLimit = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            label_TJFre = new System.Windows.Forms.Label();
            label_TJOverlapLimit = new System.Windows.Forms.Label();
            groupBox9 = new System.Windows.Forms.GroupBox();
            chbx_RLDefaultEn = new System.Windows.Forms.CheckBox();
            numUD_RLSpeedM = new System.Windows.Forms.NumericUpDown();
            label197 = new System.Windows.Forms.Label();
            numUD_RLEnergy = new System.Windows.Forms.NumericUpDown();
            label198 = new System.Windows.Forms.Label();
            numUD_RLOverlap = new System.Windows.Forms.NumericUpDown();
            label201 = new System.Windows.Forms.Label();
            label_RLSpeedMLimit = new System.Windows.Forms.Label();
            label_RLSpeed = new System.Windows.Forms.Label();
            label_RLEnergyLimit = new System.Windows.Forms.Label();
            label_RLPower = new System.Windows.Forms.Label();
            label206 = new System.Windows.Forms.Label();
            label_RLOverlapLimit = new System.Windows.Forms.Label();
            label208 = new System.Windows.Forms.Label();
            label_RLFre = new System.Windows.Forms.Label();
            label210 = new System.Windows.Forms.Label();
            label211 = new System.Windows.Forms.Label();
            label212 = new System.Windows.Forms.Label();
            groupBox16 = new System.Windows.Forms.GroupBox();
            numUD_MHSpeedM = new System.Windows.Forms.NumericUpDown();
            label214 = new System.Windows.Forms.Label();
            numUD_MHEnergy = new System.Windows.Forms.NumericUpDown();
            label215 = new System.Windows.Forms.Label();
            numUD_MHOverlap = new System.Windows.Forms.NumericUpDown();
            label218 = new System.Windows.Forms.Label();
            label_MHSpeedMLimit = new System.Windows.Forms.Label();
            label_MHSpeed = new System.Windows.Forms.Label();
            label_MHEnergyLimit = new System.Windows.Forms.Label();
            label_MHPower = new System.Windows.Forms.Label();
            label223 = new System.Windows.Forms.Label();
            label_MHOverlapLimit = new System.Windows.Forms.Label();
            label225 = new System.Windows.Forms.Label();
            label_MHFre = new System.Windows.Forms.Label();
            label227 = new System.Windows.Forms.Label();
            label228 = new System.Windows.Forms.Label();
            label229 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            numUD_LLSpeedM = new System.Windows.Forms.NumericUpDown();
            label61 = new System.Windows.Forms.Label();
            numUD_LLEnergy = new System.Windows.Forms.NumericUpDown();
            label62 = new System.Windows.Forms.Label();
            numUD_LLOverlap = new System.Windows.Forms.NumericUpDown();
            label65 = new System.Windows.Forms.Label();
            label_LLSpeedMLimit = new System.Windows.Forms.Label();
            label_LLSpeed = new System.Windows.Forms.Label();
            label_LLEnergyLimit = new System.Windows.Forms.Label();
            label_LLPower = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            label_LLOverlapLimit = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            label_LLFre = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            groupBox8 = new System.Windows.Forms.GroupBox();
            chbx_RBDefaultEn = new System.Windows.Forms.CheckBox();
            numUD_RBH = new System.Windows.Forms.NumericUpDown();
            label179 = new System.Windows.Forms.Label();
            numUD_RBSpeedM = new System.Windows.Forms.NumericUpDown();
            label180 = new System.Windows.Forms.Label();
            numUD_RBEnergy = new System.Windows.Forms.NumericUpDown();
            label181 = new System.Windows.Forms.Label();
            label182 = new System.Windows.Forms.Label();
            numUD_RBOverlap = new System.Windows.Forms.NumericUpDown();
            label_RBHLimit = new System.Windows.Forms.Label();
            label184 = new System.Windows.Forms.Label();
            label_RBSpeedMLimit = new System.Windows.Forms.Label();
            label_RBSpeed = new System.Windows.Forms.Label();
            label_RBEnergyLimit = new System.Windows.Forms.Label();
            label_RBPower = new System.Windows.Forms.Label();
            label189 = new System.Windows.Forms.Label();
            label_RBOverlapLimit = new System.Windows.Forms.Label();
            label191 = new System.Windows.Forms.Label();
            label_RBFre = new System.Windows.Forms.Label();
            label193 = new System.Windows.Forms.Label();
            label194 = new System.Windows.Forms.Label();
            label195 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            numUD_LBH = new System.Windows.Forms.NumericUpDown();
            label25 = new System.Windows.Forms.Label();
            numUD_LBSpeedM = new System.Windows.Forms.NumericUpDown();
            label26 = new System.Windows.Forms.Label();
            numUD_LBEnergy = new System.Windows.Forms.NumericUpDown();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            numUD_LBOverlap = new System.Windows.Forms.NumericUpDown();
            label_LBHLimit = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label_LBSpeedMLimit = new System.Windows.Forms.Label();
            label_LBSpeed = new System.Windows.Forms.Label();
            label_LBEnergyLimit = new System.Windows.Forms.Label();
            label_LBPower = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label_LBOverlapLimit = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label_LBFre = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            groupBox7 = new System.Windows.Forms.GroupBox();
            chbx_RSDefaultEn = new System.Windows.Forms.CheckBox();
            numUD_RSH = new System.Windows.Forms.NumericUpDown();
            label159 = new System.Windows.Forms.Label();
            numUD_RSSpeedM = new System.Windows.Forms.NumericUpDown();
            label163 = new System.Windows.Forms.Label();
            numUD_RSEnergy = new System.Windows.Forms.NumericUpDown();
            label164 = new System.Windows.Forms.Label();
            label165 = new System.Windows.Forms.Label();
            numUD_RSOverlap = new System.Windows.Forms.NumericUpDown();
            label167 = new System.Windows.Forms.Label();
            label_RSSpeedMLimit = new System.Windows.Forms.Label();
            label_RSSpeed = new System.Windows.Forms.Label();
            label_RSEnergyLimit = new System.Windows.Forms.Label();
            label_RSPower = new System.Windows.Forms.Label();
            label172 = new System.Windows.Forms.Label();
            label_RSOverlapLimit = new System.Windows.Forms.Label();
            label174 = new System.Windows.Forms.Label();
            label_RSFre = new System.Windows.Forms.Label();
            label176 = new System.Windows.Forms.Label();
            label177 = new System.Windows.Forms.Label();
            label178 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            numUD_LSH = new System.Windows.Forms.NumericUpDown();
            label8 = new System.Windows.Forms.Label();
            numUD_LSSpeedM = new System.Windows.Forms.NumericUpDown();
            label9 = new System.Windows.Forms.Label();
            numUD_LSEnergy = new System.Windows.Forms.NumericUpDown();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            numUD_LSOverlap = new System.Windows.Forms.NumericUpDown();
            label13 = new System.Windows.Forms.Label();
            label_LSSpeedMLimit = new System.Windows.Forms.Label();
            label_LSSpeed = new System.Windows.Forms.Label();
            label_LSEnergyLimit = new System.Windows.Forms.Label();
            label_LSPower = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label_LSOverlapLimit = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label_LSFre = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            groupBox6 = new System.Windows.Forms.GroupBox();
            chbx_RJDefaultEn = new System.Windows.Forms.CheckBox();
            numUD_RJH = new System.Windows.Forms.NumericUpDown();
            label77 = new System.Windows.Forms.Label();
            numUD_RJSpeedM = new System.Windows.Forms.NumericUpDown();
            label78 = new System.Windows.Forms.Label();
            numUD_RJEnergy = new System.Windows.Forms.NumericUpDown();
            label79 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            numUD_RJOverlap = new System.Windows.Forms.NumericUpDown();
            label_RJHLimit = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label_RJSpeedMLimit = new System.Windows.Forms.Label();
            label_RJSpeed = new System.Windows.Forms.Label();
            label_RJEnergyLimit = new System.Windows.Forms.Label();
            label_RJPower = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            label_RJOverlapLimit = new System.Windows.Forms.Label();
            label149 = new System.Windows.Forms.Label();
            label_RJFre = new System.Windows.Forms.Label();
            label151 = new System.Windows.Forms.Label();
            label153 = new System.Windows.Forms.Label();
            label158 = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            numUD_LJH = new System.Windows.Forms.NumericUpDown();
            label162 = new System.Windows.Forms.Label();
            numUD_LJSpeedM = new System.Windows.Forms.NumericUpDown();
            label31 = new System.Windows.Forms.Label();
            numUD_LJEnergy = new System.Windows.Forms.NumericUpDown();
            label33 = new System.Windows.Forms.Label();
            label161 = new System.Windows.Forms.Label();
            numUD_LJOverlap = new System.Windows.Forms.NumericUpDown();
            label_LJHLimit = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label_LJSpeedMLimit = new System.Windows.Forms.Label();
            label_LJSpeed = new System.Windows.Forms.Label();
            label_LJEnergyLimit = new System.Windows.Forms.Label();
            label_LJPower = new System.Windows.Forms.Label();
            label155 = new System.Windows.Forms.Label();
            label_LJOverlapLimit = new System.Windows.Forms.Label();
            label152 = new System.Windows.Forms.Label();
            label_LJFre = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            btn_Confirm = new System.Windows.Forms.Button();
            btn_Sync = new System.Windows.Forms.Button();
            picBox_DrawJiEr = new System.Windows.Forms.PictureBox();
            btn_PowerFollowing = new System.Windows.Forms.Button();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_TJSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_TJEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_TJOverlap).BeginInit();
            groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_RLSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RLEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RLOverlap).BeginInit();
            groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_MHSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_MHEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_MHOverlap).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_LLSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LLEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LLOverlap).BeginInit();
            groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_RBH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RBSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RBEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RBOverlap).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_LBH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LBSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LBEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LBOverlap).BeginInit();
            groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_RSH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RSSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RSEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RSOverlap).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_LSH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LSSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LSEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LSOverlap).BeginInit();
            groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_RJH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RJSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RJEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RJOverlap).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_LJH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LJSpeedM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LJEnergy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LJOverlap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picBox_DrawJiEr).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(chbx_TJCutEnable);
            groupBox5.Controls.Add(numUD_TJSpeedM);
            groupBox5.Controls.Add(label44);
            groupBox5.Controls.Add(numUD_TJEnergy);
            groupBox5.Controls.Add(label45);
            groupBox5.Controls.Add(numUD_TJOverlap);
            groupBox5.Controls.Add(label46);
            groupBox5.Controls.Add(label50);
            groupBox5.Controls.Add(label51);
            groupBox5.Controls.Add(label_TJSpeed);
            groupBox5.Controls.Add(label52);
            groupBox5.Controls.Add(label_TJSpeedMLimit);
            groupBox5.Controls.Add(label63);
            groupBox5.Controls.Add(label_TJPower);
            groupBox5.Controls.Add(label_TJEnergyLimit);
            groupBox5.Controls.Add(label60);
            groupBox5.Controls.Add(label_TJFre);
            groupBox5.Controls.Add(label_TJOverlapLimit);
            groupBox5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            groupBox5.Location = new System.Drawing.Point(346, 6);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(287, 137);
            groupBox5.TabIndex = 7;
            groupBox5.TabStop = false;
            groupBox5.Text = "直线切割参数(A)";
            // 
            // chbx_TJCutEnable
            // 
            chbx_TJCutEnable.AutoSize = true;
            chbx_TJCutEnable.Location = new System.Drawing.Point(16, 26);
            chbx_TJCutEnable.Name = "chbx_TJCutEnable";
            chbx_TJCutEnable.Size = new System.Drawing.Size(82, 18);
            chbx_TJCutEnable.TabIndex = 58;
            chbx_TJCutEnable.Text = "是否切割";
            chbx_TJCutEnable.UseVisualStyleBackColor = true;
            chbx_TJCutEnable.CheckedChanged += chbx_TJCutEnable_CheckedChanged;
            // 
            // numUD_TJSpeedM
            // 
            numUD_TJSpeedM.DecimalPlaces = 2;
            numUD_TJSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_TJSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_TJSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_TJSpeedM.Name = "numUD_TJSpeedM";
            numUD_TJSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_TJSpeedM.TabIndex = 57;
            numUD_TJSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_TJSpeedM.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_TJSpeedM.ValueChanged += numUD_TJSpeedM_ValueChanged;
            numUD_TJSpeedM.KeyDown += numUD_TJSpeedM_KeyDown;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label44.Location = new System.Drawing.Point(183, 107);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(14, 14);
            label44.TabIndex = 55;
            label44.Text = "M";
            // 
            // numUD_TJEnergy
            // 
            numUD_TJEnergy.DecimalPlaces = 3;
            numUD_TJEnergy.Enabled = false;
            numUD_TJEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_TJEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_TJEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_TJEnergy.Name = "numUD_TJEnergy";
            numUD_TJEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_TJEnergy.TabIndex = 57;
            numUD_TJEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_TJEnergy.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_TJEnergy.ValueChanged += numUD_TJEnergy_ValueChanged;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label45.Location = new System.Drawing.Point(183, 80);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(21, 14);
            label45.TabIndex = 55;
            label45.Text = "mj";
            // 
            // numUD_TJOverlap
            // 
            numUD_TJOverlap.DecimalPlaces = 3;
            numUD_TJOverlap.Enabled = false;
            numUD_TJOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_TJOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_TJOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_TJOverlap.Name = "numUD_TJOverlap";
            numUD_TJOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_TJOverlap.TabIndex = 56;
            numUD_TJOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_TJOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_TJOverlap.ValueChanged += numUD_TJOverlap_ValueChanged;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(14, 109);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(77, 14);
            label46.TabIndex = 53;
            label46.Text = "速度倍数：";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label50.Location = new System.Drawing.Point(183, 56);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(14, 14);
            label50.TabIndex = 54;
            label50.Text = "%";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(14, 82);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(77, 14);
            label51.TabIndex = 53;
            label51.Text = "脉冲能量：";
            // 
            // label_TJSpeed
            // 
            label_TJSpeed.AutoSize = true;
            label_TJSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_TJSpeed.Location = new System.Drawing.Point(287, 109);
            label_TJSpeed.Name = "label_TJSpeed";
            label_TJSpeed.Size = new System.Drawing.Size(77, 14);
            label_TJSpeed.TabIndex = 54;
            label_TJSpeed.Text = "V:1000mm/s";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(14, 56);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(63, 14);
            label52.TabIndex = 52;
            label52.Text = "重叠率：";
            // 
            // label_TJSpeedMLimit
            // 
            label_TJSpeedMLimit.AutoSize = true;
            label_TJSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_TJSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_TJSpeedMLimit.Name = "label_TJSpeedMLimit";
            label_TJSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_TJSpeedMLimit.TabIndex = 54;
            label_TJSpeedMLimit.Text = "V:5M";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label63.Location = new System.Drawing.Point(216, 27);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(37, 14);
            label63.TabIndex = 54;
            label63.Text = "上限";
            label63.Click += label63_Click;
            label63.DoubleClick += label63_DoubleClick;
            // 
            // label_TJPower
            // 
            label_TJPower.AutoSize = true;
            label_TJPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_TJPower.Location = new System.Drawing.Point(287, 82);
            label_TJPower.Name = "label_TJPower";
            label_TJPower.Size = new System.Drawing.Size(42, 14);
            label_TJPower.TabIndex = 54;
            label_TJPower.Text = "P:50%";
            // 
            // label_TJEnergyLimit
            // 
            label_TJEnergyLimit.AutoSize = true;
            label_TJEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_TJEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_TJEnergyLimit.Name = "label_TJEnergyLimit";
            label_TJEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_TJEnergyLimit.TabIndex = 54;
            label_TJEnergyLimit.Text = "E:0.84mj";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label60.Location = new System.Drawing.Point(287, 27);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(52, 14);
            label60.TabIndex = 54;
            label60.Text = "实际值";
            // 
            // label_TJFre
            // 
            label_TJFre.AutoSize = true;
            label_TJFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_TJFre.Location = new System.Drawing.Point(287, 56);
            label_TJFre.Name = "label_TJFre";
            label_TJFre.Size = new System.Drawing.Size(70, 14);
            label_TJFre.TabIndex = 54;
            label_TJFre.Text = "F:1000KHz";
            label_TJFre.Visible = false;
            // 
            // label_TJOverlapLimit
            // 
            label_TJOverlapLimit.AutoSize = true;
            label_TJOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_TJOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_TJOverlapLimit.Name = "label_TJOverlapLimit";
            label_TJOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_TJOverlapLimit.TabIndex = 54;
            label_TJOverlapLimit.Text = "100%";
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(chbx_RLDefaultEn);
            groupBox9.Controls.Add(numUD_RLSpeedM);
            groupBox9.Controls.Add(label197);
            groupBox9.Controls.Add(numUD_RLEnergy);
            groupBox9.Controls.Add(label198);
            groupBox9.Controls.Add(numUD_RLOverlap);
            groupBox9.Controls.Add(label201);
            groupBox9.Controls.Add(label_RLSpeedMLimit);
            groupBox9.Controls.Add(label_RLSpeed);
            groupBox9.Controls.Add(label_RLEnergyLimit);
            groupBox9.Controls.Add(label_RLPower);
            groupBox9.Controls.Add(label206);
            groupBox9.Controls.Add(label_RLOverlapLimit);
            groupBox9.Controls.Add(label208);
            groupBox9.Controls.Add(label_RLFre);
            groupBox9.Controls.Add(label210);
            groupBox9.Controls.Add(label211);
            groupBox9.Controls.Add(label212);
            groupBox9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            groupBox9.ForeColor = System.Drawing.Color.Red;
            groupBox9.Location = new System.Drawing.Point(681, 522);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(287, 137);
            groupBox9.TabIndex = 10;
            groupBox9.TabStop = false;
            groupBox9.Text = "右直线切割参数(E')";
            // 
            // chbx_RLDefaultEn
            // 
            chbx_RLDefaultEn.AutoSize = true;
            chbx_RLDefaultEn.Location = new System.Drawing.Point(16, 26);
            chbx_RLDefaultEn.Name = "chbx_RLDefaultEn";
            chbx_RLDefaultEn.Size = new System.Drawing.Size(138, 18);
            chbx_RLDefaultEn.TabIndex = 58;
            chbx_RLDefaultEn.Text = "是否使用默认参数";
            chbx_RLDefaultEn.UseVisualStyleBackColor = true;
            chbx_RLDefaultEn.Visible = false;
            chbx_RLDefaultEn.CheckedChanged += chbx_RLDefaultEn_CheckedChanged;
            // 
            // numUD_RLSpeedM
            // 
            numUD_RLSpeedM.DecimalPlaces = 2;
            numUD_RLSpeedM.Enabled = false;
            numUD_RLSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_RLSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_RLSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RLSpeedM.Name = "numUD_RLSpeedM";
            numUD_RLSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_RLSpeedM.TabIndex = 57;
            numUD_RLSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RLSpeedM.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_RLSpeedM.ValueChanged += numUD_RLSpeedM_ValueChanged;
            numUD_RLSpeedM.KeyDown += numUD_RLSpeedM_KeyDown;
            // 
            // label197
            // 
            label197.AutoSize = true;
            label197.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label197.Location = new System.Drawing.Point(183, 107);
            label197.Name = "label197";
            label197.Size = new System.Drawing.Size(14, 14);
            label197.TabIndex = 55;
            label197.Text = "M";
            // 
            // numUD_RLEnergy
            // 
            numUD_RLEnergy.DecimalPlaces = 3;
            numUD_RLEnergy.Enabled = false;
            numUD_RLEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RLEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_RLEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RLEnergy.Name = "numUD_RLEnergy";
            numUD_RLEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_RLEnergy.TabIndex = 57;
            numUD_RLEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RLEnergy.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RLEnergy.ValueChanged += numUD_RLEnergy_ValueChanged;
            // 
            // label198
            // 
            label198.AutoSize = true;
            label198.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label198.Location = new System.Drawing.Point(183, 80);
            label198.Name = "label198";
            label198.Size = new System.Drawing.Size(21, 14);
            label198.TabIndex = 55;
            label198.Text = "mj";
            // 
            // numUD_RLOverlap
            // 
            numUD_RLOverlap.DecimalPlaces = 3;
            numUD_RLOverlap.Enabled = false;
            numUD_RLOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RLOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_RLOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_RLOverlap.Name = "numUD_RLOverlap";
            numUD_RLOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_RLOverlap.TabIndex = 56;
            numUD_RLOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RLOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RLOverlap.ValueChanged += numUD_RLOverlap_ValueChanged;
            // 
            // label201
            // 
            label201.AutoSize = true;
            label201.Location = new System.Drawing.Point(14, 109);
            label201.Name = "label201";
            label201.Size = new System.Drawing.Size(77, 14);
            label201.TabIndex = 53;
            label201.Text = "速度倍数：";
            // 
            // label_RLSpeedMLimit
            // 
            label_RLSpeedMLimit.AutoSize = true;
            label_RLSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RLSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_RLSpeedMLimit.Name = "label_RLSpeedMLimit";
            label_RLSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_RLSpeedMLimit.TabIndex = 54;
            label_RLSpeedMLimit.Text = "V:5M";
            // 
            // label_RLSpeed
            // 
            label_RLSpeed.AutoSize = true;
            label_RLSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RLSpeed.Location = new System.Drawing.Point(287, 109);
            label_RLSpeed.Name = "label_RLSpeed";
            label_RLSpeed.Size = new System.Drawing.Size(77, 14);
            label_RLSpeed.TabIndex = 54;
            label_RLSpeed.Text = "V:1000mm/s";
            // 
            // label_RLEnergyLimit
            // 
            label_RLEnergyLimit.AutoSize = true;
            label_RLEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RLEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_RLEnergyLimit.Name = "label_RLEnergyLimit";
            label_RLEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_RLEnergyLimit.TabIndex = 54;
            label_RLEnergyLimit.Text = "E:0.84mj";
            // 
            // label_RLPower
            // 
            label_RLPower.AutoSize = true;
            label_RLPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RLPower.Location = new System.Drawing.Point(287, 82);
            label_RLPower.Name = "label_RLPower";
            label_RLPower.Size = new System.Drawing.Size(70, 14);
            label_RLPower.TabIndex = 54;
            label_RLPower.Text = "F:1000KHz";
            // 
            // label206
            // 
            label206.AutoSize = true;
            label206.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label206.Location = new System.Drawing.Point(216, 27);
            label206.Name = "label206";
            label206.Size = new System.Drawing.Size(37, 14);
            label206.TabIndex = 54;
            label206.Text = "上限";
            // 
            // label_RLOverlapLimit
            // 
            label_RLOverlapLimit.AutoSize = true;
            label_RLOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RLOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_RLOverlapLimit.Name = "label_RLOverlapLimit";
            label_RLOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_RLOverlapLimit.TabIndex = 54;
            label_RLOverlapLimit.Text = "100%";
            // 
            // label208
            // 
            label208.AutoSize = true;
            label208.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label208.Location = new System.Drawing.Point(287, 27);
            label208.Name = "label208";
            label208.Size = new System.Drawing.Size(52, 14);
            label208.TabIndex = 54;
            label208.Text = "实际值";
            // 
            // label_RLFre
            // 
            label_RLFre.AutoSize = true;
            label_RLFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RLFre.Location = new System.Drawing.Point(287, 56);
            label_RLFre.Name = "label_RLFre";
            label_RLFre.Size = new System.Drawing.Size(42, 14);
            label_RLFre.TabIndex = 54;
            label_RLFre.Text = "P:50%";
            label_RLFre.Visible = false;
            // 
            // label210
            // 
            label210.AutoSize = true;
            label210.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label210.Location = new System.Drawing.Point(183, 56);
            label210.Name = "label210";
            label210.Size = new System.Drawing.Size(14, 14);
            label210.TabIndex = 54;
            label210.Text = "%";
            // 
            // label211
            // 
            label211.AutoSize = true;
            label211.Location = new System.Drawing.Point(14, 82);
            label211.Name = "label211";
            label211.Size = new System.Drawing.Size(77, 14);
            label211.TabIndex = 53;
            label211.Text = "脉冲能量：";
            // 
            // label212
            // 
            label212.AutoSize = true;
            label212.Location = new System.Drawing.Point(14, 56);
            label212.Name = "label212";
            label212.Size = new System.Drawing.Size(63, 14);
            label212.TabIndex = 52;
            label212.Text = "重叠率：";
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(numUD_MHSpeedM);
            groupBox16.Controls.Add(label214);
            groupBox16.Controls.Add(numUD_MHEnergy);
            groupBox16.Controls.Add(label215);
            groupBox16.Controls.Add(numUD_MHOverlap);
            groupBox16.Controls.Add(label218);
            groupBox16.Controls.Add(label_MHSpeedMLimit);
            groupBox16.Controls.Add(label_MHSpeed);
            groupBox16.Controls.Add(label_MHEnergyLimit);
            groupBox16.Controls.Add(label_MHPower);
            groupBox16.Controls.Add(label223);
            groupBox16.Controls.Add(label_MHOverlapLimit);
            groupBox16.Controls.Add(label225);
            groupBox16.Controls.Add(label_MHFre);
            groupBox16.Controls.Add(label227);
            groupBox16.Controls.Add(label228);
            groupBox16.Controls.Add(label229);
            groupBox16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            groupBox16.ForeColor = System.Drawing.Color.SaddleBrown;
            groupBox16.Location = new System.Drawing.Point(342, 522);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(287, 137);
            groupBox16.TabIndex = 9;
            groupBox16.TabStop = false;
            groupBox16.Text = "定位孔切割参数";
            // 
            // numUD_MHSpeedM
            // 
            numUD_MHSpeedM.DecimalPlaces = 2;
            numUD_MHSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_MHSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_MHSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_MHSpeedM.Name = "numUD_MHSpeedM";
            numUD_MHSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_MHSpeedM.TabIndex = 57;
            numUD_MHSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_MHSpeedM.ValueChanged += numUD_MHSpeedM_ValueChanged;
            // 
            // label214
            // 
            label214.AutoSize = true;
            label214.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label214.Location = new System.Drawing.Point(183, 107);
            label214.Name = "label214";
            label214.Size = new System.Drawing.Size(11, 12);
            label214.TabIndex = 55;
            label214.Text = "M";
            // 
            // numUD_MHEnergy
            // 
            numUD_MHEnergy.DecimalPlaces = 3;
            numUD_MHEnergy.Enabled = false;
            numUD_MHEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_MHEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_MHEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_MHEnergy.Name = "numUD_MHEnergy";
            numUD_MHEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_MHEnergy.TabIndex = 57;
            numUD_MHEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_MHEnergy.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_MHEnergy.ValueChanged += numUD_MHEnergy_ValueChanged;
            // 
            // label215
            // 
            label215.AutoSize = true;
            label215.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label215.Location = new System.Drawing.Point(183, 80);
            label215.Name = "label215";
            label215.Size = new System.Drawing.Size(17, 12);
            label215.TabIndex = 55;
            label215.Text = "mj";
            // 
            // numUD_MHOverlap
            // 
            numUD_MHOverlap.DecimalPlaces = 3;
            numUD_MHOverlap.Enabled = false;
            numUD_MHOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_MHOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_MHOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_MHOverlap.Name = "numUD_MHOverlap";
            numUD_MHOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_MHOverlap.TabIndex = 56;
            numUD_MHOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_MHOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_MHOverlap.ValueChanged += numUD_MHOverlap_ValueChanged;
            // 
            // label218
            // 
            label218.AutoSize = true;
            label218.Location = new System.Drawing.Point(14, 109);
            label218.Name = "label218";
            label218.Size = new System.Drawing.Size(77, 14);
            label218.TabIndex = 53;
            label218.Text = "速度倍数：";
            // 
            // label_MHSpeedMLimit
            // 
            label_MHSpeedMLimit.AutoSize = true;
            label_MHSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_MHSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_MHSpeedMLimit.Name = "label_MHSpeedMLimit";
            label_MHSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_MHSpeedMLimit.TabIndex = 54;
            label_MHSpeedMLimit.Text = "V:5M";
            // 
            // label_MHSpeed
            // 
            label_MHSpeed.AutoSize = true;
            label_MHSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_MHSpeed.Location = new System.Drawing.Point(287, 109);
            label_MHSpeed.Name = "label_MHSpeed";
            label_MHSpeed.Size = new System.Drawing.Size(77, 14);
            label_MHSpeed.TabIndex = 54;
            label_MHSpeed.Text = "V:1000mm/s";
            // 
            // label_MHEnergyLimit
            // 
            label_MHEnergyLimit.AutoSize = true;
            label_MHEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_MHEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_MHEnergyLimit.Name = "label_MHEnergyLimit";
            label_MHEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_MHEnergyLimit.TabIndex = 54;
            label_MHEnergyLimit.Text = "E:0.84mj";
            // 
            // label_MHPower
            // 
            label_MHPower.AutoSize = true;
            label_MHPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_MHPower.Location = new System.Drawing.Point(287, 82);
            label_MHPower.Name = "label_MHPower";
            label_MHPower.Size = new System.Drawing.Size(70, 14);
            label_MHPower.TabIndex = 54;
            label_MHPower.Text = "F:1000KHz";
            // 
            // label223
            // 
            label223.AutoSize = true;
            label223.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label223.Location = new System.Drawing.Point(216, 27);
            label223.Name = "label223";
            label223.Size = new System.Drawing.Size(37, 14);
            label223.TabIndex = 54;
            label223.Text = "上限";
            // 
            // label_MHOverlapLimit
            // 
            label_MHOverlapLimit.AutoSize = true;
            label_MHOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_MHOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_MHOverlapLimit.Name = "label_MHOverlapLimit";
            label_MHOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_MHOverlapLimit.TabIndex = 54;
            label_MHOverlapLimit.Text = "100%";
            // 
            // label225
            // 
            label225.AutoSize = true;
            label225.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label225.Location = new System.Drawing.Point(287, 27);
            label225.Name = "label225";
            label225.Size = new System.Drawing.Size(52, 14);
            label225.TabIndex = 54;
            label225.Text = "实际值";
            // 
            // label_MHFre
            // 
            label_MHFre.AutoSize = true;
            label_MHFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_MHFre.Location = new System.Drawing.Point(287, 56);
            label_MHFre.Name = "label_MHFre";
            label_MHFre.Size = new System.Drawing.Size(42, 14);
            label_MHFre.TabIndex = 54;
            label_MHFre.Text = "P:50%";
            label_MHFre.Visible = false;
            // 
            // label227
            // 
            label227.AutoSize = true;
            label227.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label227.Location = new System.Drawing.Point(183, 56);
            label227.Name = "label227";
            label227.Size = new System.Drawing.Size(11, 12);
            label227.TabIndex = 54;
            label227.Text = "%";
            // 
            // label228
            // 
            label228.AutoSize = true;
            label228.Location = new System.Drawing.Point(14, 82);
            label228.Name = "label228";
            label228.Size = new System.Drawing.Size(77, 14);
            label228.TabIndex = 53;
            label228.Text = "脉冲能量：";
            // 
            // label229
            // 
            label229.AutoSize = true;
            label229.Location = new System.Drawing.Point(14, 56);
            label229.Name = "label229";
            label229.Size = new System.Drawing.Size(63, 14);
            label229.TabIndex = 52;
            label229.Text = "重叠率：";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(numUD_LLSpeedM);
            groupBox3.Controls.Add(label61);
            groupBox3.Controls.Add(numUD_LLEnergy);
            groupBox3.Controls.Add(label62);
            groupBox3.Controls.Add(numUD_LLOverlap);
            groupBox3.Controls.Add(label65);
            groupBox3.Controls.Add(label_LLSpeedMLimit);
            groupBox3.Controls.Add(label_LLSpeed);
            groupBox3.Controls.Add(label_LLEnergyLimit);
            groupBox3.Controls.Add(label_LLPower);
            groupBox3.Controls.Add(label70);
            groupBox3.Controls.Add(label_LLOverlapLimit);
            groupBox3.Controls.Add(label72);
            groupBox3.Controls.Add(label_LLFre);
            groupBox3.Controls.Add(label74);
            groupBox3.Controls.Add(label75);
            groupBox3.Controls.Add(label76);
            groupBox3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            groupBox3.ForeColor = System.Drawing.Color.Red;
            groupBox3.Location = new System.Drawing.Point(10, 522);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(287, 137);
            groupBox3.TabIndex = 11;
            groupBox3.TabStop = false;
            groupBox3.Text = "左直线切割参数(E)";
            // 
            // numUD_LLSpeedM
            // 
            numUD_LLSpeedM.DecimalPlaces = 2;
            numUD_LLSpeedM.Enabled = false;
            numUD_LLSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LLSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_LLSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LLSpeedM.Name = "numUD_LLSpeedM";
            numUD_LLSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_LLSpeedM.TabIndex = 57;
            numUD_LLSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LLSpeedM.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LLSpeedM.ValueChanged += numUD_LLSpeedM_ValueChanged;
            numUD_LLSpeedM.KeyDown += numUD_LLSpeedM_KeyDown;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label61.Location = new System.Drawing.Point(183, 107);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(14, 14);
            label61.TabIndex = 55;
            label61.Text = "M";
            // 
            // numUD_LLEnergy
            // 
            numUD_LLEnergy.DecimalPlaces = 3;
            numUD_LLEnergy.Enabled = false;
            numUD_LLEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LLEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_LLEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LLEnergy.Name = "numUD_LLEnergy";
            numUD_LLEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_LLEnergy.TabIndex = 57;
            numUD_LLEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LLEnergy.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LLEnergy.ValueChanged += numUD_LLEnergy_ValueChanged;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label62.Location = new System.Drawing.Point(183, 80);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(21, 14);
            label62.TabIndex = 55;
            label62.Text = "mj";
            // 
            // numUD_LLOverlap
            // 
            numUD_LLOverlap.DecimalPlaces = 3;
            numUD_LLOverlap.Enabled = false;
            numUD_LLOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LLOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_LLOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_LLOverlap.Name = "numUD_LLOverlap";
            numUD_LLOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_LLOverlap.TabIndex = 56;
            numUD_LLOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LLOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LLOverlap.ValueChanged += numUD_LLOverlap_ValueChanged;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(14, 109);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(77, 14);
            label65.TabIndex = 53;
            label65.Text = "速度倍数：";
            // 
            // label_LLSpeedMLimit
            // 
            label_LLSpeedMLimit.AutoSize = true;
            label_LLSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LLSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_LLSpeedMLimit.Name = "label_LLSpeedMLimit";
            label_LLSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_LLSpeedMLimit.TabIndex = 54;
            label_LLSpeedMLimit.Text = "V:5M";
            // 
            // label_LLSpeed
            // 
            label_LLSpeed.AutoSize = true;
            label_LLSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LLSpeed.Location = new System.Drawing.Point(287, 109);
            label_LLSpeed.Name = "label_LLSpeed";
            label_LLSpeed.Size = new System.Drawing.Size(77, 14);
            label_LLSpeed.TabIndex = 54;
            label_LLSpeed.Text = "V:1000mm/s";
            // 
            // label_LLEnergyLimit
            // 
            label_LLEnergyLimit.AutoSize = true;
            label_LLEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LLEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_LLEnergyLimit.Name = "label_LLEnergyLimit";
            label_LLEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_LLEnergyLimit.TabIndex = 54;
            label_LLEnergyLimit.Text = "E:0.84mj";
            // 
            // label_LLPower
            // 
            label_LLPower.AutoSize = true;
            label_LLPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LLPower.Location = new System.Drawing.Point(287, 82);
            label_LLPower.Name = "label_LLPower";
            label_LLPower.Size = new System.Drawing.Size(70, 14);
            label_LLPower.TabIndex = 54;
            label_LLPower.Text = "F:1000KHz";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label70.Location = new System.Drawing.Point(216, 27);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(37, 14);
            label70.TabIndex = 54;
            label70.Text = "上限";
            // 
            // label_LLOverlapLimit
            // 
            label_LLOverlapLimit.AutoSize = true;
            label_LLOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LLOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_LLOverlapLimit.Name = "label_LLOverlapLimit";
            label_LLOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_LLOverlapLimit.TabIndex = 54;
            label_LLOverlapLimit.Text = "100%";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label72.Location = new System.Drawing.Point(287, 27);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(52, 14);
            label72.TabIndex = 54;
            label72.Text = "实际值";
            // 
            // label_LLFre
            // 
            label_LLFre.AutoSize = true;
            label_LLFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LLFre.Location = new System.Drawing.Point(287, 56);
            label_LLFre.Name = "label_LLFre";
            label_LLFre.Size = new System.Drawing.Size(42, 14);
            label_LLFre.TabIndex = 54;
            label_LLFre.Text = "P:50%";
            label_LLFre.Visible = false;
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label74.Location = new System.Drawing.Point(183, 56);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(14, 14);
            label74.TabIndex = 54;
            label74.Text = "%";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(14, 82);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(77, 14);
            label75.TabIndex = 53;
            label75.Text = "脉冲能量：";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(14, 56);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(63, 14);
            label76.TabIndex = 52;
            label76.Text = "重叠率：";
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(chbx_RBDefaultEn);
            groupBox8.Controls.Add(numUD_RBH);
            groupBox8.Controls.Add(label179);
            groupBox8.Controls.Add(numUD_RBSpeedM);
            groupBox8.Controls.Add(label180);
            groupBox8.Controls.Add(numUD_RBEnergy);
            groupBox8.Controls.Add(label181);
            groupBox8.Controls.Add(label182);
            groupBox8.Controls.Add(numUD_RBOverlap);
            groupBox8.Controls.Add(label_RBHLimit);
            groupBox8.Controls.Add(label184);
            groupBox8.Controls.Add(label_RBSpeedMLimit);
            groupBox8.Controls.Add(label_RBSpeed);
            groupBox8.Controls.Add(label_RBEnergyLimit);
            groupBox8.Controls.Add(label_RBPower);
            groupBox8.Controls.Add(label189);
            groupBox8.Controls.Add(label_RBOverlapLimit);
            groupBox8.Controls.Add(label191);
            groupBox8.Controls.Add(label_RBFre);
            groupBox8.Controls.Add(label193);
            groupBox8.Controls.Add(label194);
            groupBox8.Controls.Add(label195);
            groupBox8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            groupBox8.ForeColor = System.Drawing.Color.DodgerBlue;
            groupBox8.Location = new System.Drawing.Point(681, 344);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(287, 163);
            groupBox8.TabIndex = 13;
            groupBox8.TabStop = false;
            groupBox8.Text = "右基材切割参数(D')";
            // 
            // chbx_RBDefaultEn
            // 
            chbx_RBDefaultEn.AutoSize = true;
            chbx_RBDefaultEn.Location = new System.Drawing.Point(16, 26);
            chbx_RBDefaultEn.Name = "chbx_RBDefaultEn";
            chbx_RBDefaultEn.Size = new System.Drawing.Size(138, 18);
            chbx_RBDefaultEn.TabIndex = 58;
            chbx_RBDefaultEn.Text = "是否使用默认参数";
            chbx_RBDefaultEn.UseVisualStyleBackColor = true;
            chbx_RBDefaultEn.Visible = false;
            chbx_RBDefaultEn.CheckedChanged += chbx_RBDefaultEn_CheckedChanged;
            // 
            // numUD_RBH
            // 
            numUD_RBH.DecimalPlaces = 1;
            numUD_RBH.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numUD_RBH.Location = new System.Drawing.Point(97, 132);
            numUD_RBH.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RBH.Name = "numUD_RBH";
            numUD_RBH.Size = new System.Drawing.Size(80, 23);
            numUD_RBH.TabIndex = 57;
            numUD_RBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RBH.Visible = false;
            numUD_RBH.ValueChanged += numUD_RBH_ValueChanged;
            // 
            // label179
            // 
            label179.AutoSize = true;
            label179.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label179.Location = new System.Drawing.Point(183, 134);
            label179.Name = "label179";
            label179.Size = new System.Drawing.Size(21, 14);
            label179.TabIndex = 55;
            label179.Text = "mm";
            label179.Visible = false;
            // 
            // numUD_RBSpeedM
            // 
            numUD_RBSpeedM.DecimalPlaces = 2;
            numUD_RBSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_RBSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_RBSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RBSpeedM.Name = "numUD_RBSpeedM";
            numUD_RBSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_RBSpeedM.TabIndex = 57;
            numUD_RBSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RBSpeedM.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_RBSpeedM.ValueChanged += numUD_RBSpeedM_ValueChanged;
            numUD_RBSpeedM.KeyDown += numUD_RBSpeedM_KeyDown;
            // 
            // label180
            // 
            label180.AutoSize = true;
            label180.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label180.Location = new System.Drawing.Point(183, 107);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(14, 14);
            label180.TabIndex = 55;
            label180.Text = "M";
            // 
            // numUD_RBEnergy
            // 
            numUD_RBEnergy.DecimalPlaces = 3;
            numUD_RBEnergy.Enabled = false;
            numUD_RBEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RBEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_RBEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RBEnergy.Name = "numUD_RBEnergy";
            numUD_RBEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_RBEnergy.TabIndex = 57;
            numUD_RBEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RBEnergy.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RBEnergy.ValueChanged += numUD_RBEnergy_ValueChanged;
            // 
            // label181
            // 
            label181.AutoSize = true;
            label181.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label181.Location = new System.Drawing.Point(183, 80);
            label181.Name = "label181";
            label181.Size = new System.Drawing.Size(21, 14);
            label181.TabIndex = 55;
            label181.Text = "mj";
            // 
            // label182
            // 
            label182.AutoSize = true;
            label182.Location = new System.Drawing.Point(14, 136);
            label182.Name = "label182";
            label182.Size = new System.Drawing.Size(77, 14);
            label182.TabIndex = 53;
            label182.Text = "基材高度：";
            label182.Visible = false;
            // 
            // numUD_RBOverlap
            // 
            numUD_RBOverlap.DecimalPlaces = 3;
            numUD_RBOverlap.Enabled = false;
            numUD_RBOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RBOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_RBOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_RBOverlap.Name = "numUD_RBOverlap";
            numUD_RBOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_RBOverlap.TabIndex = 56;
            numUD_RBOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RBOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RBOverlap.ValueChanged += numUD_RBOverlap_ValueChanged;
            // 
            // label_RBHLimit
            // 
            label_RBHLimit.AutoSize = true;
            label_RBHLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RBHLimit.Location = new System.Drawing.Point(216, 136);
            label_RBHLimit.Name = "label_RBHLimit";
            label_RBHLimit.Size = new System.Drawing.Size(35, 14);
            label_RBHLimit.TabIndex = 54;
            label_RBHLimit.Text = "30mm";
            label_RBHLimit.Visible = false;
            // 
            // label184
            // 
            label184.AutoSize = true;
            label184.Location = new System.Drawing.Point(14, 109);
            label184.Name = "label184";
            label184.Size = new System.Drawing.Size(77, 14);
            label184.TabIndex = 53;
            label184.Text = "速度倍数：";
            // 
            // label_RBSpeedMLimit
            // 
            label_RBSpeedMLimit.AutoSize = true;
            label_RBSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RBSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_RBSpeedMLimit.Name = "label_RBSpeedMLimit";
            label_RBSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_RBSpeedMLimit.TabIndex = 54;
            label_RBSpeedMLimit.Text = "V:5M";
            // 
            // label_RBSpeed
            // 
            label_RBSpeed.AutoSize = true;
            label_RBSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RBSpeed.Location = new System.Drawing.Point(287, 109);
            label_RBSpeed.Name = "label_RBSpeed";
            label_RBSpeed.Size = new System.Drawing.Size(77, 14);
            label_RBSpeed.TabIndex = 54;
            label_RBSpeed.Text = "V:1000mm/s";
            // 
            // label_RBEnergyLimit
            // 
            label_RBEnergyLimit.AutoSize = true;
            label_RBEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RBEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_RBEnergyLimit.Name = "label_RBEnergyLimit";
            label_RBEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_RBEnergyLimit.TabIndex = 54;
            label_RBEnergyLimit.Text = "E:0.84mj";
            // 
            // label_RBPower
            // 
            label_RBPower.AutoSize = true;
            label_RBPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RBPower.Location = new System.Drawing.Point(287, 82);
            label_RBPower.Name = "label_RBPower";
            label_RBPower.Size = new System.Drawing.Size(70, 14);
            label_RBPower.TabIndex = 54;
            label_RBPower.Text = "F:1000KHz";
            // 
            // label189
            // 
            label189.AutoSize = true;
            label189.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label189.Location = new System.Drawing.Point(216, 27);
            label189.Name = "label189";
            label189.Size = new System.Drawing.Size(37, 14);
            label189.TabIndex = 54;
            label189.Text = "上限";
            // 
            // label_RBOverlapLimit
            // 
            label_RBOverlapLimit.AutoSize = true;
            label_RBOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RBOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_RBOverlapLimit.Name = "label_RBOverlapLimit";
            label_RBOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_RBOverlapLimit.TabIndex = 54;
            label_RBOverlapLimit.Text = "100%";
            // 
            // label191
            // 
            label191.AutoSize = true;
            label191.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label191.Location = new System.Drawing.Point(287, 27);
            label191.Name = "label191";
            label191.Size = new System.Drawing.Size(52, 14);
            label191.TabIndex = 54;
            label191.Text = "实际值";
            // 
            // label_RBFre
            // 
            label_RBFre.AutoSize = true;
            label_RBFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RBFre.Location = new System.Drawing.Point(287, 56);
            label_RBFre.Name = "label_RBFre";
            label_RBFre.Size = new System.Drawing.Size(42, 14);
            label_RBFre.TabIndex = 54;
            label_RBFre.Text = "P:50%";
            label_RBFre.Visible = false;
            // 
            // label193
            // 
            label193.AutoSize = true;
            label193.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label193.Location = new System.Drawing.Point(183, 56);
            label193.Name = "label193";
            label193.Size = new System.Drawing.Size(14, 14);
            label193.TabIndex = 54;
            label193.Text = "%";
            // 
            // label194
            // 
            label194.AutoSize = true;
            label194.Location = new System.Drawing.Point(14, 82);
            label194.Name = "label194";
            label194.Size = new System.Drawing.Size(91, 14);
            label194.TabIndex = 53;
            label194.Text = "单脉冲能量：";
            // 
            // label195
            // 
            label195.AutoSize = true;
            label195.Location = new System.Drawing.Point(14, 56);
            label195.Name = "label195";
            label195.Size = new System.Drawing.Size(63, 14);
            label195.TabIndex = 52;
            label195.Text = "重叠率：";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(numUD_LBH);
            groupBox2.Controls.Add(label25);
            groupBox2.Controls.Add(numUD_LBSpeedM);
            groupBox2.Controls.Add(label26);
            groupBox2.Controls.Add(numUD_LBEnergy);
            groupBox2.Controls.Add(label27);
            groupBox2.Controls.Add(label28);
            groupBox2.Controls.Add(numUD_LBOverlap);
            groupBox2.Controls.Add(label_LBHLimit);
            groupBox2.Controls.Add(label30);
            groupBox2.Controls.Add(label_LBSpeedMLimit);
            groupBox2.Controls.Add(label_LBSpeed);
            groupBox2.Controls.Add(label_LBEnergyLimit);
            groupBox2.Controls.Add(label_LBPower);
            groupBox2.Controls.Add(label53);
            groupBox2.Controls.Add(label_LBOverlapLimit);
            groupBox2.Controls.Add(label55);
            groupBox2.Controls.Add(label_LBFre);
            groupBox2.Controls.Add(label57);
            groupBox2.Controls.Add(label58);
            groupBox2.Controls.Add(label59);
            groupBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            groupBox2.ForeColor = System.Drawing.Color.DodgerBlue;
            groupBox2.Location = new System.Drawing.Point(10, 344);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(287, 163);
            groupBox2.TabIndex = 12;
            groupBox2.TabStop = false;
            groupBox2.Text = "左基材切割参数(D)";
            // 
            // numUD_LBH
            // 
            numUD_LBH.DecimalPlaces = 1;
            numUD_LBH.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numUD_LBH.Location = new System.Drawing.Point(97, 132);
            numUD_LBH.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LBH.Name = "numUD_LBH";
            numUD_LBH.Size = new System.Drawing.Size(80, 23);
            numUD_LBH.TabIndex = 57;
            numUD_LBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LBH.ValueChanged += numUD_LBH_ValueChanged;
            numUD_LBH.KeyDown += numUD_LBH_KeyDown;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label25.Location = new System.Drawing.Point(183, 134);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(21, 14);
            label25.TabIndex = 55;
            label25.Text = "mm";
            // 
            // numUD_LBSpeedM
            // 
            numUD_LBSpeedM.DecimalPlaces = 2;
            numUD_LBSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LBSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_LBSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LBSpeedM.Name = "numUD_LBSpeedM";
            numUD_LBSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_LBSpeedM.TabIndex = 57;
            numUD_LBSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LBSpeedM.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LBSpeedM.ValueChanged += numUD_LBSpeedM_ValueChanged;
            numUD_LBSpeedM.KeyDown += numUD_LBSpeedM_KeyDown;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label26.Location = new System.Drawing.Point(183, 107);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(14, 14);
            label26.TabIndex = 55;
            label26.Text = "M";
            // 
            // numUD_LBEnergy
            // 
            numUD_LBEnergy.DecimalPlaces = 3;
            numUD_LBEnergy.Enabled = false;
            numUD_LBEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LBEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_LBEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LBEnergy.Name = "numUD_LBEnergy";
            numUD_LBEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_LBEnergy.TabIndex = 57;
            numUD_LBEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LBEnergy.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LBEnergy.ValueChanged += numUD_LBEnergy_ValueChanged;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label27.Location = new System.Drawing.Point(183, 80);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(21, 14);
            label27.TabIndex = 55;
            label27.Text = "mj";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(14, 136);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(77, 14);
            label28.TabIndex = 53;
            label28.Text = "基材高度：";
            // 
            // numUD_LBOverlap
            // 
            numUD_LBOverlap.DecimalPlaces = 3;
            numUD_LBOverlap.Enabled = false;
            numUD_LBOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LBOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_LBOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_LBOverlap.Name = "numUD_LBOverlap";
            numUD_LBOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_LBOverlap.TabIndex = 56;
            numUD_LBOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LBOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LBOverlap.ValueChanged += numUD_LBOverlap_ValueChanged;
            // 
            // label_LBHLimit
            // 
            label_LBHLimit.AutoSize = true;
            label_LBHLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LBHLimit.Location = new System.Drawing.Point(216, 136);
            label_LBHLimit.Name = "label_LBHLimit";
            label_LBHLimit.Size = new System.Drawing.Size(35, 14);
            label_LBHLimit.TabIndex = 54;
            label_LBHLimit.Text = "30mm";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(14, 109);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(77, 14);
            label30.TabIndex = 53;
            label30.Text = "速度倍数：";
            // 
            // label_LBSpeedMLimit
            // 
            label_LBSpeedMLimit.AutoSize = true;
            label_LBSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LBSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_LBSpeedMLimit.Name = "label_LBSpeedMLimit";
            label_LBSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_LBSpeedMLimit.TabIndex = 54;
            label_LBSpeedMLimit.Text = "V:5M";
            // 
            // label_LBSpeed
            // 
            label_LBSpeed.AutoSize = true;
            label_LBSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LBSpeed.Location = new System.Drawing.Point(287, 109);
            label_LBSpeed.Name = "label_LBSpeed";
            label_LBSpeed.Size = new System.Drawing.Size(77, 14);
            label_LBSpeed.TabIndex = 54;
            label_LBSpeed.Text = "V:1000mm/s";
            // 
            // label_LBEnergyLimit
            // 
            label_LBEnergyLimit.AutoSize = true;
            label_LBEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LBEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_LBEnergyLimit.Name = "label_LBEnergyLimit";
            label_LBEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_LBEnergyLimit.TabIndex = 54;
            label_LBEnergyLimit.Text = "E:0.84mj";
            // 
            // label_LBPower
            // 
            label_LBPower.AutoSize = true;
            label_LBPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LBPower.Location = new System.Drawing.Point(287, 82);
            label_LBPower.Name = "label_LBPower";
            label_LBPower.Size = new System.Drawing.Size(70, 14);
            label_LBPower.TabIndex = 54;
            label_LBPower.Text = "F:1000KHz";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label53.Location = new System.Drawing.Point(216, 27);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(37, 14);
            label53.TabIndex = 54;
            label53.Text = "上限";
            // 
            // label_LBOverlapLimit
            // 
            label_LBOverlapLimit.AutoSize = true;
            label_LBOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LBOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_LBOverlapLimit.Name = "label_LBOverlapLimit";
            label_LBOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_LBOverlapLimit.TabIndex = 54;
            label_LBOverlapLimit.Text = "100%";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label55.Location = new System.Drawing.Point(287, 27);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(52, 14);
            label55.TabIndex = 54;
            label55.Text = "实际值";
            // 
            // label_LBFre
            // 
            label_LBFre.AutoSize = true;
            label_LBFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LBFre.Location = new System.Drawing.Point(287, 56);
            label_LBFre.Name = "label_LBFre";
            label_LBFre.Size = new System.Drawing.Size(42, 14);
            label_LBFre.TabIndex = 54;
            label_LBFre.Text = "P:50%";
            label_LBFre.Visible = false;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label57.Location = new System.Drawing.Point(183, 56);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(14, 14);
            label57.TabIndex = 54;
            label57.Text = "%";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(14, 82);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(77, 14);
            label58.TabIndex = 53;
            label58.Text = "脉冲能量：";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(14, 56);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(63, 14);
            label59.TabIndex = 52;
            label59.Text = "重叠率：";
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(chbx_RSDefaultEn);
            groupBox7.Controls.Add(numUD_RSH);
            groupBox7.Controls.Add(label159);
            groupBox7.Controls.Add(numUD_RSSpeedM);
            groupBox7.Controls.Add(label163);
            groupBox7.Controls.Add(numUD_RSEnergy);
            groupBox7.Controls.Add(label164);
            groupBox7.Controls.Add(label165);
            groupBox7.Controls.Add(numUD_RSOverlap);
            groupBox7.Controls.Add(label167);
            groupBox7.Controls.Add(label_RSSpeedMLimit);
            groupBox7.Controls.Add(label_RSSpeed);
            groupBox7.Controls.Add(label_RSEnergyLimit);
            groupBox7.Controls.Add(label_RSPower);
            groupBox7.Controls.Add(label172);
            groupBox7.Controls.Add(label_RSOverlapLimit);
            groupBox7.Controls.Add(label174);
            groupBox7.Controls.Add(label_RSFre);
            groupBox7.Controls.Add(label176);
            groupBox7.Controls.Add(label177);
            groupBox7.Controls.Add(label178);
            groupBox7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            groupBox7.ForeColor = System.Drawing.Color.DarkOrange;
            groupBox7.Location = new System.Drawing.Point(681, 175);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(287, 163);
            groupBox7.TabIndex = 5;
            groupBox7.TabStop = false;
            groupBox7.Text = "右渐变切割参数(C')";
            // 
            // chbx_RSDefaultEn
            // 
            chbx_RSDefaultEn.AutoSize = true;
            chbx_RSDefaultEn.Location = new System.Drawing.Point(16, 26);
            chbx_RSDefaultEn.Name = "chbx_RSDefaultEn";
            chbx_RSDefaultEn.Size = new System.Drawing.Size(138, 18);
            chbx_RSDefaultEn.TabIndex = 58;
            chbx_RSDefaultEn.Text = "是否使用默认参数";
            chbx_RSDefaultEn.UseVisualStyleBackColor = true;
            chbx_RSDefaultEn.Visible = false;
            chbx_RSDefaultEn.CheckedChanged += chbx_RSDefaultEn_CheckedChanged;
            // 
            // numUD_RSH
            // 
            numUD_RSH.DecimalPlaces = 1;
            numUD_RSH.Enabled = false;
            numUD_RSH.Location = new System.Drawing.Point(97, 132);
            numUD_RSH.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RSH.Minimum = new decimal(new int[] { 2000, 0, 0, int.MinValue });
            numUD_RSH.Name = "numUD_RSH";
            numUD_RSH.Size = new System.Drawing.Size(80, 23);
            numUD_RSH.TabIndex = 57;
            numUD_RSH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RSH.Visible = false;
            numUD_RSH.ValueChanged += numUD_RSH_ValueChanged;
            // 
            // label159
            // 
            label159.AutoSize = true;
            label159.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label159.Location = new System.Drawing.Point(183, 134);
            label159.Name = "label159";
            label159.Size = new System.Drawing.Size(21, 14);
            label159.TabIndex = 55;
            label159.Text = "mm";
            label159.Visible = false;
            // 
            // numUD_RSSpeedM
            // 
            numUD_RSSpeedM.DecimalPlaces = 2;
            numUD_RSSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_RSSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_RSSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RSSpeedM.Name = "numUD_RSSpeedM";
            numUD_RSSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_RSSpeedM.TabIndex = 57;
            numUD_RSSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RSSpeedM.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_RSSpeedM.ValueChanged += numUD_RSSpeedM_ValueChanged;
            numUD_RSSpeedM.KeyDown += numUD_RSSpeedM_KeyDown;
            // 
            // label163
            // 
            label163.AutoSize = true;
            label163.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label163.Location = new System.Drawing.Point(183, 107);
            label163.Name = "label163";
            label163.Size = new System.Drawing.Size(14, 14);
            label163.TabIndex = 55;
            label163.Text = "M";
            // 
            // numUD_RSEnergy
            // 
            numUD_RSEnergy.DecimalPlaces = 3;
            numUD_RSEnergy.Enabled = false;
            numUD_RSEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RSEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_RSEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RSEnergy.Name = "numUD_RSEnergy";
            numUD_RSEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_RSEnergy.TabIndex = 57;
            numUD_RSEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RSEnergy.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RSEnergy.ValueChanged += numUD_RSEnergy_ValueChanged;
            // 
            // label164
            // 
            label164.AutoSize = true;
            label164.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label164.Location = new System.Drawing.Point(183, 80);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(21, 14);
            label164.TabIndex = 55;
            label164.Text = "mj";
            // 
            // label165
            // 
            label165.AutoSize = true;
            label165.Location = new System.Drawing.Point(14, 136);
            label165.Name = "label165";
            label165.Size = new System.Drawing.Size(77, 14);
            label165.TabIndex = 53;
            label165.Text = "渐变高度：";
            label165.Visible = false;
            // 
            // numUD_RSOverlap
            // 
            numUD_RSOverlap.DecimalPlaces = 3;
            numUD_RSOverlap.Enabled = false;
            numUD_RSOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RSOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_RSOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_RSOverlap.Name = "numUD_RSOverlap";
            numUD_RSOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_RSOverlap.TabIndex = 56;
            numUD_RSOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RSOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RSOverlap.ValueChanged += numUD_RSOverlap_ValueChanged;
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Location = new System.Drawing.Point(14, 109);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(77, 14);
            label167.TabIndex = 53;
            label167.Text = "速度倍数：";
            // 
            // label_RSSpeedMLimit
            // 
            label_RSSpeedMLimit.AutoSize = true;
            label_RSSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RSSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_RSSpeedMLimit.Name = "label_RSSpeedMLimit";
            label_RSSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_RSSpeedMLimit.TabIndex = 54;
            label_RSSpeedMLimit.Text = "V:5M";
            // 
            // label_RSSpeed
            // 
            label_RSSpeed.AutoSize = true;
            label_RSSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RSSpeed.Location = new System.Drawing.Point(287, 109);
            label_RSSpeed.Name = "label_RSSpeed";
            label_RSSpeed.Size = new System.Drawing.Size(77, 14);
            label_RSSpeed.TabIndex = 54;
            label_RSSpeed.Text = "V:1000mm/s";
            // 
            // label_RSEnergyLimit
            // 
            label_RSEnergyLimit.AutoSize = true;
            label_RSEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RSEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_RSEnergyLimit.Name = "label_RSEnergyLimit";
            label_RSEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_RSEnergyLimit.TabIndex = 54;
            label_RSEnergyLimit.Text = "E:0.84mj";
            // 
            // label_RSPower
            // 
            label_RSPower.AutoSize = true;
            label_RSPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RSPower.Location = new System.Drawing.Point(287, 82);
            label_RSPower.Name = "label_RSPower";
            label_RSPower.Size = new System.Drawing.Size(70, 14);
            label_RSPower.TabIndex = 54;
            label_RSPower.Text = "F:1000KHz";
            // 
            // label172
            // 
            label172.AutoSize = true;
            label172.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label172.Location = new System.Drawing.Point(216, 27);
            label172.Name = "label172";
            label172.Size = new System.Drawing.Size(37, 14);
            label172.TabIndex = 54;
            label172.Text = "上限";
            // 
            // label_RSOverlapLimit
            // 
            label_RSOverlapLimit.AutoSize = true;
            label_RSOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RSOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_RSOverlapLimit.Name = "label_RSOverlapLimit";
            label_RSOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_RSOverlapLimit.TabIndex = 54;
            label_RSOverlapLimit.Text = "100%";
            // 
            // label174
            // 
            label174.AutoSize = true;
            label174.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label174.Location = new System.Drawing.Point(287, 27);
            label174.Name = "label174";
            label174.Size = new System.Drawing.Size(52, 14);
            label174.TabIndex = 54;
            label174.Text = "实际值";
            // 
            // label_RSFre
            // 
            label_RSFre.AutoSize = true;
            label_RSFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RSFre.Location = new System.Drawing.Point(287, 56);
            label_RSFre.Name = "label_RSFre";
            label_RSFre.Size = new System.Drawing.Size(42, 14);
            label_RSFre.TabIndex = 54;
            label_RSFre.Text = "P:50%";
            label_RSFre.Visible = false;
            // 
            // label176
            // 
            label176.AutoSize = true;
            label176.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label176.Location = new System.Drawing.Point(183, 56);
            label176.Name = "label176";
            label176.Size = new System.Drawing.Size(14, 14);
            label176.TabIndex = 54;
            label176.Text = "%";
            // 
            // label177
            // 
            label177.AutoSize = true;
            label177.Location = new System.Drawing.Point(14, 82);
            label177.Name = "label177";
            label177.Size = new System.Drawing.Size(91, 14);
            label177.TabIndex = 53;
            label177.Text = "单脉冲能量：";
            // 
            // label178
            // 
            label178.AutoSize = true;
            label178.Location = new System.Drawing.Point(14, 56);
            label178.Name = "label178";
            label178.Size = new System.Drawing.Size(63, 14);
            label178.TabIndex = 52;
            label178.Text = "重叠率：";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(numUD_LSH);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(numUD_LSSpeedM);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(numUD_LSEnergy);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(numUD_LSOverlap);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(label_LSSpeedMLimit);
            groupBox1.Controls.Add(label_LSSpeed);
            groupBox1.Controls.Add(label_LSEnergyLimit);
            groupBox1.Controls.Add(label_LSPower);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(label_LSOverlapLimit);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(label_LSFre);
            groupBox1.Controls.Add(label22);
            groupBox1.Controls.Add(label23);
            groupBox1.Controls.Add(label24);
            groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            groupBox1.ForeColor = System.Drawing.Color.DarkOrange;
            groupBox1.Location = new System.Drawing.Point(10, 175);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(287, 163);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "左渐变切割参数(C)";
            // 
            // numUD_LSH
            // 
            numUD_LSH.DecimalPlaces = 1;
            numUD_LSH.Enabled = false;
            numUD_LSH.Location = new System.Drawing.Point(97, 132);
            numUD_LSH.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LSH.Minimum = new decimal(new int[] { 2000, 0, 0, int.MinValue });
            numUD_LSH.Name = "numUD_LSH";
            numUD_LSH.Size = new System.Drawing.Size(80, 23);
            numUD_LSH.TabIndex = 57;
            numUD_LSH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LSH.Visible = false;
            numUD_LSH.ValueChanged += numUD_LSH_ValueChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label8.Location = new System.Drawing.Point(183, 134);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(21, 14);
            label8.TabIndex = 55;
            label8.Text = "mm";
            label8.Visible = false;
            // 
            // numUD_LSSpeedM
            // 
            numUD_LSSpeedM.DecimalPlaces = 2;
            numUD_LSSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LSSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_LSSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LSSpeedM.Name = "numUD_LSSpeedM";
            numUD_LSSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_LSSpeedM.TabIndex = 57;
            numUD_LSSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LSSpeedM.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LSSpeedM.ValueChanged += numUD_LSSpeedM_ValueChanged;
            numUD_LSSpeedM.KeyDown += numUD_LSSpeedM_KeyDown;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label9.Location = new System.Drawing.Point(183, 107);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(14, 14);
            label9.TabIndex = 55;
            label9.Text = "M";
            // 
            // numUD_LSEnergy
            // 
            numUD_LSEnergy.DecimalPlaces = 3;
            numUD_LSEnergy.Enabled = false;
            numUD_LSEnergy.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LSEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_LSEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LSEnergy.Name = "numUD_LSEnergy";
            numUD_LSEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_LSEnergy.TabIndex = 57;
            numUD_LSEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LSEnergy.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LSEnergy.ValueChanged += numUD_LSEnergy_ValueChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label10.Location = new System.Drawing.Point(183, 80);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(21, 14);
            label10.TabIndex = 55;
            label10.Text = "mj";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(14, 136);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(77, 14);
            label11.TabIndex = 53;
            label11.Text = "渐变高度：";
            label11.Visible = false;
            // 
            // numUD_LSOverlap
            // 
            numUD_LSOverlap.DecimalPlaces = 3;
            numUD_LSOverlap.Enabled = false;
            numUD_LSOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LSOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_LSOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_LSOverlap.Name = "numUD_LSOverlap";
            numUD_LSOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_LSOverlap.TabIndex = 56;
            numUD_LSOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LSOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LSOverlap.ValueChanged += numUD_LSOverlap_ValueChanged;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(14, 109);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(77, 14);
            label13.TabIndex = 53;
            label13.Text = "速度倍数：";
            // 
            // label_LSSpeedMLimit
            // 
            label_LSSpeedMLimit.AutoSize = true;
            label_LSSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LSSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_LSSpeedMLimit.Name = "label_LSSpeedMLimit";
            label_LSSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_LSSpeedMLimit.TabIndex = 54;
            label_LSSpeedMLimit.Text = "V:5M";
            // 
            // label_LSSpeed
            // 
            label_LSSpeed.AutoSize = true;
            label_LSSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LSSpeed.Location = new System.Drawing.Point(287, 109);
            label_LSSpeed.Name = "label_LSSpeed";
            label_LSSpeed.Size = new System.Drawing.Size(77, 14);
            label_LSSpeed.TabIndex = 54;
            label_LSSpeed.Text = "V:1000mm/s";
            // 
            // label_LSEnergyLimit
            // 
            label_LSEnergyLimit.AutoSize = true;
            label_LSEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LSEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_LSEnergyLimit.Name = "label_LSEnergyLimit";
            label_LSEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_LSEnergyLimit.TabIndex = 54;
            label_LSEnergyLimit.Text = "E:0.84mj";
            // 
            // label_LSPower
            // 
            label_LSPower.AutoSize = true;
            label_LSPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LSPower.Location = new System.Drawing.Point(287, 82);
            label_LSPower.Name = "label_LSPower";
            label_LSPower.Size = new System.Drawing.Size(42, 14);
            label_LSPower.TabIndex = 54;
            label_LSPower.Text = "P:50%";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label18.Location = new System.Drawing.Point(216, 27);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(37, 14);
            label18.TabIndex = 54;
            label18.Text = "上限";
            // 
            // label_LSOverlapLimit
            // 
            label_LSOverlapLimit.AutoSize = true;
            label_LSOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LSOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_LSOverlapLimit.Name = "label_LSOverlapLimit";
            label_LSOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_LSOverlapLimit.TabIndex = 54;
            label_LSOverlapLimit.Text = "100%";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label20.Location = new System.Drawing.Point(287, 27);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(52, 14);
            label20.TabIndex = 54;
            label20.Text = "实际值";
            // 
            // label_LSFre
            // 
            label_LSFre.AutoSize = true;
            label_LSFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LSFre.Location = new System.Drawing.Point(287, 56);
            label_LSFre.Name = "label_LSFre";
            label_LSFre.Size = new System.Drawing.Size(70, 14);
            label_LSFre.TabIndex = 54;
            label_LSFre.Text = "F:1000KHz";
            label_LSFre.Visible = false;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label22.Location = new System.Drawing.Point(183, 56);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(14, 14);
            label22.TabIndex = 54;
            label22.Text = "%";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(14, 82);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(77, 14);
            label23.TabIndex = 53;
            label23.Text = "脉冲能量：";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(14, 56);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(63, 14);
            label24.TabIndex = 52;
            label24.Text = "重叠率：";
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(chbx_RJDefaultEn);
            groupBox6.Controls.Add(numUD_RJH);
            groupBox6.Controls.Add(label77);
            groupBox6.Controls.Add(numUD_RJSpeedM);
            groupBox6.Controls.Add(label78);
            groupBox6.Controls.Add(numUD_RJEnergy);
            groupBox6.Controls.Add(label79);
            groupBox6.Controls.Add(label80);
            groupBox6.Controls.Add(numUD_RJOverlap);
            groupBox6.Controls.Add(label_RJHLimit);
            groupBox6.Controls.Add(label82);
            groupBox6.Controls.Add(label_RJSpeedMLimit);
            groupBox6.Controls.Add(label_RJSpeed);
            groupBox6.Controls.Add(label_RJEnergyLimit);
            groupBox6.Controls.Add(label_RJPower);
            groupBox6.Controls.Add(label87);
            groupBox6.Controls.Add(label_RJOverlapLimit);
            groupBox6.Controls.Add(label149);
            groupBox6.Controls.Add(label_RJFre);
            groupBox6.Controls.Add(label151);
            groupBox6.Controls.Add(label153);
            groupBox6.Controls.Add(label158);
            groupBox6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            groupBox6.ForeColor = System.Drawing.Color.Fuchsia;
            groupBox6.Location = new System.Drawing.Point(681, 6);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(287, 163);
            groupBox6.TabIndex = 6;
            groupBox6.TabStop = false;
            groupBox6.Text = "右极耳切割参数(B')";
            // 
            // chbx_RJDefaultEn
            // 
            chbx_RJDefaultEn.AutoSize = true;
            chbx_RJDefaultEn.Location = new System.Drawing.Point(16, 26);
            chbx_RJDefaultEn.Name = "chbx_RJDefaultEn";
            chbx_RJDefaultEn.Size = new System.Drawing.Size(138, 18);
            chbx_RJDefaultEn.TabIndex = 58;
            chbx_RJDefaultEn.Text = "是否使用左侧参数";
            chbx_RJDefaultEn.UseVisualStyleBackColor = true;
            chbx_RJDefaultEn.CheckedChanged += chbx_RJDefaultEn_CheckedChanged;
            // 
            // numUD_RJH
            // 
            numUD_RJH.DecimalPlaces = 1;
            numUD_RJH.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numUD_RJH.Location = new System.Drawing.Point(97, 132);
            numUD_RJH.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RJH.Name = "numUD_RJH";
            numUD_RJH.Size = new System.Drawing.Size(80, 23);
            numUD_RJH.TabIndex = 57;
            numUD_RJH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RJH.Visible = false;
            numUD_RJH.ValueChanged += numUD_RJH_ValueChanged;
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label77.Location = new System.Drawing.Point(183, 134);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(21, 14);
            label77.TabIndex = 55;
            label77.Text = "mm";
            label77.Visible = false;
            // 
            // numUD_RJSpeedM
            // 
            numUD_RJSpeedM.DecimalPlaces = 2;
            numUD_RJSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_RJSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_RJSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RJSpeedM.Name = "numUD_RJSpeedM";
            numUD_RJSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_RJSpeedM.TabIndex = 57;
            numUD_RJSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RJSpeedM.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_RJSpeedM.ValueChanged += numUD_RJSpeedM_ValueChanged;
            numUD_RJSpeedM.KeyDown += numUD_RJSpeedM_KeyDown;
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label78.Location = new System.Drawing.Point(183, 107);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(14, 14);
            label78.TabIndex = 55;
            label78.Text = "M";
            // 
            // numUD_RJEnergy
            // 
            numUD_RJEnergy.DecimalPlaces = 3;
            numUD_RJEnergy.Enabled = false;
            numUD_RJEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RJEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_RJEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_RJEnergy.Name = "numUD_RJEnergy";
            numUD_RJEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_RJEnergy.TabIndex = 57;
            numUD_RJEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RJEnergy.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RJEnergy.ValueChanged += numUD_RJEnergy_ValueChanged;
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label79.Location = new System.Drawing.Point(183, 80);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(21, 14);
            label79.TabIndex = 55;
            label79.Text = "mj";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(14, 136);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(77, 14);
            label80.TabIndex = 53;
            label80.Text = "极耳高度：";
            label80.Visible = false;
            // 
            // numUD_RJOverlap
            // 
            numUD_RJOverlap.DecimalPlaces = 3;
            numUD_RJOverlap.Enabled = false;
            numUD_RJOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RJOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_RJOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_RJOverlap.Name = "numUD_RJOverlap";
            numUD_RJOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_RJOverlap.TabIndex = 56;
            numUD_RJOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_RJOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_RJOverlap.ValueChanged += numUD_RJOverlap_ValueChanged;
            // 
            // label_RJHLimit
            // 
            label_RJHLimit.AutoSize = true;
            label_RJHLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RJHLimit.Location = new System.Drawing.Point(216, 136);
            label_RJHLimit.Name = "label_RJHLimit";
            label_RJHLimit.Size = new System.Drawing.Size(35, 14);
            label_RJHLimit.TabIndex = 54;
            label_RJHLimit.Text = "30mm";
            label_RJHLimit.Visible = false;
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new System.Drawing.Point(14, 109);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(77, 14);
            label82.TabIndex = 53;
            label82.Text = "速度倍数：";
            // 
            // label_RJSpeedMLimit
            // 
            label_RJSpeedMLimit.AutoSize = true;
            label_RJSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RJSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_RJSpeedMLimit.Name = "label_RJSpeedMLimit";
            label_RJSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_RJSpeedMLimit.TabIndex = 54;
            label_RJSpeedMLimit.Text = "V:5M";
            // 
            // label_RJSpeed
            // 
            label_RJSpeed.AutoSize = true;
            label_RJSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RJSpeed.Location = new System.Drawing.Point(287, 109);
            label_RJSpeed.Name = "label_RJSpeed";
            label_RJSpeed.Size = new System.Drawing.Size(77, 14);
            label_RJSpeed.TabIndex = 54;
            label_RJSpeed.Text = "V:1000mm/s";
            // 
            // label_RJEnergyLimit
            // 
            label_RJEnergyLimit.AutoSize = true;
            label_RJEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RJEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_RJEnergyLimit.Name = "label_RJEnergyLimit";
            label_RJEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_RJEnergyLimit.TabIndex = 54;
            label_RJEnergyLimit.Text = "E:0.84mj";
            // 
            // label_RJPower
            // 
            label_RJPower.AutoSize = true;
            label_RJPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RJPower.Location = new System.Drawing.Point(287, 82);
            label_RJPower.Name = "label_RJPower";
            label_RJPower.Size = new System.Drawing.Size(70, 14);
            label_RJPower.TabIndex = 54;
            label_RJPower.Text = "F:1000KHz";
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label87.Location = new System.Drawing.Point(216, 27);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(37, 14);
            label87.TabIndex = 54;
            label87.Text = "上限";
            // 
            // label_RJOverlapLimit
            // 
            label_RJOverlapLimit.AutoSize = true;
            label_RJOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RJOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_RJOverlapLimit.Name = "label_RJOverlapLimit";
            label_RJOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_RJOverlapLimit.TabIndex = 54;
            label_RJOverlapLimit.Text = "100%";
            // 
            // label149
            // 
            label149.AutoSize = true;
            label149.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label149.Location = new System.Drawing.Point(287, 27);
            label149.Name = "label149";
            label149.Size = new System.Drawing.Size(52, 14);
            label149.TabIndex = 54;
            label149.Text = "实际值";
            // 
            // label_RJFre
            // 
            label_RJFre.AutoSize = true;
            label_RJFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_RJFre.Location = new System.Drawing.Point(287, 56);
            label_RJFre.Name = "label_RJFre";
            label_RJFre.Size = new System.Drawing.Size(42, 14);
            label_RJFre.TabIndex = 54;
            label_RJFre.Text = "P:50%";
            label_RJFre.Visible = false;
            // 
            // label151
            // 
            label151.AutoSize = true;
            label151.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label151.Location = new System.Drawing.Point(183, 56);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(14, 14);
            label151.TabIndex = 54;
            label151.Text = "%";
            // 
            // label153
            // 
            label153.AutoSize = true;
            label153.Location = new System.Drawing.Point(14, 82);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(77, 14);
            label153.TabIndex = 53;
            label153.Text = "脉冲能量：";
            // 
            // label158
            // 
            label158.AutoSize = true;
            label158.Location = new System.Drawing.Point(14, 56);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(63, 14);
            label158.TabIndex = 52;
            label158.Text = "重叠率：";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(numUD_LJH);
            groupBox4.Controls.Add(label162);
            groupBox4.Controls.Add(numUD_LJSpeedM);
            groupBox4.Controls.Add(label31);
            groupBox4.Controls.Add(numUD_LJEnergy);
            groupBox4.Controls.Add(label33);
            groupBox4.Controls.Add(label161);
            groupBox4.Controls.Add(numUD_LJOverlap);
            groupBox4.Controls.Add(label_LJHLimit);
            groupBox4.Controls.Add(label34);
            groupBox4.Controls.Add(label_LJSpeedMLimit);
            groupBox4.Controls.Add(label_LJSpeed);
            groupBox4.Controls.Add(label_LJEnergyLimit);
            groupBox4.Controls.Add(label_LJPower);
            groupBox4.Controls.Add(label155);
            groupBox4.Controls.Add(label_LJOverlapLimit);
            groupBox4.Controls.Add(label152);
            groupBox4.Controls.Add(label_LJFre);
            groupBox4.Controls.Add(label41);
            groupBox4.Controls.Add(label42);
            groupBox4.Controls.Add(label43);
            groupBox4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            groupBox4.ForeColor = System.Drawing.Color.Fuchsia;
            groupBox4.Location = new System.Drawing.Point(10, 6);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(287, 163);
            groupBox4.TabIndex = 8;
            groupBox4.TabStop = false;
            groupBox4.Text = "左极耳切割参数(B)";
            // 
            // numUD_LJH
            // 
            numUD_LJH.DecimalPlaces = 1;
            numUD_LJH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            numUD_LJH.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numUD_LJH.Location = new System.Drawing.Point(97, 132);
            numUD_LJH.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LJH.Name = "numUD_LJH";
            numUD_LJH.Size = new System.Drawing.Size(80, 23);
            numUD_LJH.TabIndex = 57;
            numUD_LJH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LJH.Visible = false;
            numUD_LJH.ValueChanged += numUD_LJH_ValueChanged;
            numUD_LJH.KeyDown += numUD_LJH_KeyDown;
            numUD_LJH.MouseClick += numUD_LJH_MouseClick;
            // 
            // label162
            // 
            label162.AutoSize = true;
            label162.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label162.Location = new System.Drawing.Point(183, 134);
            label162.Name = "label162";
            label162.Size = new System.Drawing.Size(21, 14);
            label162.TabIndex = 55;
            label162.Text = "mm";
            label162.Visible = false;
            // 
            // numUD_LJSpeedM
            // 
            numUD_LJSpeedM.DecimalPlaces = 2;
            numUD_LJSpeedM.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            numUD_LJSpeedM.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LJSpeedM.Location = new System.Drawing.Point(97, 105);
            numUD_LJSpeedM.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LJSpeedM.Name = "numUD_LJSpeedM";
            numUD_LJSpeedM.Size = new System.Drawing.Size(80, 23);
            numUD_LJSpeedM.TabIndex = 57;
            numUD_LJSpeedM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LJSpeedM.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUD_LJSpeedM.ValueChanged += numUD_LJSpeedM_ValueChanged;
            numUD_LJSpeedM.KeyDown += numUD_LJSpeedM_KeyDown;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label31.Location = new System.Drawing.Point(183, 107);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(14, 14);
            label31.TabIndex = 55;
            label31.Text = "M";
            // 
            // numUD_LJEnergy
            // 
            numUD_LJEnergy.DecimalPlaces = 3;
            numUD_LJEnergy.Enabled = false;
            numUD_LJEnergy.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            numUD_LJEnergy.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LJEnergy.Location = new System.Drawing.Point(97, 78);
            numUD_LJEnergy.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numUD_LJEnergy.Name = "numUD_LJEnergy";
            numUD_LJEnergy.Size = new System.Drawing.Size(80, 23);
            numUD_LJEnergy.TabIndex = 57;
            numUD_LJEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LJEnergy.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LJEnergy.ValueChanged += numUD_LJEnergy_ValueChanged;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label33.Location = new System.Drawing.Point(183, 80);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(21, 14);
            label33.TabIndex = 55;
            label33.Text = "mj";
            // 
            // label161
            // 
            label161.AutoSize = true;
            label161.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label161.Location = new System.Drawing.Point(14, 136);
            label161.Name = "label161";
            label161.Size = new System.Drawing.Size(77, 14);
            label161.TabIndex = 53;
            label161.Text = "极耳高度：";
            label161.Visible = false;
            // 
            // numUD_LJOverlap
            // 
            numUD_LJOverlap.DecimalPlaces = 3;
            numUD_LJOverlap.Enabled = false;
            numUD_LJOverlap.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            numUD_LJOverlap.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LJOverlap.Location = new System.Drawing.Point(97, 51);
            numUD_LJOverlap.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numUD_LJOverlap.Name = "numUD_LJOverlap";
            numUD_LJOverlap.Size = new System.Drawing.Size(80, 23);
            numUD_LJOverlap.TabIndex = 56;
            numUD_LJOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numUD_LJOverlap.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            numUD_LJOverlap.ValueChanged += numUD_LJOverlap_ValueChanged;
            // 
            // label_LJHLimit
            // 
            label_LJHLimit.AutoSize = true;
            label_LJHLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LJHLimit.Location = new System.Drawing.Point(216, 136);
            label_LJHLimit.Name = "label_LJHLimit";
            label_LJHLimit.Size = new System.Drawing.Size(35, 14);
            label_LJHLimit.TabIndex = 54;
            label_LJHLimit.Text = "30mm";
            label_LJHLimit.Visible = false;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label34.Location = new System.Drawing.Point(14, 109);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(77, 14);
            label34.TabIndex = 53;
            label34.Text = "速度倍数：";
            // 
            // label_LJSpeedMLimit
            // 
            label_LJSpeedMLimit.AutoSize = true;
            label_LJSpeedMLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LJSpeedMLimit.Location = new System.Drawing.Point(216, 109);
            label_LJSpeedMLimit.Name = "label_LJSpeedMLimit";
            label_LJSpeedMLimit.Size = new System.Drawing.Size(35, 14);
            label_LJSpeedMLimit.TabIndex = 54;
            label_LJSpeedMLimit.Text = "V:5M";
            // 
            // label_LJSpeed
            // 
            label_LJSpeed.AutoSize = true;
            label_LJSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LJSpeed.Location = new System.Drawing.Point(287, 109);
            label_LJSpeed.Name = "label_LJSpeed";
            label_LJSpeed.Size = new System.Drawing.Size(77, 14);
            label_LJSpeed.TabIndex = 54;
            label_LJSpeed.Text = "V:1000mm/s";
            // 
            // label_LJEnergyLimit
            // 
            label_LJEnergyLimit.AutoSize = true;
            label_LJEnergyLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LJEnergyLimit.Location = new System.Drawing.Point(216, 82);
            label_LJEnergyLimit.Name = "label_LJEnergyLimit";
            label_LJEnergyLimit.Size = new System.Drawing.Size(63, 14);
            label_LJEnergyLimit.TabIndex = 54;
            label_LJEnergyLimit.Text = "E:0.84mj";
            // 
            // label_LJPower
            // 
            label_LJPower.AutoSize = true;
            label_LJPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LJPower.Location = new System.Drawing.Point(287, 82);
            label_LJPower.Name = "label_LJPower";
            label_LJPower.Size = new System.Drawing.Size(42, 14);
            label_LJPower.TabIndex = 54;
            label_LJPower.Text = "P:50%";
            // 
            // label155
            // 
            label155.AutoSize = true;
            label155.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label155.Location = new System.Drawing.Point(216, 27);
            label155.Name = "label155";
            label155.Size = new System.Drawing.Size(37, 14);
            label155.TabIndex = 54;
            label155.Text = "上限";
            // 
            // label_LJOverlapLimit
            // 
            label_LJOverlapLimit.AutoSize = true;
            label_LJOverlapLimit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LJOverlapLimit.Location = new System.Drawing.Point(216, 56);
            label_LJOverlapLimit.Name = "label_LJOverlapLimit";
            label_LJOverlapLimit.Size = new System.Drawing.Size(35, 14);
            label_LJOverlapLimit.TabIndex = 54;
            label_LJOverlapLimit.Text = "100%";
            // 
            // label152
            // 
            label152.AutoSize = true;
            label152.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label152.Location = new System.Drawing.Point(287, 27);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(52, 14);
            label152.TabIndex = 54;
            label152.Text = "实际值";
            // 
            // label_LJFre
            // 
            label_LJFre.AutoSize = true;
            label_LJFre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label_LJFre.Location = new System.Drawing.Point(287, 56);
            label_LJFre.Name = "label_LJFre";
            label_LJFre.Size = new System.Drawing.Size(70, 14);
            label_LJFre.TabIndex = 54;
            label_LJFre.Text = "F:1000KHz";
            label_LJFre.Visible = false;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label41.Location = new System.Drawing.Point(183, 56);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(14, 14);
            label41.TabIndex = 54;
            label41.Text = "%";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label42.Location = new System.Drawing.Point(14, 82);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(77, 14);
            label42.TabIndex = 53;
            label42.Text = "脉冲能量：";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label43.Location = new System.Drawing.Point(14, 56);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(63, 14);
            label43.TabIndex = 52;
            label43.Text = "重叠率：";
            // 
            // btn_Confirm
            // 
            btn_Confirm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_Confirm.Location = new System.Drawing.Point(891, 668);
            btn_Confirm.Name = "btn_Confirm";
            btn_Confirm.Size = new System.Drawing.Size(86, 32);
            btn_Confirm.TabIndex = 24;
            btn_Confirm.Text = "确认";
            btn_Confirm.UseVisualStyleBackColor = true;
            btn_Confirm.Click += btn_Confirm_Click;
            // 
            // btn_Sync
            // 
            btn_Sync.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_Sync.Location = new System.Drawing.Point(778, 668);
            btn_Sync.Name = "btn_Sync";
            btn_Sync.Size = new System.Drawing.Size(86, 32);
            btn_Sync.TabIndex = 25;
            btn_Sync.Text = "同步参数";
            btn_Sync.UseVisualStyleBackColor = true;
            btn_Sync.Click += btn_Sync_Click;
            // 
            // picBox_DrawJiEr
            // 
            picBox_DrawJiEr.Location = new System.Drawing.Point(314, 149);
            picBox_DrawJiEr.Name = "picBox_DrawJiEr";
            picBox_DrawJiEr.Size = new System.Drawing.Size(350, 367);
            picBox_DrawJiEr.TabIndex = 3;
            picBox_DrawJiEr.TabStop = false;
            // 
            // btn_PowerFollowing
            // 
            btn_PowerFollowing.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_PowerFollowing.Location = new System.Drawing.Point(662, 668);
            btn_PowerFollowing.Name = "btn_PowerFollowing";
            btn_PowerFollowing.Size = new System.Drawing.Size(86, 32);
            btn_PowerFollowing.TabIndex = 25;
            btn_PowerFollowing.Text = "功率跟随";
            btn_PowerFollowing.UseVisualStyleBackColor = true;
            btn_PowerFollowing.Click += btn_PowerFollowing_Click;
            // 
            // UserControl_PowerFollowTK
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox5);
            Controls.Add(btn_PowerFollowing);
            Controls.Add(btn_Sync);
            Controls.Add(btn_Confirm);
            Controls.Add(groupBox9);
            Controls.Add(groupBox16);
            Controls.Add(groupBox3);
            Controls.Add(groupBox8);
            Controls.Add(groupBox2);
            Controls.Add(groupBox7);
            Controls.Add(groupBox1);
            Controls.Add(groupBox6);
            Controls.Add(groupBox4);
            Controls.Add(picBox_DrawJiEr);
            Name = "UserControl_PowerFollowTK";
            Size = new System.Drawing.Size(980, 703);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_TJSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_TJEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_TJOverlap).EndInit();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_RLSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RLEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RLOverlap).EndInit();
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_MHSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_MHEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_MHOverlap).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_LLSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LLEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LLOverlap).EndInit();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_RBH).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RBSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RBEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RBOverlap).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_LBH).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LBSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LBEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LBOverlap).EndInit();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_RSH).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RSSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RSEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RSOverlap).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_LSH).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LSSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LSEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LSOverlap).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_RJH).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RJSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RJEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_RJOverlap).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numUD_LJH).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LJSpeedM).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LJEnergy).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUD_LJOverlap).EndInit();
            ((System.ComponentModel.ISupportInitialize)picBox_DrawJiEr).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
