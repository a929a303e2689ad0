namespace 极耳切割
{
    partial class TKForm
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
            this.components = new System.ComponentModel.Container();
            this.panel_Menu = new System.Windows.Forms.Panel();
            this.panel_Select = new System.Windows.Forms.Panel();
            this.button_SystemSetting = new System.Windows.Forms.Button();
            this.button_TabsParams = new System.Windows.Forms.Button();
            this.button_CutParams = new System.Windows.Forms.Button();
            this.button_MarkHoleParams = new System.Windows.Forms.Button();
            this.button_AltSettings = new System.Windows.Forms.Button();
            this.button_MesComm = new System.Windows.Forms.Button();
            this.button_Preview = new System.Windows.Forms.Button();
            this.button_ImportScheme = new System.Windows.Forms.Button();
            this.button_ExportScheme = new System.Windows.Forms.Button();
            this.button_About = new System.Windows.Forms.Button();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.lbl_Status1 = new System.Windows.Forms.Label();
            this.lbl_Status2 = new System.Windows.Forms.Label();
            this.rtbx_Message = new System.Windows.Forms.RichTextBox();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.timer_Message = new System.Windows.Forms.Timer(this.components);
            this.panel_Menu.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Menu
            // 
            this.panel_Menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(30)))), ((int)(((byte)(68)))));
            this.panel_Menu.Controls.Add(this.panel_Select);
            this.panel_Menu.Controls.Add(this.button_About);
            this.panel_Menu.Controls.Add(this.button_ExportScheme);
            this.panel_Menu.Controls.Add(this.button_ImportScheme);
            this.panel_Menu.Controls.Add(this.button_Preview);
            this.panel_Menu.Controls.Add(this.button_MesComm);
            this.panel_Menu.Controls.Add(this.button_AltSettings);
            this.panel_Menu.Controls.Add(this.button_MarkHoleParams);
            this.panel_Menu.Controls.Add(this.button_CutParams);
            this.panel_Menu.Controls.Add(this.button_TabsParams);
            this.panel_Menu.Controls.Add(this.button_SystemSetting);
            this.panel_Menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Menu.Name = "panel_Menu";
            this.panel_Menu.Size = new System.Drawing.Size(186, 760);
            // 
            // panel_Select
            // 
            this.panel_Select.Name = "panel_Select";
            this.panel_Select.Size = new System.Drawing.Size(6, 56);
            // 
            // button_SystemSetting
            // 
            this.button_SystemSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_SystemSetting.FlatAppearance.BorderSize = 0;
            this.button_SystemSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_SystemSetting.ForeColor = System.Drawing.Color.White;
            this.button_SystemSetting.Image = global::极耳切割.Properties.Resources.Home;
            this.button_SystemSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_SystemSetting.Name = "button_SystemSetting";
            this.button_SystemSetting.Size = new System.Drawing.Size(180, 56);
            this.button_SystemSetting.Text = "系统设置";
            this.button_SystemSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_SystemSetting.Click += new System.EventHandler(this.button_SystemSetting_Click);
            // 
            // button_TabsParams
            // 
            this.button_TabsParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_TabsParams.FlatAppearance.BorderSize = 0;
            this.button_TabsParams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_TabsParams.ForeColor = System.Drawing.Color.White;
            this.button_TabsParams.Image = global::极耳切割.Properties.Resources.MonitorMultiple;
            this.button_TabsParams.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_TabsParams.Name = "button_TabsParams";
            this.button_TabsParams.Size = new System.Drawing.Size(180, 56);
            this.button_TabsParams.Text = "极耳参数";
            this.button_TabsParams.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_TabsParams.Click += new System.EventHandler(this.button_TabsParams_Click);
            // 
            // button_CutParams
            // 
            this.button_CutParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_CutParams.FlatAppearance.BorderSize = 0;
            this.button_CutParams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_CutParams.ForeColor = System.Drawing.Color.White;
            this.button_CutParams.Image = global::极耳切割.Properties.Resources.Datas;
            this.button_CutParams.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_CutParams.Name = "button_CutParams";
            this.button_CutParams.Size = new System.Drawing.Size(180, 56);
            this.button_CutParams.Text = "切割参数";
            this.button_CutParams.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_CutParams.Click += new System.EventHandler(this.button_CutParams_Click);
            // 
            // button_MarkHoleParams
            // 
            this.button_MarkHoleParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_MarkHoleParams.FlatAppearance.BorderSize = 0;
            this.button_MarkHoleParams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_MarkHoleParams.ForeColor = System.Drawing.Color.White;
            this.button_MarkHoleParams.Image = global::极耳切割.Properties.Resources.Link;
            this.button_MarkHoleParams.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_MarkHoleParams.Name = "button_MarkHoleParams";
            this.button_MarkHoleParams.Size = new System.Drawing.Size(180, 56);
            this.button_MarkHoleParams.Text = "打孔参数";
            this.button_MarkHoleParams.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_MarkHoleParams.Click += new System.EventHandler(this.button_MarkHoleParams_Click);
            // 
            // button_AltSettings
            // 
            this.button_AltSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_AltSettings.FlatAppearance.BorderSize = 0;
            this.button_AltSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AltSettings.ForeColor = System.Drawing.Color.White;
            this.button_AltSettings.Image = global::极耳切割.Properties.Resources.Pokeball;
            this.button_AltSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_AltSettings.Name = "button_AltSettings";
            this.button_AltSettings.Size = new System.Drawing.Size(180, 56);
            this.button_AltSettings.Text = "其他设置";
            this.button_AltSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_AltSettings.Click += new System.EventHandler(this.button_AltSettings_Click);
            // 
            // button_MesComm
            // 
            this.button_MesComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_MesComm.FlatAppearance.BorderSize = 0;
            this.button_MesComm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_MesComm.ForeColor = System.Drawing.Color.White;
            this.button_MesComm.Image = global::极耳切割.Properties.Resources.MES;
            this.button_MesComm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_MesComm.Name = "button_MesComm";
            this.button_MesComm.Size = new System.Drawing.Size(180, 56);
            this.button_MesComm.Text = "通讯设置";
            this.button_MesComm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_MesComm.Click += new System.EventHandler(this.button_MesComm_Click);
            // 
            // button_Preview
            // 
            this.button_Preview.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_Preview.FlatAppearance.BorderSize = 0;
            this.button_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Preview.ForeColor = System.Drawing.Color.White;
            this.button_Preview.Image = global::极耳切割.Properties.Resources.预览;
            this.button_Preview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Size = new System.Drawing.Size(180, 56);
            this.button_Preview.Text = "轨迹预览";
            this.button_Preview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
            // 
            // button_ImportScheme
            // 
            this.button_ImportScheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_ImportScheme.FlatAppearance.BorderSize = 0;
            this.button_ImportScheme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ImportScheme.ForeColor = System.Drawing.Color.White;
            this.button_ImportScheme.Image = global::极耳切割.Properties.Resources.Import;
            this.button_ImportScheme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ImportScheme.Name = "button_ImportScheme";
            this.button_ImportScheme.Size = new System.Drawing.Size(180, 56);
            this.button_ImportScheme.Text = "导入方案";
            this.button_ImportScheme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ImportScheme.Click += new System.EventHandler(this.button_ImportScheme_Click);
            // 
            // button_ExportScheme
            // 
            this.button_ExportScheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_ExportScheme.FlatAppearance.BorderSize = 0;
            this.button_ExportScheme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ExportScheme.ForeColor = System.Drawing.Color.White;
            this.button_ExportScheme.Image = global::极耳切割.Properties.Resources.Export;
            this.button_ExportScheme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ExportScheme.Name = "button_ExportScheme";
            this.button_ExportScheme.Size = new System.Drawing.Size(180, 56);
            this.button_ExportScheme.Text = "导出方案";
            this.button_ExportScheme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ExportScheme.Click += new System.EventHandler(this.button_ExportScheme_Click);
            // 
            // button_About
            // 
            this.button_About.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_About.FlatAppearance.BorderSize = 0;
            this.button_About.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_About.ForeColor = System.Drawing.Color.White;
            this.button_About.Image = global::极耳切割.Properties.Resources.WD03;
            this.button_About.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_About.Name = "button_About";
            this.button_About.Size = new System.Drawing.Size(180, 56);
            this.button_About.Text = "关于";
            this.button_About.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_About.Click += new System.EventHandler(this.button_About_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(25)))), ((int)(((byte)(62)))));
            this.panel_Top.Controls.Add(this.btn_Start);
            this.panel_Top.Controls.Add(this.btn_Stop);
            this.panel_Top.Controls.Add(this.lbl_Status1);
            this.panel_Top.Controls.Add(this.lbl_Status2);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1014, 56);
            // 
            // btn_Start
            // 
            this.btn_Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(181)))), ((int)(((byte)(109)))));
            this.btn_Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Start.ForeColor = System.Drawing.Color.White;
            this.btn_Start.Location = new System.Drawing.Point(12, 10);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(90, 36);
            this.btn_Start.Text = "启动";
            this.btn_Start.UseVisualStyleBackColor = false;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(88)))), ((int)(((byte)(155)))));
            this.btn_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Stop.ForeColor = System.Drawing.Color.White;
            this.btn_Stop.Location = new System.Drawing.Point(112, 10);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(90, 36);
            this.btn_Stop.Text = "停止";
            this.btn_Stop.UseVisualStyleBackColor = false;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // lbl_Status1
            // 
            this.lbl_Status1.AutoSize = true;
            this.lbl_Status1.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl_Status1.ForeColor = System.Drawing.Color.Red;
            this.lbl_Status1.Location = new System.Drawing.Point(240, 19);
            this.lbl_Status1.Name = "lbl_Status1";
            this.lbl_Status1.Text = "激光1：未加工";
            // 
            // lbl_Status2
            // 
            this.lbl_Status2.AutoSize = true;
            this.lbl_Status2.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl_Status2.ForeColor = System.Drawing.Color.Red;
            this.lbl_Status2.Location = new System.Drawing.Point(520, 19);
            this.lbl_Status2.Name = "lbl_Status2";
            this.lbl_Status2.Text = "激光2：未加工";
            // 
            // rtbx_Message
            // 
            this.rtbx_Message.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(50)))), ((int)(((byte)(56)))));
            this.rtbx_Message.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtbx_Message.ForeColor = System.Drawing.Color.White;
            this.rtbx_Message.Name = "rtbx_Message";
            this.rtbx_Message.ReadOnly = true;
            this.rtbx_Message.Size = new System.Drawing.Size(1014, 140);
            this.rtbx_Message.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.AutoScroll = true;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            // 
            // timer_Message
            // 
            this.timer_Message.Interval = 200;
            this.timer_Message.Tick += new System.EventHandler(this.timer_Message_Tick);
            // 
            // TKForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(33)))), ((int)(((byte)(74)))));
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.rtbx_Message);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.panel_Menu);
            this.Name = "TKForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "极耳切割";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TKForm_FormClosing);
            this.panel_Menu.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_Menu;
        private System.Windows.Forms.Panel panel_Select;
        private System.Windows.Forms.Button button_SystemSetting;
        private System.Windows.Forms.Button button_TabsParams;
        private System.Windows.Forms.Button button_CutParams;
        private System.Windows.Forms.Button button_MarkHoleParams;
        private System.Windows.Forms.Button button_AltSettings;
        private System.Windows.Forms.Button button_MesComm;
        private System.Windows.Forms.Button button_Preview;
        private System.Windows.Forms.Button button_ImportScheme;
        private System.Windows.Forms.Button button_ExportScheme;
        private System.Windows.Forms.Button button_About;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Stop;
        private System.Windows.Forms.Label lbl_Status1;
        private System.Windows.Forms.Label lbl_Status2;
        private System.Windows.Forms.RichTextBox rtbx_Message;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Timer timer_Message;
    }
}
