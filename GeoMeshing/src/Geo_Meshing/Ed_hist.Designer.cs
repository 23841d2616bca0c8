namespace Geo_Meshing
{
    partial class Ed_hist
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button pre_bt;
        private System.Windows.Forms.Button nex_bt;
        private System.Windows.Forms.Button sav_bt;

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
            this.pre_bt = new System.Windows.Forms.Button();
            this.nex_bt = new System.Windows.Forms.Button();
            this.sav_bt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pre_bt
            // 
            this.pre_bt.Location = new System.Drawing.Point(55, 20);
            this.pre_bt.Name = "pre_bt";
            this.pre_bt.Size = new System.Drawing.Size(40, 30);
            this.pre_bt.TabIndex = 1;
            this.pre_bt.Text = "<";
            this.pre_bt.UseVisualStyleBackColor = true;
            this.pre_bt.Click += new System.EventHandler(this.pre_bt_Click);
            // 
            // nex_bt
            // 
            this.nex_bt.Location = new System.Drawing.Point(100, 20);
            this.nex_bt.Name = "nex_bt";
            this.nex_bt.Size = new System.Drawing.Size(40, 30);
            this.nex_bt.TabIndex = 2;
            this.nex_bt.Text = ">";
            this.nex_bt.UseVisualStyleBackColor = true;
            this.nex_bt.Click += new System.EventHandler(this.nex_bt_Click);
            // 
            // sav_bt
            // 
            this.sav_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.sav_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sav_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.sav_bt.ForeColor = System.Drawing.Color.White;
            this.sav_bt.Location = new System.Drawing.Point(660, 20);
            this.sav_bt.Name = "sav_bt";
            this.sav_bt.Size = new System.Drawing.Size(115, 30);
            this.sav_bt.TabIndex = 0;
            this.sav_bt.Text = "SAVE";
            this.sav_bt.UseVisualStyleBackColor = false;
            this.sav_bt.Click += new System.EventHandler(this.sav_bt_Click);
            // 
            // Ed_hist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 64);
            this.Controls.Add(this.pre_bt);
            this.Controls.Add(this.nex_bt);
            this.Controls.Add(this.sav_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Ed_hist";
            this.Text = "Edit History";
            this.ResumeLayout(false);
        }
    }
}
