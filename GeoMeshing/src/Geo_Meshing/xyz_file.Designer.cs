// Controls of xyz_file (see xyz_file.cs): laid out in code as the designer writes them.
namespace Geo_Meshing
{
    partial class xyz_file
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.sav_bt = new System.Windows.Forms.Button();
            this.Reset = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pts_pnl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // sav_bt
            // 
            this.sav_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.sav_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sav_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sav_bt.ForeColor = System.Drawing.Color.White;
            this.sav_bt.Location = new System.Drawing.Point(12, 10);
            this.sav_bt.Name = "sav_bt";
            this.sav_bt.Size = new System.Drawing.Size(80, 29);
            this.sav_bt.TabIndex = 0;
            this.sav_bt.Text = "Save";
            this.sav_bt.UseVisualStyleBackColor = false;
            this.sav_bt.Click += new System.EventHandler(this.sav_bt_Click);
            // 
            // Reset
            // 
            this.Reset.BackColor = System.Drawing.Color.SteelBlue;
            this.Reset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Reset.ForeColor = System.Drawing.Color.White;
            this.Reset.Location = new System.Drawing.Point(98, 10);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(80, 29);
            this.Reset.TabIndex = 1;
            this.Reset.Text = "Reset";
            this.Reset.UseVisualStyleBackColor = false;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(59, 50);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "X";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(143, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(227, 50);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Z";
            // 
            // pts_pnl: casi1..casi90, row i holds x, y, z of point i + 1; the form scrolls
            // 
            this.pts_pnl.Location = new System.Drawing.Point(0, 66);
            this.pts_pnl.Name = "pts_pnl";
            this.pts_pnl.Size = new System.Drawing.Size(280, 724);
            this.pts_pnl.TabIndex = 11;
            Su_Pol.mk_casi(this.pts_pnl, 90, 3);
            this.AutoScroll = true;
            // 
            // xyz_file
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 600);
            this.Controls.Add(this.sav_bt);
            this.Controls.Add(this.Reset);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pts_pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "xyz_file";
            this.Text = "Selected Coordinates";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button sav_bt;
        private System.Windows.Forms.Button Reset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pts_pnl;
    }
}
