using System.Drawing;
using System.Windows.Forms;

namespace LandeNia
{
    partial class headerUserControl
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
            this.headerTableLayoutPanel = new TableLayoutPanel();
            this.lblDate = new Label();
            this.lblTime = new Label();
            this.lblTimeLimit = new Label();
            this.lblSubject = new Label();
            this.lblDemoOnly = new Label();
            this.headerTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerTableLayoutPanel
            // 
            this.headerTableLayoutPanel.AutoSize = true;
            this.headerTableLayoutPanel.ColumnCount = 3;
            this.headerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.headerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.headerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.headerTableLayoutPanel.Controls.Add(this.lblDate, 0, 0);
            this.headerTableLayoutPanel.Controls.Add(this.lblTime, 2, 0);
            this.headerTableLayoutPanel.Controls.Add(this.lblTimeLimit, 0, 1);
            this.headerTableLayoutPanel.Controls.Add(this.lblSubject, 1, 0);
            this.headerTableLayoutPanel.Controls.Add(this.lblDemoOnly, 2, 1);
            this.headerTableLayoutPanel.Dock = DockStyle.Fill;
            this.headerTableLayoutPanel.Location = new Point(0, 0);
            this.headerTableLayoutPanel.Name = "headerTableLayoutPanel";
            this.headerTableLayoutPanel.RowCount = 2;
            this.headerTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.headerTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.headerTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.headerTableLayoutPanel.Size = new Size(698, 70);
            this.headerTableLayoutPanel.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = Color.DarkBlue;
            this.lblDate.Dock = DockStyle.Fill;
            this.lblDate.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = SystemColors.HighlightText;
            this.lblDate.Location = new Point(3, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(230, 35);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "18/1/2012";
            this.lblDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = Color.DarkBlue;
            this.lblTime.Dock = DockStyle.Fill;
            this.lblTime.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = SystemColors.HighlightText;
            this.lblTime.Location = new Point(376, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(319, 35);
            this.lblTime.TabIndex = 2;
            this.lblTime.Text = "14:41";
            this.lblTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTimeLimit
            // 
            this.lblTimeLimit.AutoSize = true;
            this.lblTimeLimit.BackColor = Color.DarkBlue;
            this.lblTimeLimit.Dock = DockStyle.Fill;
            this.lblTimeLimit.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeLimit.ForeColor = SystemColors.HighlightText;
            this.lblTimeLimit.Location = new Point(3, 35);
            this.lblTimeLimit.Name = "lblTimeLimit";
            this.lblTimeLimit.Size = new Size(230, 35);
            this.lblTimeLimit.TabIndex = 1;
            this.lblTimeLimit.Text = "Voting Time Limit:";
            this.lblTimeLimit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Dock = DockStyle.Fill;
            this.lblSubject.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.ForeColor = SystemColors.HighlightText;
            this.lblSubject.Location = new Point(239, 0);
            this.lblSubject.Name = "lblSubject";
            this.headerTableLayoutPanel.SetRowSpan(this.lblSubject, 2);
            this.lblSubject.Size = new Size(131, 70);
            this.lblSubject.TabIndex = 4;
            this.lblSubject.Text = "Subject";
            this.lblSubject.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDemoOnly
            // 
            this.lblDemoOnly.AutoSize = true;
            this.lblDemoOnly.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDemoOnly.ForeColor = SystemColors.HighlightText;
            this.lblDemoOnly.Location = new Point(376, 35);
            this.lblDemoOnly.Name = "lblDemoOnly";
            this.lblDemoOnly.Size = new Size(319, 31);
            this.lblDemoOnly.TabIndex = 5;
            this.lblDemoOnly.Text = "For Demo Purposes Only";
            // 
            // headerUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.DarkBlue;
            this.Controls.Add(this.headerTableLayoutPanel);
            this.Name = "headerUserControl";
            this.Size = new Size(698, 70);
            this.headerTableLayoutPanel.ResumeLayout(false);
            this.headerTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TableLayoutPanel headerTableLayoutPanel;
        public Label lblDate;
        public Label lblTimeLimit;
        public Label lblTime;
        public Label lblSubject;
        private Label lblDemoOnly;
    }
}
