using System.Drawing;
using System.Windows.Forms;

namespace LandeNia
{
    partial class AttendanceRegistrationForm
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
            this.dgvAttendance = new DataGridView();
            this.countTableLayoutPanel = new TableLayoutPanel();
            this.lblPresent = new Label();
            this.lblAbsent = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttendance)).BeginInit();
            this.countTableLayoutPanel.SuspendLayout();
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
            // dgvAttendance
            // 
            this.dgvAttendance.AllowUserToAddRows = false;
            this.dgvAttendance.AllowUserToDeleteRows = false;
            this.dgvAttendance.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAttendance.BackgroundColor = Color.DarkBlue;
            this.dgvAttendance.Dock = DockStyle.Fill;
            this.dgvAttendance.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvAttendance.Location = new Point(0, 70);
            this.dgvAttendance.Name = "dgvAttendance";
            this.dgvAttendance.ReadOnly = true;
            this.dgvAttendance.RowHeadersVisible = false;
            this.dgvAttendance.Size = new Size(800, 380);
            this.dgvAttendance.TabIndex = 1;
            // 
            // countTableLayoutPanel
            // 
            this.countTableLayoutPanel.ColumnCount = 2;
            this.countTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.countTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.countTableLayoutPanel.Controls.Add(this.lblPresent, 0, 0);
            this.countTableLayoutPanel.Controls.Add(this.lblAbsent, 1, 0);
            this.countTableLayoutPanel.Dock = DockStyle.Bottom;
            this.countTableLayoutPanel.Location = new Point(0, 450);
            this.countTableLayoutPanel.Name = "countTableLayoutPanel";
            this.countTableLayoutPanel.RowCount = 1;
            this.countTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.countTableLayoutPanel.Size = new Size(800, 50);
            this.countTableLayoutPanel.TabIndex = 2;
            // 
            // lblPresent
            // 
            this.lblPresent.Dock = DockStyle.Fill;
            this.lblPresent.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPresent.ForeColor = SystemColors.HighlightText;
            this.lblPresent.Name = "lblPresent";
            this.lblPresent.TabIndex = 0;
            this.lblPresent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAbsent
            // 
            this.lblAbsent.Dock = DockStyle.Fill;
            this.lblAbsent.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsent.ForeColor = SystemColors.HighlightText;
            this.lblAbsent.Name = "lblAbsent";
            this.lblAbsent.TabIndex = 1;
            this.lblAbsent.TextAlign = ContentAlignment.MiddleRight;
            // 
            // AttendanceRegistrationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkBlue;
            this.ClientSize = new Size(1024, 600);
            this.Controls.Add(this.dgvAttendance);
            this.Controls.Add(this.countTableLayoutPanel);
            this.Controls.Add(this.header);
            this.Name = "AttendanceRegistrationForm";
            this.Text = "Attendance Registration";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttendance)).EndInit();
            this.countTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private headerUserControl header;
        private DataGridView dgvAttendance;
        private TableLayoutPanel countTableLayoutPanel;
        private Label lblPresent;
        private Label lblAbsent;
    }
}
