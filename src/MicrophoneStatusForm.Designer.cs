using System.Drawing;
using System.Windows.Forms;

namespace LandeNia
{
    partial class MicrophoneStatusForm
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
            this.listsTableLayoutPanel = new TableLayoutPanel();
            this.dgvSpeakers = new DataGridView();
            this.colSpeaker = new DataGridViewTextBoxColumn();
            this.colRemainingTime = new DataGridViewTextBoxColumn();
            this.dgvRequests = new DataGridView();
            this.colRequest = new DataGridViewTextBoxColumn();
            this.speakerBindingSource = new BindingSource(this.components);
            this.requestsBindingSource = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpeakers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestsBindingSource)).BeginInit();
            this.listsTableLayoutPanel.SuspendLayout();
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
            // listsTableLayoutPanel
            // 
            this.listsTableLayoutPanel.ColumnCount = 2;
            this.listsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.listsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.listsTableLayoutPanel.Controls.Add(this.dgvSpeakers, 0, 0);
            this.listsTableLayoutPanel.Controls.Add(this.dgvRequests, 1, 0);
            this.listsTableLayoutPanel.Dock = DockStyle.Fill;
            this.listsTableLayoutPanel.Location = new Point(0, 70);
            this.listsTableLayoutPanel.Name = "listsTableLayoutPanel";
            this.listsTableLayoutPanel.RowCount = 1;
            this.listsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.listsTableLayoutPanel.Size = new Size(800, 430);
            this.listsTableLayoutPanel.TabIndex = 1;
            // 
            // dgvSpeakers
            // 
            this.dgvSpeakers.AllowUserToAddRows = false;
            this.dgvSpeakers.AllowUserToDeleteRows = false;
            this.dgvSpeakers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSpeakers.BackgroundColor = Color.DarkBlue;
            this.dgvSpeakers.Columns.AddRange(new DataGridViewColumn[] {
            this.colSpeaker,
            this.colRemainingTime});
            this.dgvSpeakers.DataSource = this.speakerBindingSource;
            this.dgvSpeakers.Dock = DockStyle.Fill;
            this.dgvSpeakers.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvSpeakers.Name = "dgvSpeakers";
            this.dgvSpeakers.ReadOnly = true;
            this.dgvSpeakers.RowHeadersVisible = false;
            this.dgvSpeakers.TabIndex = 0;
            this.dgvSpeakers.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvSpeakers_CellFormatting);
            // 
            // colSpeaker
            // 
            this.colSpeaker.DataPropertyName = "Speakers";
            this.colSpeaker.FillWeight = 70F;
            this.colSpeaker.HeaderText = "Speaker";
            this.colSpeaker.Name = "colSpeaker";
            this.colSpeaker.ReadOnly = true;
            // 
            // colRemainingTime
            // 
            this.colRemainingTime.DataPropertyName = "RemainingSpeechTime";
            this.colRemainingTime.FillWeight = 30F;
            this.colRemainingTime.HeaderText = "Remaining Time";
            this.colRemainingTime.Name = "colRemainingTime";
            this.colRemainingTime.ReadOnly = true;
            // 
            // dgvRequests
            // 
            this.dgvRequests.AllowUserToAddRows = false;
            this.dgvRequests.AllowUserToDeleteRows = false;
            this.dgvRequests.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRequests.BackgroundColor = Color.DarkBlue;
            this.dgvRequests.Columns.AddRange(new DataGridViewColumn[] {
            this.colRequest});
            this.dgvRequests.DataSource = this.requestsBindingSource;
            this.dgvRequests.Dock = DockStyle.Fill;
            this.dgvRequests.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvRequests.Name = "dgvRequests";
            this.dgvRequests.ReadOnly = true;
            this.dgvRequests.RowHeadersVisible = false;
            this.dgvRequests.TabIndex = 1;
            this.dgvRequests.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvRequests_CellFormatting);
            // 
            // colRequest
            // 
            this.colRequest.DataPropertyName = "Request";
            this.colRequest.HeaderText = "Request";
            this.colRequest.Name = "colRequest";
            this.colRequest.ReadOnly = true;
            // 
            // speakerBindingSource
            // 
            this.speakerBindingSource.DataSourceChanged += new System.EventHandler(this.bindingSource_DataSourceChanged);
            // 
            // requestsBindingSource
            // 
            this.requestsBindingSource.DataSourceChanged += new System.EventHandler(this.bindingSource_DataSourceChanged);
            // 
            // MicrophoneStatusForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkBlue;
            this.ClientSize = new Size(1024, 600);
            this.Controls.Add(this.listsTableLayoutPanel);
            this.Controls.Add(this.header);
            this.Name = "MicrophoneStatusForm";
            this.Text = "Speakers / Requests";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpeakers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestsBindingSource)).EndInit();
            this.listsTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private headerUserControl header;
        private TableLayoutPanel listsTableLayoutPanel;
        public DataGridView dgvSpeakers;
        private DataGridViewTextBoxColumn colSpeaker;
        private DataGridViewTextBoxColumn colRemainingTime;
        private DataGridView dgvRequests;
        private DataGridViewTextBoxColumn colRequest;
        public BindingSource speakerBindingSource;
        public BindingSource requestsBindingSource;
    }
}
