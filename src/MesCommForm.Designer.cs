namespace 极耳切割
{
    partial class MesCommForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.userControl_MesComm1 = new 极耳切割.UserControl_MesComm();
            this.SuspendLayout();
            // 
            // userControl_MesComm1
            // 
            this.userControl_MesComm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_MesComm1.Location = new System.Drawing.Point(0, 0);
            this.userControl_MesComm1.Name = "userControl_MesComm1";
            this.userControl_MesComm1.Size = new System.Drawing.Size(980, 703);
            this.userControl_MesComm1.TabIndex = 0;
            // 
            // MesCommForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 703);
            this.Controls.Add(this.userControl_MesComm1);
            this.Name = "MesCommForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MES通讯";
            this.ResumeLayout(false);

        }

        #endregion

        public UserControl_MesComm userControl_MesComm1;
    }
}
