namespace 极耳切割
{
    partial class AdvancedSettingForm1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void AdvancedSettingForm1_Shown(object sender, System.EventArgs e)
        {

        }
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSettingForm1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.userControl_LensCalSetting1 = new 极耳切割.UserControl_LensCalSetting();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.userControl_IOSetting1 = new 极耳切割.UserControl_IOSetting();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1002, 424);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.userControl_LensCalSetting1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(994, 398);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "镜头校正";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // userControl_LensCalSetting1
            // 
            this.userControl_LensCalSetting1.Location = new System.Drawing.Point(11, 6);
            this.userControl_LensCalSetting1.Name = "userControl_LensCalSetting1";
            this.userControl_LensCalSetting1.Size = new System.Drawing.Size(972, 386);
            this.userControl_LensCalSetting1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.userControl_IOSetting1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(994, 398);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "IO设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // userControl_IOSetting1
            // 
            this.userControl_IOSetting1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.userControl_IOSetting1.Location = new System.Drawing.Point(11, 6);
            this.userControl_IOSetting1.Name = "userControl_IOSetting1";
            this.userControl_IOSetting1.Size = new System.Drawing.Size(982, 394);
            this.userControl_IOSetting1.TabIndex = 0;
            // 
            // AdvancedSettingForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 424);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AdvancedSettingForm1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "高级设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AdvancedSettingForm1_FormClosed);
            this.Shown += new System.EventHandler(this.AdvancedSettingForm1_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private UserControl_LensCalSetting userControl_LensCalSetting1;
        private UserControl_IOSetting userControl_IOSetting1;
    }
}
