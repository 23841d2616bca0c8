// Controls of to_fla_geo (see to_fla_geo.cs): laid out in code as the designer writes them.
namespace Geo_Meshing
{
    partial class to_fla_geo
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
            this.op_gm_txb = new System.Windows.Forms.TextBox();
            this.op_gm_bt = new System.Windows.Forms.Button();
            this.ex_bt = new System.Windows.Forms.Button();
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
            this.label1.Text = "Surface (.gmm)";
            // 
            // op_gm_txb
            // 
            this.op_gm_txb.Location = new System.Drawing.Point(12, 40);
            this.op_gm_txb.Name = "op_gm_txb";
            this.op_gm_txb.ReadOnly = true;
            this.op_gm_txb.Size = new System.Drawing.Size(220, 20);
            this.op_gm_txb.TabIndex = 1;
            // 
            // op_gm_bt
            // 
            this.op_gm_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_gm_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_gm_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.op_gm_bt.ForeColor = System.Drawing.Color.White;
            this.op_gm_bt.Location = new System.Drawing.Point(240, 36);
            this.op_gm_bt.Name = "op_gm_bt";
            this.op_gm_bt.Size = new System.Drawing.Size(80, 29);
            this.op_gm_bt.TabIndex = 2;
            this.op_gm_bt.Text = "Open";
            this.op_gm_bt.UseVisualStyleBackColor = false;
            this.op_gm_bt.Click += new System.EventHandler(this.op_gm_bt_Click);
            // 
            // ex_bt
            // 
            this.ex_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.ex_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ex_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_bt.ForeColor = System.Drawing.Color.White;
            this.ex_bt.Location = new System.Drawing.Point(240, 80);
            this.ex_bt.Name = "ex_bt";
            this.ex_bt.Size = new System.Drawing.Size(80, 29);
            this.ex_bt.TabIndex = 3;
            this.ex_bt.Text = "Export";
            this.ex_bt.UseVisualStyleBackColor = false;
            this.ex_bt.Click += new System.EventHandler(this.ex_bt_Click);
            // 
            // to_fla_geo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 122);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.op_gm_txb);
            this.Controls.Add(this.op_gm_bt);
            this.Controls.Add(this.ex_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "to_fla_geo";
            this.Text = "GM to FLAC3D Geometry";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox op_gm_txb;
        private System.Windows.Forms.Button op_gm_bt;
        private System.Windows.Forms.Button ex_bt;
    }
}
