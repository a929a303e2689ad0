namespace 极耳切割
{
    partial class UserControl_TrackPreview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_TrackPreview));
            this.btn_Right = new System.Windows.Forms.Button();
            this.btn_Left = new System.Windows.Forms.Button();
            this.btn_Down = new System.Windows.Forms.Button();
            this.btn_Up = new System.Windows.Forms.Button();
            this.btn_RedLightPre = new System.Windows.Forms.Button();
            this.label_Preview = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label_LaserNum = new System.Windows.Forms.Label();
            this.numUD_Step = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.tbx_OffsetX = new System.Windows.Forms.TextBox();
            this.tbx_OffsetY = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.picBox_Preview = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Preview)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Right
            // 
            this.btn_Right.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Right.Location = new System.Drawing.Point(230, 179);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new System.Drawing.Size(27, 29);
            this.btn_Right.TabIndex = 67;
            this.btn_Right.Text = "→";
            this.btn_Right.UseVisualStyleBackColor = true;
            this.btn_Right.Click += new System.EventHandler(this.btn_Right_Click);
            // 
            // btn_Left
            // 
            this.btn_Left.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Left.Location = new System.Drawing.Point(5, 179);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new System.Drawing.Size(27, 29);
            this.btn_Left.TabIndex = 66;
            this.btn_Left.Text = "←";
            this.btn_Left.UseVisualStyleBackColor = true;
            this.btn_Left.Click += new System.EventHandler(this.btn_Left_Click);
            // 
            // btn_Down
            // 
            this.btn_Down.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Down.Location = new System.Drawing.Point(118, 316);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(27, 29);
            this.btn_Down.TabIndex = 69;
            this.btn_Down.Text = "↓";
            this.btn_Down.UseVisualStyleBackColor = true;
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Up.Location = new System.Drawing.Point(118, 44);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(27, 29);
            this.btn_Up.TabIndex = 68;
            this.btn_Up.Text = "↑";
            this.btn_Up.UseVisualStyleBackColor = true;
            this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
            // 
            // btn_RedLightPre
            // 
            this.btn_RedLightPre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_RedLightPre.Location = new System.Drawing.Point(281, 316);
            this.btn_RedLightPre.Name = "btn_RedLightPre";
            this.btn_RedLightPre.Size = new System.Drawing.Size(95, 30);
            this.btn_RedLightPre.TabIndex = 63;
            this.btn_RedLightPre.Text = "红光预览On";
            this.btn_RedLightPre.UseVisualStyleBackColor = true;
            this.btn_RedLightPre.Click += new System.EventHandler(this.btn_RedLightPre_Click);
            // 
            // label_Preview
            // 
            this.label_Preview.AutoSize = true;
            this.label_Preview.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Preview.Location = new System.Drawing.Point(85, 17);
            this.label_Preview.Name = "label_Preview";
            this.label_Preview.Size = new System.Drawing.Size(140, 14);
            this.label_Preview.TabIndex = 58;
            this.label_Preview.Text = "H = 29 mm, M = 35mm";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label98.Location = new System.Drawing.Point(263, 118);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(49, 14);
            this.label98.TabIndex = 60;
            this.label98.Text = "Y偏移:";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label96.Location = new System.Drawing.Point(263, 84);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(49, 14);
            this.label96.TabIndex = 59;
            this.label96.Text = "X偏移:";
            // 
            // label_LaserNum
            // 
            this.label_LaserNum.AutoSize = true;
            this.label_LaserNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LaserNum.Location = new System.Drawing.Point(30, 17);
            this.label_LaserNum.Name = "label_LaserNum";
            this.label_LaserNum.Size = new System.Drawing.Size(49, 14);
            this.label_LaserNum.TabIndex = 61;
            this.label_LaserNum.Text = "激光1:";
            // 
            // numUD_Step
            // 
            this.numUD_Step.DecimalPlaces = 1;
            this.numUD_Step.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numUD_Step.Location = new System.Drawing.Point(316, 45);
            this.numUD_Step.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_Step.Name = "numUD_Step";
            this.numUD_Step.Size = new System.Drawing.Size(60, 23);
            this.numUD_Step.TabIndex = 64;
            this.numUD_Step.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_Step.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_Step.ValueChanged += new System.EventHandler(this.numUD_Step_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(263, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 60;
            this.label1.Text = "步进:";
            // 
            // tbx_OffsetX
            // 
            this.tbx_OffsetX.Enabled = false;
            this.tbx_OffsetX.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_OffsetX.Location = new System.Drawing.Point(316, 79);
            this.tbx_OffsetX.Name = "tbx_OffsetX";
            this.tbx_OffsetX.Size = new System.Drawing.Size(60, 23);
            this.tbx_OffsetX.TabIndex = 70;
            // 
            // tbx_OffsetY
            // 
            this.tbx_OffsetY.Enabled = false;
            this.tbx_OffsetY.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_OffsetY.Location = new System.Drawing.Point(316, 114);
            this.tbx_OffsetY.Name = "tbx_OffsetY";
            this.tbx_OffsetY.Size = new System.Drawing.Size(60, 23);
            this.tbx_OffsetY.TabIndex = 70;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(380, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 59;
            this.label2.Text = "mm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(380, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 14);
            this.label3.TabIndex = 59;
            this.label3.Text = "mm";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(380, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 59;
            this.label4.Text = "mm";
            // 
            // picBox_Preview
            // 
            this.picBox_Preview.BackColor = System.Drawing.Color.White;
            this.picBox_Preview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBox_Preview.BackgroundImage")));
            this.picBox_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBox_Preview.Location = new System.Drawing.Point(5, 43);
            this.picBox_Preview.Name = "picBox_Preview";
            this.picBox_Preview.Size = new System.Drawing.Size(252, 303);
            this.picBox_Preview.TabIndex = 62;
            this.picBox_Preview.TabStop = false;
            this.picBox_Preview.Paint += new System.Windows.Forms.PaintEventHandler(this.picBox_Preview_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(272, 251);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 76;
            this.label7.Text = "极耳";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(272, 207);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 16);
            this.label6.TabIndex = 75;
            this.label6.Text = "切出";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(272, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 74;
            this.label5.Text = "切入";
            // 
            // UserControl_TrackPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbx_OffsetY);
            this.Controls.Add(this.tbx_OffsetX);
            this.Controls.Add(this.btn_Right);
            this.Controls.Add(this.btn_Left);
            this.Controls.Add(this.btn_Down);
            this.Controls.Add(this.btn_Up);
            this.Controls.Add(this.btn_RedLightPre);
            this.Controls.Add(this.picBox_Preview);
            this.Controls.Add(this.label_Preview);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label98);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label96);
            this.Controls.Add(this.numUD_Step);
            this.Controls.Add(this.label_LaserNum);
            this.Name = "UserControl_TrackPreview";
            this.Size = new System.Drawing.Size(400, 366);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Preview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_Right;
        private System.Windows.Forms.Button btn_Left;
        private System.Windows.Forms.Button btn_Down;
        private System.Windows.Forms.Button btn_Up;
        private System.Windows.Forms.Button btn_RedLightPre;
        private System.Windows.Forms.PictureBox picBox_Preview;
        private System.Windows.Forms.Label label_Preview;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label_LaserNum;
        private System.Windows.Forms.NumericUpDown numUD_Step;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbx_OffsetX;
        private System.Windows.Forms.TextBox tbx_OffsetY;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
    }
}
