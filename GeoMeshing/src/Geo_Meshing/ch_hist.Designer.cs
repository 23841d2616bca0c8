namespace Geo_Meshing
{
    partial class ch_hist
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button op_hi_bu;
        private System.Windows.Forms.Button cr_hi_bu;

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
            this.label1 = new System.Windows.Forms.Label();
            this.op_hi_bu = new System.Windows.Forms.Button();
            this.cr_hi_bu = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(70, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 16);
            this.label1.TabIndex = 35;
            this.label1.Text = "Open a Project File or Create a new one";
            // 
            // op_hi_bu
            // 
            this.op_hi_bu.BackColor = System.Drawing.Color.SteelBlue;
            this.op_hi_bu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_hi_bu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.op_hi_bu.ForeColor = System.Drawing.Color.White;
            this.op_hi_bu.Location = new System.Drawing.Point(41, 74);
            this.op_hi_bu.Name = "op_hi_bu";
            this.op_hi_bu.Size = new System.Drawing.Size(115, 34);
            this.op_hi_bu.TabIndex = 33;
            this.op_hi_bu.Text = "OPEN";
            this.op_hi_bu.UseVisualStyleBackColor = false;
            this.op_hi_bu.Click += new System.EventHandler(this.op_hi_bu_Click);
            // 
            // cr_hi_bu
            // 
            this.cr_hi_bu.BackColor = System.Drawing.Color.SteelBlue;
            this.cr_hi_bu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cr_hi_bu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cr_hi_bu.ForeColor = System.Drawing.Color.White;
            this.cr_hi_bu.Location = new System.Drawing.Point(237, 74);
            this.cr_hi_bu.Name = "cr_hi_bu";
            this.cr_hi_bu.Size = new System.Drawing.Size(115, 34);
            this.cr_hi_bu.TabIndex = 34;
            this.cr_hi_bu.Text = "CREATE";
            this.cr_hi_bu.UseVisualStyleBackColor = false;
            this.cr_hi_bu.Click += new System.EventHandler(this.cr_hi_bu_Click_1);
            // 
            // ch_hist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.op_hi_bu);
            this.Controls.Add(this.cr_hi_bu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "ch_hist";
            this.Text = "Geo Meshing Project File";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
