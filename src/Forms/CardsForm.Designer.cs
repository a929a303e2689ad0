namespace 极耳切割.Forms
{
    partial class CardsForm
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
            this.tableLayout_Cards = new System.Windows.Forms.TableLayoutPanel();
            this.label_Card1 = new System.Windows.Forms.Label();
            this.label_Card2 = new System.Windows.Forms.Label();
            this.tableLayout_Cards.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayout_Cards
            // 
            this.tableLayout_Cards.AutoScroll = true;
            this.tableLayout_Cards.ColumnCount = 2;
            this.tableLayout_Cards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayout_Cards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayout_Cards.Controls.Add(this.label_Card1, 0, 0);
            this.tableLayout_Cards.Controls.Add(this.label_Card2, 1, 0);
            this.tableLayout_Cards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout_Cards.Name = "tableLayout_Cards";
            this.tableLayout_Cards.RowCount = 2;
            this.tableLayout_Cards.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout_Cards.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            // 
            // label_Card1
            // 
            this.label_Card1.AutoSize = true;
            this.label_Card1.ForeColor = System.Drawing.Color.White;
            this.label_Card1.Name = "label_Card1";
            this.label_Card1.Text = "激光1";
            // 
            // label_Card2
            // 
            this.label_Card2.AutoSize = true;
            this.label_Card2.ForeColor = System.Drawing.Color.White;
            this.label_Card2.Name = "label_Card2";
            this.label_Card2.Text = "激光2";
            // 
            // CardsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(33)))), ((int)(((byte)(74)))));
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.tableLayout_Cards);
            this.Name = "CardsForm";
            this.tableLayout_Cards.ResumeLayout(false);
            this.tableLayout_Cards.PerformLayout();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.TableLayoutPanel tableLayout_Cards;
        private System.Windows.Forms.Label label_Card1;
        private System.Windows.Forms.Label label_Card2;
    }
}
