namespace Geo_Meshing
{
    using System.Windows.Forms.Integration;
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Threading;
    using System.Globalization;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Drawing;

    partial class Main
    {

        public static double meh = 0;
        public static double mes = 0;

        public static int con_pols = 0;
        public static DXF_Sketcher.Poly_list[] lst_pols = new DXF_Sketcher.Poly_list[1000];
        public static string poj_fi = "";
        public static bool para_l1 = false;
        public static bool para_lm = true;
        public static bool flac5 = false;
        public static bool is_hist = false;   
        public static bool ToEnd = false;
        public static string[] his_arr = new string[10000];
        public static int his_ar_co = 0;
        public static MaSur[] MaSu = new MaSur[1000];
        public static int stages = 0;
        public static OutMe[] AllMesh = new OutMe[1000];
        public static int calme = 0;
        public Main()
        {
            if (!SingleInstance.Start("Geo Meshing"))
            {
                MessageBox.Show("Application is already running", "Error");
                Close();
                return;
            }

            IniGM initgm = new IniGM();
            initgm.StartPosition = FormStartPosition.CenterScreen;           
            initgm.TopMost = true;
            initgm.Show();

            InitializeComponent();

            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("en-US");

            CHLI chl = new CHLI();

            cod_str = chl.gen_code();
            lee_cod = chl.lee_cod_dat();

            if (lee_cod != null)
            {
                islic = lee_cod.Split(' ')[0];
                lic_days = Convert.ToInt32(lee_cod.Split(' ')[1]);
                lic_dat = lee_cod.Split(' ')[2];
                lic_dat2 = lee_cod.Split(' ')[3];
                lic_typ = lee_cod.Split(' ')[4];

                if (lic_typ != "Full")
                {
                    li_ty_lb.Text = "Test License";
                }
                else
                {
                    li_ty_lb.Text = lic_typ + " License";
                }

                if (islic != cod_str)
                {
                    li_ty_lb.Text = "Incorrect License";
                }
            }
            else
            {
                li_ty_lb.Text = "No License";
            }

            if (lic_typ != "Full")
            {
                para_l1 = true;
                para_lm = false;
                singleProcessorToolStripMenuItem.Checked = true;
                multiProcessorToolStripMenuItem.Checked = false;
                multiProcessorToolStripMenuItem.Enabled = false;
                dLinearFillSurfaceToolStripMenuItem.Enabled = false;
                PolygonalFillToolStripMenuItem.Enabled = false;
                polygonalExcavationToolStripMenuItem.Enabled = false;
                finerMeshToolStripMenuItem.Enabled = false;
                interfaceToolStripMenuItem.Enabled = false;               
                dMeshingToolStripMenuItem1.Enabled = false;
                stageCapacityToolStripMenuItem.Enabled = false;
                dAddSubstractSurfaceToolStripMenuItem.Enabled = false;
            }

            chl.Close();

            this.BackColor = Color.FromArgb(67, 132, 196);
            this.Left = this.Top = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            panel10.BackColor = Color.FromArgb(177, 207, 235);
            fileToolStripMenuItem.BackColor = Color.FromArgb(177, 207, 235);
            panel11.BackColor = Color.FromArgb(214, 230, 245);
            panel12.BackColor = Color.FromArgb(214, 230, 245);
            menuStrip1.BackColor = Color.FromArgb(177, 207, 235);

            panel4.BackColor = Color.Transparent;

            this.SizeChanged += new System.EventHandler(Main_SizeEventHandler);
            lsbo_hist.MouseDoubleClick += new MouseEventHandler(lsbo_hist_MouseDoubleClick);

            initgm.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.O | Keys.Control))
            {               
                chist = new ch_hist(this);                
                chist.op_hi_bu_Click(null, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        public void Count_nod_zon()
        {
            int no = 0, zo = 0;

            for (int i = 0; i < calme; i++)
            {
                if (AllMesh[i] != null)
                {
                    no += AllMesh[i].lnod.Count; zo += AllMesh[i].lzon.Count;
                }
            }

            nnod_tbx.Text = no.ToString(); nele_tbx.Text = zo.ToString();
        }
        protected override void WndProc(ref Message m)
        {
            const int wmNcHitTest = 0x0084;

            if (m.Msg == wmNcHitTest)
            {
                Point p = new Point(unchecked((int)m.LParam.ToInt64()));
                p = this.PointToClient(p);

                if (p.Y < cCaption)
                {
                    m.Result = (IntPtr)2;// HTCAPTION;
                    return;
                }
                else
                {
                    if (p.X >= this.ClientSize.Width - cGrip)
                    {
                        if (p.Y >= this.ClientSize.Height - cGrip)
                        {
                            m.Result = (IntPtr)17; //HTBOTTOMRIGHT;
                            return;
                        }
                    }
                }
            }

            base.WndProc(ref m);
        }
        private void Main_SizeEventHandler(object sender, EventArgs e)
        {
#if !MONO
            if (wpfAddressCtrl2 != null)
            {
                if (lst_pols[0] != null)
                {
                    wpfAddressCtrl2.Draw_dxf();
                }
            }

            if (wpfAddressCtrl3 != null)
            {
                wpfAddressCtrl3.Draw_Ini();
            }
#endif
        }
        public void Refre_ptos()
        {
#if !MONO
            if (wpfAddressCtrl != null)
            {
                wpfAddressCtrl.refre2();
            }
#endif
        }
        public void CPTu_Load(double[,] all_sp, double[,] indx, int con_ind, double perc, double bind)
        {
#if !MONO
            if (bo_wpf)
            {
                td_render.Controls.Remove(ctrlHost);
                ctrlHost.Dispose();
            }

            ctrlHost = new ElementHost();
            ctrlHost.Dock = DockStyle.Fill;
            td_render.Controls.Add(ctrlHost);
            wpfAddressCtrl3 = new CPTu_plot_v3.UserControl1(all_sp, indx, con_ind, perc, bind, td_render.Width, td_render.Height);
            wpfAddressCtrl3.InitializeComponent();
            ctrlHost.Child = wpfAddressCtrl3;

            bo_wpf = true;           
#endif
        }
        public void Topo_Load(string typ, string file)
        {          
            if (ch_box_onoff.Checked)
            {
#if !MONO

                if (bo_wpf)
                {
                    td_render.Controls.Remove(ctrlHost);
                    ctrlHost.Dispose();
                }

                if (typ == "3D")
                {
                    ctrlHost = new ElementHost();
                    ctrlHost.Dock = DockStyle.Fill;
                    td_render.Controls.Add(ctrlHost);

                    if (Path.GetExtension(file) == ".gmm")
                    {
                        MaSur[] mas = new MaSur[100];
                        mas[0] = new MaSur();

                        string[] v = File.ReadAllLines(file);

                        foreach (string cpo in v)
                        {
                            coor cor_ = new coor();
                            cor_.cox = Convert.ToDouble(cpo.Split(' ')[0]);
                            cor_.coy = Convert.ToDouble(cpo.Split(' ')[1]);
                            cor_.coz = Convert.ToDouble(cpo.Split(' ')[2]);
                            mas[0].psu.Add(cor_);
                        }


                        topo_render_v7.MaSur[] sus = mas
                            .Where(m => m != null)
                            .Select(m => new topo_render_v7.MaSur { stname = m.stname, msu = m.psu.Select(c => new topo_render_v7.coor { cid = c.cid, cid2 = c.cid2, cid3 = c.cid3, cox = c.cox, coy = c.coy, coz = c.coz }).ToList() }).ToArray();


                        wpfAddressCtrl = new topo_render_v7.UserControl1(sus, 1);
                    }
                    else
                    {
                        topo_render_v7.MaSur[] sus = MaSu
                           .Where(m => m != null)
                           .Select(m => new topo_render_v7.MaSur { stname = m.stname, msu = m.psu.Select(c => new topo_render_v7.coor { cid = c.cid, cid2 = c.cid2, cid3 = c.cid3, cox = c.cox, coy = c.coy, coz = c.coz }).ToList() }).ToArray();
                        wpfAddressCtrl = new topo_render_v7.UserControl1(sus, stages);
                    }

                    wpfAddressCtrl.InitializeComponent();
                    ctrlHost.Child = wpfAddressCtrl;
                    wpfAddressCtrl.send_cor += new topo_render_v7.UserControl1.MyControlEventHandler(control_cor);
                }

                if (typ == "2D")
                {
                    ctrlHost = new ElementHost();
                    ctrlHost.Dock = DockStyle.Fill;
                    td_render.Controls.Add(ctrlHost);

                    wpfAddressCtrl2 = new DXF_Sketcher.UserControl1(lst_pols, con_pols, td_render.Width, td_render.Height);
                    wpfAddressCtrl2.InitializeComponent();
                    ctrlHost.Child = wpfAddressCtrl2;
                }

                bo_wpf = true;
#endif
            }
        }
        private void control_cor(object sender, topo_render_v7.MyControlEventArgs args)
        {
            string conx;

            if (Dam != null)
            {
                cont_i++;

                if (cont_i == 1)
                {
                    Dam.x1_txb.Text = dos_dec(args.x_value);
                    Dam.y1_txb.Text = dos_dec(args.y_value);
                }

                if (cont_i == 2)
                {
                    Dam.x2_txb.Text = dos_dec(args.x_value);
                    Dam.y2_txb.Text = dos_dec(args.y_value);
                }

                if (cont_i == 3)
                {
                    Dam.x3_txb.Text = dos_dec(args.x_value);
                    Dam.y3_txb.Text = dos_dec(args.y_value);
                }

                if (cont_i == 4)
                {
                    Dam.x4_txb.Text = dos_dec(args.x_value);
                    Dam.y4_txb.Text = dos_dec(args.y_value);
                }
            }

            if (wexc != null)
            {
                cont_i++;

                if (cont_i == 1)
                {
                    wexc.x1_txb.Text = dos_dec(args.x_value);
                    wexc.y1_txb.Text = dos_dec(args.y_value);
                    wexc.z1_txb.Text = dos_dec(args.z_value);
                }

                if (cont_i == 2)
                {
                    wexc.x2_txb.Text = dos_dec(args.x_value);
                    wexc.y2_txb.Text = dos_dec(args.y_value);
                }
            }

            if (exc_cir != null)
            {
                cont_i++;

                if (cont_i == 1)
                {
                    exc_cir.x_co_txb.Text = dos_dec(args.x_value);
                    exc_cir.y_co_txb.Text = dos_dec(args.y_value);
                }
            }

            if (mse_ != null)
            {
                if (cont_i < 60)
                {
                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    mse_.Controls.Find(conx, true)[0].Text = dos_dec(args.x_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    mse_.Controls.Find(conx, true)[0].Text = dos_dec(args.y_value);
                }
            }

            if (hst_lst != null)
            {
                if (cont_i < 60)
                {
                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    hst_lst.Controls.Find(conx, true)[0].Text = dos_dec(args.x_value);
                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    hst_lst.Controls.Find(conx, true)[0].Text = dos_dec(args.y_value);
                }
            }

            if (intf != null)
            {
                if (cont_i < 60)
                {
                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    intf.Controls.Find(conx, true)[0].Text = dos_dec(args.x_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    intf.Controls.Find(conx, true)[0].Text = dos_dec(args.y_value);
                }
            }

            if (fill != null && exca == null)
            {
                if (cont_i < 90)
                {
                    cont_i++;
                    conx = "casi" + cont_i.ToString();
                    fill.Controls.Find(conx, true)[0].Text = dos_dec(args.x_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    fill.Controls.Find(conx, true)[0].Text = dos_dec(args.y_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();
                    fill.Controls.Find(conx, true)[0].Text = dos_dec(args.z_value);
                }
            }

            if (lfill != null)
            {
                if (cont_i < 90)
                {
                    cont_i++;
                    conx = "casi" + cont_i.ToString();
                    lfill.Controls.Find(conx, true)[0].Text = dos_dec(args.x_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    lfill.Controls.Find(conx, true)[0].Text = dos_dec(args.y_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();
                    lfill.Controls.Find(conx, true)[0].Text = dos_dec(args.z_value);
                }
            }

            if (xyzf != null)
            {
                if (cont_i < 90)
                {
                    cont_i++;
                    conx = "casi" + cont_i.ToString();
                    xyzf.Controls.Find(conx, true)[0].Text = dos_dec(args.x_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    xyzf.Controls.Find(conx, true)[0].Text = dos_dec(args.y_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();
                    xyzf.Controls.Find(conx, true)[0].Text = dos_dec(args.z_value);
                }
            }

            if (exca != null)
            {
                if (cont_i < 90)
                {
                    cont_i++;
                    conx = "casi" + cont_i.ToString();
                    exca.Controls.Find(conx, true)[0].Text = dos_dec(args.x_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    exca.Controls.Find(conx, true)[0].Text = dos_dec(args.y_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();
                    exca.Controls.Find(conx, true)[0].Text = dos_dec(args.z_value);
                }
            }

            if (tun_ != null)
            {
                cont_i++;

                if (cont_i == 1)
                {
                    tun_.x1_txb.Text = dos_dec(args.x_value);
                    tun_.y1_txb.Text = dos_dec(args.y_value);
                }

                if (cont_i == 2)
                {
                    tun_.x2_txb.Text = dos_dec(args.x_value);
                    tun_.y2_txb.Text = dos_dec(args.y_value);
                }
            }

            if (fi_me != null)
            {
                if (cont_i < 60)
                {
                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    fi_me.Controls.Find(conx, true)[0].Text = dos_dec(args.x_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    fi_me.Controls.Find(conx, true)[0].Text = dos_dec(args.y_value);
                }
            }

            if (hfi_me != null)
            {
                if (cont_i < 60)
                {
                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    hfi_me.Controls.Find(conx, true)[0].Text = dos_dec(args.x_value);

                    cont_i++;
                    conx = "casi" + cont_i.ToString();

                    hfi_me.Controls.Find(conx, true)[0].Text = dos_dec(args.y_value);
                }
            }
        }

        public string dos_dec(double nume)
        {
            return String.Format("{0:F2}", nume);
        }
        private void gIDTOGMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            GidEA g = new GidEA(islic, lic_days, lic_dat, lic_dat2, cod_str);
            g.Show();
        }
        private void selectedCoordinatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            reset_forms();
            xyzf = new xyz_file(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            Tool_pnl.Controls.Clear();
            xyzf.TopLevel = false;
            xyzf.FormBorderStyle = FormBorderStyle.None;
            xyzf.Dock = DockStyle.Fill;
            Tool_pnl.Controls.Add(xyzf);
            xyzf.Show();
        }
        private void stageCapacityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            SCC scc = new SCC(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            scc.Show();
        }
        private void gMToCADToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            gmm_to_cad gtc = new gmm_to_cad(islic, lic_days, lic_dat, lic_dat2, cod_str);
            gtc.Show();
        }

        private void gMToFlac3DGeometryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            to_fla_geo tfg = new to_fla_geo(islic, lic_days, lic_dat, lic_dat2, cod_str);
            tfg.Show();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            if (is_hist)
            {              
                SingleInstance.Stop();

                exit_w ew = new exit_w(this);
                ew.Show();
                return;
            }
          
            SingleInstance.Stop();

            Application.Exit();
        }
        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (is_hist)
            {
                SingleInstance.Stop();

                exit_w ew = new exit_w(this);
                ew.Show();
                return;
            }
               
            SingleInstance.Stop();

            Application.Exit();
        }
        private void mini_win_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            file_name = @"C:\Program Files (x86)\Geo Meshing\GMMAnual6_v3.pdf";

            if (File.Exists(file_name))
            {
                System.Diagnostics.Process.Start(@"C:\Program Files (x86)\Geo Meshing\GMManual6_v3.pdf");
            }
        }
        private void contactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            contact c = new contact();
            c.Show();
        }
        private void topoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            fmt = new FMT(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str, lic_typ);
            Tool_pnl.Controls.Clear();
            fmt.TopLevel = false;
            fmt.FormBorderStyle = FormBorderStyle.None;
            fmt.Dock = DockStyle.Fill;
            _3dmm.TopLevel = false;
            Tool_pnl.Controls.Add(_3dmm);
            Tool_pnl.Controls.Add(fmt);
            fmt.Show();

            ToEnd = true;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Geo Meshing Files (*.gmm, *.gmms)|*.gmm; *.gmms";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamReader reader = new StreamReader(openFileDialog1.FileName);
                reader.Close();

                Topo_Load("3D", openFileDialog1.FileName);
            }
        }
        private void dLinearFillSurfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            lfill = new LFill(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            Tool_pnl.Controls.Clear();
            lfill.TopLevel = false;
            lfill.FormBorderStyle = FormBorderStyle.None;
            lfill.Dock = DockStyle.Fill;
            _3dmm.TopLevel = false;
            Tool_pnl.Controls.Add(_3dmm);
            Tool_pnl.Controls.Add(lfill);
            lfill.Show();

            ToEnd = true;
        }
        private void damToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            Dam = new Dam(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            _3dmm.Show();
            Dam.Show();
            Dam.TopMost = true;

            ToEnd = true;
        }
        private void circularExcavationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            exc_cir = new Exc_Cir(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;

            _3dmm.Show();
            exc_cir.Show();
            exc_cir.TopMost = true;

            ToEnd = true;
        }
        private void verticalWallFillMSEToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            mse_ = new MSE(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            Tool_pnl.Controls.Clear();
            mse_.TopLevel = false;
            mse_.FormBorderStyle = FormBorderStyle.None;
            mse_.Dock = DockStyle.Fill;
            _3dmm.TopLevel = false;
            Tool_pnl.Controls.Add(_3dmm);
            Tool_pnl.Controls.Add(mse_);
            mse_.Show();

            ToEnd = true;
        }
        private void PolygonalFillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            fill = new Fill(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            Tool_pnl.Controls.Clear();
            fill.TopLevel = false;
            fill.FormBorderStyle = FormBorderStyle.None;
            fill.Dock = DockStyle.Fill;
            _3dmm.TopLevel = false;
            Tool_pnl.Controls.Add(_3dmm);
            Tool_pnl.Controls.Add(fill);
            fill.Show();

            ToEnd = true;
        }
        private void polygonalExcavationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            fill = new Fill(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
            exca = new Exca(this, _3dmm, fill, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            Tool_pnl.Controls.Clear();
            exca.TopLevel = false;
            exca.FormBorderStyle = FormBorderStyle.None;
            exca.Dock = DockStyle.Fill;
            _3dmm.TopLevel = false;
            Tool_pnl.Controls.Add(_3dmm);
            Tool_pnl.Controls.Add(exca);
            exca.Show();

            ToEnd = true;
        }      
        private void finerMeshToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            fi_me = new Finer(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            Tool_pnl.Controls.Clear();
            fi_me.TopLevel = false;
            fi_me.FormBorderStyle = FormBorderStyle.None;
            fi_me.Dock = DockStyle.Fill;
            Tool_pnl.Controls.Add(fi_me);
            fi_me.Show();

            ToEnd = true;
        }
        private void dHorizontalFinerMEshSurfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            hfi_me = new Hor_Finer(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            hfi_me.Show();
            hfi_me.TopMost = true;

            ToEnd = true;
        }
        private void interfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            intf = new interf(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            Tool_pnl.Controls.Clear();
            intf.TopLevel = false;
            intf.FormBorderStyle = FormBorderStyle.None;
            intf.Dock = DockStyle.Fill;
            Tool_pnl.Controls.Add(intf);
            intf.Show();

            ToEnd = true;
        }
        private void dWedgeExcavationSurfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            wexc = new W_Exc(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            Tool_pnl.Controls.Clear();
            wexc.TopLevel = false;
            wexc.FormBorderStyle = FormBorderStyle.None;
            wexc.Dock = DockStyle.Fill;
            Tool_pnl.Controls.Add(wexc);
            wexc.Show();

            ToEnd = true;
        }
        private void dAddSubstractSurfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            hst_lst = new Hgst_Lwst(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;
            Tool_pnl.Controls.Clear();
            hst_lst.TopLevel = false;
            hst_lst.FormBorderStyle = FormBorderStyle.None;
            hst_lst.Dock = DockStyle.Fill;
            Tool_pnl.Controls.Add(hst_lst);
            hst_lst.Show();

            ToEnd = true;
        }
        private void semiTunnelToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            tun_ = new Tunnel(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
            cont_i = 0;

            _3dmm.Show();
            tun_.Show();
            tun_.TopMost = true;

            ToEnd = true;
        }
        private void dMeshingToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!is_hist)
            {
                ini_hist();
            }

            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            Tool_pnl.Controls.Clear();
            _3dmm.TopLevel = false;
            _3dmm.FormBorderStyle = FormBorderStyle.None;
            _3dmm.Dock = DockStyle.Fill;
            Tool_pnl.Controls.Add(_3dmm);
            _3dmm.Show();

            ToEnd = true;
        }

        private void dMeshingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            fmt = new FMT(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str, lic_typ);
            Plane_Strain ps = new Plane_Strain(this, fmt, _3dmm);
            ps.TopLevel = false;
            ps.FormBorderStyle = FormBorderStyle.None;
            ps.Dock = DockStyle.Fill;
            Tool_pnl.Controls.Add(ps);

            ps.Show();

            if (meh != 0 && mes != 0)
            {
                ps.restore_setup_txb();
            }
        }

        private void interpolateStateParameterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }

            reset_forms();
            Inter pl = new Inter(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
            pl.Show();
        }

        private void assignAreasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (islic == null)

            {
                MessageBox.Show("License File Not Found, visit www.license-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                DateTime dt1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dt2 = DateTime.Today;
                DateTime dt3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                if ((dt2 - dt1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                if (dt2 < dt3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }



            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
            {
                if (Application.OpenForms[i].Name != "Main")
                {
                    Application.OpenForms[i].Close();
                }
            }
            reset_forms();
            AssArea aa = new AssArea(islic, lic_days, lic_dat, lic_dat2, cod_str);
            aa.Show();
        }

        private void flac5chk_Click(object sender, EventArgs e)
        {
            flac5chk.Checked = true;
            flac6chk.Checked = false;
            flac5 = true;
        }

        private void flac6chk_Click(object sender, EventArgs e)
        {
            flac5chk.Checked = false;
            flac6chk.Checked = true;
            flac5 = false;
        }

        private void singleProcessorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            singleProcessorToolStripMenuItem.Checked = true;
            multiProcessorToolStripMenuItem.Checked = false;

            para_l1 = true;
            para_lm = false;
        }

        private void multiProcessorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            singleProcessorToolStripMenuItem.Checked = false;
            multiProcessorToolStripMenuItem.Checked = true;

            para_l1 = false;
            para_lm = true;
        }

#if !MONO
        public static ElementHost ctrlHost;      
        private topo_render_v7.UserControl1 wpfAddressCtrl;
        private DXF_Sketcher.UserControl1 wpfAddressCtrl2;

        private CPTu_plot_v3.UserControl1 wpfAddressCtrl3;
#endif

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {

            CHLI chl = new CHLI();
            chl.Show();
            chl.ch_tbx(cod_str);

        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void reset_forms()
        {
            Dam = null;
            exc_cir = null;
            mse_ = null;
            fill = null;
            lfill = null;
            exca = null;
            tun_ = null;
            fi_me = null;
            hfi_me = null;
            intf = null;
            wexc = null;
            hst_lst = null;
            fmt = null;
            xyzf = null;
        }
               
        public void ini_hist()
        {
            chist = new ch_hist(this);            
            chist.ShowDialog();
        }
       
        private void loadHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ini_hist();
        }
        private void lsbo_hist_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string imp_war = @"C:\Program Files (x86)\Geo Meshing\Geo_meshing.key";
            if (File.Exists(imp_war))
            {
                string[] vs = File.ReadAllLines(imp_war);                
                if (vs[vs.Length-1]!= "No W1")
                {
                    if (war != null)
                    {
                        war.Close();
                    }

                    war = new Warning_1();
                    war.TopMost = true;
                    war.Show();                    
                }
            }
            else
            {
                if (war != null)
                {
                    war.Close();
                }

                war = new Warning_1();
                war.TopMost = true;
                war.Show();
            }
            rest_bt_Click_1(sender, e, "false");
        }
        public void off_render()
        {
            ch_box_onoff.Checked = false;
        }
        public void on_render()
        {
            ch_box_onoff.Checked = true;
        }
        public void rest_bt_Click_1(object sender, EventArgs e, string to_end)
        {
            ToEnd = false;
            if (to_end == "true")
            {
                ToEnd = true;
            }
            if (lsbo_hist.SelectedItem != null)
            {

                for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i > 0; i--)
                {
                    if (Application.OpenForms[i].Name != "Main" && Application.OpenForms[i].Name != "Warning_1")
                    {
                        Application.OpenForms[i].Close();
                    }
                }

                reset_forms();

                int aind = his_ar_co - lsbo_hist.SelectedIndex - 1;
                if (his_arr[aind].Split(' ')[0] == "DAM")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    lfill = new LFill(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;
                    Tool_pnl.Controls.Clear();
                    lfill.TopLevel = false;
                    lfill.FormBorderStyle = FormBorderStyle.None;
                    lfill.Dock = DockStyle.Fill;
                    _3dmm.TopLevel = false;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(lfill);
                    lfill.Show();
                    lfill.restore_LFill(his_arr[aind],"DAM");

                }

                if (his_arr[aind].Split(' ')[0] == "CEX")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    exc_cir = new Exc_Cir(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;
                    Tool_pnl.Controls.Clear();
                    exc_cir.TopLevel = false;
                    exc_cir.FormBorderStyle = FormBorderStyle.None;
                    exc_cir.Dock = DockStyle.Fill;
                    _3dmm.TopLevel = false;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(exc_cir);
                    exc_cir.Show();
                    exc_cir.restore_CirEx(his_arr[aind]);

                }

                if (his_arr[aind].Split(' ')[0] == "MSE")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    mse_ = new MSE(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;
                    Tool_pnl.Controls.Clear();
                    mse_.TopLevel = false;
                    mse_.FormBorderStyle = FormBorderStyle.None;
                    mse_.Dock = DockStyle.Fill;
                    _3dmm.TopLevel = false;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(mse_);
                    mse_.Show();
                    mse_.restore_MSE(his_arr[aind]);

                }

                if (his_arr[aind].Split(' ')[0] == "FIL")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    fill = new Fill(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;
                    Tool_pnl.Controls.Clear();
                    fill.TopLevel = false;
                    fill.FormBorderStyle = FormBorderStyle.None;
                    fill.Dock = DockStyle.Fill;
                    _3dmm.TopLevel = false;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(fill);
                    fill.Show();
                    fill.restore_Fill(his_arr[aind]);

                }


                if (his_arr[aind].Split(' ')[0] == "LFI")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    lfill = new LFill(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;

                    Tool_pnl.Controls.Clear();
                    lfill.TopLevel = false;
                    lfill.FormBorderStyle = FormBorderStyle.None;
                    lfill.Dock = DockStyle.Fill;
                    _3dmm.TopLevel = false;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(lfill);
                    lfill.Show();
                    lfill.restore_LFill(his_arr[aind], "LFI");
                }

                if (his_arr[aind].Split(' ')[0] == "EXC")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    fill = new Fill(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    exca = new Exca(this, _3dmm, fill, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;

                    Tool_pnl.Controls.Clear();
                    exca.TopLevel = false;
                    exca.FormBorderStyle = FormBorderStyle.None;
                    exca.Dock = DockStyle.Fill;
                    _3dmm.TopLevel = false;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(exca);
                    exca.Show();
                    exca.restore_Exca(his_arr[aind]);
                }

                if (his_arr[aind].Split(' ')[0] == "WEX")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    wexc = new W_Exc(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;

                    Tool_pnl.Controls.Clear();
                    wexc.TopLevel = false;
                    wexc.FormBorderStyle = FormBorderStyle.None;
                    wexc.Dock = DockStyle.Fill;
                    _3dmm.TopLevel = false;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(wexc);
                    wexc.Show();
                    wexc.restore_W_Exca(his_arr[aind]);

                }

                if (his_arr[aind].Split(' ')[0] == "TUN")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    tun_ = new Tunnel(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;

                    Tool_pnl.Controls.Clear();
                    tun_.TopLevel = false;
                    tun_.FormBorderStyle = FormBorderStyle.None;
                    tun_.Dock = DockStyle.Fill;
                    _3dmm.TopLevel = false;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(tun_);
                    tun_.Show();
                    tun_.restore_Tun(his_arr[aind]);


                }

                if (his_arr[aind].Split(' ')[0] == "FIN")
                {
                    fi_me = new Finer(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;
                    Tool_pnl.Controls.Clear();
                    fi_me.TopLevel = false;
                    fi_me.FormBorderStyle = FormBorderStyle.None;
                    fi_me.Dock = DockStyle.Fill;
                    Tool_pnl.Controls.Add(fi_me);
                    fi_me.Show();
                    fi_me.restore_Finer(his_arr[aind]);

                }

                if (his_arr[aind].Split(' ')[0] == "HFI")
                {
                    hfi_me = new Hor_Finer(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;
                    Tool_pnl.Controls.Clear();
                    hfi_me.TopLevel = false;
                    hfi_me.FormBorderStyle = FormBorderStyle.None;
                    hfi_me.Dock = DockStyle.Fill;
                    Tool_pnl.Controls.Add(hfi_me);
                    hfi_me.Show();
                    hfi_me.restore_Hor_Finer(his_arr[aind]);

                }

                if (his_arr[aind].Split(' ')[0] == "INT")
                {
                    intf = new interf(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;
                    Tool_pnl.Controls.Clear();
                    intf.TopLevel = false;
                    intf.FormBorderStyle = FormBorderStyle.None;
                    intf.Dock = DockStyle.Fill;
                    Tool_pnl.Controls.Add(intf);
                    intf.Show();
                    intf.restore_interf(his_arr[aind]);
                }

                if (his_arr[aind].Split(' ')[0] == "ADD" || his_arr[aind].Split(' ')[0] == "SUB")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    hst_lst = new Hgst_Lwst(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    cont_i = 0;

                    Tool_pnl.Controls.Clear();
                    hst_lst.TopLevel = false;
                    hst_lst.FormBorderStyle = FormBorderStyle.None;
                    hst_lst.Dock = DockStyle.Fill;
                    _3dmm.TopLevel = false;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(hst_lst);
                    hst_lst.Show();
                    hst_lst.restore_A_S(his_arr[aind]);
                }

                if (his_arr[aind].Split(' ')[0] == "3DM")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    Tool_pnl.Controls.Clear();
                    _3dmm.TopLevel = false;
                    _3dmm.FormBorderStyle = FormBorderStyle.None;
                    _3dmm.Dock = DockStyle.Fill;
                    Tool_pnl.Controls.Add(_3dmm);
                    _3dmm.Show();
                    _3dmm.restore_3DM(his_arr[aind]);
                }

                if (his_arr[aind].Split(' ')[0] == "FMT")
                {
                    _3dmm = new _3DM(this, islic, lic_days, lic_dat, lic_dat2, cod_str);
                    fmt = new FMT(this, _3dmm, islic, lic_days, lic_dat, lic_dat2, cod_str, lic_typ);
                    Tool_pnl.Controls.Clear();
                    fmt.TopLevel = false;
                    _3dmm.TopLevel = false;
                    fmt.FormBorderStyle = FormBorderStyle.None;
                    fmt.Dock = DockStyle.Fill;
                    Tool_pnl.Controls.Add(_3dmm);
                    Tool_pnl.Controls.Add(fmt);
                    fmt.Show();
                    fmt.restore_FMT(his_arr[aind]);
                }
            }
        }
        public void run_proc(object sender, EventArgs e, int aind)
        {
            bool b_lfi = false;
            if (his_arr[aind].Split(' ')[0] == "DAM")
            {
                lfill.ge_po_lfi_bt_Click(sender, e);

                b_lfi = true;
            }

            if (his_arr[aind].Split(' ')[0] == "CEX")
            {
                exc_cir.ge_ex_ci_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "MSE")
            {
                mse_.ge_mse_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "FIL")
            {
                fill.ge_po_ex_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "LFI" && !b_lfi)
            {
                lfill.ge_po_lfi_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "EXC")
            {
                exca.ge_po_ex_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "TUN")
            {
                tun_.ge_tu_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "FIN")
            {
                fi_me.ge_mse_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "HFI")
            {
                hfi_me.ge_mse_bt_Click_1(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "INT")
            {
                intf.ge_mse_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "3DM")
            {
                _3dmm.Me_bu_Click_1(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "ADD")
            {
                hst_lst.ge_mse_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "SUB")
            {
                hst_lst.ge_mse_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "WEX")
            {
                wexc.gen_da_bt_Click(sender, e);
            }

            if (his_arr[aind].Split(' ')[0] == "FMT")
            {
                fmt.gen_bt_Click(sender, e);
            }
        }
        private void run_btn_Click(object sender, EventArgs e)
        {
            string conm = "";

            if (is_hist)
            {
                if (lsbo_hist.SelectedItem != null)
                {
                    conm = lsbo_hist.SelectedItem.ToString().Split(' ')[0];
                }

                run_hist rh = new run_hist(this, islic, lic_days, lic_dat, lic_dat2, cod_str, conm);
                rh.Show();
            }

            if (!is_hist)
            {
                ini_hist();
            }


        }
        private void wr_me_btn_Click(object sender, EventArgs e)
        {
            WrtMe wm = new WrtMe();
            wm.Show();

        }
        private void sav_btn_Click_1(object sender, EventArgs e)
        {
            if (is_hist)
            {
                write_hist();
            }
            else
            {
                ini_hist();
            }
        }

       
        public void write_hist()
        {
            using (System.IO.StreamWriter file = System.IO.File.CreateText(poj_fi))
            {
                for (int i = 0; i < his_ar_co; i++)
                {
                    if (his_arr[i] != "vacio")
                    {
                        file.WriteLine(his_arr[i]);
                    }
                }

                file.WriteLine(Path.GetFileNameWithoutExtension(poj_fi) + ".gmms");
            }
        }

        private void Ed_btn_Click(object sender, EventArgs e)
        {
            if (is_hist)
            {
                Ed_hist eh = new Ed_hist(this, 0, Math.Min(20,his_ar_co));
                eh.Show();
            }
            else
            {
                ini_hist();
            }
        }
        private void del_hist_btn_Click_1(object sender, EventArgs e)
        {
            if (lsbo_hist.SelectedItem != null)
            {
                for (int i = lsbo_hist.SelectedIndex + 1; i > 1; i--)
                {
                    his_arr[his_ar_co - i] = his_arr[his_ar_co - i + 1];
                }

                int si;
                if (lsbo_hist.SelectedIndex == 0)
                {
                    si = lsbo_hist.SelectedIndex;
                }
                else
                {
                    si = lsbo_hist.SelectedIndex - 1;
                }

                his_ar_co -= 1;
                refre_hist();

                if (his_ar_co > 0)
                {
                    lsbo_hist.SetSelected(si, true);
                }
            }
        }
        private void Up_bt_Click_1(object sender, EventArgs e)
        {
            if (lsbo_hist.SelectedItem != null)
            {
                if ((lsbo_hist.SelectedIndex - 1) >= 0)
                {
                    string tmp = his_arr[his_ar_co - lsbo_hist.SelectedIndex - 1];
                    his_arr[his_ar_co - lsbo_hist.SelectedIndex - 1] = his_arr[his_ar_co - lsbo_hist.SelectedIndex];
                    his_arr[his_ar_co - lsbo_hist.SelectedIndex] = tmp;
                    int si = lsbo_hist.SelectedIndex - 1;

                    refre_hist();

                    lsbo_hist.SetSelected(si, true);
                }
            }
        }

        private void Dw_bt_Click_1(object sender, EventArgs e)
        {
            if (lsbo_hist.SelectedItem != null)
            {
                if ((lsbo_hist.SelectedIndex + 1) < his_ar_co)
                {
                    string tmp = his_arr[his_ar_co - lsbo_hist.SelectedIndex - 1];
                    his_arr[his_ar_co - lsbo_hist.SelectedIndex - 1] = his_arr[his_ar_co - lsbo_hist.SelectedIndex - 2];
                    his_arr[his_ar_co - lsbo_hist.SelectedIndex - 2] = tmp;
                    int si = lsbo_hist.SelectedIndex + 1;

                    refre_hist();

                    lsbo_hist.SetSelected(si, true);
                }
            }
        }

        private void Dup_bt_Click(object sender, EventArgs e)
        {
            if (lsbo_hist.SelectedItem != null)
            {
                for (int i = his_ar_co; i >= his_ar_co - lsbo_hist.SelectedIndex; i--)
                {
                    his_arr[i] = his_arr[i - 1];
                }

                int si = lsbo_hist.SelectedIndex;

                his_ar_co += 1;

                refre_hist();

                if (his_ar_co > 0)
                {
                    lsbo_hist.SetSelected(si, true);
                }
            }
        }

        public void refre_hist()
        {
            lsbo_hist.Items.Clear();

            for (int i = his_ar_co - 1; i >= 0; i--)
            {
                if (his_arr[i] == "vacio")
                {
                    lsbo_hist.Items.Add((i + 1).ToString() + " " + "NULL");
                }
                else
                {
                    if (his_arr[i].Split(' ')[0] == "FIL" || his_arr[i].Split(' ')[0] == "EXC" || his_arr[i].Split(' ')[0] == "3DM" || his_arr[i].Split(' ')[0] == "LFI")
                    {
                        lsbo_hist.Items.Add((i + 1).ToString() + " " + his_arr[i].Split(' ')[0] + " " + Path.GetFileName(his_arr[i].Split(' ')[2]) + ".gmm");
                    }
                    else
                    {
                        lsbo_hist.Items.Add((i + 1).ToString() + " " + his_arr[i].Split(' ')[0] + " " + Path.GetFileName(his_arr[i].Split(' ')[1]) + ".gmm");
                    }
                }
            }
        }

        public void addhist(string hist)
        {
            if (lsbo_hist.SelectedItem != null && !ToEnd)
            {
                his_arr[his_ar_co - lsbo_hist.SelectedIndex - 1] = hist;
                if (lsbo_hist.SelectedIndex >= 0)
                {
                    seli = lsbo_hist.SelectedIndex;
                }
            }
            else
            {
                his_arr[his_ar_co] = hist;
                seli = 0;
                his_ar_co += 1;
            }
        }
        private void flac3DToFlac2DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F3DtoF2D f3f2 = new F3DtoF2D();
            f3f2.Show();
        }

        private void del_mesh_bt_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result = MessageBox.Show("Do you want to delete all meshes?", "WARNING",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                for (int i = 0; i < 1000; i++)
                {
                    AllMesh[i] = null;
                }
                calme = 0; Count_nod_zon();
            }
        }

        private void del_surf_bt_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result = MessageBox.Show("Do you want to delete all surfaces?", "WARNING",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                for (int i = 0; i < 1000; i++)
                {
                    MaSu[i] = null;
                }

                stages = 0;

                Topo_Load("3D", "nn.gmms");
            }
        }

        private void newModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result = MessageBox.Show("Do you want to Start a New Model?", "WARNING",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                for (int i = 0; i < 1000; i++)
                {
                    AllMesh[i] = null;
                }

                for (int i = 0; i < 1000; i++)
                {
                    MaSu[i] = null;
                }

                calme = 0; Count_nod_zon();

                stages = 0;

                Topo_Load("3D", "nn.gmms");

                his_ar_co = 0;

                refre_hist();

                chist = new ch_hist(this);
                chist.cr_hi_bu_Click_1(null, EventArgs.Empty);
            }
        }

        public string Rem_Spa(string st)
        {

            string aa = st;

            for (int i = 0; i < aa.Length; i++)
            {
                if (aa[i] == ' ')
                {
                    aa = aa.Substring(0, i) + '©' + aa.Substring(i + 1, aa.Length - i - 1);
                }
            }

            return aa;
        }
        public string Add_Spa(string st)
        {
            string aa = st;

            for (int i = 0; i < aa.Length; i++)
            {
                if (aa[i] == '©')
                {
                    aa = aa.Substring(0, i) + ' ' + aa.Substring(i + 1, aa.Length - i - 1);
                }
            }

            return aa;
        }

        public bool Check_CW(string xco, string yco)
        {
            double x1 = 0, y1 = 0, x2 = 0, y2 = 0, xv = 0, yv = 0, m1, m2, m3, m4;

            x1 = Convert.ToDouble(xco.Split(' ')[0]);
            x2 = Convert.ToDouble(xco.Split(' ')[1]);
            y1 = Convert.ToDouble(yco.Split(' ')[0]);
            y2 = Convert.ToDouble(yco.Split(' ')[1]);

            for (int i = 0; i < xco.Split(' ').Length; i++)
            {
                xv += Convert.ToDouble(xco.Split(' ')[i]);
                yv += Convert.ToDouble(yco.Split(' ')[i]);
            }

            xv /= xco.Split(' ').Length;
            yv /= yco.Split(' ').Length;

            m1 = xv - x1;
            m2 = yv - y1;
            m3 = xv - x2;
            m4 = yv - y2;

            if ((m1 * m4 - m2 * m3) < 0)
            {
                return true;
            }

            return false;

        }

        private void LFIL_bt_Click(object sender, EventArgs e)
        {
            dLinearFillSurfaceToolStripMenuItem_Click(sender, e);
        }

        private void MSE_bt_Click(object sender, EventArgs e)
        {
            verticalWallFillMSEToolStripMenuItem_Click(sender, e);
        }

        private void FIL_bt_Click(object sender, EventArgs e)
        {
            PolygonalFillToolStripMenuItem_Click(sender, e);
        }

        private void EXC_bt_Click(object sender, EventArgs e)
        {
            polygonalExcavationToolStripMenuItem_Click(sender, e);
        }

        private void FIN_bt_Click(object sender, EventArgs e)
        {
            finerMeshToolStripMenuItem_Click(sender, e);
        }

        private void INT_bt_Click(object sender, EventArgs e)
        {
            interfaceToolStripMenuItem_Click(sender, e);
        }

        private void ADS_bt_Click(object sender, EventArgs e)
        {
            dAddSubstractSurfaceToolStripMenuItem_Click(sender, e);
        }

        private void _3D_bt_Click(object sender, EventArgs e)
        {
            dMeshingToolStripMenuItem_Click(sender, e);
        }

        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.openFileDialog1 = new OpenFileDialog();
            this.toolTip1 = new ToolTip(this.components);
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newModelToolStripMenuItem = new ToolStripMenuItem();
            this.loadHistoryToolStripMenuItem = new ToolStripMenuItem();
            this.setProcessorToolStripMenuItem = new ToolStripMenuItem();
            this.singleProcessorToolStripMenuItem = new ToolStripMenuItem();
            this.multiProcessorToolStripMenuItem = new ToolStripMenuItem();
            this.outputVersionToolStripMenuItem = new ToolStripMenuItem();
            this.flac5chk = new ToolStripMenuItem();
            this.flac6chk = new ToolStripMenuItem();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.stageCapacityToolStripMenuItem = new ToolStripMenuItem();
            this.interpolateStateParameterToolStripMenuItem = new ToolStripMenuItem();
            this.flac3DToFlac2DToolStripMenuItem = new ToolStripMenuItem();
            this.gIDToEasyMeshingToolStripMenuItem = new ToolStripMenuItem();
            this.gMToCADToolStripMenuItem = new ToolStripMenuItem();
            this.gMToFlac3DGeometryToolStripMenuItem1 = new ToolStripMenuItem();
            this.selectedCoordinatesToolStripMenuItem = new ToolStripMenuItem();
            this.importToolStripMenuItem = new ToolStripMenuItem();
            this.gIDTOGMToolStripMenuItem = new ToolStripMenuItem();
            this.quitToolStripMenuItem = new ToolStripMenuItem();
            this.topoToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.insertingToolStripMenuItem = new ToolStripMenuItem();
            this.dLinearFillSurfaceToolStripMenuItem = new ToolStripMenuItem();
            this.verticalWallFillMSEToolStripMenuItem = new ToolStripMenuItem();
            this.PolygonalFillToolStripMenuItem = new ToolStripMenuItem();
            this.polygonalExcavationToolStripMenuItem = new ToolStripMenuItem();
            this.finerMeshToolStripMenuItem = new ToolStripMenuItem();
            this.interfaceToolStripMenuItem = new ToolStripMenuItem();
            this.dAddSubstractSurfaceToolStripMenuItem = new ToolStripMenuItem();
            this.dMeshingToolStripMenuItem = new ToolStripMenuItem();
            this.dMeshingToolStripMenuItem1 = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.manualToolStripMenuItem = new ToolStripMenuItem();
            this.contactToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.gMMToToolStripMenuItem = new ToolStripMenuItem();
            this.gMToFlac3DGeometryToolStripMenuItem = new ToolStripMenuItem();
            this.xYZToolStripMenuItem = new ToolStripMenuItem();
            this.selectPointByClickToolStripMenuItem = new ToolStripMenuItem();
            this.exportGMMFileToolStripMenuItem = new ToolStripMenuItem();
            this.label5 = new Label();
            this.panel4 = new Panel();
            this.button1 = new Button();
            this.li_ty_lb = new Label();
            this.mini_win = new Button();
            this.panel10 = new Panel();
            this.panel12 = new Panel();
            this._3D_bt = new Button();
            this.wr_me_btn = new Button();
            this.ADS_bt = new Button();
            this.INT_bt = new Button();
            this.FIN_bt = new Button();
            this.EXC_bt = new Button();
            this.FIL_bt = new Button();
            this.MSE_bt = new Button();
            this.LFIL_bt = new Button();
            this.pictureBox1 = new PictureBox();
            this.panel11 = new Panel();
            this.label7 = new Label();
            this.del_surf_bt = new Button();
            this.label6 = new Label();
            this.del_mesh_bt = new Button();
            this.Dup_bt = new Button();
            this.label2 = new Label();
            this.del_hist_btn = new Button();
            this.td_render = new Panel();
            this.ch_box_onoff = new CheckBox();
            this.nnod_tbx = new TextBox();
            this.Up_bt = new Button();
            this.nele_tbx = new TextBox();
            this.lsbo_hist = new ListBox();
            this.Dw_bt = new Button();
            this.sav_btn = new Button();
            this.label4 = new Label();
            this.Ed_btn = new Button();
            this.label3 = new Label();
            this.run_btn = new Button();
            this.label1 = new Label();
            this.Tool_pnl = new Panel();
            this.panel13 = new Panel();
            this.Sombra = new Panel();
            this.menuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel11.SuspendLayout();
            this.td_render.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.ImageScalingSize = new Size(20, 20);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.topoToolStripMenuItem,
            this.toolStripMenuItem1,
            this.insertingToolStripMenuItem,
            this.dMeshingToolStripMenuItem,
            this.dMeshingToolStripMenuItem1,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new Point(9, 55);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new Size(578, 25);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.newModelToolStripMenuItem,
            this.loadHistoryToolStripMenuItem,
            this.setProcessorToolStripMenuItem,
            this.outputVersionToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.gIDToEasyMeshingToolStripMenuItem,
            this.importToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.fileToolStripMenuItem.ForeColor = Color.Black;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(54, 21);
            this.fileToolStripMenuItem.Text = "File   |";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // newModelToolStripMenuItem
            // 
            this.newModelToolStripMenuItem.Name = "newModelToolStripMenuItem";
            this.newModelToolStripMenuItem.Size = new Size(207, 22);
            this.newModelToolStripMenuItem.Text = "New Model";
            this.newModelToolStripMenuItem.Click += new System.EventHandler(this.newModelToolStripMenuItem_Click);
            // 
            // loadHistoryToolStripMenuItem
            // 
            this.loadHistoryToolStripMenuItem.Name = "loadHistoryToolStripMenuItem";
            this.loadHistoryToolStripMenuItem.Size = new Size(207, 22);
            this.loadHistoryToolStripMenuItem.Text = "Open/Create Project";
            this.loadHistoryToolStripMenuItem.Click += new System.EventHandler(this.loadHistoryToolStripMenuItem_Click);
            // 
            // setProcessorToolStripMenuItem
            // 
            this.setProcessorToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.singleProcessorToolStripMenuItem,
            this.multiProcessorToolStripMenuItem});
            this.setProcessorToolStripMenuItem.Name = "setProcessorToolStripMenuItem";
            this.setProcessorToolStripMenuItem.Size = new Size(207, 22);
            this.setProcessorToolStripMenuItem.Text = "Set Parallel Processing";
            // 
            // singleProcessorToolStripMenuItem
            // 
            this.singleProcessorToolStripMenuItem.Name = "singleProcessorToolStripMenuItem";
            this.singleProcessorToolStripMenuItem.Size = new Size(173, 22);
            this.singleProcessorToolStripMenuItem.Text = "Single Processor";
            this.singleProcessorToolStripMenuItem.Click += new System.EventHandler(this.singleProcessorToolStripMenuItem_Click);
            // 
            // multiProcessorToolStripMenuItem
            // 
            this.multiProcessorToolStripMenuItem.Checked = true;
            this.multiProcessorToolStripMenuItem.CheckState = CheckState.Checked;
            this.multiProcessorToolStripMenuItem.Name = "multiProcessorToolStripMenuItem";
            this.multiProcessorToolStripMenuItem.Size = new Size(173, 22);
            this.multiProcessorToolStripMenuItem.Text = "Multi Processor";
            this.multiProcessorToolStripMenuItem.Click += new System.EventHandler(this.multiProcessorToolStripMenuItem_Click);
            // 
            // outputVersionToolStripMenuItem
            // 
            this.outputVersionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.flac5chk,
            this.flac6chk});
            this.outputVersionToolStripMenuItem.Name = "outputVersionToolStripMenuItem";
            this.outputVersionToolStripMenuItem.Size = new Size(207, 22);
            this.outputVersionToolStripMenuItem.Text = "Output Version";
            // 
            // flac5chk
            // 
            this.flac5chk.Name = "flac5chk";
            this.flac5chk.Size = new Size(200, 22);
            this.flac5chk.Text = "FLAC3D 5.0 or Older";
            this.flac5chk.Click += new System.EventHandler(this.flac5chk_Click);
            // 
            // flac6chk
            // 
            this.flac6chk.Checked = true;
            this.flac6chk.CheckState = CheckState.Checked;
            this.flac6chk.Name = "flac6chk";
            this.flac6chk.Size = new Size(200, 22);
            this.flac6chk.Text = "FLAC3D 6.0 or Newer";
            this.flac6chk.Click += new System.EventHandler(this.flac6chk_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.stageCapacityToolStripMenuItem,
            this.interpolateStateParameterToolStripMenuItem,
            this.flac3DToFlac2DToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(207, 22);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // stageCapacityToolStripMenuItem
            // 
            this.stageCapacityToolStripMenuItem.Name = "stageCapacityToolStripMenuItem";
            this.stageCapacityToolStripMenuItem.Size = new Size(236, 22);
            this.stageCapacityToolStripMenuItem.Text = "Stage Capacity Curve";
            this.stageCapacityToolStripMenuItem.Click += new System.EventHandler(this.stageCapacityToolStripMenuItem_Click);
            // 
            // interpolateStateParameterToolStripMenuItem
            // 
            this.interpolateStateParameterToolStripMenuItem.Name = "interpolateStateParameterToolStripMenuItem";
            this.interpolateStateParameterToolStripMenuItem.Size = new Size(236, 22);
            this.interpolateStateParameterToolStripMenuItem.Text = "Interpolate State Parameter";
            this.interpolateStateParameterToolStripMenuItem.Click += new System.EventHandler(this.interpolateStateParameterToolStripMenuItem_Click);
            // 
            // flac3DToFlac2DToolStripMenuItem
            // 
            this.flac3DToFlac2DToolStripMenuItem.Name = "flac3DToFlac2DToolStripMenuItem";
            this.flac3DToFlac2DToolStripMenuItem.Size = new Size(236, 22);
            this.flac3DToFlac2DToolStripMenuItem.Text = "FLAC3D to FLAC2D";
            this.flac3DToFlac2DToolStripMenuItem.Click += new System.EventHandler(this.flac3DToFlac2DToolStripMenuItem_Click);
            // 
            // gIDToEasyMeshingToolStripMenuItem
            // 
            this.gIDToEasyMeshingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.gMToCADToolStripMenuItem,
            this.gMToFlac3DGeometryToolStripMenuItem1,
            this.selectedCoordinatesToolStripMenuItem});
            this.gIDToEasyMeshingToolStripMenuItem.Name = "gIDToEasyMeshingToolStripMenuItem";
            this.gIDToEasyMeshingToolStripMenuItem.Size = new Size(207, 22);
            this.gIDToEasyMeshingToolStripMenuItem.Text = "Export";
            // 
            // gMToCADToolStripMenuItem
            // 
            this.gMToCADToolStripMenuItem.Name = "gMToCADToolStripMenuItem";
            this.gMToCADToolStripMenuItem.Size = new Size(222, 22);
            this.gMToCADToolStripMenuItem.Text = "GM to CAD";
            this.gMToCADToolStripMenuItem.Click += new System.EventHandler(this.gMToCADToolStripMenuItem_Click);
            // 
            // gMToFlac3DGeometryToolStripMenuItem1
            // 
            this.gMToFlac3DGeometryToolStripMenuItem1.Name = "gMToFlac3DGeometryToolStripMenuItem1";
            this.gMToFlac3DGeometryToolStripMenuItem1.Size = new Size(222, 22);
            this.gMToFlac3DGeometryToolStripMenuItem1.Text = "GM to FLAC3D Geometry";
            this.gMToFlac3DGeometryToolStripMenuItem1.Click += new System.EventHandler(this.gMToFlac3DGeometryToolStripMenuItem1_Click);
            // 
            // selectedCoordinatesToolStripMenuItem
            // 
            this.selectedCoordinatesToolStripMenuItem.Name = "selectedCoordinatesToolStripMenuItem";
            this.selectedCoordinatesToolStripMenuItem.Size = new Size(222, 22);
            this.selectedCoordinatesToolStripMenuItem.Text = "Selected Coordinates";
            this.selectedCoordinatesToolStripMenuItem.Click += new System.EventHandler(this.selectedCoordinatesToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.gIDTOGMToolStripMenuItem});
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new Size(207, 22);
            this.importToolStripMenuItem.Text = "Import";
            // 
            // gIDTOGMToolStripMenuItem
            // 
            this.gIDTOGMToolStripMenuItem.Name = "gIDTOGMToolStripMenuItem";
            this.gIDTOGMToolStripMenuItem.Size = new Size(138, 22);
            this.gIDTOGMToolStripMenuItem.Text = "GID to GM";
            this.gIDTOGMToolStripMenuItem.Click += new System.EventHandler(this.gIDTOGMToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new Size(207, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // topoToolStripMenuItem
            // 
            this.topoToolStripMenuItem.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.topoToolStripMenuItem.ForeColor = Color.Black;
            this.topoToolStripMenuItem.Name = "topoToolStripMenuItem";
            this.topoToolStripMenuItem.Size = new Size(60, 21);
            this.topoToolStripMenuItem.Text = "FMT   |";
            this.topoToolStripMenuItem.Click += new System.EventHandler(this.topoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStripMenuItem1.ForeColor = Color.Black;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(95, 21);
            this.toolStripMenuItem1.Text = "Rendering   |";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // insertingToolStripMenuItem
            // 
            this.insertingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.dLinearFillSurfaceToolStripMenuItem,
            this.verticalWallFillMSEToolStripMenuItem,
            this.PolygonalFillToolStripMenuItem,
            this.polygonalExcavationToolStripMenuItem,
            this.finerMeshToolStripMenuItem,
            this.interfaceToolStripMenuItem,
            this.dAddSubstractSurfaceToolStripMenuItem});
            this.insertingToolStripMenuItem.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.insertingToolStripMenuItem.ForeColor = Color.Black;
            this.insertingToolStripMenuItem.Name = "insertingToolStripMenuItem";
            this.insertingToolStripMenuItem.Size = new Size(104, 21);
            this.insertingToolStripMenuItem.Text = "3D Surfaces   |";
            // 
            // dLinearFillSurfaceToolStripMenuItem
            // 
            this.dLinearFillSurfaceToolStripMenuItem.Name = "dLinearFillSurfaceToolStripMenuItem";
            this.dLinearFillSurfaceToolStripMenuItem.Size = new Size(270, 22);
            this.dLinearFillSurfaceToolStripMenuItem.Text = "3D Linear Fill Surface";
            this.dLinearFillSurfaceToolStripMenuItem.Click += new System.EventHandler(this.dLinearFillSurfaceToolStripMenuItem_Click);
            // 
            // verticalWallFillMSEToolStripMenuItem
            // 
            this.verticalWallFillMSEToolStripMenuItem.Name = "verticalWallFillMSEToolStripMenuItem";
            this.verticalWallFillMSEToolStripMenuItem.Size = new Size(270, 22);
            this.verticalWallFillMSEToolStripMenuItem.Text = "3D Vertical Fill (MSE Wall) Surface";
            this.verticalWallFillMSEToolStripMenuItem.Click += new System.EventHandler(this.verticalWallFillMSEToolStripMenuItem_Click);
            // 
            // PolygonalFillToolStripMenuItem
            // 
            this.PolygonalFillToolStripMenuItem.Name = "PolygonalFillToolStripMenuItem";
            this.PolygonalFillToolStripMenuItem.Size = new Size(270, 22);
            this.PolygonalFillToolStripMenuItem.Text = "3D Polygonal Fill Surface";
            this.PolygonalFillToolStripMenuItem.Click += new System.EventHandler(this.PolygonalFillToolStripMenuItem_Click);
            // 
            // polygonalExcavationToolStripMenuItem
            // 
            this.polygonalExcavationToolStripMenuItem.Name = "polygonalExcavationToolStripMenuItem";
            this.polygonalExcavationToolStripMenuItem.Size = new Size(270, 22);
            this.polygonalExcavationToolStripMenuItem.Text = "3D Polygonal Excavation Surface";
            this.polygonalExcavationToolStripMenuItem.Click += new System.EventHandler(this.polygonalExcavationToolStripMenuItem_Click);
            // 
            // finerMeshToolStripMenuItem
            // 
            this.finerMeshToolStripMenuItem.Name = "finerMeshToolStripMenuItem";
            this.finerMeshToolStripMenuItem.Size = new Size(270, 22);
            this.finerMeshToolStripMenuItem.Text = "3D Finer Mesh Surface";
            this.finerMeshToolStripMenuItem.Click += new System.EventHandler(this.finerMeshToolStripMenuItem_Click);
            // 
            // interfaceToolStripMenuItem
            // 
            this.interfaceToolStripMenuItem.ForeColor = SystemColors.ControlText;
            this.interfaceToolStripMenuItem.Name = "interfaceToolStripMenuItem";
            this.interfaceToolStripMenuItem.Size = new Size(270, 22);
            this.interfaceToolStripMenuItem.Text = "3D Interface Surface";
            this.interfaceToolStripMenuItem.Click += new System.EventHandler(this.interfaceToolStripMenuItem_Click);
            // 
            // dAddSubstractSurfaceToolStripMenuItem
            // 
            this.dAddSubstractSurfaceToolStripMenuItem.Name = "dAddSubstractSurfaceToolStripMenuItem";
            this.dAddSubstractSurfaceToolStripMenuItem.Size = new Size(270, 22);
            this.dAddSubstractSurfaceToolStripMenuItem.Text = "3D Add / Subtract Surface";
            this.dAddSubstractSurfaceToolStripMenuItem.Click += new System.EventHandler(this.dAddSubstractSurfaceToolStripMenuItem_Click);
            // 
            // dMeshingToolStripMenuItem
            // 
            this.dMeshingToolStripMenuItem.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dMeshingToolStripMenuItem.ForeColor = Color.Black;
            this.dMeshingToolStripMenuItem.Name = "dMeshingToolStripMenuItem";
            this.dMeshingToolStripMenuItem.Size = new Size(109, 21);
            this.dMeshingToolStripMenuItem.Text = "3D Meshing    |";
            this.dMeshingToolStripMenuItem.Click += new System.EventHandler(this.dMeshingToolStripMenuItem_Click);
            // 
            // dMeshingToolStripMenuItem1
            // 
            this.dMeshingToolStripMenuItem1.Font = new Font("Segoe UI", 9.75F);
            this.dMeshingToolStripMenuItem1.ForeColor = Color.Black;
            this.dMeshingToolStripMenuItem1.Name = "dMeshingToolStripMenuItem1";
            this.dMeshingToolStripMenuItem1.Size = new Size(103, 21);
            this.dMeshingToolStripMenuItem1.Text = "Plane Strain   |";
            this.dMeshingToolStripMenuItem1.Click += new System.EventHandler(this.dMeshingToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.contactToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.helpToolStripMenuItem.ForeColor = Color.Black;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(47, 21);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new Size(193, 22);
            this.manualToolStripMenuItem.Text = "Manual";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // contactToolStripMenuItem
            // 
            this.contactToolStripMenuItem.Name = "contactToolStripMenuItem";
            this.contactToolStripMenuItem.Size = new Size(193, 22);
            this.contactToolStripMenuItem.Text = "Contact";
            this.contactToolStripMenuItem.Click += new System.EventHandler(this.contactToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(193, 22);
            this.aboutToolStripMenuItem.Text = "About Geo Meshing";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // gMMToToolStripMenuItem
            // 
            this.gMMToToolStripMenuItem.Name = "gMMToToolStripMenuItem";
            this.gMMToToolStripMenuItem.Size = new Size(32, 19);
            // 
            // gMToFlac3DGeometryToolStripMenuItem
            // 
            this.gMToFlac3DGeometryToolStripMenuItem.Name = "gMToFlac3DGeometryToolStripMenuItem";
            this.gMToFlac3DGeometryToolStripMenuItem.Size = new Size(32, 19);
            // 
            // xYZToolStripMenuItem
            // 
            this.xYZToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.selectPointByClickToolStripMenuItem,
            this.exportGMMFileToolStripMenuItem});
            this.xYZToolStripMenuItem.Name = "xYZToolStripMenuItem";
            this.xYZToolStripMenuItem.Size = new Size(216, 22);
            this.xYZToolStripMenuItem.Text = "to XYZ...";
            // 
            // selectPointByClickToolStripMenuItem
            // 
            this.selectPointByClickToolStripMenuItem.Name = "selectPointByClickToolStripMenuItem";
            this.selectPointByClickToolStripMenuItem.Size = new Size(159, 22);
            // 
            // exportGMMFileToolStripMenuItem
            // 
            this.exportGMMFileToolStripMenuItem.Name = "exportGMMFileToolStripMenuItem";
            this.exportGMMFileToolStripMenuItem.Size = new Size(159, 22);
            this.exportGMMFileToolStripMenuItem.Text = "Export GMM file";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(70, 16);
            this.label5.Name = "label5";
            this.label5.Size = new Size(206, 24);
            this.label5.TabIndex = 0;
            this.label5.Text = "Geo Meshing 3D v6.2.0";
            // 
            // panel4
            // 
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel4.BackColor = Color.Transparent;
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.li_ty_lb);
            this.panel4.Controls.Add(this.mini_win);
            this.panel4.Location = new Point(1238, 10);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(186, 31);
            this.panel4.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.BackColor = Color.SteelBlue;
            this.button1.FlatStyle = FlatStyle.Popup;
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(161, 6);
            this.button1.Name = "button1";
            this.button1.Size = new Size(22, 22);
            this.button1.TabIndex = 1;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // li_ty_lb
            // 
            this.li_ty_lb.AutoSize = true;
            this.li_ty_lb.BackColor = Color.Transparent;
            this.li_ty_lb.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.li_ty_lb.ForeColor = Color.Black;
            this.li_ty_lb.Location = new Point(3, 4);
            this.li_ty_lb.Name = "li_ty_lb";
            this.li_ty_lb.Size = new Size(76, 24);
            this.li_ty_lb.TabIndex = 5;
            this.li_ty_lb.Text = "License";
            // 
            // mini_win
            // 
            this.mini_win.BackColor = Color.SteelBlue;
            this.mini_win.FlatStyle = FlatStyle.Popup;
            this.mini_win.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mini_win.ForeColor = Color.White;
            this.mini_win.Location = new Point(133, 6);
            this.mini_win.Name = "mini_win";
            this.mini_win.Size = new Size(22, 22);
            this.mini_win.TabIndex = 3;
            this.mini_win.Text = "___";
            this.mini_win.UseVisualStyleBackColor = false;
            this.mini_win.Click += new System.EventHandler(this.mini_win_Click);
            // 
            // panel10
            // 
            this.panel10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel10.Location = new Point(0, 52);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(1436, 33);
            this.panel10.TabIndex = 23;
            // 
            // panel12
            // 
            this.panel12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel12.Controls.Add(this._3D_bt);
            this.panel12.Controls.Add(this.wr_me_btn);
            this.panel12.Controls.Add(this.ADS_bt);
            this.panel12.Controls.Add(this.INT_bt);
            this.panel12.Controls.Add(this.FIN_bt);
            this.panel12.Controls.Add(this.EXC_bt);
            this.panel12.Controls.Add(this.FIL_bt);
            this.panel12.Controls.Add(this.MSE_bt);
            this.panel12.Controls.Add(this.LFIL_bt);
            this.panel12.Location = new Point(0, 85);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(1436, 55);
            this.panel12.TabIndex = 25;
            // 
            // _3D_bt
            // 
            this._3D_bt.BackColor = Color.SteelBlue;
            this._3D_bt.BackgroundImage = global::Geo_Meshing.Properties.Resources._3D;
            this._3D_bt.BackgroundImageLayout = ImageLayout.Stretch;
            this._3D_bt.FlatStyle = FlatStyle.Popup;
            this._3D_bt.Location = new Point(424, 10);
            this._3D_bt.Name = "_3D_bt";
            this._3D_bt.Size = new Size(39, 39);
            this._3D_bt.TabIndex = 27;
            this._3D_bt.UseVisualStyleBackColor = false;
            this._3D_bt.Click += new System.EventHandler(this._3D_bt_Click);
            // 
            // wr_me_btn
            // 
            this.wr_me_btn.BackColor = Color.SteelBlue;
            this.wr_me_btn.FlatStyle = FlatStyle.Popup;
            this.wr_me_btn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wr_me_btn.Location = new Point(476, 11);
            this.wr_me_btn.Margin = new Padding(0);
            this.wr_me_btn.Name = "wr_me_btn";
            this.wr_me_btn.Size = new Size(73, 39);
            this.wr_me_btn.TabIndex = 25;
            this.wr_me_btn.Text = "Write Files";
            this.wr_me_btn.UseVisualStyleBackColor = false;
            this.wr_me_btn.Click += new System.EventHandler(this.wr_me_btn_Click);
            // 
            // ADS_bt
            // 
            this.ADS_bt.BackColor = Color.SteelBlue;
            this.ADS_bt.BackgroundImage = global::Geo_Meshing.Properties.Resources.ADS;
            this.ADS_bt.BackgroundImageLayout = ImageLayout.Stretch;
            this.ADS_bt.FlatStyle = FlatStyle.Popup;
            this.ADS_bt.Location = new Point(283, 10);
            this.ADS_bt.Name = "ADS_bt";
            this.ADS_bt.Size = new Size(39, 39);
            this.ADS_bt.TabIndex = 6;
            this.ADS_bt.UseVisualStyleBackColor = false;
            this.ADS_bt.Click += new System.EventHandler(this.ADS_bt_Click);
            // 
            // INT_bt
            // 
            this.INT_bt.BackColor = Color.SteelBlue;
            this.INT_bt.BackgroundImage = global::Geo_Meshing.Properties.Resources.INT;
            this.INT_bt.BackgroundImageLayout = ImageLayout.Stretch;
            this.INT_bt.FlatStyle = FlatStyle.Popup;
            this.INT_bt.Location = new Point(238, 11);
            this.INT_bt.Name = "INT_bt";
            this.INT_bt.Size = new Size(39, 39);
            this.INT_bt.TabIndex = 5;
            this.INT_bt.UseVisualStyleBackColor = false;
            this.INT_bt.Click += new System.EventHandler(this.INT_bt_Click);
            // 
            // FIN_bt
            // 
            this.FIN_bt.BackColor = Color.SteelBlue;
            this.FIN_bt.BackgroundImage = global::Geo_Meshing.Properties.Resources.FIN;
            this.FIN_bt.BackgroundImageLayout = ImageLayout.Stretch;
            this.FIN_bt.FlatStyle = FlatStyle.Popup;
            this.FIN_bt.Location = new Point(193, 11);
            this.FIN_bt.Name = "FIN_bt";
            this.FIN_bt.Size = new Size(39, 39);
            this.FIN_bt.TabIndex = 4;
            this.FIN_bt.UseVisualStyleBackColor = false;
            this.FIN_bt.Click += new System.EventHandler(this.FIN_bt_Click);
            // 
            // EXC_bt
            // 
            this.EXC_bt.BackColor = Color.SteelBlue;
            this.EXC_bt.BackgroundImage = global::Geo_Meshing.Properties.Resources.EXC;
            this.EXC_bt.BackgroundImageLayout = ImageLayout.Stretch;
            this.EXC_bt.FlatStyle = FlatStyle.Popup;
            this.EXC_bt.Location = new Point(147, 11);
            this.EXC_bt.Name = "EXC_bt";
            this.EXC_bt.Size = new Size(39, 39);
            this.EXC_bt.TabIndex = 3;
            this.EXC_bt.UseVisualStyleBackColor = false;
            this.EXC_bt.Click += new System.EventHandler(this.EXC_bt_Click);
            // 
            // FIL_bt
            // 
            this.FIL_bt.BackColor = Color.SteelBlue;
            this.FIL_bt.BackgroundImage = global::Geo_Meshing.Properties.Resources.FILL;
            this.FIL_bt.BackgroundImageLayout = ImageLayout.Stretch;
            this.FIL_bt.FlatStyle = FlatStyle.Popup;
            this.FIL_bt.Location = new Point(102, 11);
            this.FIL_bt.Name = "FIL_bt";
            this.FIL_bt.Size = new Size(39, 39);
            this.FIL_bt.TabIndex = 2;
            this.FIL_bt.UseVisualStyleBackColor = false;
            this.FIL_bt.Click += new System.EventHandler(this.FIL_bt_Click);
            // 
            // MSE_bt
            // 
            this.MSE_bt.BackColor = Color.SteelBlue;
            this.MSE_bt.BackgroundImage = global::Geo_Meshing.Properties.Resources.MSE;
            this.MSE_bt.BackgroundImageLayout = ImageLayout.Stretch;
            this.MSE_bt.FlatStyle = FlatStyle.Popup;
            this.MSE_bt.Location = new Point(57, 11);
            this.MSE_bt.Name = "MSE_bt";
            this.MSE_bt.Size = new Size(39, 39);
            this.MSE_bt.TabIndex = 1;
            this.MSE_bt.UseVisualStyleBackColor = false;
            this.MSE_bt.Click += new System.EventHandler(this.MSE_bt_Click);
            // 
            // LFIL_bt
            // 
            this.LFIL_bt.BackColor = Color.SteelBlue;
            this.LFIL_bt.BackgroundImage = global::Geo_Meshing.Properties.Resources.LFIL1;
            this.LFIL_bt.BackgroundImageLayout = ImageLayout.Stretch;
            this.LFIL_bt.FlatStyle = FlatStyle.Popup;
            this.LFIL_bt.Location = new Point(12, 11);
            this.LFIL_bt.Name = "LFIL_bt";
            this.LFIL_bt.Size = new Size(39, 39);
            this.LFIL_bt.TabIndex = 0;
            this.LFIL_bt.UseVisualStyleBackColor = false;
            this.LFIL_bt.Click += new System.EventHandler(this.LFIL_bt_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new Point(9, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 50);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel11.BackgroundImage = global::Geo_Meshing.Properties.Resources.background22;
            this.panel11.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel11.Controls.Add(this.label7);
            this.panel11.Controls.Add(this.del_surf_bt);
            this.panel11.Controls.Add(this.label6);
            this.panel11.Controls.Add(this.del_mesh_bt);
            this.panel11.Controls.Add(this.Dup_bt);
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.del_hist_btn);
            this.panel11.Controls.Add(this.td_render);
            this.panel11.Controls.Add(this.nnod_tbx);
            this.panel11.Controls.Add(this.Up_bt);
            this.panel11.Controls.Add(this.nele_tbx);
            this.panel11.Controls.Add(this.lsbo_hist);
            this.panel11.Controls.Add(this.Dw_bt);
            this.panel11.Controls.Add(this.sav_btn);
            this.panel11.Controls.Add(this.label4);
            this.panel11.Controls.Add(this.Ed_btn);
            this.panel11.Controls.Add(this.label3);
            this.panel11.Controls.Add(this.run_btn);
            this.panel11.Controls.Add(this.label1);
            this.panel11.Controls.Add(this.Tool_pnl);
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Controls.Add(this.Sombra);
            this.panel11.Location = new Point(0, 140);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(1436, 659);
            this.panel11.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(9, 109);
            this.label7.Name = "label7";
            this.label7.Size = new Size(121, 16);
            this.label7.TabIndex = 194;
            this.label7.Text = "Delete All Surfaces";
            // 
            // del_surf_bt
            // 
            this.del_surf_bt.BackColor = Color.SteelBlue;
            this.del_surf_bt.FlatStyle = FlatStyle.Popup;
            this.del_surf_bt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.del_surf_bt.Location = new Point(135, 102);
            this.del_surf_bt.Margin = new Padding(0);
            this.del_surf_bt.Name = "del_surf_bt";
            this.del_surf_bt.Size = new Size(95, 29);
            this.del_surf_bt.TabIndex = 193;
            this.del_surf_bt.Text = "Delete Surf.";
            this.del_surf_bt.UseVisualStyleBackColor = false;
            this.del_surf_bt.Click += new System.EventHandler(this.del_surf_bt_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(9, 76);
            this.label6.Name = "label6";
            this.label6.Size = new Size(101, 16);
            this.label6.TabIndex = 192;
            this.label6.Text = "Delete All Mesh";
            // 
            // del_mesh_bt
            // 
            this.del_mesh_bt.BackColor = Color.SteelBlue;
            this.del_mesh_bt.FlatStyle = FlatStyle.Popup;
            this.del_mesh_bt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.del_mesh_bt.Location = new Point(135, 69);
            this.del_mesh_bt.Margin = new Padding(0);
            this.del_mesh_bt.Name = "del_mesh_bt";
            this.del_mesh_bt.Size = new Size(95, 29);
            this.del_mesh_bt.TabIndex = 191;
            this.del_mesh_bt.Text = "Delete Mesh";
            this.del_mesh_bt.UseVisualStyleBackColor = false;
            this.del_mesh_bt.Click += new System.EventHandler(this.del_mesh_bt_Click);
            // 
            // Dup_bt
            // 
            this.Dup_bt.BackColor = Color.SteelBlue;
            this.Dup_bt.FlatStyle = FlatStyle.Popup;
            this.Dup_bt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Dup_bt.ForeColor = Color.White;
            this.Dup_bt.Location = new Point(12, 616);
            this.Dup_bt.Name = "Dup_bt";
            this.Dup_bt.Size = new Size(75, 29);
            this.Dup_bt.TabIndex = 190;
            this.Dup_bt.Text = "Duplicate";
            this.Dup_bt.UseVisualStyleBackColor = false;
            this.Dup_bt.Click += new System.EventHandler(this.Dup_bt_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(9, 147);
            this.label2.Name = "label2";
            this.label2.Size = new Size(125, 16);
            this.label2.TabIndex = 189;
            this.label2.Text = "GM Project - History";
            // 
            // del_hist_btn
            // 
            this.del_hist_btn.BackColor = Color.SteelBlue;
            this.del_hist_btn.FlatStyle = FlatStyle.Popup;
            this.del_hist_btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.del_hist_btn.ForeColor = Color.White;
            this.del_hist_btn.Location = new Point(94, 616);
            this.del_hist_btn.Name = "del_hist_btn";
            this.del_hist_btn.Size = new Size(65, 29);
            this.del_hist_btn.TabIndex = 188;
            this.del_hist_btn.Text = "Delete";
            this.del_hist_btn.UseVisualStyleBackColor = false;
            this.del_hist_btn.Click += new System.EventHandler(this.del_hist_btn_Click_1);
            // 
            // td_render
            // 
            this.td_render.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.td_render.BackColor = Color.White;
            this.td_render.BorderStyle = BorderStyle.FixedSingle;
            this.td_render.Controls.Add(this.ch_box_onoff);
            this.td_render.Location = new Point(244, 7);
            this.td_render.Name = "td_render";
            this.td_render.Size = new Size(745, 644);
            this.td_render.TabIndex = 29;
            // 
            // ch_box_onoff
            // 
            this.ch_box_onoff.AutoSize = true;
            this.ch_box_onoff.BackColor = Color.Transparent;
            this.ch_box_onoff.Checked = true;
            this.ch_box_onoff.CheckState = CheckState.Checked;
            this.ch_box_onoff.ForeColor = Color.Blue;
            this.ch_box_onoff.Location = new Point(15, 6);
            this.ch_box_onoff.Name = "ch_box_onoff";
            this.ch_box_onoff.Size = new Size(55, 17);
            this.ch_box_onoff.TabIndex = 12;
            this.ch_box_onoff.Text = "on/off";
            this.ch_box_onoff.UseVisualStyleBackColor = false;
            // 
            // nnod_tbx
            // 
            this.nnod_tbx.Enabled = false;
            this.nnod_tbx.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nnod_tbx.Location = new Point(135, 43);
            this.nnod_tbx.Name = "nnod_tbx";
            this.nnod_tbx.Size = new Size(95, 21);
            this.nnod_tbx.TabIndex = 28;
            this.nnod_tbx.Text = "0";
            // 
            // Up_bt
            // 
            this.Up_bt.BackColor = Color.SteelBlue;
            this.Up_bt.FlatStyle = FlatStyle.Popup;
            this.Up_bt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Up_bt.ForeColor = Color.White;
            this.Up_bt.Location = new Point(124, 581);
            this.Up_bt.Name = "Up_bt";
            this.Up_bt.Size = new Size(50, 29);
            this.Up_bt.TabIndex = 187;
            this.Up_bt.Text = "Up";
            this.Up_bt.UseVisualStyleBackColor = false;
            this.Up_bt.Click += new System.EventHandler(this.Up_bt_Click_1);
            // 
            // nele_tbx
            // 
            this.nele_tbx.Enabled = false;
            this.nele_tbx.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nele_tbx.Location = new Point(135, 15);
            this.nele_tbx.Name = "nele_tbx";
            this.nele_tbx.Size = new Size(95, 21);
            this.nele_tbx.TabIndex = 27;
            this.nele_tbx.Text = "0";
            // 
            // lsbo_hist
            // 
            this.lsbo_hist.BackColor = Color.White;
            this.lsbo_hist.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lsbo_hist.FormattingEnabled = true;
            this.lsbo_hist.ItemHeight = 15;
            this.lsbo_hist.Location = new Point(12, 163);
            this.lsbo_hist.Margin = new Padding(3, 0, 3, 0);
            this.lsbo_hist.Name = "lsbo_hist";
            this.lsbo_hist.Size = new Size(218, 394);
            this.lsbo_hist.TabIndex = 1;
            // 
            // Dw_bt
            // 
            this.Dw_bt.BackColor = Color.SteelBlue;
            this.Dw_bt.FlatStyle = FlatStyle.Popup;
            this.Dw_bt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Dw_bt.ForeColor = Color.White;
            this.Dw_bt.Location = new Point(180, 581);
            this.Dw_bt.Name = "Dw_bt";
            this.Dw_bt.Size = new Size(50, 29);
            this.Dw_bt.TabIndex = 186;
            this.Dw_bt.Text = "Down";
            this.Dw_bt.UseVisualStyleBackColor = false;
            this.Dw_bt.Click += new System.EventHandler(this.Dw_bt_Click_1);
            // 
            // sav_btn
            // 
            this.sav_btn.BackColor = Color.SteelBlue;
            this.sav_btn.FlatStyle = FlatStyle.Popup;
            this.sav_btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.sav_btn.ForeColor = Color.White;
            this.sav_btn.Location = new Point(68, 581);
            this.sav_btn.Name = "sav_btn";
            this.sav_btn.Size = new Size(50, 29);
            this.sav_btn.TabIndex = 181;
            this.sav_btn.Text = "Save";
            this.sav_btn.UseVisualStyleBackColor = false;
            this.sav_btn.Click += new System.EventHandler(this.sav_btn_Click_1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(9, 46);
            this.label4.Name = "label4";
            this.label4.Size = new Size(113, 16);
            this.label4.TabIndex = 26;
            this.label4.Text = "Number of Nodes";
            // 
            // Ed_btn
            // 
            this.Ed_btn.BackColor = Color.SteelBlue;
            this.Ed_btn.FlatStyle = FlatStyle.Popup;
            this.Ed_btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Ed_btn.ForeColor = Color.White;
            this.Ed_btn.Location = new Point(165, 616);
            this.Ed_btn.Name = "Ed_btn";
            this.Ed_btn.Size = new Size(65, 29);
            this.Ed_btn.TabIndex = 185;
            this.Ed_btn.Text = "Edit";
            this.Ed_btn.UseVisualStyleBackColor = false;
            this.Ed_btn.Click += new System.EventHandler(this.Ed_btn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(9, 18);
            this.label3.Name = "label3";
            this.label3.Size = new Size(128, 16);
            this.label3.TabIndex = 25;
            this.label3.Text = "Number of Elements";
            // 
            // run_btn
            // 
            this.run_btn.BackColor = Color.SteelBlue;
            this.run_btn.FlatStyle = FlatStyle.Popup;
            this.run_btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.run_btn.ForeColor = Color.White;
            this.run_btn.Location = new Point(12, 581);
            this.run_btn.Name = "run_btn";
            this.run_btn.Size = new Size(50, 29);
            this.run_btn.TabIndex = 183;
            this.run_btn.Text = "Run";
            this.run_btn.UseVisualStyleBackColor = false;
            this.run_btn.Click += new System.EventHandler(this.run_btn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(12, 562);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(99, 13);
            this.label1.TabIndex = 184;
            this.label1.Text = "GM Project Options";
            // 
            // Tool_pnl
            // 
            this.Tool_pnl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Tool_pnl.AutoSize = true;
            this.Tool_pnl.BackColor = Color.White;
            this.Tool_pnl.BorderStyle = BorderStyle.FixedSingle;
            this.Tool_pnl.Location = new Point(999, 6);
            this.Tool_pnl.Name = "Tool_pnl";
            this.Tool_pnl.Size = new Size(421, 645);
            this.Tool_pnl.TabIndex = 22;
            // 
            // panel13
            // 
            this.panel13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.panel13.BackColor = Color.Gray;
            this.panel13.Location = new Point(1016, 29);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(408, 625);
            this.panel13.TabIndex = 0;
            // 
            // Sombra
            // 
            this.Sombra.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Sombra.AutoSize = true;
            this.Sombra.BackColor = Color.Gray;
            this.Sombra.Location = new Point(259, 29);
            this.Sombra.Margin = new Padding(2);
            this.Sombra.Name = "Sombra";
            this.Sombra.Size = new Size(734, 625);
            this.Sombra.TabIndex = 13;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(1436, 799);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel11);
            this.DoubleBuffered = true;
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(20, 20);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.RightToLeft = RightToLeft.No;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Geo Meshing 3D v6.2.0";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.td_render.ResumeLayout(false);
            this.td_render.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private OpenFileDialog openFileDialog1;
        private ToolTip toolTip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem gIDToEasyMeshingToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem manualToolStripMenuItem;
        private ToolStripMenuItem contactToolStripMenuItem;
        private ToolStripMenuItem quitToolStripMenuItem;
        private ToolStripMenuItem topoToolStripMenuItem;
        private ToolStripMenuItem insertingToolStripMenuItem;
        private ToolStripMenuItem PolygonalFillToolStripMenuItem;
        private ToolStripMenuItem polygonalExcavationToolStripMenuItem;
        private ToolStripMenuItem finerMeshToolStripMenuItem;
        private ToolStripMenuItem verticalWallFillMSEToolStripMenuItem;
        private ToolStripMenuItem setProcessorToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem singleProcessorToolStripMenuItem;
        private ToolStripMenuItem gMMToToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem dMeshingToolStripMenuItem;
        private ToolStripMenuItem loadHistoryToolStripMenuItem;
        private ToolStripMenuItem gMToFlac3DGeometryToolStripMenuItem;
        private ToolStripMenuItem interfaceToolStripMenuItem;
        private ToolStripMenuItem outputVersionToolStripMenuItem;
        private ToolStripMenuItem flac5chk;
        private ToolStripMenuItem flac6chk;
        private ToolStripMenuItem xYZToolStripMenuItem;
        private ToolStripMenuItem selectPointByClickToolStripMenuItem;
        private ToolStripMenuItem exportGMMFileToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem gIDTOGMToolStripMenuItem;
        private ToolStripMenuItem gMToCADToolStripMenuItem;
        private ToolStripMenuItem gMToFlac3DGeometryToolStripMenuItem1;
        private ToolStripMenuItem selectedCoordinatesToolStripMenuItem;
        private ToolStripMenuItem dMeshingToolStripMenuItem1;
        public CheckBox ch_box_onoff;
        private Panel Sombra;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem stageCapacityToolStripMenuItem;
        private ToolStripMenuItem dAddSubstractSurfaceToolStripMenuItem;
        private ToolStripMenuItem interpolateStateParameterToolStripMenuItem;
        private ToolStripMenuItem multiProcessorToolStripMenuItem;
        private ToolStripMenuItem dLinearFillSurfaceToolStripMenuItem;
        private Label label5;
        private Panel panel4;
        private Button button1;
        private Label li_ty_lb;
        private Button mini_win;
        private PictureBox pictureBox1;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Button LFIL_bt;
        private Button ADS_bt;
        private Button INT_bt;
        private Button FIN_bt;
        private Button EXC_bt;
        private Button FIL_bt;
        private Button MSE_bt;
        private Label label4;
        private Label label3;
        private TextBox nnod_tbx;
        private TextBox nele_tbx;
        private Panel td_render;
        private Button del_hist_btn;
        private Button Up_bt;
        public ListBox lsbo_hist;
        private Button Dw_bt;
        private Button sav_btn;
        private Button Ed_btn;
        private Button run_btn;
        private Label label1;
        private Label label2;
        private Button wr_me_btn;
        public Panel Tool_pnl;
        private Button _3D_bt;
        private Button Dup_bt;
        private ToolStripMenuItem flac3DToFlac2DToolStripMenuItem;
        private Button del_mesh_bt;
        private Label label6;
        private Label label7;
        private Button del_surf_bt;
        private ToolStripMenuItem newModelToolStripMenuItem;
    }
}
