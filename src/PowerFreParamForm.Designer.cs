namespace 极耳切割
{
    partial class PowerFreParamForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_Ladder = new System.Windows.Forms.GroupBox();
            this.groupBox_MinFre = new System.Windows.Forms.GroupBox();
            this.label_FirstPipeS = new System.Windows.Forms.Label();
            this.numUD_FirstPipeS = new System.Windows.Forms.NumericUpDown();
            this.label_FirstPowerM = new System.Windows.Forms.Label();
            this.numUD_FirstPowerM = new System.Windows.Forms.NumericUpDown();
            this.label_SecondPipeS = new System.Windows.Forms.Label();
            this.numUD_SecondPipeS = new System.Windows.Forms.NumericUpDown();
            this.label_SecondPowerM = new System.Windows.Forms.Label();
            this.numUD_SecondPowerM = new System.Windows.Forms.NumericUpDown();
            this.label_ThirdPipeS = new System.Windows.Forms.Label();
            this.numUD_ThirdPipeS = new System.Windows.Forms.NumericUpDown();
            this.label_ThirdPowerM = new System.Windows.Forms.Label();
            this.numUD_ThirdPowerM = new System.Windows.Forms.NumericUpDown();
            this.label_FourthPipeS = new System.Windows.Forms.Label();
            this.numUD_FourthPipeS = new System.Windows.Forms.NumericUpDown();
            this.label_FourthPowerM = new System.Windows.Forms.Label();
            this.numUD_FourthPowerM = new System.Windows.Forms.NumericUpDown();
            this.label_FifthPipeS = new System.Windows.Forms.Label();
            this.numUD_FifthPipeS = new System.Windows.Forms.NumericUpDown();
            this.label_FifthPowerM = new System.Windows.Forms.Label();
            this.numUD_FifthPowerM = new System.Windows.Forms.NumericUpDown();
            this.label_MinFreA = new System.Windows.Forms.Label();
            this.numUD_MinFreA = new System.Windows.Forms.NumericUpDown();
            this.label_MinFreB = new System.Windows.Forms.Label();
            this.numUD_MinFreB = new System.Windows.Forms.NumericUpDown();
            this.label_MinFreC = new System.Windows.Forms.Label();
            this.numUD_MinFreC = new System.Windows.Forms.NumericUpDown();
            this.label_MinFreD = new System.Windows.Forms.Label();
            this.numUD_MinFreD = new System.Windows.Forms.NumericUpDown();
            this.label_MinFreE = new System.Windows.Forms.Label();
            this.numUD_MinFreE = new System.Windows.Forms.NumericUpDown();
            this.label_MinFreMH = new System.Windows.Forms.Label();
            this.numUD_MinFreMH = new System.Windows.Forms.NumericUpDown();
            this.btn_Confirm = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox_Ladder.SuspendLayout();
            this.groupBox_MinFre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FirstPipeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FirstPowerM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_SecondPipeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_SecondPowerM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ThirdPipeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ThirdPowerM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FourthPipeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FourthPowerM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FifthPipeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FifthPowerM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreMH)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Ladder
            // 
            this.groupBox_Ladder.Controls.Add(this.label_FirstPipeS);
            this.groupBox_Ladder.Controls.Add(this.numUD_FirstPipeS);
            this.groupBox_Ladder.Controls.Add(this.label_FirstPowerM);
            this.groupBox_Ladder.Controls.Add(this.numUD_FirstPowerM);
            this.groupBox_Ladder.Controls.Add(this.label_SecondPipeS);
            this.groupBox_Ladder.Controls.Add(this.numUD_SecondPipeS);
            this.groupBox_Ladder.Controls.Add(this.label_SecondPowerM);
            this.groupBox_Ladder.Controls.Add(this.numUD_SecondPowerM);
            this.groupBox_Ladder.Controls.Add(this.label_ThirdPipeS);
            this.groupBox_Ladder.Controls.Add(this.numUD_ThirdPipeS);
            this.groupBox_Ladder.Controls.Add(this.label_ThirdPowerM);
            this.groupBox_Ladder.Controls.Add(this.numUD_ThirdPowerM);
            this.groupBox_Ladder.Controls.Add(this.label_FourthPipeS);
            this.groupBox_Ladder.Controls.Add(this.numUD_FourthPipeS);
            this.groupBox_Ladder.Controls.Add(this.label_FourthPowerM);
            this.groupBox_Ladder.Controls.Add(this.numUD_FourthPowerM);
            this.groupBox_Ladder.Controls.Add(this.label_FifthPipeS);
            this.groupBox_Ladder.Controls.Add(this.numUD_FifthPipeS);
            this.groupBox_Ladder.Controls.Add(this.label_FifthPowerM);
            this.groupBox_Ladder.Controls.Add(this.numUD_FifthPowerM);
            this.groupBox_Ladder.ForeColor = System.Drawing.Color.White;
            this.groupBox_Ladder.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Ladder.Name = "groupBox_Ladder";
            this.groupBox_Ladder.Size = new System.Drawing.Size(450, 208);
            this.groupBox_Ladder.TabIndex = 0;
            this.groupBox_Ladder.TabStop = false;
            this.groupBox_Ladder.Text = "阶梯功率";
            // 
            // groupBox_MinFre
            // 
            this.groupBox_MinFre.Controls.Add(this.label_MinFreA);
            this.groupBox_MinFre.Controls.Add(this.numUD_MinFreA);
            this.groupBox_MinFre.Controls.Add(this.label_MinFreB);
            this.groupBox_MinFre.Controls.Add(this.numUD_MinFreB);
            this.groupBox_MinFre.Controls.Add(this.label_MinFreC);
            this.groupBox_MinFre.Controls.Add(this.numUD_MinFreC);
            this.groupBox_MinFre.Controls.Add(this.label_MinFreD);
            this.groupBox_MinFre.Controls.Add(this.numUD_MinFreD);
            this.groupBox_MinFre.Controls.Add(this.label_MinFreE);
            this.groupBox_MinFre.Controls.Add(this.numUD_MinFreE);
            this.groupBox_MinFre.Controls.Add(this.label_MinFreMH);
            this.groupBox_MinFre.Controls.Add(this.numUD_MinFreMH);
            this.groupBox_MinFre.ForeColor = System.Drawing.Color.White;
            this.groupBox_MinFre.Location = new System.Drawing.Point(12, 226);
            this.groupBox_MinFre.Name = "groupBox_MinFre";
            this.groupBox_MinFre.Size = new System.Drawing.Size(450, 136);
            this.groupBox_MinFre.TabIndex = 1;
            this.groupBox_MinFre.TabStop = false;
            this.groupBox_MinFre.Text = "最小频率";
            // 
            // label_FirstPipeS
            // 
            this.label_FirstPipeS.AutoSize = true;
            this.label_FirstPipeS.ForeColor = System.Drawing.Color.White;
            this.label_FirstPipeS.Location = new System.Drawing.Point(16, 36);
            this.label_FirstPipeS.Name = "label_FirstPipeS";
            this.label_FirstPipeS.TabIndex = 0;
            this.label_FirstPipeS.Text = "速度1:";
            // 
            // numUD_FirstPipeS
            // 
            this.numUD_FirstPipeS.BackColor = RGBColors.color103;
            this.numUD_FirstPipeS.DecimalPlaces = 2;
            this.numUD_FirstPipeS.ForeColor = System.Drawing.Color.White;
            this.numUD_FirstPipeS.Location = new System.Drawing.Point(110, 32);
            this.numUD_FirstPipeS.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_FirstPipeS.Name = "numUD_FirstPipeS";
            this.numUD_FirstPipeS.Size = new System.Drawing.Size(100, 24);
            this.numUD_FirstPipeS.TabIndex = 1;
            // 
            // label_FirstPowerM
            // 
            this.label_FirstPowerM.AutoSize = true;
            this.label_FirstPowerM.ForeColor = System.Drawing.Color.White;
            this.label_FirstPowerM.Location = new System.Drawing.Point(230, 36);
            this.label_FirstPowerM.Name = "label_FirstPowerM";
            this.label_FirstPowerM.TabIndex = 2;
            this.label_FirstPowerM.Text = "功率系数1:";
            // 
            // numUD_FirstPowerM
            // 
            this.numUD_FirstPowerM.BackColor = RGBColors.color103;
            this.numUD_FirstPowerM.DecimalPlaces = 2;
            this.numUD_FirstPowerM.ForeColor = System.Drawing.Color.White;
            this.numUD_FirstPowerM.Location = new System.Drawing.Point(330, 32);
            this.numUD_FirstPowerM.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_FirstPowerM.Name = "numUD_FirstPowerM";
            this.numUD_FirstPowerM.Size = new System.Drawing.Size(100, 24);
            this.numUD_FirstPowerM.TabIndex = 3;
            // 
            // label_SecondPipeS
            // 
            this.label_SecondPipeS.AutoSize = true;
            this.label_SecondPipeS.ForeColor = System.Drawing.Color.White;
            this.label_SecondPipeS.Location = new System.Drawing.Point(16, 70);
            this.label_SecondPipeS.Name = "label_SecondPipeS";
            this.label_SecondPipeS.TabIndex = 4;
            this.label_SecondPipeS.Text = "速度2:";
            // 
            // numUD_SecondPipeS
            // 
            this.numUD_SecondPipeS.BackColor = RGBColors.color103;
            this.numUD_SecondPipeS.DecimalPlaces = 2;
            this.numUD_SecondPipeS.ForeColor = System.Drawing.Color.White;
            this.numUD_SecondPipeS.Location = new System.Drawing.Point(110, 66);
            this.numUD_SecondPipeS.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_SecondPipeS.Name = "numUD_SecondPipeS";
            this.numUD_SecondPipeS.Size = new System.Drawing.Size(100, 24);
            this.numUD_SecondPipeS.TabIndex = 5;
            // 
            // label_SecondPowerM
            // 
            this.label_SecondPowerM.AutoSize = true;
            this.label_SecondPowerM.ForeColor = System.Drawing.Color.White;
            this.label_SecondPowerM.Location = new System.Drawing.Point(230, 70);
            this.label_SecondPowerM.Name = "label_SecondPowerM";
            this.label_SecondPowerM.TabIndex = 6;
            this.label_SecondPowerM.Text = "功率系数2:";
            // 
            // numUD_SecondPowerM
            // 
            this.numUD_SecondPowerM.BackColor = RGBColors.color103;
            this.numUD_SecondPowerM.DecimalPlaces = 2;
            this.numUD_SecondPowerM.ForeColor = System.Drawing.Color.White;
            this.numUD_SecondPowerM.Location = new System.Drawing.Point(330, 66);
            this.numUD_SecondPowerM.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_SecondPowerM.Name = "numUD_SecondPowerM";
            this.numUD_SecondPowerM.Size = new System.Drawing.Size(100, 24);
            this.numUD_SecondPowerM.TabIndex = 7;
            // 
            // label_ThirdPipeS
            // 
            this.label_ThirdPipeS.AutoSize = true;
            this.label_ThirdPipeS.ForeColor = System.Drawing.Color.White;
            this.label_ThirdPipeS.Location = new System.Drawing.Point(16, 104);
            this.label_ThirdPipeS.Name = "label_ThirdPipeS";
            this.label_ThirdPipeS.TabIndex = 8;
            this.label_ThirdPipeS.Text = "速度3:";
            // 
            // numUD_ThirdPipeS
            // 
            this.numUD_ThirdPipeS.BackColor = RGBColors.color103;
            this.numUD_ThirdPipeS.DecimalPlaces = 2;
            this.numUD_ThirdPipeS.ForeColor = System.Drawing.Color.White;
            this.numUD_ThirdPipeS.Location = new System.Drawing.Point(110, 100);
            this.numUD_ThirdPipeS.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_ThirdPipeS.Name = "numUD_ThirdPipeS";
            this.numUD_ThirdPipeS.Size = new System.Drawing.Size(100, 24);
            this.numUD_ThirdPipeS.TabIndex = 9;
            // 
            // label_ThirdPowerM
            // 
            this.label_ThirdPowerM.AutoSize = true;
            this.label_ThirdPowerM.ForeColor = System.Drawing.Color.White;
            this.label_ThirdPowerM.Location = new System.Drawing.Point(230, 104);
            this.label_ThirdPowerM.Name = "label_ThirdPowerM";
            this.label_ThirdPowerM.TabIndex = 10;
            this.label_ThirdPowerM.Text = "功率系数3:";
            // 
            // numUD_ThirdPowerM
            // 
            this.numUD_ThirdPowerM.BackColor = RGBColors.color103;
            this.numUD_ThirdPowerM.DecimalPlaces = 2;
            this.numUD_ThirdPowerM.ForeColor = System.Drawing.Color.White;
            this.numUD_ThirdPowerM.Location = new System.Drawing.Point(330, 100);
            this.numUD_ThirdPowerM.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_ThirdPowerM.Name = "numUD_ThirdPowerM";
            this.numUD_ThirdPowerM.Size = new System.Drawing.Size(100, 24);
            this.numUD_ThirdPowerM.TabIndex = 11;
            // 
            // label_FourthPipeS
            // 
            this.label_FourthPipeS.AutoSize = true;
            this.label_FourthPipeS.ForeColor = System.Drawing.Color.White;
            this.label_FourthPipeS.Location = new System.Drawing.Point(16, 138);
            this.label_FourthPipeS.Name = "label_FourthPipeS";
            this.label_FourthPipeS.TabIndex = 12;
            this.label_FourthPipeS.Text = "速度4:";
            // 
            // numUD_FourthPipeS
            // 
            this.numUD_FourthPipeS.BackColor = RGBColors.color103;
            this.numUD_FourthPipeS.DecimalPlaces = 2;
            this.numUD_FourthPipeS.ForeColor = System.Drawing.Color.White;
            this.numUD_FourthPipeS.Location = new System.Drawing.Point(110, 134);
            this.numUD_FourthPipeS.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_FourthPipeS.Name = "numUD_FourthPipeS";
            this.numUD_FourthPipeS.Size = new System.Drawing.Size(100, 24);
            this.numUD_FourthPipeS.TabIndex = 13;
            // 
            // label_FourthPowerM
            // 
            this.label_FourthPowerM.AutoSize = true;
            this.label_FourthPowerM.ForeColor = System.Drawing.Color.White;
            this.label_FourthPowerM.Location = new System.Drawing.Point(230, 138);
            this.label_FourthPowerM.Name = "label_FourthPowerM";
            this.label_FourthPowerM.TabIndex = 14;
            this.label_FourthPowerM.Text = "功率系数4:";
            // 
            // numUD_FourthPowerM
            // 
            this.numUD_FourthPowerM.BackColor = RGBColors.color103;
            this.numUD_FourthPowerM.DecimalPlaces = 2;
            this.numUD_FourthPowerM.ForeColor = System.Drawing.Color.White;
            this.numUD_FourthPowerM.Location = new System.Drawing.Point(330, 134);
            this.numUD_FourthPowerM.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_FourthPowerM.Name = "numUD_FourthPowerM";
            this.numUD_FourthPowerM.Size = new System.Drawing.Size(100, 24);
            this.numUD_FourthPowerM.TabIndex = 15;
            // 
            // label_FifthPipeS
            // 
            this.label_FifthPipeS.AutoSize = true;
            this.label_FifthPipeS.ForeColor = System.Drawing.Color.White;
            this.label_FifthPipeS.Location = new System.Drawing.Point(16, 172);
            this.label_FifthPipeS.Name = "label_FifthPipeS";
            this.label_FifthPipeS.TabIndex = 16;
            this.label_FifthPipeS.Text = "速度5:";
            // 
            // numUD_FifthPipeS
            // 
            this.numUD_FifthPipeS.BackColor = RGBColors.color103;
            this.numUD_FifthPipeS.DecimalPlaces = 2;
            this.numUD_FifthPipeS.ForeColor = System.Drawing.Color.White;
            this.numUD_FifthPipeS.Location = new System.Drawing.Point(110, 168);
            this.numUD_FifthPipeS.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_FifthPipeS.Name = "numUD_FifthPipeS";
            this.numUD_FifthPipeS.Size = new System.Drawing.Size(100, 24);
            this.numUD_FifthPipeS.TabIndex = 17;
            // 
            // label_FifthPowerM
            // 
            this.label_FifthPowerM.AutoSize = true;
            this.label_FifthPowerM.ForeColor = System.Drawing.Color.White;
            this.label_FifthPowerM.Location = new System.Drawing.Point(230, 172);
            this.label_FifthPowerM.Name = "label_FifthPowerM";
            this.label_FifthPowerM.TabIndex = 18;
            this.label_FifthPowerM.Text = "功率系数5:";
            // 
            // numUD_FifthPowerM
            // 
            this.numUD_FifthPowerM.BackColor = RGBColors.color103;
            this.numUD_FifthPowerM.DecimalPlaces = 2;
            this.numUD_FifthPowerM.ForeColor = System.Drawing.Color.White;
            this.numUD_FifthPowerM.Location = new System.Drawing.Point(330, 168);
            this.numUD_FifthPowerM.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_FifthPowerM.Name = "numUD_FifthPowerM";
            this.numUD_FifthPowerM.Size = new System.Drawing.Size(100, 24);
            this.numUD_FifthPowerM.TabIndex = 19;
            // 
            // label_MinFreA
            // 
            this.label_MinFreA.AutoSize = true;
            this.label_MinFreA.ForeColor = System.Drawing.Color.White;
            this.label_MinFreA.Location = new System.Drawing.Point(16, 36);
            this.label_MinFreA.Name = "label_MinFreA";
            this.label_MinFreA.TabIndex = 0;
            this.label_MinFreA.Text = "A段:";
            // 
            // numUD_MinFreA
            // 
            this.numUD_MinFreA.BackColor = RGBColors.color103;
            this.numUD_MinFreA.DecimalPlaces = 2;
            this.numUD_MinFreA.ForeColor = System.Drawing.Color.White;
            this.numUD_MinFreA.Location = new System.Drawing.Point(90, 32);
            this.numUD_MinFreA.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_MinFreA.Name = "numUD_MinFreA";
            this.numUD_MinFreA.Size = new System.Drawing.Size(100, 24);
            this.numUD_MinFreA.TabIndex = 1;
            // 
            // label_MinFreB
            // 
            this.label_MinFreB.AutoSize = true;
            this.label_MinFreB.ForeColor = System.Drawing.Color.White;
            this.label_MinFreB.Location = new System.Drawing.Point(236, 36);
            this.label_MinFreB.Name = "label_MinFreB";
            this.label_MinFreB.TabIndex = 2;
            this.label_MinFreB.Text = "B段:";
            // 
            // numUD_MinFreB
            // 
            this.numUD_MinFreB.BackColor = RGBColors.color103;
            this.numUD_MinFreB.DecimalPlaces = 2;
            this.numUD_MinFreB.ForeColor = System.Drawing.Color.White;
            this.numUD_MinFreB.Location = new System.Drawing.Point(310, 32);
            this.numUD_MinFreB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_MinFreB.Name = "numUD_MinFreB";
            this.numUD_MinFreB.Size = new System.Drawing.Size(100, 24);
            this.numUD_MinFreB.TabIndex = 3;
            // 
            // label_MinFreC
            // 
            this.label_MinFreC.AutoSize = true;
            this.label_MinFreC.ForeColor = System.Drawing.Color.White;
            this.label_MinFreC.Location = new System.Drawing.Point(16, 70);
            this.label_MinFreC.Name = "label_MinFreC";
            this.label_MinFreC.TabIndex = 4;
            this.label_MinFreC.Text = "C段:";
            // 
            // numUD_MinFreC
            // 
            this.numUD_MinFreC.BackColor = RGBColors.color103;
            this.numUD_MinFreC.DecimalPlaces = 2;
            this.numUD_MinFreC.ForeColor = System.Drawing.Color.White;
            this.numUD_MinFreC.Location = new System.Drawing.Point(90, 66);
            this.numUD_MinFreC.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_MinFreC.Name = "numUD_MinFreC";
            this.numUD_MinFreC.Size = new System.Drawing.Size(100, 24);
            this.numUD_MinFreC.TabIndex = 5;
            // 
            // label_MinFreD
            // 
            this.label_MinFreD.AutoSize = true;
            this.label_MinFreD.ForeColor = System.Drawing.Color.White;
            this.label_MinFreD.Location = new System.Drawing.Point(236, 70);
            this.label_MinFreD.Name = "label_MinFreD";
            this.label_MinFreD.TabIndex = 6;
            this.label_MinFreD.Text = "D段:";
            // 
            // numUD_MinFreD
            // 
            this.numUD_MinFreD.BackColor = RGBColors.color103;
            this.numUD_MinFreD.DecimalPlaces = 2;
            this.numUD_MinFreD.ForeColor = System.Drawing.Color.White;
            this.numUD_MinFreD.Location = new System.Drawing.Point(310, 66);
            this.numUD_MinFreD.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_MinFreD.Name = "numUD_MinFreD";
            this.numUD_MinFreD.Size = new System.Drawing.Size(100, 24);
            this.numUD_MinFreD.TabIndex = 7;
            // 
            // label_MinFreE
            // 
            this.label_MinFreE.AutoSize = true;
            this.label_MinFreE.ForeColor = System.Drawing.Color.White;
            this.label_MinFreE.Location = new System.Drawing.Point(16, 104);
            this.label_MinFreE.Name = "label_MinFreE";
            this.label_MinFreE.TabIndex = 8;
            this.label_MinFreE.Text = "E段:";
            // 
            // numUD_MinFreE
            // 
            this.numUD_MinFreE.BackColor = RGBColors.color103;
            this.numUD_MinFreE.DecimalPlaces = 2;
            this.numUD_MinFreE.ForeColor = System.Drawing.Color.White;
            this.numUD_MinFreE.Location = new System.Drawing.Point(90, 100);
            this.numUD_MinFreE.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_MinFreE.Name = "numUD_MinFreE";
            this.numUD_MinFreE.Size = new System.Drawing.Size(100, 24);
            this.numUD_MinFreE.TabIndex = 9;
            // 
            // label_MinFreMH
            // 
            this.label_MinFreMH.AutoSize = true;
            this.label_MinFreMH.ForeColor = System.Drawing.Color.White;
            this.label_MinFreMH.Location = new System.Drawing.Point(236, 104);
            this.label_MinFreMH.Name = "label_MinFreMH";
            this.label_MinFreMH.TabIndex = 10;
            this.label_MinFreMH.Text = "定位孔:";
            // 
            // numUD_MinFreMH
            // 
            this.numUD_MinFreMH.BackColor = RGBColors.color103;
            this.numUD_MinFreMH.DecimalPlaces = 2;
            this.numUD_MinFreMH.ForeColor = System.Drawing.Color.White;
            this.numUD_MinFreMH.Location = new System.Drawing.Point(310, 100);
            this.numUD_MinFreMH.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUD_MinFreMH.Name = "numUD_MinFreMH";
            this.numUD_MinFreMH.Size = new System.Drawing.Size(100, 24);
            this.numUD_MinFreMH.TabIndex = 11;
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.BackColor = RGBColors.color6;
            this.btn_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Confirm.ForeColor = System.Drawing.Color.White;
            this.btn_Confirm.Location = new System.Drawing.Point(270, 374);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(86, 32);
            this.btn_Confirm.TabIndex = 2;
            this.btn_Confirm.Text = "确定";
            this.btn_Confirm.UseVisualStyleBackColor = false;
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = RGBColors.color105;
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.btn_Cancel.Location = new System.Drawing.Point(376, 374);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(86, 32);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // PowerFreParamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = RGBColors.color101;
            this.ClientSize = new System.Drawing.Size(474, 418);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Confirm);
            this.Controls.Add(this.groupBox_MinFre);
            this.Controls.Add(this.groupBox_Ladder);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PowerFreParamForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "功率跟随";
            this.VisibleChanged += new System.EventHandler(this.PowerFreParamForm_VisibleChanged);
            this.groupBox_Ladder.ResumeLayout(false);
            this.groupBox_Ladder.PerformLayout();
            this.groupBox_MinFre.ResumeLayout(false);
            this.groupBox_MinFre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FirstPipeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FirstPowerM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_SecondPipeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_SecondPowerM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ThirdPipeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ThirdPowerM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FourthPipeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FourthPowerM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FifthPipeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FifthPowerM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MinFreMH)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_Ladder;
        private System.Windows.Forms.GroupBox groupBox_MinFre;
        private System.Windows.Forms.Label label_FirstPipeS;
        private System.Windows.Forms.NumericUpDown numUD_FirstPipeS;
        private System.Windows.Forms.Label label_FirstPowerM;
        private System.Windows.Forms.NumericUpDown numUD_FirstPowerM;
        private System.Windows.Forms.Label label_SecondPipeS;
        private System.Windows.Forms.NumericUpDown numUD_SecondPipeS;
        private System.Windows.Forms.Label label_SecondPowerM;
        private System.Windows.Forms.NumericUpDown numUD_SecondPowerM;
        private System.Windows.Forms.Label label_ThirdPipeS;
        private System.Windows.Forms.NumericUpDown numUD_ThirdPipeS;
        private System.Windows.Forms.Label label_ThirdPowerM;
        private System.Windows.Forms.NumericUpDown numUD_ThirdPowerM;
        private System.Windows.Forms.Label label_FourthPipeS;
        private System.Windows.Forms.NumericUpDown numUD_FourthPipeS;
        private System.Windows.Forms.Label label_FourthPowerM;
        private System.Windows.Forms.NumericUpDown numUD_FourthPowerM;
        private System.Windows.Forms.Label label_FifthPipeS;
        private System.Windows.Forms.NumericUpDown numUD_FifthPipeS;
        private System.Windows.Forms.Label label_FifthPowerM;
        private System.Windows.Forms.NumericUpDown numUD_FifthPowerM;
        private System.Windows.Forms.Label label_MinFreA;
        private System.Windows.Forms.NumericUpDown numUD_MinFreA;
        private System.Windows.Forms.Label label_MinFreB;
        private System.Windows.Forms.NumericUpDown numUD_MinFreB;
        private System.Windows.Forms.Label label_MinFreC;
        private System.Windows.Forms.NumericUpDown numUD_MinFreC;
        private System.Windows.Forms.Label label_MinFreD;
        private System.Windows.Forms.NumericUpDown numUD_MinFreD;
        private System.Windows.Forms.Label label_MinFreE;
        private System.Windows.Forms.NumericUpDown numUD_MinFreE;
        private System.Windows.Forms.Label label_MinFreMH;
        private System.Windows.Forms.NumericUpDown numUD_MinFreMH;
        private System.Windows.Forms.Button btn_Confirm;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
