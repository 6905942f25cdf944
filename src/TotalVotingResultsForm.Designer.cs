using System.Drawing;
using System.Windows.Forms;

namespace LandeNia
{
    partial class TotalVotingResultsForm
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
            this.header = new headerUserControl();
            this.lblTitle = new Label();
            this.totalsTableLayoutPanel = new TableLayoutPanel();
            this.lblYes = new Label();
            this.lblNo = new Label();
            this.lblAbstain = new Label();
            this.lblNotVoted = new Label();
            this.lblPresentWithoutVote = new Label();
            this.lblTotal = new Label();
            this.totalsTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Dock = DockStyle.Top;
            this.header.Location = new Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new Size(800, 70);
            this.header.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = SystemColors.HighlightText;
            this.lblTitle.Location = new Point(0, 70);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(800, 60);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // totalsTableLayoutPanel
            // 
            this.totalsTableLayoutPanel.ColumnCount = 1;
            this.totalsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.totalsTableLayoutPanel.Controls.Add(this.lblYes, 0, 0);
            this.totalsTableLayoutPanel.Controls.Add(this.lblNo, 0, 1);
            this.totalsTableLayoutPanel.Controls.Add(this.lblAbstain, 0, 2);
            this.totalsTableLayoutPanel.Controls.Add(this.lblNotVoted, 0, 3);
            this.totalsTableLayoutPanel.Controls.Add(this.lblPresentWithoutVote, 0, 4);
            this.totalsTableLayoutPanel.Controls.Add(this.lblTotal, 0, 5);
            this.totalsTableLayoutPanel.Dock = DockStyle.Fill;
            this.totalsTableLayoutPanel.Location = new Point(0, 130);
            this.totalsTableLayoutPanel.Name = "totalsTableLayoutPanel";
            this.totalsTableLayoutPanel.RowCount = 6;
            this.totalsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.totalsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.totalsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.totalsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.totalsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.totalsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.totalsTableLayoutPanel.Size = new Size(800, 370);
            this.totalsTableLayoutPanel.TabIndex = 2;
            // 
            // lblYes
            // 
            this.lblYes.Dock = DockStyle.Fill;
            this.lblYes.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblYes.ForeColor = SystemColors.HighlightText;
            this.lblYes.Name = "lblYes";
            this.lblYes.TabIndex = 0;
            this.lblYes.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblNo
            // 
            this.lblNo.Dock = DockStyle.Fill;
            this.lblNo.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNo.ForeColor = SystemColors.HighlightText;
            this.lblNo.Name = "lblNo";
            this.lblNo.TabIndex = 1;
            this.lblNo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAbstain
            // 
            this.lblAbstain.Dock = DockStyle.Fill;
            this.lblAbstain.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAbstain.ForeColor = SystemColors.HighlightText;
            this.lblAbstain.Name = "lblAbstain";
            this.lblAbstain.TabIndex = 2;
            this.lblAbstain.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblNotVoted
            // 
            this.lblNotVoted.Dock = DockStyle.Fill;
            this.lblNotVoted.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNotVoted.ForeColor = SystemColors.HighlightText;
            this.lblNotVoted.Name = "lblNotVoted";
            this.lblNotVoted.TabIndex = 3;
            this.lblNotVoted.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPresentWithoutVote
            // 
            this.lblPresentWithoutVote.Dock = DockStyle.Fill;
            this.lblPresentWithoutVote.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPresentWithoutVote.ForeColor = SystemColors.HighlightText;
            this.lblPresentWithoutVote.Name = "lblPresentWithoutVote";
            this.lblPresentWithoutVote.TabIndex = 4;
            this.lblPresentWithoutVote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = DockStyle.Fill;
            this.lblTotal.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = SystemColors.HighlightText;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 5;
            this.lblTotal.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TotalVotingResultsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkBlue;
            this.ClientSize = new Size(1024, 600);
            this.Controls.Add(this.totalsTableLayoutPanel);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.header);
            this.Name = "TotalVotingResultsForm";
            this.Text = "Total Voting Results";
            this.totalsTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private headerUserControl header;
        private Label lblTitle;
        private TableLayoutPanel totalsTableLayoutPanel;
        private Label lblYes;
        private Label lblNo;
        private Label lblAbstain;
        private Label lblNotVoted;
        private Label lblPresentWithoutVote;
        private Label lblTotal;
    }
}
