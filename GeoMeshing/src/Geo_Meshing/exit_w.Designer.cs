namespace Geo_Meshing
{
    partial class exit_w
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button no_hi_bu;
        private System.Windows.Forms.Button yes_hi_bu;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(exit_w));
            this.label1 = new System.Windows.Forms.Label();
            this.no_hi_bu = new System.Windows.Forms.Button();
            this.yes_hi_bu = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(84, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 16);
            this.label1.TabIndex = 35;
            this.label1.Text = "Do you want to save the Project File?";
            // 
            // no_hi_bu
            // 
            this.no_hi_bu.BackColor = System.Drawing.Color.SteelBlue;
            this.no_hi_bu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.no_hi_bu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.no_hi_bu.ForeColor = System.Drawing.Color.White;
            this.no_hi_bu.Location = new System.Drawing.Point(237, 74);
            this.no_hi_bu.Name = "no_hi_bu";
            this.no_hi_bu.Size = new System.Drawing.Size(115, 34);
            this.no_hi_bu.TabIndex = 34;
            this.no_hi_bu.Text = "NO";
            this.no_hi_bu.UseVisualStyleBackColor = false;
            this.no_hi_bu.Click += new System.EventHandler(this.no_hi_bu_Click);
            // 
            // yes_hi_bu
            // 
            this.yes_hi_bu.BackColor = System.Drawing.Color.SteelBlue;
            this.yes_hi_bu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.yes_hi_bu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.yes_hi_bu.ForeColor = System.Drawing.Color.White;
            this.yes_hi_bu.Location = new System.Drawing.Point(41, 74);
            this.yes_hi_bu.Name = "yes_hi_bu";
            this.yes_hi_bu.Size = new System.Drawing.Size(115, 34);
            this.yes_hi_bu.TabIndex = 33;
            this.yes_hi_bu.Text = "YES";
            this.yes_hi_bu.UseVisualStyleBackColor = false;
            this.yes_hi_bu.Click += new System.EventHandler(this.yes_hi_bu_Click);
            // 
            // exit_w
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImage = global::Geo_Meshing.Properties.Resources.ini_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(390, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.no_hi_bu);
            this.Controls.Add(this.yes_hi_bu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "exit_w";
            this.Text = "Geo Meshing Project File";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
