namespace Geo_Meshing
{
    partial class WrtMeSel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WrtMeSel));
            this.cont_bt = new System.Windows.Forms.Button();
            this.pre_btn = new System.Windows.Forms.Button();
            this.nex_btn = new System.Windows.Forms.Button();
            this.sel_all_chb = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cont_bt
            // 
            this.cont_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.cont_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cont_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cont_bt.ForeColor = System.Drawing.Color.White;
            this.cont_bt.Location = new System.Drawing.Point(226, 620);
            this.cont_bt.Name = "cont_bt";
            this.cont_bt.Size = new System.Drawing.Size(80, 29);
            this.cont_bt.TabIndex = 15;
            this.cont_bt.Text = "Continue";
            this.cont_bt.UseVisualStyleBackColor = false;
            this.cont_bt.Click += new System.EventHandler(this.cont_bt_Click);
            // 
            // pre_btn
            // 
            this.pre_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.pre_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pre_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pre_btn.ForeColor = System.Drawing.Color.White;
            this.pre_btn.Location = new System.Drawing.Point(54, 620);
            this.pre_btn.Name = "pre_btn";
            this.pre_btn.Size = new System.Drawing.Size(80, 29);
            this.pre_btn.TabIndex = 189;
            this.pre_btn.Text = "Previous";
            this.pre_btn.UseVisualStyleBackColor = false;
            this.pre_btn.Click += new System.EventHandler(this.pre_btn_Click);
            // 
            // nex_btn
            // 
            this.nex_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.nex_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.nex_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nex_btn.ForeColor = System.Drawing.Color.White;
            this.nex_btn.Location = new System.Drawing.Point(140, 620);
            this.nex_btn.Name = "nex_btn";
            this.nex_btn.Size = new System.Drawing.Size(80, 29);
            this.nex_btn.TabIndex = 188;
            this.nex_btn.Text = "Next";
            this.nex_btn.UseVisualStyleBackColor = false;
            this.nex_btn.Click += new System.EventHandler(this.nex_btn_Click);
            // 
            // sel_all_chb
            // 
            this.sel_all_chb.AutoSize = true;
            this.sel_all_chb.BackColor = System.Drawing.Color.Transparent;
            this.sel_all_chb.Checked = true;
            this.sel_all_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sel_all_chb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sel_all_chb.ForeColor = System.Drawing.Color.Black;
            this.sel_all_chb.Location = new System.Drawing.Point(54, 597);
            this.sel_all_chb.Name = "sel_all_chb";
            this.sel_all_chb.Size = new System.Drawing.Size(76, 19);
            this.sel_all_chb.TabIndex = 190;
            this.sel_all_chb.Text = "Select All";
            this.sel_all_chb.UseVisualStyleBackColor = false;
            this.sel_all_chb.CheckedChanged += new System.EventHandler(this.sel_all_chb_CheckedChanged);
            // 
            // WrtMeSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Geo_Meshing.Properties.Resources.tool_back;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(360, 658);
            this.Controls.Add(this.sel_all_chb);
            this.Controls.Add(this.pre_btn);
            this.Controls.Add(this.nex_btn);
            this.Controls.Add(this.cont_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "WrtMeSel";
            this.Text = "Select Mesh / Surface to Export";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button cont_bt;
        private System.Windows.Forms.Button pre_btn;
        private System.Windows.Forms.Button nex_btn;
        private System.Windows.Forms.CheckBox sel_all_chb;
    }
}
