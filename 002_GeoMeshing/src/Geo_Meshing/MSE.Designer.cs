namespace Geo_Meshing
{
    partial class MSE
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
            this.title_lb = new System.Windows.Forms.Label();
            this.op_sur_bt = new System.Windows.Forms.Button();
            this.sur_txb = new System.Windows.Forms.TextBox();
            this.par1_lb = new System.Windows.Forms.Label();
            this.elev_txb = new System.Windows.Forms.TextBox();
            this.x_lb = new System.Windows.Forms.Label();
            this.y_lb = new System.Windows.Forms.Label();
            this.pts_pnl = new System.Windows.Forms.Panel();
            this.casi1 = new System.Windows.Forms.TextBox();
            this.casi2 = new System.Windows.Forms.TextBox();
            this.casi3 = new System.Windows.Forms.TextBox();
            this.casi4 = new System.Windows.Forms.TextBox();
            this.casi5 = new System.Windows.Forms.TextBox();
            this.casi6 = new System.Windows.Forms.TextBox();
            this.casi7 = new System.Windows.Forms.TextBox();
            this.casi8 = new System.Windows.Forms.TextBox();
            this.casi9 = new System.Windows.Forms.TextBox();
            this.casi10 = new System.Windows.Forms.TextBox();
            this.casi11 = new System.Windows.Forms.TextBox();
            this.casi12 = new System.Windows.Forms.TextBox();
            this.casi13 = new System.Windows.Forms.TextBox();
            this.casi14 = new System.Windows.Forms.TextBox();
            this.casi15 = new System.Windows.Forms.TextBox();
            this.casi16 = new System.Windows.Forms.TextBox();
            this.casi17 = new System.Windows.Forms.TextBox();
            this.casi18 = new System.Windows.Forms.TextBox();
            this.casi19 = new System.Windows.Forms.TextBox();
            this.casi20 = new System.Windows.Forms.TextBox();
            this.casi21 = new System.Windows.Forms.TextBox();
            this.casi22 = new System.Windows.Forms.TextBox();
            this.casi23 = new System.Windows.Forms.TextBox();
            this.casi24 = new System.Windows.Forms.TextBox();
            this.casi25 = new System.Windows.Forms.TextBox();
            this.casi26 = new System.Windows.Forms.TextBox();
            this.casi27 = new System.Windows.Forms.TextBox();
            this.casi28 = new System.Windows.Forms.TextBox();
            this.casi29 = new System.Windows.Forms.TextBox();
            this.casi30 = new System.Windows.Forms.TextBox();
            this.casi31 = new System.Windows.Forms.TextBox();
            this.casi32 = new System.Windows.Forms.TextBox();
            this.casi33 = new System.Windows.Forms.TextBox();
            this.casi34 = new System.Windows.Forms.TextBox();
            this.casi35 = new System.Windows.Forms.TextBox();
            this.casi36 = new System.Windows.Forms.TextBox();
            this.casi37 = new System.Windows.Forms.TextBox();
            this.casi38 = new System.Windows.Forms.TextBox();
            this.casi39 = new System.Windows.Forms.TextBox();
            this.casi40 = new System.Windows.Forms.TextBox();
            this.casi41 = new System.Windows.Forms.TextBox();
            this.casi42 = new System.Windows.Forms.TextBox();
            this.casi43 = new System.Windows.Forms.TextBox();
            this.casi44 = new System.Windows.Forms.TextBox();
            this.casi45 = new System.Windows.Forms.TextBox();
            this.casi46 = new System.Windows.Forms.TextBox();
            this.casi47 = new System.Windows.Forms.TextBox();
            this.casi48 = new System.Windows.Forms.TextBox();
            this.casi49 = new System.Windows.Forms.TextBox();
            this.casi50 = new System.Windows.Forms.TextBox();
            this.casi51 = new System.Windows.Forms.TextBox();
            this.casi52 = new System.Windows.Forms.TextBox();
            this.casi53 = new System.Windows.Forms.TextBox();
            this.casi54 = new System.Windows.Forms.TextBox();
            this.casi55 = new System.Windows.Forms.TextBox();
            this.casi56 = new System.Windows.Forms.TextBox();
            this.casi57 = new System.Windows.Forms.TextBox();
            this.casi58 = new System.Windows.Forms.TextBox();
            this.casi59 = new System.Windows.Forms.TextBox();
            this.casi60 = new System.Windows.Forms.TextBox();
            this.paste_btn = new System.Windows.Forms.Button();
            this.Reset = new System.Windows.Forms.Button();
            this.ge_mse_bt = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pts_pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // title_lb
            // 
            this.title_lb.AutoSize = true;
            this.title_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title_lb.ForeColor = System.Drawing.Color.Blue;
            this.title_lb.Location = new System.Drawing.Point(8, 9);
            this.title_lb.Name = "title_lb";
            this.title_lb.Size = new System.Drawing.Size(200, 25);
            this.title_lb.TabIndex = 1;
            this.title_lb.Text = "Vertical Fill MSE";
            // 
            // op_sur_bt
            // 
            this.op_sur_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_sur_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_sur_bt.ForeColor = System.Drawing.Color.White;
            this.op_sur_bt.Location = new System.Drawing.Point(8, 45);
            this.op_sur_bt.Name = "op_sur_bt";
            this.op_sur_bt.Size = new System.Drawing.Size(90, 21);
            this.op_sur_bt.TabIndex = 2;
            this.op_sur_bt.Text = "Open Surface";
            this.op_sur_bt.UseVisualStyleBackColor = false;
            this.op_sur_bt.Click += new System.EventHandler(this.op_sur_bt_Click);
            // 
            // sur_txb
            // 
            this.sur_txb.Location = new System.Drawing.Point(104, 46);
            this.sur_txb.Name = "sur_txb";
            this.sur_txb.ReadOnly = true;
            this.sur_txb.Size = new System.Drawing.Size(220, 20);
            this.sur_txb.TabIndex = 3;
            this.sur_txb.Text = "Current Top";
            // 
            // par1_lb
            // 
            this.par1_lb.AutoSize = true;
            this.par1_lb.BackColor = System.Drawing.Color.Transparent;
            this.par1_lb.ForeColor = System.Drawing.Color.Black;
            this.par1_lb.Location = new System.Drawing.Point(8, 80);
            this.par1_lb.Name = "par1_lb";
            this.par1_lb.Size = new System.Drawing.Size(75, 13);
            this.par1_lb.TabIndex = 4;
            this.par1_lb.Text = "Top Elevation";
            // 
            // elev_txb
            // 
            this.elev_txb.Location = new System.Drawing.Point(88, 77);
            this.elev_txb.Name = "elev_txb";
            this.elev_txb.Size = new System.Drawing.Size(55, 20);
            this.elev_txb.TabIndex = 5;
            // 
            // x_lb
            // 
            this.x_lb.AutoSize = true;
            this.x_lb.BackColor = System.Drawing.Color.Transparent;
            this.x_lb.ForeColor = System.Drawing.Color.Black;
            this.x_lb.Location = new System.Drawing.Point(40, 108);
            this.x_lb.Name = "x_lb";
            this.x_lb.Size = new System.Drawing.Size(14, 13);
            this.x_lb.TabIndex = 6;
            this.x_lb.Text = "X";
            // 
            // y_lb
            // 
            this.y_lb.AutoSize = true;
            this.y_lb.BackColor = System.Drawing.Color.Transparent;
            this.y_lb.ForeColor = System.Drawing.Color.Black;
            this.y_lb.Location = new System.Drawing.Point(122, 108);
            this.y_lb.Name = "y_lb";
            this.y_lb.Size = new System.Drawing.Size(14, 13);
            this.y_lb.TabIndex = 7;
            this.y_lb.Text = "Y";
            // 
            // pts_pnl
            // 
            this.pts_pnl.AutoScroll = true;
            this.pts_pnl.BackColor = System.Drawing.Color.Transparent;
            this.pts_pnl.Controls.Add(this.casi1);
            this.pts_pnl.Controls.Add(this.casi2);
            this.pts_pnl.Controls.Add(this.casi3);
            this.pts_pnl.Controls.Add(this.casi4);
            this.pts_pnl.Controls.Add(this.casi5);
            this.pts_pnl.Controls.Add(this.casi6);
            this.pts_pnl.Controls.Add(this.casi7);
            this.pts_pnl.Controls.Add(this.casi8);
            this.pts_pnl.Controls.Add(this.casi9);
            this.pts_pnl.Controls.Add(this.casi10);
            this.pts_pnl.Controls.Add(this.casi11);
            this.pts_pnl.Controls.Add(this.casi12);
            this.pts_pnl.Controls.Add(this.casi13);
            this.pts_pnl.Controls.Add(this.casi14);
            this.pts_pnl.Controls.Add(this.casi15);
            this.pts_pnl.Controls.Add(this.casi16);
            this.pts_pnl.Controls.Add(this.casi17);
            this.pts_pnl.Controls.Add(this.casi18);
            this.pts_pnl.Controls.Add(this.casi19);
            this.pts_pnl.Controls.Add(this.casi20);
            this.pts_pnl.Controls.Add(this.casi21);
            this.pts_pnl.Controls.Add(this.casi22);
            this.pts_pnl.Controls.Add(this.casi23);
            this.pts_pnl.Controls.Add(this.casi24);
            this.pts_pnl.Controls.Add(this.casi25);
            this.pts_pnl.Controls.Add(this.casi26);
            this.pts_pnl.Controls.Add(this.casi27);
            this.pts_pnl.Controls.Add(this.casi28);
            this.pts_pnl.Controls.Add(this.casi29);
            this.pts_pnl.Controls.Add(this.casi30);
            this.pts_pnl.Controls.Add(this.casi31);
            this.pts_pnl.Controls.Add(this.casi32);
            this.pts_pnl.Controls.Add(this.casi33);
            this.pts_pnl.Controls.Add(this.casi34);
            this.pts_pnl.Controls.Add(this.casi35);
            this.pts_pnl.Controls.Add(this.casi36);
            this.pts_pnl.Controls.Add(this.casi37);
            this.pts_pnl.Controls.Add(this.casi38);
            this.pts_pnl.Controls.Add(this.casi39);
            this.pts_pnl.Controls.Add(this.casi40);
            this.pts_pnl.Controls.Add(this.casi41);
            this.pts_pnl.Controls.Add(this.casi42);
            this.pts_pnl.Controls.Add(this.casi43);
            this.pts_pnl.Controls.Add(this.casi44);
            this.pts_pnl.Controls.Add(this.casi45);
            this.pts_pnl.Controls.Add(this.casi46);
            this.pts_pnl.Controls.Add(this.casi47);
            this.pts_pnl.Controls.Add(this.casi48);
            this.pts_pnl.Controls.Add(this.casi49);
            this.pts_pnl.Controls.Add(this.casi50);
            this.pts_pnl.Controls.Add(this.casi51);
            this.pts_pnl.Controls.Add(this.casi52);
            this.pts_pnl.Controls.Add(this.casi53);
            this.pts_pnl.Controls.Add(this.casi54);
            this.pts_pnl.Controls.Add(this.casi55);
            this.pts_pnl.Controls.Add(this.casi56);
            this.pts_pnl.Controls.Add(this.casi57);
            this.pts_pnl.Controls.Add(this.casi58);
            this.pts_pnl.Controls.Add(this.casi59);
            this.pts_pnl.Controls.Add(this.casi60);
            this.pts_pnl.Location = new System.Drawing.Point(8, 124);
            this.pts_pnl.Name = "pts_pnl";
            this.pts_pnl.Size = new System.Drawing.Size(188, 400);
            this.pts_pnl.TabIndex = 8;
            // 
            // casi1
            // 
            this.casi1.Location = new System.Drawing.Point(3, 3);
            this.casi1.Name = "casi1";
            this.casi1.Size = new System.Drawing.Size(76, 20);
            this.casi1.TabIndex = 9;
            // 
            // casi2
            // 
            this.casi2.Location = new System.Drawing.Point(85, 3);
            this.casi2.Name = "casi2";
            this.casi2.Size = new System.Drawing.Size(76, 20);
            this.casi2.TabIndex = 10;
            // 
            // casi3
            // 
            this.casi3.Location = new System.Drawing.Point(3, 29);
            this.casi3.Name = "casi3";
            this.casi3.Size = new System.Drawing.Size(76, 20);
            this.casi3.TabIndex = 11;
            // 
            // casi4
            // 
            this.casi4.Location = new System.Drawing.Point(85, 29);
            this.casi4.Name = "casi4";
            this.casi4.Size = new System.Drawing.Size(76, 20);
            this.casi4.TabIndex = 12;
            // 
            // casi5
            // 
            this.casi5.Location = new System.Drawing.Point(3, 55);
            this.casi5.Name = "casi5";
            this.casi5.Size = new System.Drawing.Size(76, 20);
            this.casi5.TabIndex = 13;
            // 
            // casi6
            // 
            this.casi6.Location = new System.Drawing.Point(85, 55);
            this.casi6.Name = "casi6";
            this.casi6.Size = new System.Drawing.Size(76, 20);
            this.casi6.TabIndex = 14;
            // 
            // casi7
            // 
            this.casi7.Location = new System.Drawing.Point(3, 81);
            this.casi7.Name = "casi7";
            this.casi7.Size = new System.Drawing.Size(76, 20);
            this.casi7.TabIndex = 15;
            // 
            // casi8
            // 
            this.casi8.Location = new System.Drawing.Point(85, 81);
            this.casi8.Name = "casi8";
            this.casi8.Size = new System.Drawing.Size(76, 20);
            this.casi8.TabIndex = 16;
            // 
            // casi9
            // 
            this.casi9.Location = new System.Drawing.Point(3, 107);
            this.casi9.Name = "casi9";
            this.casi9.Size = new System.Drawing.Size(76, 20);
            this.casi9.TabIndex = 17;
            // 
            // casi10
            // 
            this.casi10.Location = new System.Drawing.Point(85, 107);
            this.casi10.Name = "casi10";
            this.casi10.Size = new System.Drawing.Size(76, 20);
            this.casi10.TabIndex = 18;
            // 
            // casi11
            // 
            this.casi11.Location = new System.Drawing.Point(3, 133);
            this.casi11.Name = "casi11";
            this.casi11.Size = new System.Drawing.Size(76, 20);
            this.casi11.TabIndex = 19;
            // 
            // casi12
            // 
            this.casi12.Location = new System.Drawing.Point(85, 133);
            this.casi12.Name = "casi12";
            this.casi12.Size = new System.Drawing.Size(76, 20);
            this.casi12.TabIndex = 20;
            // 
            // casi13
            // 
            this.casi13.Location = new System.Drawing.Point(3, 159);
            this.casi13.Name = "casi13";
            this.casi13.Size = new System.Drawing.Size(76, 20);
            this.casi13.TabIndex = 21;
            // 
            // casi14
            // 
            this.casi14.Location = new System.Drawing.Point(85, 159);
            this.casi14.Name = "casi14";
            this.casi14.Size = new System.Drawing.Size(76, 20);
            this.casi14.TabIndex = 22;
            // 
            // casi15
            // 
            this.casi15.Location = new System.Drawing.Point(3, 185);
            this.casi15.Name = "casi15";
            this.casi15.Size = new System.Drawing.Size(76, 20);
            this.casi15.TabIndex = 23;
            // 
            // casi16
            // 
            this.casi16.Location = new System.Drawing.Point(85, 185);
            this.casi16.Name = "casi16";
            this.casi16.Size = new System.Drawing.Size(76, 20);
            this.casi16.TabIndex = 24;
            // 
            // casi17
            // 
            this.casi17.Location = new System.Drawing.Point(3, 211);
            this.casi17.Name = "casi17";
            this.casi17.Size = new System.Drawing.Size(76, 20);
            this.casi17.TabIndex = 25;
            // 
            // casi18
            // 
            this.casi18.Location = new System.Drawing.Point(85, 211);
            this.casi18.Name = "casi18";
            this.casi18.Size = new System.Drawing.Size(76, 20);
            this.casi18.TabIndex = 26;
            // 
            // casi19
            // 
            this.casi19.Location = new System.Drawing.Point(3, 237);
            this.casi19.Name = "casi19";
            this.casi19.Size = new System.Drawing.Size(76, 20);
            this.casi19.TabIndex = 27;
            // 
            // casi20
            // 
            this.casi20.Location = new System.Drawing.Point(85, 237);
            this.casi20.Name = "casi20";
            this.casi20.Size = new System.Drawing.Size(76, 20);
            this.casi20.TabIndex = 28;
            // 
            // casi21
            // 
            this.casi21.Location = new System.Drawing.Point(3, 263);
            this.casi21.Name = "casi21";
            this.casi21.Size = new System.Drawing.Size(76, 20);
            this.casi21.TabIndex = 29;
            // 
            // casi22
            // 
            this.casi22.Location = new System.Drawing.Point(85, 263);
            this.casi22.Name = "casi22";
            this.casi22.Size = new System.Drawing.Size(76, 20);
            this.casi22.TabIndex = 30;
            // 
            // casi23
            // 
            this.casi23.Location = new System.Drawing.Point(3, 289);
            this.casi23.Name = "casi23";
            this.casi23.Size = new System.Drawing.Size(76, 20);
            this.casi23.TabIndex = 31;
            // 
            // casi24
            // 
            this.casi24.Location = new System.Drawing.Point(85, 289);
            this.casi24.Name = "casi24";
            this.casi24.Size = new System.Drawing.Size(76, 20);
            this.casi24.TabIndex = 32;
            // 
            // casi25
            // 
            this.casi25.Location = new System.Drawing.Point(3, 315);
            this.casi25.Name = "casi25";
            this.casi25.Size = new System.Drawing.Size(76, 20);
            this.casi25.TabIndex = 33;
            // 
            // casi26
            // 
            this.casi26.Location = new System.Drawing.Point(85, 315);
            this.casi26.Name = "casi26";
            this.casi26.Size = new System.Drawing.Size(76, 20);
            this.casi26.TabIndex = 34;
            // 
            // casi27
            // 
            this.casi27.Location = new System.Drawing.Point(3, 341);
            this.casi27.Name = "casi27";
            this.casi27.Size = new System.Drawing.Size(76, 20);
            this.casi27.TabIndex = 35;
            // 
            // casi28
            // 
            this.casi28.Location = new System.Drawing.Point(85, 341);
            this.casi28.Name = "casi28";
            this.casi28.Size = new System.Drawing.Size(76, 20);
            this.casi28.TabIndex = 36;
            // 
            // casi29
            // 
            this.casi29.Location = new System.Drawing.Point(3, 367);
            this.casi29.Name = "casi29";
            this.casi29.Size = new System.Drawing.Size(76, 20);
            this.casi29.TabIndex = 37;
            // 
            // casi30
            // 
            this.casi30.Location = new System.Drawing.Point(85, 367);
            this.casi30.Name = "casi30";
            this.casi30.Size = new System.Drawing.Size(76, 20);
            this.casi30.TabIndex = 38;
            // 
            // casi31
            // 
            this.casi31.Location = new System.Drawing.Point(3, 393);
            this.casi31.Name = "casi31";
            this.casi31.Size = new System.Drawing.Size(76, 20);
            this.casi31.TabIndex = 39;
            // 
            // casi32
            // 
            this.casi32.Location = new System.Drawing.Point(85, 393);
            this.casi32.Name = "casi32";
            this.casi32.Size = new System.Drawing.Size(76, 20);
            this.casi32.TabIndex = 40;
            // 
            // casi33
            // 
            this.casi33.Location = new System.Drawing.Point(3, 419);
            this.casi33.Name = "casi33";
            this.casi33.Size = new System.Drawing.Size(76, 20);
            this.casi33.TabIndex = 41;
            // 
            // casi34
            // 
            this.casi34.Location = new System.Drawing.Point(85, 419);
            this.casi34.Name = "casi34";
            this.casi34.Size = new System.Drawing.Size(76, 20);
            this.casi34.TabIndex = 42;
            // 
            // casi35
            // 
            this.casi35.Location = new System.Drawing.Point(3, 445);
            this.casi35.Name = "casi35";
            this.casi35.Size = new System.Drawing.Size(76, 20);
            this.casi35.TabIndex = 43;
            // 
            // casi36
            // 
            this.casi36.Location = new System.Drawing.Point(85, 445);
            this.casi36.Name = "casi36";
            this.casi36.Size = new System.Drawing.Size(76, 20);
            this.casi36.TabIndex = 44;
            // 
            // casi37
            // 
            this.casi37.Location = new System.Drawing.Point(3, 471);
            this.casi37.Name = "casi37";
            this.casi37.Size = new System.Drawing.Size(76, 20);
            this.casi37.TabIndex = 45;
            // 
            // casi38
            // 
            this.casi38.Location = new System.Drawing.Point(85, 471);
            this.casi38.Name = "casi38";
            this.casi38.Size = new System.Drawing.Size(76, 20);
            this.casi38.TabIndex = 46;
            // 
            // casi39
            // 
            this.casi39.Location = new System.Drawing.Point(3, 497);
            this.casi39.Name = "casi39";
            this.casi39.Size = new System.Drawing.Size(76, 20);
            this.casi39.TabIndex = 47;
            // 
            // casi40
            // 
            this.casi40.Location = new System.Drawing.Point(85, 497);
            this.casi40.Name = "casi40";
            this.casi40.Size = new System.Drawing.Size(76, 20);
            this.casi40.TabIndex = 48;
            // 
            // casi41
            // 
            this.casi41.Location = new System.Drawing.Point(3, 523);
            this.casi41.Name = "casi41";
            this.casi41.Size = new System.Drawing.Size(76, 20);
            this.casi41.TabIndex = 49;
            // 
            // casi42
            // 
            this.casi42.Location = new System.Drawing.Point(85, 523);
            this.casi42.Name = "casi42";
            this.casi42.Size = new System.Drawing.Size(76, 20);
            this.casi42.TabIndex = 50;
            // 
            // casi43
            // 
            this.casi43.Location = new System.Drawing.Point(3, 549);
            this.casi43.Name = "casi43";
            this.casi43.Size = new System.Drawing.Size(76, 20);
            this.casi43.TabIndex = 51;
            // 
            // casi44
            // 
            this.casi44.Location = new System.Drawing.Point(85, 549);
            this.casi44.Name = "casi44";
            this.casi44.Size = new System.Drawing.Size(76, 20);
            this.casi44.TabIndex = 52;
            // 
            // casi45
            // 
            this.casi45.Location = new System.Drawing.Point(3, 575);
            this.casi45.Name = "casi45";
            this.casi45.Size = new System.Drawing.Size(76, 20);
            this.casi45.TabIndex = 53;
            // 
            // casi46
            // 
            this.casi46.Location = new System.Drawing.Point(85, 575);
            this.casi46.Name = "casi46";
            this.casi46.Size = new System.Drawing.Size(76, 20);
            this.casi46.TabIndex = 54;
            // 
            // casi47
            // 
            this.casi47.Location = new System.Drawing.Point(3, 601);
            this.casi47.Name = "casi47";
            this.casi47.Size = new System.Drawing.Size(76, 20);
            this.casi47.TabIndex = 55;
            // 
            // casi48
            // 
            this.casi48.Location = new System.Drawing.Point(85, 601);
            this.casi48.Name = "casi48";
            this.casi48.Size = new System.Drawing.Size(76, 20);
            this.casi48.TabIndex = 56;
            // 
            // casi49
            // 
            this.casi49.Location = new System.Drawing.Point(3, 627);
            this.casi49.Name = "casi49";
            this.casi49.Size = new System.Drawing.Size(76, 20);
            this.casi49.TabIndex = 57;
            // 
            // casi50
            // 
            this.casi50.Location = new System.Drawing.Point(85, 627);
            this.casi50.Name = "casi50";
            this.casi50.Size = new System.Drawing.Size(76, 20);
            this.casi50.TabIndex = 58;
            // 
            // casi51
            // 
            this.casi51.Location = new System.Drawing.Point(3, 653);
            this.casi51.Name = "casi51";
            this.casi51.Size = new System.Drawing.Size(76, 20);
            this.casi51.TabIndex = 59;
            // 
            // casi52
            // 
            this.casi52.Location = new System.Drawing.Point(85, 653);
            this.casi52.Name = "casi52";
            this.casi52.Size = new System.Drawing.Size(76, 20);
            this.casi52.TabIndex = 60;
            // 
            // casi53
            // 
            this.casi53.Location = new System.Drawing.Point(3, 679);
            this.casi53.Name = "casi53";
            this.casi53.Size = new System.Drawing.Size(76, 20);
            this.casi53.TabIndex = 61;
            // 
            // casi54
            // 
            this.casi54.Location = new System.Drawing.Point(85, 679);
            this.casi54.Name = "casi54";
            this.casi54.Size = new System.Drawing.Size(76, 20);
            this.casi54.TabIndex = 62;
            // 
            // casi55
            // 
            this.casi55.Location = new System.Drawing.Point(3, 705);
            this.casi55.Name = "casi55";
            this.casi55.Size = new System.Drawing.Size(76, 20);
            this.casi55.TabIndex = 63;
            // 
            // casi56
            // 
            this.casi56.Location = new System.Drawing.Point(85, 705);
            this.casi56.Name = "casi56";
            this.casi56.Size = new System.Drawing.Size(76, 20);
            this.casi56.TabIndex = 64;
            // 
            // casi57
            // 
            this.casi57.Location = new System.Drawing.Point(3, 731);
            this.casi57.Name = "casi57";
            this.casi57.Size = new System.Drawing.Size(76, 20);
            this.casi57.TabIndex = 65;
            // 
            // casi58
            // 
            this.casi58.Location = new System.Drawing.Point(85, 731);
            this.casi58.Name = "casi58";
            this.casi58.Size = new System.Drawing.Size(76, 20);
            this.casi58.TabIndex = 66;
            // 
            // casi59
            // 
            this.casi59.Location = new System.Drawing.Point(3, 757);
            this.casi59.Name = "casi59";
            this.casi59.Size = new System.Drawing.Size(76, 20);
            this.casi59.TabIndex = 67;
            // 
            // casi60
            // 
            this.casi60.Location = new System.Drawing.Point(85, 757);
            this.casi60.Name = "casi60";
            this.casi60.Size = new System.Drawing.Size(76, 20);
            this.casi60.TabIndex = 68;
            // 
            // paste_btn
            // 
            this.paste_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.paste_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.paste_btn.ForeColor = System.Drawing.Color.White;
            this.paste_btn.Location = new System.Drawing.Point(206, 124);
            this.paste_btn.Name = "paste_btn";
            this.paste_btn.Size = new System.Drawing.Size(23, 28);
            this.paste_btn.TabIndex = 69;
            this.paste_btn.Text = "P";
            this.paste_btn.UseVisualStyleBackColor = false;
            this.paste_btn.Click += new System.EventHandler(this.paste_btn_Click);
            // 
            // Reset
            // 
            this.Reset.BackColor = System.Drawing.Color.SteelBlue;
            this.Reset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Reset.ForeColor = System.Drawing.Color.White;
            this.Reset.Location = new System.Drawing.Point(206, 157);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(49, 28);
            this.Reset.TabIndex = 70;
            this.Reset.Text = "Reset";
            this.Reset.UseVisualStyleBackColor = false;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // ge_mse_bt
            // 
            this.ge_mse_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.ge_mse_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ge_mse_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ge_mse_bt.ForeColor = System.Drawing.Color.White;
            this.ge_mse_bt.Location = new System.Drawing.Point(124, 540);
            this.ge_mse_bt.Name = "ge_mse_bt";
            this.ge_mse_bt.Size = new System.Drawing.Size(114, 34);
            this.ge_mse_bt.TabIndex = 71;
            this.ge_mse_bt.Text = "Generate";
            this.ge_mse_bt.UseVisualStyleBackColor = false;
            this.ge_mse_bt.Click += new System.EventHandler(this.ge_mse_bt_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::Geo_Meshing.Properties.Resources.logo_grande;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(306, 530);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(71, 71);
            this.pictureBox1.TabIndex = 72;
            this.pictureBox1.TabStop = false;
            // 
            // MSE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(389, 610);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ge_mse_bt);
            this.Controls.Add(this.Reset);
            this.Controls.Add(this.paste_btn);
            this.Controls.Add(this.pts_pnl);
            this.Controls.Add(this.y_lb);
            this.Controls.Add(this.x_lb);
            this.Controls.Add(this.elev_txb);
            this.Controls.Add(this.par1_lb);
            this.Controls.Add(this.sur_txb);
            this.Controls.Add(this.op_sur_bt);
            this.Controls.Add(this.title_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "MSE";
            this.Text = "Vertical Fill MSE";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pts_pnl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title_lb;
        private System.Windows.Forms.Button op_sur_bt;
        private System.Windows.Forms.TextBox sur_txb;
        private System.Windows.Forms.Label par1_lb;
        private System.Windows.Forms.TextBox elev_txb;
        private System.Windows.Forms.Label x_lb;
        private System.Windows.Forms.Label y_lb;
        private System.Windows.Forms.Panel pts_pnl;
        private System.Windows.Forms.TextBox casi1;
        private System.Windows.Forms.TextBox casi2;
        private System.Windows.Forms.TextBox casi3;
        private System.Windows.Forms.TextBox casi4;
        private System.Windows.Forms.TextBox casi5;
        private System.Windows.Forms.TextBox casi6;
        private System.Windows.Forms.TextBox casi7;
        private System.Windows.Forms.TextBox casi8;
        private System.Windows.Forms.TextBox casi9;
        private System.Windows.Forms.TextBox casi10;
        private System.Windows.Forms.TextBox casi11;
        private System.Windows.Forms.TextBox casi12;
        private System.Windows.Forms.TextBox casi13;
        private System.Windows.Forms.TextBox casi14;
        private System.Windows.Forms.TextBox casi15;
        private System.Windows.Forms.TextBox casi16;
        private System.Windows.Forms.TextBox casi17;
        private System.Windows.Forms.TextBox casi18;
        private System.Windows.Forms.TextBox casi19;
        private System.Windows.Forms.TextBox casi20;
        private System.Windows.Forms.TextBox casi21;
        private System.Windows.Forms.TextBox casi22;
        private System.Windows.Forms.TextBox casi23;
        private System.Windows.Forms.TextBox casi24;
        private System.Windows.Forms.TextBox casi25;
        private System.Windows.Forms.TextBox casi26;
        private System.Windows.Forms.TextBox casi27;
        private System.Windows.Forms.TextBox casi28;
        private System.Windows.Forms.TextBox casi29;
        private System.Windows.Forms.TextBox casi30;
        private System.Windows.Forms.TextBox casi31;
        private System.Windows.Forms.TextBox casi32;
        private System.Windows.Forms.TextBox casi33;
        private System.Windows.Forms.TextBox casi34;
        private System.Windows.Forms.TextBox casi35;
        private System.Windows.Forms.TextBox casi36;
        private System.Windows.Forms.TextBox casi37;
        private System.Windows.Forms.TextBox casi38;
        private System.Windows.Forms.TextBox casi39;
        private System.Windows.Forms.TextBox casi40;
        private System.Windows.Forms.TextBox casi41;
        private System.Windows.Forms.TextBox casi42;
        private System.Windows.Forms.TextBox casi43;
        private System.Windows.Forms.TextBox casi44;
        private System.Windows.Forms.TextBox casi45;
        private System.Windows.Forms.TextBox casi46;
        private System.Windows.Forms.TextBox casi47;
        private System.Windows.Forms.TextBox casi48;
        private System.Windows.Forms.TextBox casi49;
        private System.Windows.Forms.TextBox casi50;
        private System.Windows.Forms.TextBox casi51;
        private System.Windows.Forms.TextBox casi52;
        private System.Windows.Forms.TextBox casi53;
        private System.Windows.Forms.TextBox casi54;
        private System.Windows.Forms.TextBox casi55;
        private System.Windows.Forms.TextBox casi56;
        private System.Windows.Forms.TextBox casi57;
        private System.Windows.Forms.TextBox casi58;
        private System.Windows.Forms.TextBox casi59;
        private System.Windows.Forms.TextBox casi60;
        private System.Windows.Forms.Button paste_btn;
        private System.Windows.Forms.Button Reset;
        private System.Windows.Forms.Button ge_mse_bt;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
