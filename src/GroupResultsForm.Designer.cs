using System.Drawing;
using System.Windows.Forms;

namespace LandeNia
{
    partial class GroupResultsForm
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
            this.dgvGroupResults = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupResults)).BeginInit();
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
            // dgvGroupResults
            // 
            this.dgvGroupResults.AllowUserToAddRows = false;
            this.dgvGroupResults.AllowUserToDeleteRows = false;
            this.dgvGroupResults.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroupResults.BackgroundColor = Color.DarkBlue;
            this.dgvGroupResults.Dock = DockStyle.Fill;
            this.dgvGroupResults.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvGroupResults.Location = new Point(0, 70);
            this.dgvGroupResults.Name = "dgvGroupResults";
            this.dgvGroupResults.ReadOnly = true;
            this.dgvGroupResults.RowHeadersVisible = false;
            this.dgvGroupResults.Size = new Size(800, 430);
            this.dgvGroupResults.TabIndex = 1;
            // 
            // GroupResultsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkBlue;
            this.ClientSize = new Size(1024, 600);
            this.Controls.Add(this.dgvGroupResults);
            this.Controls.Add(this.header);
            this.Name = "GroupResultsForm";
            this.Text = "Group / Party Voting Results";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private headerUserControl header;
        private DataGridView dgvGroupResults;
    }
}
