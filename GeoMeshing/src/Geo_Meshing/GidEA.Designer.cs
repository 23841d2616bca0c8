// Controls of GidEA (see GidEA.cs): laid out in code as the designer writes them.
namespace Geo_Meshing
{
    partial class GidEA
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
            this.label1 = new System.Windows.Forms.Label();
            this.op_gid_txb = new System.Windows.Forms.TextBox();
            this.op_gid_bt = new System.Windows.Forms.Button();
            this.im_bt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "GiD Mesh (ASCII)";
            // 
            // op_gid_txb
            // 
            this.op_gid_txb.Location = new System.Drawing.Point(12, 40);
            this.op_gid_txb.Name = "op_gid_txb";
            this.op_gid_txb.ReadOnly = true;
            this.op_gid_txb.Size = new System.Drawing.Size(220, 20);
            this.op_gid_txb.TabIndex = 1;
            // 
            // op_gid_bt
            // 
            this.op_gid_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_gid_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_gid_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.op_gid_bt.ForeColor = System.Drawing.Color.White;
            this.op_gid_bt.Location = new System.Drawing.Point(240, 36);
            this.op_gid_bt.Name = "op_gid_bt";
            this.op_gid_bt.Size = new System.Drawing.Size(80, 29);
            this.op_gid_bt.TabIndex = 2;
            this.op_gid_bt.Text = "Open";
            this.op_gid_bt.UseVisualStyleBackColor = false;
            this.op_gid_bt.Click += new System.EventHandler(this.op_gid_bt_Click);
            // 
            // im_bt
            // 
            this.im_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.im_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.im_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.im_bt.ForeColor = System.Drawing.Color.White;
            this.im_bt.Location = new System.Drawing.Point(240, 80);
            this.im_bt.Name = "im_bt";
            this.im_bt.Size = new System.Drawing.Size(80, 29);
            this.im_bt.TabIndex = 3;
            this.im_bt.Text = "Import";
            this.im_bt.UseVisualStyleBackColor = false;
            this.im_bt.Click += new System.EventHandler(this.im_bt_Click);
            // 
            // GidEA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 122);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.op_gid_txb);
            this.Controls.Add(this.op_gid_bt);
            this.Controls.Add(this.im_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "GidEA";
            this.Text = "GID to GM";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox op_gid_txb;
        private System.Windows.Forms.Button op_gid_bt;
        private System.Windows.Forms.Button im_bt;
    }
}
