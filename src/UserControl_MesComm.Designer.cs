namespace 极耳切割
{
    partial class UserControl_MesComm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.tbx_IP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbx_Port = new System.Windows.Forms.TextBox();
            this.btn_Start = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rtbx_ConnMsg = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numUD_RegValue = new System.Windows.Forms.NumericUpDown();
            this.numUD_CoilValue = new System.Windows.Forms.NumericUpDown();
            this.numUD_RegAddr = new System.Windows.Forms.NumericUpDown();
            this.numUD_CoilAddr = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_Write = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rtbx_ConnLaserMsg = new System.Windows.Forms.RichTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbx_CommandByte = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_Stop2 = new System.Windows.Forms.Button();
            this.tbx_LaserIP = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbx_LaserPort = new System.Windows.Forms.TextBox();
            this.btn_Laser2Comm = new System.Windows.Forms.Button();
            this.btn_Laser1Comm = new System.Windows.Forms.Button();
            this.btn_LaserConnStart = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RegValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CoilValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RegAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CoilAddr)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btn_Stop);
            this.groupBox1.Controls.Add(this.tbx_IP);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbx_Port);
            this.groupBox1.Controls.Add(this.btn_Start);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 135);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "通讯设置";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "IP：";
            // 
            // btn_Stop
            // 
            this.btn_Stop.Location = new System.Drawing.Point(209, 83);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(98, 37);
            this.btn_Stop.TabIndex = 142;
            this.btn_Stop.Text = "停止";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // tbx_IP
            // 
            this.tbx_IP.Location = new System.Drawing.Point(64, 35);
            this.tbx_IP.Name = "tbx_IP";
            this.tbx_IP.Size = new System.Drawing.Size(100, 21);
            this.tbx_IP.TabIndex = 5;
            this.tbx_IP.Text = "127.0.0.1";
            this.tbx_IP.TextChanged += new System.EventHandler(this.tbx_IP_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(198, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Port：";
            // 
            // tbx_Port
            // 
            this.tbx_Port.Location = new System.Drawing.Point(245, 35);
            this.tbx_Port.Name = "tbx_Port";
            this.tbx_Port.Size = new System.Drawing.Size(64, 21);
            this.tbx_Port.TabIndex = 5;
            this.tbx_Port.Text = "5000";
            this.tbx_Port.TextChanged += new System.EventHandler(this.tbx_Port_TextChanged);
            // 
            // btn_Start
            // 
            this.btn_Start.Location = new System.Drawing.Point(43, 83);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(98, 37);
            this.btn_Start.TabIndex = 142;
            this.btn_Start.Text = "启动";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rtbx_ConnMsg);
            this.groupBox2.Location = new System.Drawing.Point(356, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(621, 385);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "通讯记录";
            // 
            // rtbx_ConnMsg
            // 
            this.rtbx_ConnMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbx_ConnMsg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbx_ConnMsg.Location = new System.Drawing.Point(3, 17);
            this.rtbx_ConnMsg.Name = "rtbx_ConnMsg";
            this.rtbx_ConnMsg.ReadOnly = true;
            this.rtbx_ConnMsg.Size = new System.Drawing.Size(615, 365);
            this.rtbx_ConnMsg.TabIndex = 0;
            this.rtbx_ConnMsg.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numUD_RegValue);
            this.groupBox3.Controls.Add(this.numUD_CoilValue);
            this.groupBox3.Controls.Add(this.numUD_RegAddr);
            this.groupBox3.Controls.Add(this.numUD_CoilAddr);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.btn_Write);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(3, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(347, 244);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "通讯测试";
            // 
            // numUD_RegValue
            // 
            this.numUD_RegValue.DecimalPlaces = 2;
            this.numUD_RegValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_RegValue.Location = new System.Drawing.Point(215, 110);
            this.numUD_RegValue.Name = "numUD_RegValue";
            this.numUD_RegValue.Size = new System.Drawing.Size(80, 21);
            this.numUD_RegValue.TabIndex = 1;
            // 
            // numUD_CoilValue
            // 
            this.numUD_CoilValue.DecimalPlaces = 2;
            this.numUD_CoilValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUD_CoilValue.Location = new System.Drawing.Point(215, 63);
            this.numUD_CoilValue.Name = "numUD_CoilValue";
            this.numUD_CoilValue.Size = new System.Drawing.Size(80, 21);
            this.numUD_CoilValue.TabIndex = 1;
            // 
            // numUD_RegAddr
            // 
            this.numUD_RegAddr.Location = new System.Drawing.Point(84, 110);
            this.numUD_RegAddr.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUD_RegAddr.Name = "numUD_RegAddr";
            this.numUD_RegAddr.Size = new System.Drawing.Size(80, 21);
            this.numUD_RegAddr.TabIndex = 1;
            // 
            // numUD_CoilAddr
            // 
            this.numUD_CoilAddr.Location = new System.Drawing.Point(84, 63);
            this.numUD_CoilAddr.Name = "numUD_CoilAddr";
            this.numUD_CoilAddr.Size = new System.Drawing.Size(80, 21);
            this.numUD_CoilAddr.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(243, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "值";
            // 
            // btn_Write
            // 
            this.btn_Write.Location = new System.Drawing.Point(132, 167);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(98, 37);
            this.btn_Write.TabIndex = 142;
            this.btn_Write.Text = "写入";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(105, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "地址";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "寄存器：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "线圈：";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rtbx_ConnLaserMsg);
            this.groupBox5.Location = new System.Drawing.Point(359, 394);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(615, 306);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "通讯记录";
            // 
            // rtbx_ConnLaserMsg
            // 
            this.rtbx_ConnLaserMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbx_ConnLaserMsg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbx_ConnLaserMsg.Location = new System.Drawing.Point(3, 17);
            this.rtbx_ConnLaserMsg.Name = "rtbx_ConnLaserMsg";
            this.rtbx_ConnLaserMsg.ReadOnly = true;
            this.rtbx_ConnLaserMsg.Size = new System.Drawing.Size(609, 286);
            this.rtbx_ConnLaserMsg.TabIndex = 0;
            this.rtbx_ConnLaserMsg.Text = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.tbx_CommandByte);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.btn_Stop2);
            this.groupBox4.Controls.Add(this.tbx_LaserIP);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.tbx_LaserPort);
            this.groupBox4.Controls.Add(this.btn_Laser2Comm);
            this.groupBox4.Controls.Add(this.btn_Laser1Comm);
            this.groupBox4.Controls.Add(this.btn_LaserConnStart);
            this.groupBox4.Location = new System.Drawing.Point(3, 394);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(347, 303);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "激光通讯设置";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 149);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 143;
            this.label9.Text = "指令：";
            this.label9.Visible = false;
            // 
            // tbx_CommandByte
            // 
            this.tbx_CommandByte.Location = new System.Drawing.Point(64, 144);
            this.tbx_CommandByte.Name = "tbx_CommandByte";
            this.tbx_CommandByte.Size = new System.Drawing.Size(243, 21);
            this.tbx_CommandByte.TabIndex = 144;
            this.tbx_CommandByte.Text = "1B 02 09 54 87";
            this.tbx_CommandByte.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "IP：";
            // 
            // btn_Stop2
            // 
            this.btn_Stop2.Location = new System.Drawing.Point(209, 83);
            this.btn_Stop2.Name = "btn_Stop2";
            this.btn_Stop2.Size = new System.Drawing.Size(98, 37);
            this.btn_Stop2.TabIndex = 142;
            this.btn_Stop2.Text = "停止";
            this.btn_Stop2.UseVisualStyleBackColor = true;
            this.btn_Stop2.Click += new System.EventHandler(this.btn_Stop2_Click);
            // 
            // tbx_LaserIP
            // 
            this.tbx_LaserIP.Location = new System.Drawing.Point(64, 35);
            this.tbx_LaserIP.Name = "tbx_LaserIP";
            this.tbx_LaserIP.Size = new System.Drawing.Size(100, 21);
            this.tbx_LaserIP.TabIndex = 5;
            this.tbx_LaserIP.Text = "169.254.7.1";
            this.tbx_LaserIP.TextChanged += new System.EventHandler(this.tbx_LaserIP_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(198, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "Port：";
            // 
            // tbx_LaserPort
            // 
            this.tbx_LaserPort.Location = new System.Drawing.Point(245, 35);
            this.tbx_LaserPort.Name = "tbx_LaserPort";
            this.tbx_LaserPort.Size = new System.Drawing.Size(64, 21);
            this.tbx_LaserPort.TabIndex = 5;
            this.tbx_LaserPort.Text = "58174";
            this.tbx_LaserPort.TextChanged += new System.EventHandler(this.tbx_LaserPort_TextChanged);
            // 
            // btn_Laser2Comm
            // 
            this.btn_Laser2Comm.Location = new System.Drawing.Point(209, 183);
            this.btn_Laser2Comm.Name = "btn_Laser2Comm";
            this.btn_Laser2Comm.Size = new System.Drawing.Size(98, 37);
            this.btn_Laser2Comm.TabIndex = 142;
            this.btn_Laser2Comm.Text = "激光2通讯";
            this.btn_Laser2Comm.UseVisualStyleBackColor = true;
            this.btn_Laser2Comm.Click += new System.EventHandler(this.btn_Laser2Comm_Click);
            // 
            // btn_Laser1Comm
            // 
            this.btn_Laser1Comm.Location = new System.Drawing.Point(43, 183);
            this.btn_Laser1Comm.Name = "btn_Laser1Comm";
            this.btn_Laser1Comm.Size = new System.Drawing.Size(98, 37);
            this.btn_Laser1Comm.TabIndex = 142;
            this.btn_Laser1Comm.Text = "激光1通讯";
            this.btn_Laser1Comm.UseVisualStyleBackColor = true;
            this.btn_Laser1Comm.Click += new System.EventHandler(this.btn_Laser1Comm_Click);
            // 
            // btn_LaserConnStart
            // 
            this.btn_LaserConnStart.Location = new System.Drawing.Point(43, 83);
            this.btn_LaserConnStart.Name = "btn_LaserConnStart";
            this.btn_LaserConnStart.Size = new System.Drawing.Size(98, 37);
            this.btn_LaserConnStart.TabIndex = 142;
            this.btn_LaserConnStart.Text = "启动";
            this.btn_LaserConnStart.UseVisualStyleBackColor = true;
            this.btn_LaserConnStart.Click += new System.EventHandler(this.btn_LaserConnStart_Click);
            // 
            // UserControl_MesComm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UserControl_MesComm";
            this.Size = new System.Drawing.Size(980, 703);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RegValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CoilValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RegAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CoilAddr)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbx_IP;
        private System.Windows.Forms.TextBox tbx_Port;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.RichTextBox rtbx_ConnMsg;
        private System.Windows.Forms.Button btn_Stop;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numUD_CoilValue;
        private System.Windows.Forms.NumericUpDown numUD_CoilAddr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numUD_RegValue;
        private System.Windows.Forms.NumericUpDown numUD_RegAddr;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_Write;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RichTextBox rtbx_ConnLaserMsg;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbx_CommandByte;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_Stop2;
        private System.Windows.Forms.TextBox tbx_LaserIP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbx_LaserPort;
        private System.Windows.Forms.Button btn_Laser2Comm;
        private System.Windows.Forms.Button btn_Laser1Comm;
        private System.Windows.Forms.Button btn_LaserConnStart;
    }
}
