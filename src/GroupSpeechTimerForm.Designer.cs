using System.Drawing;
using System.Windows.Forms;

namespace LandeNia
{
    partial class GroupSpeechTimerForm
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
            this.header = new headerUserControl();
            this.dgvGroupSpeechTime = new DataGridView();
            this.colGroupName = new DataGridViewTextBoxColumn();
            this.colRemainingTime = new DataGridViewTextBoxColumn();
            this.colActiveSpeakers = new DataGridViewTextBoxColumn();
            this.groupSpeechTimeBindingSource = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupSpeechTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSpeechTimeBindingSource)).BeginInit();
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
            // dgvGroupSpeechTime
            // 
            this.dgvGroupSpeechTime.AllowUserToAddRows = false;
            this.dgvGroupSpeechTime.AllowUserToDeleteRows = false;
            this.dgvGroupSpeechTime.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroupSpeechTime.BackgroundColor = Color.DarkBlue;
            this.dgvGroupSpeechTime.Columns.AddRange(new DataGridViewColumn[] {
            this.colGroupName,
            this.colRemainingTime,
            this.colActiveSpeakers});
            this.dgvGroupSpeechTime.DataSource = this.groupSpeechTimeBindingSource;
            this.dgvGroupSpeechTime.Dock = DockStyle.Fill;
            this.dgvGroupSpeechTime.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvGroupSpeechTime.Location = new Point(0, 70);
            this.dgvGroupSpeechTime.Name = "dgvGroupSpeechTime";
            this.dgvGroupSpeechTime.ReadOnly = true;
            this.dgvGroupSpeechTime.RowHeadersVisible = false;
            this.dgvGroupSpeechTime.Size = new Size(800, 430);
            this.dgvGroupSpeechTime.TabIndex = 1;
            this.dgvGroupSpeechTime.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvGroupSpeechTime_CellFormatting);
            // 
            // colGroupName
            // 
            this.colGroupName.DataPropertyName = "GroupName";
            this.colGroupName.FillWeight = 50F;
            this.colGroupName.HeaderText = "Group";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.ReadOnly = true;
            // 
            // colRemainingTime
            // 
            this.colRemainingTime.DataPropertyName = "GroupSpeechTimeLimit";
            this.colRemainingTime.FillWeight = 25F;
            this.colRemainingTime.HeaderText = "Remaining Time";
            this.colRemainingTime.Name = "colRemainingTime";
            this.colRemainingTime.ReadOnly = true;
            // 
            // colActiveSpeakers
            // 
            this.colActiveSpeakers.DataPropertyName = "ActiveSpeakerCount";
            this.colActiveSpeakers.FillWeight = 25F;
            this.colActiveSpeakers.HeaderText = "Active Speakers";
            this.colActiveSpeakers.Name = "colActiveSpeakers";
            this.colActiveSpeakers.ReadOnly = true;
            // 
            // groupSpeechTimeBindingSource
            // 
            this.groupSpeechTimeBindingSource.DataSourceChanged += new System.EventHandler(this.groupSpeechTimeBindingSource_DataSourceChanged);
            // 
            // GroupSpeechTimerForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkBlue;
            this.ClientSize = new Size(1024, 600);
            this.Controls.Add(this.dgvGroupSpeechTime);
            this.Controls.Add(this.header);
            this.Name = "GroupSpeechTimerForm";
            this.Text = "Group Speech Time";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupSpeechTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSpeechTimeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private headerUserControl header;
        private DataGridView dgvGroupSpeechTime;
        private DataGridViewTextBoxColumn colGroupName;
        private DataGridViewTextBoxColumn colRemainingTime;
        private DataGridViewTextBoxColumn colActiveSpeakers;
        public BindingSource groupSpeechTimeBindingSource;
    }
}
