// Controls of WrtMe (see WrtMe.cs): laid out in code as the designer writes them.
namespace Geo_Meshing
{
    partial class WrtMe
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
            this.fol_txb = new System.Windows.Forms.TextBox();
            this.fol_bt = new System.Windows.Forms.Button();
            this.sel_bt = new System.Windows.Forms.Button();
            this.wr_bt = new System.Windows.Forms.Button();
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
            this.label1.Text = "Folder";
            // 
            // fol_txb
            // 
            this.fol_txb.Location = new System.Drawing.Point(12, 40);
            this.fol_txb.Name = "fol_txb";
            this.fol_txb.ReadOnly = true;
            this.fol_txb.Size = new System.Drawing.Size(220, 20);
            this.fol_txb.TabIndex = 1;
            // 
            // fol_bt
            // 
            this.fol_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.fol_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.fol_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fol_bt.ForeColor = System.Drawing.Color.White;
            this.fol_bt.Location = new System.Drawing.Point(240, 36);
            this.fol_bt.Name = "fol_bt";
            this.fol_bt.Size = new System.Drawing.Size(80, 29);
            this.fol_bt.TabIndex = 2;
            this.fol_bt.Text = "Folder";
            this.fol_bt.UseVisualStyleBackColor = false;
            this.fol_bt.Click += new System.EventHandler(this.fol_bt_Click);
            // 
            // sel_bt
            // 
            this.sel_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.sel_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sel_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sel_bt.ForeColor = System.Drawing.Color.White;
            this.sel_bt.Location = new System.Drawing.Point(12, 80);
            this.sel_bt.Name = "sel_bt";
            this.sel_bt.Size = new System.Drawing.Size(120, 29);
            this.sel_bt.TabIndex = 3;
            this.sel_bt.Text = "Select Meshes";
            this.sel_bt.UseVisualStyleBackColor = false;
            this.sel_bt.Click += new System.EventHandler(this.sel_bt_Click);
            // 
            // wr_bt
            // 
            this.wr_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.wr_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.wr_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wr_bt.ForeColor = System.Drawing.Color.White;
            this.wr_bt.Location = new System.Drawing.Point(240, 80);
            this.wr_bt.Name = "wr_bt";
            this.wr_bt.Size = new System.Drawing.Size(80, 29);
            this.wr_bt.TabIndex = 4;
            this.wr_bt.Text = "Write";
            this.wr_bt.UseVisualStyleBackColor = false;
            this.wr_bt.Click += new System.EventHandler(this.wr_bt_Click);
            // 
            // WrtMe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 122);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fol_txb);
            this.Controls.Add(this.fol_bt);
            this.Controls.Add(this.sel_bt);
            this.Controls.Add(this.wr_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "WrtMe";
            this.Text = "Write Files";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox fol_txb;
        private System.Windows.Forms.Button fol_bt;
        private System.Windows.Forms.Button sel_bt;
        private System.Windows.Forms.Button wr_bt;
    }
}
