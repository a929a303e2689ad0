namespace 极耳切割
{
    partial class UserControl_MarkHoleSetting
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
            this.numUD_FrontDis = new System.Windows.Forms.NumericUpDown();
            this.label145 = new System.Windows.Forms.Label();
            this.cbx_MHType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chBox_MarkHoleEn = new System.Windows.Forms.CheckBox();
            this.cbx_MHSetion = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numUD_MHDepth = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numUD_Diameter = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numUD_ArcRadius = new System.Windows.Forms.NumericUpDown();
            this.btn_Confirm = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cbx_MHLocation = new System.Windows.Forms.ComboBox();
            this.numUD_JiErDis = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.picBox_JiErSize = new System.Windows.Forms.PictureBox();
            this.chBox_WasteCutEnable = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FrontDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MHDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Diameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ArcRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_JiErDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_JiErSize)).BeginInit();
            this.SuspendLayout();
            // 
            // numUD_FrontDis
            // 
            this.numUD_FrontDis.DecimalPlaces = 4;
            this.numUD_FrontDis.Location = new System.Drawing.Point(212, 456);
            this.numUD_FrontDis.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numUD_FrontDis.Name = "numUD_FrontDis";
            this.numUD_FrontDis.Size = new System.Drawing.Size(110, 23);
            this.numUD_FrontDis.TabIndex = 142;
            this.numUD_FrontDis.ValueChanged += new System.EventHandler(this.numUD_FrontDis_ValueChanged);
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(46, 461);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(126, 14);
            this.label145.TabIndex = 141;
            this.label145.Text = "极耳前距离    l：";
            // 
            // cbx_MHType
            // 
            this.cbx_MHType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_MHType.FormattingEnabled = true;
            this.cbx_MHType.Items.AddRange(new object[] {
            "定位孔",
            "缺角极耳右",
            "缺角极耳左"});
            this.cbx_MHType.Location = new System.Drawing.Point(212, 346);
            this.cbx_MHType.Name = "cbx_MHType";
            this.cbx_MHType.Size = new System.Drawing.Size(110, 22);
            this.cbx_MHType.TabIndex = 140;
            this.cbx_MHType.SelectedIndexChanged += new System.EventHandler(this.cbx_MHType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 350);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 14);
            this.label2.TabIndex = 139;
            this.label2.Text = "定位孔类型:";
            // 
            // chBox_MarkHoleEn
            // 
            this.chBox_MarkHoleEn.AutoSize = true;
            this.chBox_MarkHoleEn.Location = new System.Drawing.Point(49, 312);
            this.chBox_MarkHoleEn.Name = "chBox_MarkHoleEn";
            this.chBox_MarkHoleEn.Size = new System.Drawing.Size(96, 18);
            this.chBox_MarkHoleEn.TabIndex = 143;
            this.chBox_MarkHoleEn.Text = "使用定位孔";
            this.chBox_MarkHoleEn.UseVisualStyleBackColor = true;
            this.chBox_MarkHoleEn.CheckedChanged += new System.EventHandler(this.chBox_MarkHoleEn_CheckedChanged);
            // 
            // cbx_MHSetion
            // 
            this.cbx_MHSetion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_MHSetion.FormattingEnabled = true;
            this.cbx_MHSetion.Location = new System.Drawing.Point(212, 420);
            this.cbx_MHSetion.Name = "cbx_MHSetion";
            this.cbx_MHSetion.Size = new System.Drawing.Size(110, 22);
            this.cbx_MHSetion.TabIndex = 145;
            this.cbx_MHSetion.SelectedIndexChanged += new System.EventHandler(this.cbx_MHSetion_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 424);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 14);
            this.label1.TabIndex = 144;
            this.label1.Text = "定位孔所在段数:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 535);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 14);
            this.label3.TabIndex = 141;
            this.label3.Text = "定位孔深度    H：";
            // 
            // numUD_MHDepth
            // 
            this.numUD_MHDepth.DecimalPlaces = 4;
            this.numUD_MHDepth.Location = new System.Drawing.Point(212, 530);
            this.numUD_MHDepth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numUD_MHDepth.Name = "numUD_MHDepth";
            this.numUD_MHDepth.Size = new System.Drawing.Size(110, 23);
            this.numUD_MHDepth.TabIndex = 142;
            this.numUD_MHDepth.ValueChanged += new System.EventHandler(this.numUD_MHDepth_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 572);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 14);
            this.label4.TabIndex = 141;
            this.label4.Text = "底部圆弧直径  D：";
            // 
            // numUD_Diameter
            // 
            this.numUD_Diameter.DecimalPlaces = 4;
            this.numUD_Diameter.Location = new System.Drawing.Point(212, 567);
            this.numUD_Diameter.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numUD_Diameter.Name = "numUD_Diameter";
            this.numUD_Diameter.Size = new System.Drawing.Size(110, 23);
            this.numUD_Diameter.TabIndex = 142;
            this.numUD_Diameter.ValueChanged += new System.EventHandler(this.numUD_Diameter_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 609);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 14);
            this.label5.TabIndex = 141;
            this.label5.Text = "拐角圆弧半径  R：";
            // 
            // numUD_ArcRadius
            // 
            this.numUD_ArcRadius.DecimalPlaces = 4;
            this.numUD_ArcRadius.Location = new System.Drawing.Point(212, 604);
            this.numUD_ArcRadius.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numUD_ArcRadius.Name = "numUD_ArcRadius";
            this.numUD_ArcRadius.Size = new System.Drawing.Size(110, 23);
            this.numUD_ArcRadius.TabIndex = 142;
            this.numUD_ArcRadius.ValueChanged += new System.EventHandler(this.numUD_ArcRadius_ValueChanged);
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Location = new System.Drawing.Point(891, 668);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(86, 32);
            this.btn_Confirm.TabIndex = 146;
            this.btn_Confirm.Text = "确认";
            this.btn_Confirm.UseVisualStyleBackColor = true;
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(46, 387);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 14);
            this.label6.TabIndex = 144;
            this.label6.Text = "定位孔位置:";
            // 
            // cbx_MHLocation
            // 
            this.cbx_MHLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_MHLocation.FormattingEnabled = true;
            this.cbx_MHLocation.Items.AddRange(new object[] {
            "极耳前",
            "极耳中"});
            this.cbx_MHLocation.Location = new System.Drawing.Point(212, 383);
            this.cbx_MHLocation.Name = "cbx_MHLocation";
            this.cbx_MHLocation.Size = new System.Drawing.Size(110, 22);
            this.cbx_MHLocation.TabIndex = 145;
            this.cbx_MHLocation.SelectedIndexChanged += new System.EventHandler(this.cbx_MHLocation_SelectedIndexChanged);
            // 
            // numUD_JiErDis
            // 
            this.numUD_JiErDis.DecimalPlaces = 4;
            this.numUD_JiErDis.Location = new System.Drawing.Point(212, 493);
            this.numUD_JiErDis.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numUD_JiErDis.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numUD_JiErDis.Name = "numUD_JiErDis";
            this.numUD_JiErDis.Size = new System.Drawing.Size(110, 23);
            this.numUD_JiErDis.TabIndex = 149;
            this.numUD_JiErDis.ValueChanged += new System.EventHandler(this.numUD_JiErDis_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(46, 498);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(126, 14);
            this.label7.TabIndex = 148;
            this.label7.Text = "极耳间距      L：";
            // 
            // picBox_JiErSize
            // 
            this.picBox_JiErSize.BackgroundImage = global::极耳切割.Properties.Resources.定位孔_极耳中_;
            this.picBox_JiErSize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBox_JiErSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBox_JiErSize.Location = new System.Drawing.Point(3, 3);
            this.picBox_JiErSize.Name = "picBox_JiErSize";
            this.picBox_JiErSize.Size = new System.Drawing.Size(974, 276);
            this.picBox_JiErSize.TabIndex = 133;
            this.picBox_JiErSize.TabStop = false;
            // 
            // chBox_WasteCutEnable
            // 
            this.chBox_WasteCutEnable.AutoSize = true;
            this.chBox_WasteCutEnable.Location = new System.Drawing.Point(526, 312);
            this.chBox_WasteCutEnable.Name = "chBox_WasteCutEnable";
            this.chBox_WasteCutEnable.Size = new System.Drawing.Size(82, 18);
            this.chBox_WasteCutEnable.TabIndex = 160;
            this.chBox_WasteCutEnable.Text = "废料裁断";
            this.chBox_WasteCutEnable.UseVisualStyleBackColor = true;
            // 
            // UserControl_MarkHoleSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chBox_WasteCutEnable);
            this.Controls.Add(this.numUD_JiErDis);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btn_Confirm);
            this.Controls.Add(this.cbx_MHLocation);
            this.Controls.Add(this.cbx_MHSetion);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chBox_MarkHoleEn);
            this.Controls.Add(this.numUD_ArcRadius);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numUD_Diameter);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numUD_MHDepth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numUD_FrontDis);
            this.Controls.Add(this.label145);
            this.Controls.Add(this.cbx_MHType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.picBox_JiErSize);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UserControl_MarkHoleSetting";
            this.Size = new System.Drawing.Size(980, 703);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FrontDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MHDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Diameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ArcRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_JiErDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_JiErSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picBox_JiErSize;
        private System.Windows.Forms.NumericUpDown numUD_FrontDis;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.ComboBox cbx_MHType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chBox_MarkHoleEn;
        private System.Windows.Forms.ComboBox cbx_MHSetion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numUD_MHDepth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numUD_Diameter;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numUD_ArcRadius;
        private System.Windows.Forms.Button btn_Confirm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbx_MHLocation;
        private System.Windows.Forms.NumericUpDown numUD_JiErDis;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chBox_WasteCutEnable;
    }
}
