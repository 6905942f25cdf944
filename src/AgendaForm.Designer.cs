using System.Drawing;
using System.Windows.Forms;

namespace LandeNia
{
    partial class AgendaForm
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
            this.lblAgenda = new Label();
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
            // lblAgenda
            // 
            this.lblAgenda.Dock = DockStyle.Fill;
            this.lblAgenda.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAgenda.ForeColor = SystemColors.HighlightText;
            this.lblAgenda.Location = new Point(0, 70);
            this.lblAgenda.Name = "lblAgenda";
            this.lblAgenda.Size = new Size(800, 430);
            this.lblAgenda.TabIndex = 1;
            this.lblAgenda.Text = "-";
            this.lblAgenda.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // AgendaForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkBlue;
            this.ClientSize = new Size(1024, 600);
            this.Controls.Add(this.lblAgenda);
            this.Controls.Add(this.header);
            this.Name = "AgendaForm";
            this.Text = "Agenda";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private headerUserControl header;
        private Label lblAgenda;
    }
}
