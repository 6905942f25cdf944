using System.Drawing;
using System.Windows.Forms;

namespace LandeNia
{
    partial class IndividualResults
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
            this.dgvIndvResults = new DataGridView();
            this.colAnswerImage = new DataGridViewImageColumn();
            this.colParticipantName = new DataGridViewTextBoxColumn();
            this.colParticipantGroup = new DataGridViewTextBoxColumn();
            this.colAnswer = new DataGridViewTextBoxColumn();
            this.lblTotals = new Label();
            this.indvResultsBindingSource = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indvResultsBindingSource)).BeginInit();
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
            // dgvIndvResults
            // 
            this.dgvIndvResults.AllowUserToAddRows = false;
            this.dgvIndvResults.AllowUserToDeleteRows = false;
            this.dgvIndvResults.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvIndvResults.BackgroundColor = Color.DarkBlue;
            this.dgvIndvResults.Columns.AddRange(new DataGridViewColumn[] {
            this.colAnswerImage,
            this.colParticipantName,
            this.colParticipantGroup,
            this.colAnswer});
            this.dgvIndvResults.DataSource = this.indvResultsBindingSource;
            this.dgvIndvResults.Dock = DockStyle.Fill;
            this.dgvIndvResults.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvIndvResults.Location = new Point(0, 70);
            this.dgvIndvResults.Name = "dgvIndvResults";
            this.dgvIndvResults.ReadOnly = true;
            this.dgvIndvResults.RowHeadersVisible = false;
            this.dgvIndvResults.Size = new Size(800, 380);
            this.dgvIndvResults.TabIndex = 1;
            this.dgvIndvResults.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvIndvResults_DataBindingComplete);
            // 
            // colAnswerImage
            // 
            this.colAnswerImage.FillWeight = 10F;
            this.colAnswerImage.HeaderText = "";
            this.colAnswerImage.Name = "colAnswerImage";
            this.colAnswerImage.ReadOnly = true;
            // 
            // colParticipantName
            // 
            this.colParticipantName.DataPropertyName = "ParticipantName";
            this.colParticipantName.FillWeight = 40F;
            this.colParticipantName.HeaderText = "Participant";
            this.colParticipantName.Name = "colParticipantName";
            this.colParticipantName.ReadOnly = true;
            // 
            // colParticipantGroup
            // 
            this.colParticipantGroup.DataPropertyName = "ParticipantGroup";
            this.colParticipantGroup.FillWeight = 25F;
            this.colParticipantGroup.HeaderText = "Group";
            this.colParticipantGroup.Name = "colParticipantGroup";
            this.colParticipantGroup.ReadOnly = true;
            // 
            // colAnswer
            // 
            this.colAnswer.DataPropertyName = "Answer";
            this.colAnswer.FillWeight = 25F;
            this.colAnswer.HeaderText = "Answer";
            this.colAnswer.Name = "colAnswer";
            this.colAnswer.ReadOnly = true;
            // 
            // lblTotals
            // 
            this.lblTotals.Dock = DockStyle.Bottom;
            this.lblTotals.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotals.ForeColor = SystemColors.HighlightText;
            this.lblTotals.Location = new Point(0, 450);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new Size(800, 50);
            this.lblTotals.TabIndex = 2;
            this.lblTotals.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // indvResultsBindingSource
            // 
            this.indvResultsBindingSource.DataSourceChanged += new System.EventHandler(this.indvResultsBindingSource_DataSourceChanged);
            // 
            // IndividualResults
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkBlue;
            this.ClientSize = new Size(1024, 600);
            this.Controls.Add(this.dgvIndvResults);
            this.Controls.Add(this.lblTotals);
            this.Controls.Add(this.header);
            this.Name = "IndividualResults";
            this.Text = "Individual Voting Results";
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indvResultsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private headerUserControl header;
        private DataGridView dgvIndvResults;
        private DataGridViewImageColumn colAnswerImage;
        private DataGridViewTextBoxColumn colParticipantName;
        private DataGridViewTextBoxColumn colParticipantGroup;
        private DataGridViewTextBoxColumn colAnswer;
        private Label lblTotals;
        public BindingSource indvResultsBindingSource;
    }
}
