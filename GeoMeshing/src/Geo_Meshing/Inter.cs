/*
 * Computes a state value at each cone-test point and interpolates it onto mesh zones, all from one
 * Windows Forms dialog. The constructor checks the licence arguments, and the two open buttons
 * store the zone file and database paths; the zone file's folder receives every output. Compute
 * reads both files and uses their first-line column counts to decide whether stresses are present.
 * It then derives stp per test point from stresses interpolated by interpolate_by_one_state,
 * optionally replaces stp by a per-sounding percentile and writes CPTU_index_file.txt, and finally
 * fills out_file through interpolate_by_one for each zone and writes ZoGp_inter.txt. The arrays
 * lst_db and lst_zg and their counts con_db and con_zg go by ref to the interpolators, which only
 * read them, and each parallel iteration writes one slot of its own.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;

namespace Geo_Meshing
{
	/// <summary>
	/// Holds the Compute pipeline and both octant interpolators. The form's controls double as the
	/// parameter store: Compute reads them when it runs, and the interpolators read sta_chb from
	/// inside their loops.
	/// </summary>
	public class Inter : System.Windows.Forms.Form
	{
        /// <summary>
        /// zo_gp_dat and database hold the full paths chosen by the two open buttons, and both must
        /// be set before Compute, which reads them directly. pa_th is the zone file's folder:
        /// widget.txt is looked for there and both output files are written there, so the zone file
        /// decides where results land.
        /// </summary>
        string zo_gp_dat, database, pa_th, widget_file;
        /// <summary>
        /// Main form that receives the raw and smoothed profiles through CPTu_Load when Show Data
        /// is ticked in statistics mode.
        /// </summary>
        Main Handle_main;

		private System.Windows.Forms.Label crit_fric;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox crit_slp_tbx;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox max_tbx;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox min_tbx;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button ge_po_ex_bt;
		private System.Windows.Forms.TextBox op_eq_txb;
		private System.Windows.Forms.Button op_db_bt;
		private System.Windows.Forms.TextBox op_gp_da_txb;
		private System.Windows.Forms.Button op_gp_da_bt;
		private System.Windows.Forms.ProgressBar pBar;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox sta_chb;
		private System.Windows.Forms.TextBox dod_txb;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox perce;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox show_dat_chb;
		private System.Windows.Forms.TextBox cptu_int_txb;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox power;
		private System.Windows.Forms.Label label9;
		private PictureBox pictureBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// islic, cod_str and the two date strings are supplied by the caller. The date strings
		/// must be month/day/year text split on '/', or Convert throws before any licence message
		/// is shown. InitializeComponent has to run first, because the friction label is filled
		/// from crit_slp_tbx's designer default.
		/// </summary>
		public Inter(Main mhandle,string islic,int lic_days,string lic_dat, string lic_dat2, string cod_str)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            Handle_main = mhandle;

			// Shows the friction angle matching the slope in crit_slp_tbx as asin(3M/(6+M)) in
			// degrees. The default 1.22 gives asin(3.66/7.22) = asin(0.5069), about 30.5, shown
			// with one decimal; the same formula runs again on every edit of the box.
			crit_fric.Text = string.Format("{0:F1}", Math.Asin(3 * Convert.ToDouble(crit_slp_tbx.Text) / (6 + Convert.ToDouble(crit_slp_tbx.Text))) * 180d / Math.PI);
			this.BackColor = Color.FromArgb(198, 216, 234);
// Licensing ========================================================================
			if (islic == null)
			{
				MessageBox.Show("License File Not Found, visit www.license-portal.example for getting a new license file", "License Message",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
				Application.Exit();
			}
			else
			{
				// The licence start is month/day/year: field 2 is the year, field 0 the month and
				// field 1 the day, each taken from its own Split call.
				DateTime start = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
				DateTime end = System.DateTime.Today;
				// end2 is parsed the same way from lic_dat2 and is used only to compare against
				// today's date.
				DateTime end2 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
				// Both dates fall at midnight, so TotalDays is a whole number. With lic_days 30,
				// day 30 after the start still passes and day 31 shows the expired message.
				if (((TimeSpan)(end - start)).TotalDays > lic_days)
				{
					MessageBox.Show("License Expired", "License Message",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
					Application.Exit();
				}
				// A today earlier than lic_dat2 means the system clock reads before that stored
				// date, and the date warning is shown.
				if (end < end2)
				{
					MessageBox.Show("System Date Modified", "System Message",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
					Application.Exit();
				}
			}
			// This comparison runs after either branch, so a null islic with a non-null cod_str
			// shows this message as well as the not-found one.
			if (islic != cod_str)
			{
				MessageBox.Show("Incorrect License File", "License Message",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
				Application.Exit();
			}
// ================================================================ Licensing
		}

		/// <summary>
		/// Opens the help window with Show, which is modeless, so the dialog stays usable while
		/// help is open.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Help_Text_1 frm_tx1 = new Help_Text_1();
			frm_tx1.Show();
		}

		/// <summary>
		/// Only the chosen path is kept: the bare file name goes to the text box, the full path to
		/// zo_gp_dat, and its folder to pa_th. That folder fixes where the outputs and widget.txt
		/// live, so opening a different zone file moves them.
		/// </summary>
		private void op_gp_da_bt_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog opnf = new OpenFileDialog();
			opnf.Filter = "Open Zone/GP Data (*.txt)|*.txt";
            if (opnf.ShowDialog() == DialogResult.OK)
			{
				StreamReader reader = new StreamReader(opnf.FileName);
				op_gp_da_txb.Text = Path.GetFileName(opnf.FileName);
                zo_gp_dat = opnf.FileName;
                pa_th = Path.GetDirectoryName(opnf.FileName);
				reader.Close();
			}
		}

		/// <summary>
		/// Stores the database path and shows its file name. Unlike the zone file, it does not
		/// change pa_th.
		/// </summary>
		private void op_db_bt_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog opnf = new OpenFileDialog();
			opnf.Filter = "Open DataBase (*.txt)|*.txt";
            if (opnf.ShowDialog() == DialogResult.OK)
			{
				StreamReader reader = new StreamReader(opnf.FileName);
				op_eq_txb.Text = Path.GetFileName(opnf.FileName);
                database = opnf.FileName;
				reader.Close();
			}
		}

		/// <summary>
		/// Returns whether the text parses as a double under the current culture. Compute uses it
		/// to drop database rows, such as a header, whose first four or six fields are not all
		/// numbers.
		/// </summary>
		bool CheckToDouble(string str) 
		{
			double result;
			if (double.TryParse(str, out result))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Runs the whole pipeline on the UI thread in order: validate column counts, parse both
		/// files, derive stp, optionally smooth it, then interpolate and write. Each stage reads
		/// what the previous one left in lst_db, so the stages cannot be reordered. The form does
		/// not repaint while this thread waits inside the parallel loops.
		/// </summary>
		private void ge_po_ex_bt_Click(object sender, System.EventArgs e)
		{
			ZoGp_Dat[] lst_db;
			ZoGp_F3D[] lst_zg;
			int con_db = 0;
			int con_zg = 0;
			double max_v, min_v, Mtc;
			string[] out_file;
            string[] wid_li;

			// Both files are read whole. A path never chosen is null, and File.ReadAllLines then
			// throws, so both open buttons must be used before Compute.
			string[] zdt = File.ReadAllLines(zo_gp_dat);
			string[] bdt = File.ReadAllLines(database);

			// sta_d marks stress mode, set by a six-column database. inp_ok collects every
			// validation failure, so all messages show before the run is refused. widget marks a
			// nine-column zone file that carries a group column.
			bool sta_d = false;
			bool inp_ok = true;
            bool widget = false;

			// Only the first line of each file is inspected, split on single spaces, so a double
			// or trailing space adds an empty field and changes the count. Accepted zone widths
			// are 4 (x y z id), 8 (adding three stresses and pp) and 9 (adding a group name).
			if (zdt[0].Split(' ').Length != 4 && zdt[0].Split(' ').Length != 8 && zdt[0].Split(' ').Length != 9)
			{
				System.Windows.Forms.MessageBox.Show("First file does NOT has the required number of parameters", "ERROR");
				inp_ok = false;
			}
			// A database has four fields (x y z and a ready state value) or six (x y z followed by
			// qt, fs and u2, from which the value is derived).
			if (bdt[0].Split(' ').Length != 4 && bdt[0].Split(' ').Length != 6)
			{
				System.Windows.Forms.MessageBox.Show("Second file does NOT has the required number of parameters", "ERROR");
				inp_ok = false;
			}

			// A ready-value database must pair with a four-column zone file, and any other zone
			// width is refused here.
			if (bdt[0].Split(' ').Length == 4)
			{
				sta_d = false;
				if (zdt[0].Split(' ').Length != 4)
				{
					System.Windows.Forms.MessageBox.Show("One of the files does NOT has the required number of parameters", "ERROR");
					inp_ok = false;
				}
			}

			// A six-column database switches on stress mode and needs eight or nine zone columns,
			// since each test point takes its stresses from the zones.
			if (bdt[0].Split(' ').Length == 6)
			{
				sta_d = true;
				if (zdt[0].Split(' ').Length != 8 && zdt[0].Split(' ').Length != 9)
				{
					System.Windows.Forms.MessageBox.Show("One of the files does NOT has the required number of parameters", "ERROR");
					inp_ok = false;
					// On a width mismatch the slope box is enabled again and refilled with 1.22,
					// undoing what a nine-column run does to it below.
					crit_slp_tbx.Enabled = true;
					crit_slp_tbx.Text = "1.22";
				}
                // Nine columns mean per-group parameters. widget.txt must sit in the zone file's
                // folder, and the single slope box is cleared and disabled. A missing widget.txt
                // refuses the run without any message.
                if (zdt[0].Split(' ').Length == 9)
                {
                    widget = true;
                    widget_file = pa_th + "\\widget.txt";
                    crit_slp_tbx.Enabled = false;
                    crit_slp_tbx.Text = "";
                    if (!System.IO.File.Exists(widget_file))
                    {
                        inp_ok = false;
                    }
                }
                // Eight columns after a nine-column run: the slope box is enabled and refilled.
                else if (!crit_slp_tbx.Enabled)
                {
                    crit_slp_tbx.Enabled = true;
                    crit_slp_tbx.Text = "1.22";
                }
			}

			if (inp_ok)
			{
				// Each array has a fixed capacity of ten million entries. con_db and con_zg count
				// the filled slots, and input with more rows than that overflows them.
				lst_db = new ZoGp_Dat[10000000];
				lst_zg = new ZoGp_F3D[10000000];
				out_file = new string[10000000];
                wid_li = new string[50];
				bool cvers;

                // min_v and max_v bound stp: ready values are clamped on reading, some derived
                // branches clamp at once, and every interpolated output is clamped when written.
                min_v = Convert.ToDouble(min_tbx.Text);
                max_v = Convert.ToDouble(max_tbx.Text);

				// Rows whose needed fields do not all parse are skipped, so con_db can be smaller
				// than bdt.Length. A row with fewer space-separated fields than the first line
				// throws instead of being skipped.
				for (int i = 0; i < bdt.Length; ++i)
				{
					cvers = true;
					cvers &= CheckToDouble(bdt[i].Split(' ')[0]);
					cvers &= CheckToDouble(bdt[i].Split(' ')[1]);
					cvers &= CheckToDouble(bdt[i].Split(' ')[2]);
					cvers &= CheckToDouble(bdt[i].Split(' ')[3]);
					if (sta_d)
					{
						cvers &= CheckToDouble(bdt[i].Split(' ')[4]);
						cvers &= CheckToDouble(bdt[i].Split(' ')[5]);
					}

					if (cvers)
					{
						lst_db[con_db] = new ZoGp_Dat();

						lst_db[con_db].cox = Convert.ToDouble(bdt[i].Split(' ')[0]);
						lst_db[con_db].coy = Convert.ToDouble(bdt[i].Split(' ')[1]);
						lst_db[con_db].coz = Convert.ToDouble(bdt[i].Split(' ')[2]);
						if (sta_d)
						{
                            // The fourth column is multiplied by 1000 while fs and u2 are kept as
                            // read, so a 2.0 in the file enters the formulas below as 2000.
                            lst_db[con_db].qt = Convert.ToDouble(bdt[i].Split(' ')[3]) * 1000;
							lst_db[con_db].fs = Convert.ToDouble(bdt[i].Split(' ')[4]);
							lst_db[con_db].u2 = Convert.ToDouble(bdt[i].Split(' ')[5]);
						}
						else
						{
							// Ready values are clamped at once. With the defaults -0.5 and 0.5, a
							// 0.7 becomes 0.5 and a -0.8 becomes -0.5.
							lst_db[con_db].stp = Convert.ToDouble(bdt[i].Split(' ')[3]);
							if (lst_db[con_db].stp > max_v)
							{
								lst_db[con_db].stp = max_v;
							}
							if (lst_db[con_db].stp < min_v)
							{
								lst_db[con_db].stp = min_v;
							}
						}
							// con_db advances only for accepted rows, which keeps lst_db dense
							// from index 0.
							con_db = con_db + 1;
					}
				}

				// Zone rows are not checked. Any unparsable field, including a blank line, throws
				// and aborts Compute, and every line must carry the columns the first line has.
				for (int i = 0; i < zdt.Length; ++i)
				{
					lst_zg[con_zg] = new ZoGp_F3D();

					lst_zg[con_zg].cox = Convert.ToDouble(zdt[i].Split(' ')[0]);
					lst_zg[con_zg].coy = Convert.ToDouble(zdt[i].Split(' ')[1]);
					lst_zg[con_zg].coz = Convert.ToDouble(zdt[i].Split(' ')[2]);
					lst_zg[con_zg].zid = Convert.ToInt32(zdt[i].Split(' ')[3]);
					if (sta_d)
					{
						// The three stresses are stored with their sign flipped while pp keeps its
						// sign, so the mean stress minus pp below works on the flipped values.
						lst_zg[con_zg].sxx = -Convert.ToDouble(zdt[i].Split(' ')[4]);
						lst_zg[con_zg].syy = -Convert.ToDouble(zdt[i].Split(' ')[5]);
						lst_zg[con_zg].szz = -Convert.ToDouble(zdt[i].Split(' ')[6]);
						lst_zg[con_zg].pp = Convert.ToDouble(zdt[i].Split(' ')[7]);
					}
                    if (widget)
                    {
                        // The group name is kept as text and is later matched exactly, case
                        // included, against the first field of each widget.txt line.
                        lst_zg[con_zg].grp = zdt[i].Split(' ')[8];
                    }
					con_zg = con_zg + 1;
				}

                if (widget)
                {
                    // Each widget.txt line is space separated: group name, then a drainage word,
                    // where only the exact text Undrained selects the first branch. Two parameters
                    // follow for Undrained lines and six for any other line.
                    wid_li = File.ReadAllLines(widget_file);
                }
				
				// Stress mode derives stp for every accepted test point before any smoothing or
				// interpolation, both of which read the result.
				if (sta_d)
				{
                    if (widget)
                    {
                        // Mtc reaches stp only in the non-widget branch, because the widget branch
                        // replaces AA with values from widget.txt.
                        Mtc = 0;
                    }
                    else
                    {
                        Mtc = Convert.ToDouble(crit_slp_tbx.Text);
                    }
					// Each iteration reads lst_zg and wid_li, which no iteration changes, and
					// writes only its own lst_db[ii].stp. The order in which test points are
					// processed is not fixed.
					Parallel.For(0, con_db, ii =>
						{
							double cox, coy, coz, AA, BB, CC, DD, Mtc_loc;

							ZoGp_F3D tst;
							cox = lst_db[ii].cox;
							coy = lst_db[ii].coy;
							coz = lst_db[ii].coz;

							// Gets stresses, pp and group at the test point from the nearest zone
							// point in each of eight octants around it.
							tst = interpolate_by_one_state(cox, coy, coz, ref lst_zg, ref con_zg);

                            // aaa is fs over (qt - szz) in percent, and bbb is a tenth of it. CC
                            // is (u2 - pp)/(qt - szz), and BB is (qt - p)/(p - pp), where p is the
                            // mean of the three stresses. Example: qt 2000, fs 20, u2 130, sxx =
                            // syy = 60, szz 100 and pp 30 give p 73.33, aaa 1.053, bbb 0.1053, CC
                            // 0.0526 and BB 44.46.
                            double aaa = lst_db[ii].fs / (lst_db[ii].qt - tst.szz) * 100;
							CC = (lst_db[ii].u2 - tst.pp) / (lst_db[ii].qt - tst.szz);
							BB = (lst_db[ii].qt - ((tst.sxx + tst.syy + tst.szz) / 3)) / ((tst.sxx + tst.syy + tst.szz) / 3 - tst.pp);
							
							
							

                            double bbb = aaa / 10;
							// With Mtc 1.22 the example gives AA = (3 + 0.85/0.1053)·1.22 = 13.51
							// and DD = 11.9 - 13.3·0.1053 = 10.50. An fs of zero makes bbb zero
							// and AA infinite, so the ratio below is zero and the fallback branch
							// is taken.
							AA = (3 + 0.85 / bbb) * Mtc;
							DD = 11.9 - 13.3 * bbb;
							if (!widget) 
							{
								// stp = -ln((BB(1-CC)+1)/AA)/DD. In the example, (44.46·0.9474 +
								// 1)/13.51 = 3.19, whose logarithm 1.161 gives stp = -0.111. A
								// ratio of zero or below falls back to -ln(0.1)/DD, which is
								// 2.3026/DD.
								if ((BB * (1 - CC) + 1) / AA > 0)
								{
									lst_db[ii].stp = -Math.Log((BB * (1 - CC) + 1) / AA) / DD;
								}
								else
								{
									// Only the fallback value is clamped in this branch. The
									// logarithm result keeps its raw value until the interpolated
									// output is clamped.
									lst_db[ii].stp = -Math.Log(0.1) / DD;
									if (lst_db[ii].stp > max_v)
									{
										lst_db[ii].stp = max_v;
									}
									if (lst_db[ii].stp < min_v)
									{
										lst_db[ii].stp = min_v;
									}
								}
							}
							else
							{
								// Every widget line whose first field equals the point's group
								// recomputes stp, so when group lines repeat the last one wins. If
								// no line matches, this loop leaves stp unassigned.
								for ( int j = 0; j < wid_li.Length; j++)
								{
                                    if (tst.grp == wid_li[j].Split(' ')[0])
									{
										// Undrained lines give AA and DD directly in fields 2 and
										// 3, and the result is clamped to min_v..max_v.
										if (wid_li[j].Split(' ')[1] == "Undrained")
										{
											AA = Convert.ToDouble(wid_li[j].Split(' ')[2]);
											DD = Convert.ToDouble(wid_li[j].Split(' ')[3]);
											if ((BB * (1 - CC) + 1) / AA > 0)
											{
												lst_db[ii].stp = -Math.Log((BB * (1 - CC) + 1) / AA) / DD;
											}
											else
											{
												lst_db[ii].stp = -Math.Log(0.1) / DD;
											}
											if (lst_db[ii].stp > max_v)
											{
												lst_db[ii].stp = max_v;
											}
											if (lst_db[ii].stp < min_v)
											{
												lst_db[ii].stp = min_v;
											}
										}
										else
										{
											// Other lines first derive a local slope from p' = p -
											// pp: Mtc_loc = f2·101.4·(p'/101.4)^f3 / p'. With f2 1
											// and f3 1 it is 1 for any p'. With f2 1, f3 0.5 and
											// p' 405.6 it is 101.4·2/405.6 = 0.5.
											Mtc_loc = (Convert.ToDouble(wid_li[j].Split(' ')[2]) * 101.4 * Math.Pow(((tst.sxx + tst.syy + tst.szz) / 3 - tst.pp) / 101.4, Convert.ToDouble(wid_li[j].Split(' ')[3])) / ((tst.sxx + tst.syy + tst.szz) / 3 - tst.pp));
											// AA and DD then shift with ln(Mtc_loc): AA = f4 +
											// f6·ln and DD = f5 + f7·ln, so an Mtc_loc of 1 gives
											// exactly AA = f4 and DD = f5.
											AA = Convert.ToDouble(wid_li[j].Split(' ')[4]) + Convert.ToDouble(wid_li[j].Split(' ')[6]) * Math.Log(Mtc_loc);
											DD = Convert.ToDouble(wid_li[j].Split(' ')[5]) + Convert.ToDouble(wid_li[j].Split(' ')[7]) * Math.Log(Mtc_loc);
											if ((BB * (1 - CC) + 1) / AA > 0)
											{
												lst_db[ii].stp = -Math.Log((BB * (1 - CC) + 1) / AA) / DD;
											}
											else
											{
												lst_db[ii].stp = -Math.Log(0.1) / DD;
											}
											if (lst_db[ii].stp > max_v)
											{
												lst_db[ii].stp = max_v;
											}
											if (lst_db[ii].stp < min_v)
											{
												lst_db[ii].stp = min_v;
											}
										}
									}
								}
							}
						});
				}

				// Statistics mode splits the database into soundings and writes their index file.
				// It then replaces each stp by a percentile taken over fixed blocks of rows within
				// its own sounding.
				if (sta_chb.Checked)
				{
					// cta is half the number of rows per block: dod_txb over the data interval
					// over two, truncated. The defaults 1.0 and 0.02 give 25, so blocks are 50
					// rows. A result below 1 is taken as 1, so a block holds at least two rows.
					int cta = Math.Max(1, (int)(Convert.ToDouble(dod_txb.Text) / Convert.ToDouble(cptu_int_txb.Text) / 2));   //Dod/intv

					double[] tfr_yy = new double[10000000];

					// neg_r is the percentile as a fraction, so 50 becomes 0.5.
					double neg_r = Convert.ToDouble(perce.Text) / 100;

					// One row per sounding, at most 5000: column 0 is the first row, 1 the row
					// after the last, 2 and 3 the lowest and highest z, 4 and 5 the x and y of its
					// first row. The ±100000 seeds are replaced by the first real z.
					double[,] cptid = new double[5000, 6];

					double previ_x = lst_db[0].cox;
					int bigncpt = 0;

					cptid[bigncpt, 0] = 0;
					cptid[bigncpt, 2] = 100000;
					cptid[bigncpt, 3] = -100000;

					// At least one accepted database row is needed here, since row 0 seeds the
					// first sounding.
					cptid[bigncpt, 4] = lst_db[0].cox;
					cptid[bigncpt, 5] = lst_db[0].coy;

					// cptid on each row is the 1-based sounding number, so in this mode 0 never
					// names a sounding.
					lst_db[0].cptid = 1;

					if (lst_db[0].coz < cptid[bigncpt, 2])
					{
						cptid[bigncpt, 2] = lst_db[0].coz;
					}
					if (lst_db[0].coz > cptid[bigncpt, 3])
					{
						cptid[bigncpt, 3] = lst_db[0].coz;
					}

					// A new sounding starts whenever x differs from the previous row's x, and y is
					// not compared. Rows of one sounding must therefore be contiguous, and two
					// neighbouring soundings sharing an x merge. Example: x values 5 5 5 8 8 give
					// soundings 1 and 2 covering rows 0-2 and 3-4.
					for (int ni = 1; ni < con_db; ni++)
					{
						if (lst_db[ni].cox != previ_x)
						{
							cptid[bigncpt, 1] = ni;

							bigncpt = bigncpt + 1;

							cptid[bigncpt, 0] = ni;
							cptid[bigncpt, 2] = 100000;
							cptid[bigncpt, 3] = -100000;

							cptid[bigncpt, 4] = lst_db[ni].cox;
							cptid[bigncpt, 5] = lst_db[ni].coy;

							previ_x = lst_db[ni].cox;
						}
						lst_db[ni].cptid = bigncpt + 1;

						if (lst_db[ni].coz < cptid[bigncpt, 2])
						{
							cptid[bigncpt, 2] = lst_db[ni].coz;
						}
						if (lst_db[ni].coz > cptid[bigncpt, 3])
						{
							cptid[bigncpt, 3] = lst_db[ni].coz;
						}
					}
					// Closes the last sounding at con_db and turns bigncpt from the last index
					// into the number of soundings.
					cptid[bigncpt, 1] = con_db;
					bigncpt = bigncpt + 1;

					string sum_li;
					int li_len;
					// The index file gets two lines per sounding: a heading with its 1-based
					// number, then a summary. The summary is padded with spaces so its fields
					// start at columns 21, 39, 57 and 82 when the earlier text is shorter; longer
					// text pushes them right.
					using (StreamWriter sw = File.CreateText(pa_th + "\\CPTU_index_file.txt"))
					{
						for (int struv_i = 0; struv_i < bigncpt; struv_i++)
						{
							sw.WriteLine("CTPU # " + (struv_i + 1).ToString());

							sum_li = "Data Points:  " + (cptid[struv_i, 1] - cptid[struv_i, 0]).ToString();
							li_len = sum_li.Length;
							for (int plk = 0; plk < (21 - li_len); plk++)
							{
								sum_li = sum_li + " ";
							}

							sum_li = sum_li + "East:  " + cptid[struv_i, 4].ToString();
							li_len = sum_li.Length;
							for (int plk = 0; plk < (39 - li_len); plk++)
							{
								sum_li = sum_li + " ";
							}

							sum_li = sum_li + "North:  " + cptid[struv_i, 5].ToString();
							li_len = sum_li.Length;
							for (int plk = 0; plk < (57 - li_len); plk++)
							{
								sum_li = sum_li + " ";
							}

							sum_li = sum_li + "Min Elevation:  " + cptid[struv_i, 2].ToString();
							li_len = sum_li.Length;
							for (int plk = 0; plk < (82 - li_len); plk++)
							{
								sum_li = sum_li + " ";
							}

							sum_li = sum_li + "Max Elevation:  " + cptid[struv_i, 3].ToString();

							sw.WriteLine(sum_li);
						}
					}


					// Each sounding is cut into consecutive blocks of up to 2·cta rows, starting
					// at its first row. The last block is shortened at the sounding's end, so no
					// block crosses into the next sounding.
					for (int struv_i = 0; struv_i < bigncpt; struv_i++)
					{
						int in_inic_e = (int)cptid[struv_i, 0];
						int in_final_e = (int)cptid[struv_i, 1];
						for (int kk_kk = in_inic_e; kk_kk < in_final_e; kk_kk++)
						{
							// A fresh histogram per block: 1000 bins of width 0.001 covering -0.5
							// to 0.5, with column 0 the count and column 1 the running mean of the
							// values in the bin. Example: an stp of 0.1234 falls in bin 623, which
							// spans 0.123 to 0.124.
							double[,] histo = new double[1000, 2];
							for (int ki = 0; ki < 1000; ki++)
							{
								histo[ki, 0] = 0;
								histo[ki, 1] = 0;
							}
							int ini_kk = kk_kk;
							int fin_kk = Math.Min(kk_kk + cta * 2, (int)cptid[struv_i, 1]);
							for (int kk = ini_kk; kk < fin_kk; kk++)
							{
								// Values outside -0.5..0.5 match no bin. They are left out of the
								// counts but not out of totalpoints, which lowers every cumulative
								// share.
								for (int lol = 0; lol < 1000; lol++)
								{
									if (lst_db[kk].stp >= -0.5 + 0.001 * lol && lst_db[kk].stp < -0.5 + 0.001 * (lol + 1))
									{
										// Running mean update: the old mean times the old count,
										// plus the new value, over the new count. Values 0.1231
										// then 0.1235 leave a mean of 0.1233 and a count of 2.
										histo[lol, 1] = histo[lol, 0] * histo[lol, 1] + lst_db[kk].stp;
										histo[lol, 0] = histo[lol, 0] + 1;
										histo[lol, 1] = histo[lol, 1] / histo[lol, 0];
										break;
									}
								}
							}
							double counter = 0;
							double inter_num = 0;
							double totalpoints = fin_kk - ini_kk;
							// The block value is the mean of the first bin where the cumulative
							// share of rows exceeds neg_r. With 50 rows and neg_r 0.5, that is the
							// bin holding the 26th smallest value. If no bin passes the share, as
							// can happen at 100 percent, the value is 0.
							for (int lol = 0; lol < 1000; lol++)
							{
								counter = counter + (histo[lol, 0] / totalpoints);
								if (counter > neg_r)
								{
									inter_num = histo[lol, 1];
									break;
								}
							}
							// Every row of the block receives the same value, so the smoothed
							// profile is a step per block.
							for (int kk = ini_kk; kk < fin_kk; kk++)
							{
								tfr_yy[kk] = inter_num;
							}
							// Moves the outer index to the block's last row, so the loop increment
							// starts the next block.
							kk_kk = fin_kk - 1;
						}
					}

					// Show Data hands Main the z, raw stp and smoothed stp of every row, together
					// with the sounding table, the sounding count, the fraction and the block
					// depth.
					if (show_dat_chb.Checked)
					{
						double[,] bss = new double[10000000, 3];
						for (int mk = 0; mk < con_db; mk++)
						{
							bss[mk, 0] = lst_db[mk].coz;
							bss[mk, 1] = lst_db[mk].stp;
							bss[mk, 2] = tfr_yy[mk];
						}
						Handle_main.CPTu_Load(bss, cptid, bigncpt, neg_r, Convert.ToDouble(dod_txb.Text));
					}

					// The smoothed values replace stp only after the raw ones were handed on, so
					// the interpolation works on the block percentiles.
					for (int mk = 0; mk < con_db; mk++)
					{
						lst_db[mk].stp = tfr_yy[mk];
					}
				}
				
				// Interpolation runs unless Show Data is ticked. That box can only be ticked in
				// statistics mode, because unticking statistics also clears it.
				if (!show_dat_chb.Checked) 
				{
					int pow;
					// pow goes to interpolate_by_one as the ring count: 1 uses the nearest point
					// in each octant, and 2 adds the nearest point from a different sounding. The
					// power handler keeps it at 1 or 2.
					pow = Convert.ToInt32(power.Text);
                    

					// Every slot starts as the text no data, so only slots filled by
					// interpolate_by_one reach the output file.
					for (int jjj = 0; jjj < 10000000; jjj++)
					{
						out_file[jjj] = "no data";
					}
                    int cc;
					pBar.Minimum = 0;
					pBar.Maximum = con_zg;
					// Zones are processed in 20 chunks of con_zg/20 so the progress bar moves
					// between chunks, and the last chunk runs to con_zg to pick up the remainder.
					// Example: 1005 zones give chunks of 50, with the last covering 950 to 1004.
					// Fewer than 20 zones make cc 0, so only the last chunk does any work.
					cc = con_zg / 20;
					// Main.para_l1 selects the serial loop below, which moves the bar after every
					// zone instead of every chunk.
					if (!Main.para_l1)
					{
						for (int ccc = 0; ccc < 20; ccc++)
						{
							if (ccc != 19)
							{
								Parallel.For(cc * ccc, cc * (ccc + 1), ii =>
								{
									double cox, coy, coz;
									int zid;
									cox = lst_zg[ii].cox;
									coy = lst_zg[ii].coy;
									zid = lst_zg[ii].zid;
									coz = lst_zg[ii].coz;

									// Each iteration writes only out_file[ii], and ii goes by ref
									// only as that slot index.
									interpolate_by_one(cox, coy, coz, zid, ref lst_db, ref con_db, ref max_v, ref min_v, ref out_file, ref ii, ref pow);
								});
								// The bar is set on the UI thread once each chunk has finished.
								pBar.Value = cc * (ccc + 1);
							}
							else
							{
								Parallel.For(cc * ccc, con_zg, ii =>
								{
									double cox, coy, coz;
									int zid;
									cox = lst_zg[ii].cox;
									coy = lst_zg[ii].coy;
									zid = lst_zg[ii].zid;
									coz = lst_zg[ii].coz;

									interpolate_by_one(cox, coy, coz, zid, ref lst_db, ref con_db, ref max_v, ref min_v, ref out_file, ref ii, ref pow);
								});
								pBar.Value = cc * (ccc + 1);
							}
						}
						pBar.Value = 0;
					}
					else
					{
						for (int ccc = 0; ccc < con_zg; ccc++)
						{
							double cox, coy, coz;
							int zid;
							cox = lst_zg[ccc].cox;
							coy = lst_zg[ccc].coy;
							zid = lst_zg[ccc].zid;
							coz = lst_zg[ccc].coz;

							// The serial path passes ccc by ref, and interpolate_by_one only reads
							// it as the output slot.
							interpolate_by_one(cox, coy, coz, zid, ref lst_db, ref con_db, ref max_v, ref min_v, ref out_file, ref ccc, ref pow);

							pBar.Value = ccc + 1;
						}
					}

					pBar.Value = 0;

				
					// Writes one line per zone in zone-file order, skipping untouched slots. Each
					// line holds the zone id and the value with three decimals, plus sounding
					// numbers in statistics mode.
					using (StreamWriter sw = File.CreateText(pa_th + "\\ZoGp_inter.txt"))
					{
						for (int ucv = 0; ucv < 10000000; ucv++)
						{
							if (out_file[ucv] != "no data")
							{
								sw.WriteLine(out_file[ucv]);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Turning statistics on enables its inputs with the defaults 1.0 for dod_txb, 50 percent
		/// and a 0.02 interval. Turning it off empties them and unticks Show Data, so Show Data
		/// cannot stay ticked outside statistics mode.
		/// </summary>
		private void sta_chb_CheckedChanged(object sender, System.EventArgs e)
		{
			if (sta_chb.Checked)
			{
				dod_txb.Enabled = true;
				dod_txb.Text = "1.0";
				perce.Enabled = true;
				perce.Text = "50";
				cptu_int_txb.Enabled = true;
				cptu_int_txb.Text = "0.02";
				show_dat_chb.Enabled = true;
				power.Enabled = true;
			}
			else
			{
				dod_txb.Enabled = false;
				dod_txb.Text = "";
				perce.Enabled = false;
				perce.Text = "";
				cptu_int_txb.Enabled = false;
				cptu_int_txb.Text = "";
				show_dat_chb.Enabled = false;
				show_dat_chb.Checked = false;
				power.Enabled = false;
			}
		}

		/// <summary>
		/// Keeps the percentile within 0..100 while typing. Text that is not a number yet, such as
		/// an empty box, a lone minus sign or a lone dot, is let through so a value can still be
		/// entered. Each correction sets Text again, and the rerun then accepts the bounded value.
		/// </summary>
		private void perce_TextChanged(object sender, System.EventArgs e)
		{
			double pc;
			if (double.TryParse(perce.Text, out pc))
			{
				if (pc > 100)
				{
					perce.Text = "100";
				}
				if (pc < 0)
				{
					perce.Text = "0";
				}
			}
		}

		/// <summary>
		/// label8 warns that Compute will not interpolate while Show Data is ticked.
		/// </summary>
		private void show_dat_chb_CheckedChanged(object sender, System.EventArgs e)
		{
			if (show_dat_chb.Checked)
			{
				label8.Visible = true;
			}
			else
			{
				label8.Visible = false;
			}
		}

		/// <summary>
		/// Recomputes the friction angle on every edit. Text that is not a number yet is skipped,
		/// which covers empty text (Compute clearing the box in widget mode) and a partial entry
		/// such as a lone dot.
		/// </summary>
		private void crit_slp_tbx_TextChanged(object sender, System.EventArgs e)
		{
			double slp;
			if (double.TryParse(crit_slp_tbx.Text, out slp))
			{
				crit_fric.Text = string.Format("{0:F1}", Math.Asin(3 * slp / (6 + slp)) * 180d / Math.PI);
			}
		}

		/// <summary>
		/// Clears anything that is not an integer and clamps the rest to 1 or 2. Each correction
		/// sets Text again, which reruns this handler on the corrected value and then stops,
		/// because that value passes.
		/// </summary>
		private void power_TextChanged(object sender, System.EventArgs e)
		{
			bool is_int = true;
			try
			{
				int pw = Convert.ToInt32(power.Text);
			}
			catch
			{
				power.Text = "";
				is_int = false;
			}
			finally
			{
				if (is_int)
				{
					if (Convert.ToInt32(power.Text) < 1)
					{
						power.Text = "1";
					}
					if (Convert.ToInt32(power.Text) > 2)
					{
						power.Text = "2";
					}
				}
			}
		}
        /// <summary>
        /// Returns stresses, pp and group at (x, y, z) by inverse-square-distance weighting of the
        /// nearest zone point in each of eight octants. Slots 0–3 take points with coz ≥ z and
        /// slots 4–7 points below. Slots 0 and 4 lie towards larger x and y, 1 and 5 towards
        /// smaller, 2 and 6 towards smaller x and larger y, 3 and 7 towards larger x and smaller y.
        /// A zone point closer than 0.1 is returned as it is.
        /// </summary>
        public ZoGp_F3D interpolate_by_one_state(double x, double y, double z, ref ZoGp_F3D[] lst_top, ref int c_top)
        {
            double r_dis;

            // c_xy_n and c_xy_p hold the best distance per octant under two rules for points lying
            // on a quadrant boundary. In n, slots 0, 1, 4 and 5 accept an offset of exactly zero
            // while 2, 3, 6 and 7 do not; p swaps the two groups. 100000 marks an octant with no
            // point yet.
            double[] c_xy_n = new double[8];
            double[] c_xy_p = new double[8];

            ZoGp_F3D fpop = new ZoGp_F3D();

            // xyp keeps a copy of the chosen zone point per octant, and slots left null get no
            // weight.
            ZoGp_F3D[] xyp = new ZoGp_F3D[8];

            c_xy_n[0] = 100000;
            c_xy_n[1] = 100000;
            c_xy_n[2] = 100000;
            c_xy_n[3] = 100000;
            c_xy_n[4] = 100000;
            c_xy_n[5] = 100000;
            c_xy_n[6] = 100000;
            c_xy_n[7] = 100000;

            c_xy_p[0] = 100000;
            c_xy_p[1] = 100000;
            c_xy_p[2] = 100000;
            c_xy_p[3] = 100000;
            c_xy_p[4] = 100000;
            c_xy_p[5] = 100000;
            c_xy_p[6] = 100000;
            c_xy_p[7] = 100000;

            // First scan: best distance per octant under both boundary rules, which then decides
            // the rule for the second scan.
            for (int i = 0; i < c_top; ++i)
            {
                if (lst_top[i].coz - z >= 0)
                {
                    // The x and y offsets must each be below the best distance so far before the
                    // 3D distance is computed. A point with a larger offset cannot be closer, so
                    // most candidates are dropped cheaply.
                    if (lst_top[i].cox - x < c_xy_n[0] && lst_top[i].cox - x >= 0 && lst_top[i].coy - y < c_xy_n[0] && lst_top[i].coy - y >= 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_n[0])
                        {
                            c_xy_n[0] = r_dis;
                        }
                    }
                    if (x - lst_top[i].cox < c_xy_n[1] && x - lst_top[i].cox >= 0 && y - lst_top[i].coy < c_xy_n[1] && y - lst_top[i].coy >= 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_n[1])
                        {
                            c_xy_n[1] = r_dis;
                        }
                    }
                    if (x - lst_top[i].cox < c_xy_n[2] && x - lst_top[i].cox > 0 && lst_top[i].coy - y < c_xy_n[2] && lst_top[i].coy - y > 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_n[2])
                        {
                            c_xy_n[2] = r_dis;
                        }
                    }
                    if (lst_top[i].cox - x < c_xy_n[3] && lst_top[i].cox - x > 0 && y - lst_top[i].coy < c_xy_n[3] && y - lst_top[i].coy > 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_n[3])
                        {
                            c_xy_n[3] = r_dis;
                        }
                    }
                    if (lst_top[i].cox - x < c_xy_p[0] && lst_top[i].cox - x > 0 && lst_top[i].coy - y < c_xy_p[0] && lst_top[i].coy - y > 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_p[0])
                        {
                            c_xy_p[0] = r_dis;
                        }
                    }
                    if (x - lst_top[i].cox < c_xy_p[1] && x - lst_top[i].cox > 0 && y - lst_top[i].coy < c_xy_p[1] && y - lst_top[i].coy > 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_p[1])
                        {
                            c_xy_p[1] = r_dis;
                        }
                    }
                    if (x - lst_top[i].cox < c_xy_p[2] && x - lst_top[i].cox >= 0 && lst_top[i].coy - y < c_xy_p[2] && lst_top[i].coy - y >= 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_p[2])
                        {
                            c_xy_p[2] = r_dis;
                        }
                    }
                    if (lst_top[i].cox - x < c_xy_p[3] && lst_top[i].cox - x >= 0 && y - lst_top[i].coy < c_xy_p[3] && y - lst_top[i].coy >= 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_p[3])
                        {
                            c_xy_p[3] = r_dis;
                        }
                    }
                }
                else
                {
                    if (lst_top[i].cox - x < c_xy_n[4] && lst_top[i].cox - x >= 0 && lst_top[i].coy - y < c_xy_n[4] && lst_top[i].coy - y >= 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_n[4])
                        {
                            c_xy_n[4] = r_dis;
                        }
                    }
                    if (x - lst_top[i].cox < c_xy_n[5] && x - lst_top[i].cox >= 0 && y - lst_top[i].coy < c_xy_n[5] && y - lst_top[i].coy >= 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_n[5])
                        {
                            c_xy_n[5] = r_dis;
                        }
                    }
                    if (x - lst_top[i].cox < c_xy_n[6] && x - lst_top[i].cox > 0 && lst_top[i].coy - y < c_xy_n[6] && lst_top[i].coy - y > 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_n[6])
                        {
                            c_xy_n[6] = r_dis;
                        }
                    }
                    if (lst_top[i].cox - x < c_xy_n[7] && lst_top[i].cox - x > 0 && y - lst_top[i].coy < c_xy_n[7] && y - lst_top[i].coy > 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_n[7])
                        {
                            c_xy_n[7] = r_dis;
                        }
                    }
                    if (lst_top[i].cox - x < c_xy_p[4] && lst_top[i].cox - x > 0 && lst_top[i].coy - y < c_xy_p[4] && lst_top[i].coy - y > 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_p[4])
                        {
                            c_xy_p[4] = r_dis;
                        }
                    }
                    if (x - lst_top[i].cox < c_xy_p[5] && x - lst_top[i].cox > 0 && y - lst_top[i].coy < c_xy_p[5] && y - lst_top[i].coy > 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_p[5])
                        {
                            c_xy_p[5] = r_dis;
                        }
                    }
                    if (x - lst_top[i].cox < c_xy_p[6] && x - lst_top[i].cox >= 0 && lst_top[i].coy - y < c_xy_p[6] && lst_top[i].coy - y >= 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_p[6])
                        {
                            c_xy_p[6] = r_dis;
                        }
                    }
                    if (lst_top[i].cox - x < c_xy_p[7] && lst_top[i].cox - x >= 0 && y - lst_top[i].coy < c_xy_p[7] && y - lst_top[i].coy >= 0)
                    {
                        r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                        if (r_dis < c_xy_p[7])
                        {
                            c_xy_p[7] = r_dis;
                        }
                    }
                }
            }
            // fpop.di starts at 100000 and follows the closest point that passes any octant test
            // in the second scan, and that point's group becomes the result's grp. The rule is
            // chosen from the first scan, then c_xy_n is reset so the second scan starts with empty
            // octants.
            bool n_rule = (c_xy_n[0] + c_xy_n[1] + c_xy_n[2] + c_xy_n[3]) <= (c_xy_p[0] + c_xy_p[1] + c_xy_p[2] + c_xy_p[3]);
            fpop.di = 100000;
            c_xy_n[0] = 100000;
            c_xy_n[1] = 100000;
            c_xy_n[2] = 100000;
            c_xy_n[3] = 100000;
            c_xy_n[4] = 100000;
            c_xy_n[5] = 100000;
            c_xy_n[6] = 100000;
            c_xy_n[7] = 100000;
            // Picks the boundary rule for the second scan: this branch uses the n rule and the
            // else branch the p rule. A zone point lying exactly on a line of constant x or y
            // through the target therefore lands in a different octant depending on the branch.
            if (n_rule)
            {
                for (int i = 0; i < c_top; ++i)
                {
                    // A zone point within 0.1 of the target is taken whole: its stresses, pp and
                    // group are copied, all eight distances are set to zero as a flag, and the
                    // scan stops. The early return below then skips the weighting.
                    if (Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5) < 0.1)
                    {
                        fpop.sxx = lst_top[i].sxx;
                        fpop.syy = lst_top[i].syy;
                        fpop.szz = lst_top[i].szz;
                        fpop.pp = lst_top[i].pp;
                        fpop.grp = lst_top[i].grp;
                        c_xy_n[0] = 0;
                        c_xy_n[1] = 0;
                        c_xy_n[2] = 0;
                        c_xy_n[3] = 0;
                        c_xy_n[4] = 0;
                        c_xy_n[5] = 0;
                        c_xy_n[6] = 0;
                        c_xy_n[7] = 0;
                        break;
                    }
                    if (lst_top[i].coz - z >= 0)
                    {
                        // Each octant keeps a fresh copy of its closest point's coordinates,
                        // stresses and pp, replacing any earlier copy.
                        if (lst_top[i].cox - x < c_xy_n[0] && lst_top[i].cox - x >= 0 && lst_top[i].coy - y < c_xy_n[0] && lst_top[i].coy - y >= 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[0])
                            {
                                c_xy_n[0] = r_dis;
                                xyp[0] = new ZoGp_F3D();
                                xyp[0].cox = lst_top[i].cox;
                                xyp[0].coy = lst_top[i].coy;
                                xyp[0].coz = lst_top[i].coz;
                                xyp[0].sxx = lst_top[i].sxx;
                                xyp[0].syy = lst_top[i].syy;
                                xyp[0].szz = lst_top[i].szz;
                                xyp[0].pp = lst_top[i].pp;
                            }
                            // The group test runs whenever a point passes this octant's filter,
                            // even if it did not improve the octant, so grp ends up from the
                            // nearest point accepted by any octant.
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (x - lst_top[i].cox < c_xy_n[1] && x - lst_top[i].cox >= 0 && y - lst_top[i].coy < c_xy_n[1] && y - lst_top[i].coy >= 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[1])
                            {
                                c_xy_n[1] = r_dis;
                                xyp[1] = new ZoGp_F3D();
                                xyp[1].cox = lst_top[i].cox;
                                xyp[1].coy = lst_top[i].coy;
                                xyp[1].coz = lst_top[i].coz;

                                xyp[1].sxx = lst_top[i].sxx;
                                xyp[1].syy = lst_top[i].syy;
                                xyp[1].szz = lst_top[i].szz;
                                xyp[1].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (x - lst_top[i].cox < c_xy_n[2] && x - lst_top[i].cox > 0 && lst_top[i].coy - y < c_xy_n[2] && lst_top[i].coy - y > 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[2])
                            {
                                c_xy_n[2] = r_dis;
                                xyp[2] = new ZoGp_F3D();
                                xyp[2].cox = lst_top[i].cox;
                                xyp[2].coy = lst_top[i].coy;
                                xyp[2].coz = lst_top[i].coz;
                                xyp[2].sxx = lst_top[i].sxx;
                                xyp[2].syy = lst_top[i].syy;
                                xyp[2].szz = lst_top[i].szz;
                                xyp[2].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (lst_top[i].cox - x < c_xy_n[3] && lst_top[i].cox - x > 0 && y - lst_top[i].coy < c_xy_n[3] && y - lst_top[i].coy > 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[3])
                            {
                                c_xy_n[3] = r_dis;
                                xyp[3] = new ZoGp_F3D();
                                xyp[3].cox = lst_top[i].cox;
                                xyp[3].coy = lst_top[i].coy;
                                xyp[3].coz = lst_top[i].coz;
                                xyp[3].sxx = lst_top[i].sxx;
                                xyp[3].syy = lst_top[i].syy;
                                xyp[3].szz = lst_top[i].szz;
                                xyp[3].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                    }
                    else
                    {
                        if (lst_top[i].cox - x < c_xy_n[4] && lst_top[i].cox - x >= 0 && lst_top[i].coy - y < c_xy_n[4] && lst_top[i].coy - y >= 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[4])
                            {
                                c_xy_n[4] = r_dis;
                                xyp[4] = new ZoGp_F3D();
                                xyp[4].cox = lst_top[i].cox;
                                xyp[4].coy = lst_top[i].coy;
                                xyp[4].coz = lst_top[i].coz;
                                xyp[4].sxx = lst_top[i].sxx;
                                xyp[4].syy = lst_top[i].syy;
                                xyp[4].szz = lst_top[i].szz;
                                xyp[4].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (x - lst_top[i].cox < c_xy_n[5] && x - lst_top[i].cox >= 0 && y - lst_top[i].coy < c_xy_n[5] && y - lst_top[i].coy >= 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[5])
                            {
                                c_xy_n[5] = r_dis;
                                xyp[5] = new ZoGp_F3D();
                                xyp[5].cox = lst_top[i].cox;
                                xyp[5].coy = lst_top[i].coy;
                                xyp[5].coz = lst_top[i].coz;
                                xyp[5].sxx = lst_top[i].sxx;
                                xyp[5].syy = lst_top[i].syy;
                                xyp[5].szz = lst_top[i].szz;
                                xyp[5].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (x - lst_top[i].cox < c_xy_n[6] && x - lst_top[i].cox > 0 && lst_top[i].coy - y < c_xy_n[6] && lst_top[i].coy - y > 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[6])
                            {
                                c_xy_n[6] = r_dis;
                                xyp[6] = new ZoGp_F3D();
                                xyp[6].cox = lst_top[i].cox;
                                xyp[6].coy = lst_top[i].coy;
                                xyp[6].coz = lst_top[i].coz;
                                xyp[6].sxx = lst_top[i].sxx;
                                xyp[6].syy = lst_top[i].syy;
                                xyp[6].szz = lst_top[i].szz;
                                xyp[6].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (lst_top[i].cox - x < c_xy_n[7] && lst_top[i].cox - x > 0 && y - lst_top[i].coy < c_xy_n[7] && y - lst_top[i].coy > 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[7])
                            {
                                c_xy_n[7] = r_dis;
                                xyp[7] = new ZoGp_F3D();
                                xyp[7].cox = lst_top[i].cox;
                                xyp[7].coy = lst_top[i].coy;
                                xyp[7].coz = lst_top[i].coz;
                                xyp[7].sxx = lst_top[i].sxx;
                                xyp[7].syy = lst_top[i].syy;
                                xyp[7].szz = lst_top[i].szz;
                                xyp[7].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                    }
                }
            }
            else
            {
                // The same scan under the p rule: slots 0, 1, 4 and 5 now need strictly positive
                // offsets, and slots 2, 3, 6 and 7 accept zero.
                for (int i = 0; i < c_top; ++i)
                {
                    if (Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5) < 0.1)
                    {
                        fpop.sxx = lst_top[i].sxx;
                        fpop.syy = lst_top[i].syy;
                        fpop.szz = lst_top[i].szz;
                        fpop.pp = lst_top[i].pp;
                        fpop.grp = lst_top[i].grp;
                        c_xy_n[0] = 0;
                        c_xy_n[1] = 0;
                        c_xy_n[2] = 0;
                        c_xy_n[3] = 0;
                        c_xy_n[4] = 0;
                        c_xy_n[5] = 0;
                        c_xy_n[6] = 0;
                        c_xy_n[7] = 0;
                        break;
                    }
                    if (lst_top[i].coz - z >= 0)
                    {
                        if (lst_top[i].cox - x < c_xy_n[0] && lst_top[i].cox - x > 0 && lst_top[i].coy - y < c_xy_n[0] && lst_top[i].coy - y > 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[0])
                            {
                                c_xy_n[0] = r_dis;
                                xyp[0] = new ZoGp_F3D();
                                xyp[0].cox = lst_top[i].cox;
                                xyp[0].coy = lst_top[i].coy;
                                xyp[0].coz = lst_top[i].coz;
                                xyp[0].sxx = lst_top[i].sxx;
                                xyp[0].syy = lst_top[i].syy;
                                xyp[0].szz = lst_top[i].szz;
                                xyp[0].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (x - lst_top[i].cox < c_xy_n[1] && x - lst_top[i].cox > 0 && y - lst_top[i].coy < c_xy_n[1] && y - lst_top[i].coy > 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[1])
                            {
                                c_xy_n[1] = r_dis;
                                xyp[1] = new ZoGp_F3D();
                                xyp[1].cox = lst_top[i].cox;
                                xyp[1].coy = lst_top[i].coy;
                                xyp[1].coz = lst_top[i].coz;
                                xyp[1].sxx = lst_top[i].sxx;
                                xyp[1].syy = lst_top[i].syy;
                                xyp[1].szz = lst_top[i].szz;
                                xyp[1].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (x - lst_top[i].cox < c_xy_n[2] && x - lst_top[i].cox >= 0 && lst_top[i].coy - y < c_xy_n[2] && lst_top[i].coy - y >= 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[2])
                            {
                                c_xy_n[2] = r_dis;
                                xyp[2] = new ZoGp_F3D();
                                xyp[2].cox = lst_top[i].cox;
                                xyp[2].coy = lst_top[i].coy;
                                xyp[2].coz = lst_top[i].coz;
                                xyp[2].sxx = lst_top[i].sxx;
                                xyp[2].syy = lst_top[i].syy;
                                xyp[2].szz = lst_top[i].szz;
                                xyp[2].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (lst_top[i].cox - x < c_xy_n[3] && lst_top[i].cox - x >= 0 && y - lst_top[i].coy < c_xy_n[3] && y - lst_top[i].coy >= 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[3])
                            {
                                c_xy_n[3] = r_dis;
                                xyp[3] = new ZoGp_F3D();
                                xyp[3].cox = lst_top[i].cox;
                                xyp[3].coy = lst_top[i].coy;
                                xyp[3].coz = lst_top[i].coz;
                                xyp[3].sxx = lst_top[i].sxx;
                                xyp[3].syy = lst_top[i].syy;
                                xyp[3].szz = lst_top[i].szz;
                                xyp[3].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                    }
                    else
                    {
                        if (lst_top[i].cox - x < c_xy_n[4] && lst_top[i].cox - x > 0 && lst_top[i].coy - y < c_xy_n[4] && lst_top[i].coy - y > 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[4])
                            {
                                c_xy_n[4] = r_dis;
                                xyp[4] = new ZoGp_F3D();
                                xyp[4].cox = lst_top[i].cox;
                                xyp[4].coy = lst_top[i].coy;
                                xyp[4].coz = lst_top[i].coz;
                                xyp[4].sxx = lst_top[i].sxx;
                                xyp[4].syy = lst_top[i].syy;
                                xyp[4].szz = lst_top[i].szz;
                                xyp[4].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (x - lst_top[i].cox < c_xy_n[5] && x - lst_top[i].cox > 0 && y - lst_top[i].coy < c_xy_n[5] && y - lst_top[i].coy > 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[5])
                            {
                                c_xy_n[5] = r_dis;
                                xyp[5] = new ZoGp_F3D();
                                xyp[5].cox = lst_top[i].cox;
                                xyp[5].coy = lst_top[i].coy;
                                xyp[5].coz = lst_top[i].coz;
                                xyp[5].sxx = lst_top[i].sxx;
                                xyp[5].syy = lst_top[i].syy;
                                xyp[5].szz = lst_top[i].szz;
                                xyp[5].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (x - lst_top[i].cox < c_xy_n[6] && x - lst_top[i].cox >= 0 && lst_top[i].coy - y < c_xy_n[6] && lst_top[i].coy - y >= 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[6])
                            {
                                c_xy_n[6] = r_dis;
                                xyp[6] = new ZoGp_F3D();
                                xyp[6].cox = lst_top[i].cox;
                                xyp[6].coy = lst_top[i].coy;
                                xyp[6].coz = lst_top[i].coz;
                                xyp[6].sxx = lst_top[i].sxx;
                                xyp[6].syy = lst_top[i].syy;
                                xyp[6].szz = lst_top[i].szz;
                                xyp[6].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                        if (lst_top[i].cox - x < c_xy_n[7] && lst_top[i].cox - x >= 0 && y - lst_top[i].coy < c_xy_n[7] && y - lst_top[i].coy >= 0)
                        {
                            r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
                            if (r_dis < c_xy_n[7])
                            {
                                c_xy_n[7] = r_dis;
                                xyp[7] = new ZoGp_F3D();
                                xyp[7].cox = lst_top[i].cox;
                                xyp[7].coy = lst_top[i].coy;
                                xyp[7].coz = lst_top[i].coz;
                                xyp[7].sxx = lst_top[i].sxx;
                                xyp[7].syy = lst_top[i].syy;
                                xyp[7].szz = lst_top[i].szz;
                                xyp[7].pp = lst_top[i].pp;
                            }
                            if (r_dis < fpop.di)
                            {
                                fpop.di = r_dis;
                                fpop.grp = lst_top[i].grp;
                            }
                        }
                    }
                }
            }

            // A zero in any slot can only come from the 0.1 match, since every closer point is
            // caught there first, so the copied values are returned unweighted.
            if (c_xy_n[0] == 0 || c_xy_n[1] == 0 || c_xy_n[2] == 0 || c_xy_n[3] == 0 || c_xy_n[4] == 0 || c_xy_n[5] == 0 || c_xy_n[6] == 0 || c_xy_n[7] == 0)
            {
                return fpop;
            }

            // Weighted mean over filled octants with weight 1/d². Example: two octants at
            // distances 1 and 2 holding szz 100 and 200 give (100 + 200/4)/(1 + 1/4) = 120.
            fpop.sxx = 0;
            fpop.syy = 0;
            fpop.szz = 0;
            fpop.pp = 0;

            r_dis = 0;
            for (int i = 0; i < 8; ++i)
            {
                if (xyp[i] != null)
                {
                    fpop.sxx = fpop.sxx + (xyp[i].sxx / Math.Pow(c_xy_n[i], 2));
                    fpop.syy = fpop.syy + (xyp[i].syy / Math.Pow(c_xy_n[i], 2));
                    fpop.szz = fpop.szz + (xyp[i].szz / Math.Pow(c_xy_n[i], 2));
                    fpop.pp = fpop.pp + (xyp[i].pp / Math.Pow(c_xy_n[i], 2));
                    r_dis = r_dis + (1 / Math.Pow(c_xy_n[i], 2));

                }
            }
            // With no octant filled the weight sum stays zero, so the three stresses and pp are
            // returned as zero.
            if (r_dis != 0)
            {
                fpop.sxx = fpop.sxx / r_dis;
                fpop.syy = fpop.syy / r_dis;
                fpop.szz = fpop.szz / r_dis;
                fpop.pp = fpop.pp / r_dis;
            }

            return fpop;
        }
		/// <summary>
		/// Interpolates stp at zone point (x, y, z) from the database points and stores the
		/// finished output line in out_file[zz]. It scans octants as interpolate_by_one_state does,
		/// but in up to powr rings of eight slots. Ring 0 takes the nearest point per octant, and
		/// ring 1 the nearest whose sounding differs from ring 0's choice in that octant. The
		/// result is clamped to min_v..max_v and, in statistics mode, followed by sounding numbers.
		/// </summary>
		public void interpolate_by_one(double x, double y, double z, int zgid, ref ZoGp_Dat[] lst_top, ref int c_top, ref double max_v, ref double min_v, ref string[] out_file, ref int zz, ref int powr)
		{
			double r_dis, r_stp, final_stp = 0;
			// Sixteen slots, indexed octant + 8·ring. 1e11 marks an empty slot; its value stays 0
			// and its weight of 1e-22 leaves the mean practically unchanged.
			double[] c_xy_n = new double[16];
			double[] c_xy_p = new double[16];
			double[] xy_stp = new double[16];
			// tst_sta holds the sounding number chosen for each slot and is filled only in
			// statistics mode.
			int[] tst_sta = new int[16];

			for (int i = 0; i < 16; ++i)
			{
				c_xy_n[i] = 100000000000;
				c_xy_p[i] = 100000000000;
				xy_stp[i] = 0;
			}

			if (sta_chb.Checked)
			{
				for (int i = 0; i < 16; ++i)
				{
					tst_sta[i] = 0;
				}
			}

			// First scan fills both boundary-rule arrays exactly as in interpolate_by_one_state,
			// to choose the rule for the ring search.
			for (int i = 0; i < c_top; ++i)
			{
				if (lst_top[i].coz - z >= 0)
				{
					if (lst_top[i].cox - x < c_xy_n[0] && lst_top[i].cox - x >= 0 && lst_top[i].coy - y < c_xy_n[0] && lst_top[i].coy - y >= 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_n[0])
						{
							c_xy_n[0] = r_dis;
						}
					}
					if (x - lst_top[i].cox < c_xy_n[1] && x - lst_top[i].cox >= 0 && y - lst_top[i].coy < c_xy_n[1] && y - lst_top[i].coy >= 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_n[1])
						{
							c_xy_n[1] = r_dis;
						}
					}
					if (x - lst_top[i].cox < c_xy_n[2] && x - lst_top[i].cox > 0 && lst_top[i].coy - y < c_xy_n[2] && lst_top[i].coy - y > 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_n[2])
						{
							c_xy_n[2] = r_dis;
						}
					}
					if (lst_top[i].cox - x < c_xy_n[3] && lst_top[i].cox - x > 0 && y - lst_top[i].coy < c_xy_n[3] && y - lst_top[i].coy > 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_n[3])
						{
							c_xy_n[3] = r_dis;
						}
					}
					if (lst_top[i].cox - x < c_xy_p[0] && lst_top[i].cox - x > 0 && lst_top[i].coy - y < c_xy_p[0] && lst_top[i].coy - y > 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_p[0])
						{
							c_xy_p[0] = r_dis;
						}
					}
					if (x - lst_top[i].cox < c_xy_p[1] && x - lst_top[i].cox > 0 && y - lst_top[i].coy < c_xy_p[1] && y - lst_top[i].coy > 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_p[1])
						{
							c_xy_p[1] = r_dis;
						}
					}
					if (x - lst_top[i].cox < c_xy_p[2] && x - lst_top[i].cox >= 0 && lst_top[i].coy - y < c_xy_p[2] && lst_top[i].coy - y >= 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_p[2])
						{
							c_xy_p[2] = r_dis;
						}
					}
					if (lst_top[i].cox - x < c_xy_p[3] && lst_top[i].cox - x >= 0 && y - lst_top[i].coy < c_xy_p[3] && y - lst_top[i].coy >= 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_p[3])
						{
							c_xy_p[3] = r_dis;
						}
					}
				}
				else
				{
					if (lst_top[i].cox - x < c_xy_n[4] && lst_top[i].cox - x >= 0 && lst_top[i].coy - y < c_xy_n[4] && lst_top[i].coy - y >= 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_n[4])
						{
							c_xy_n[4] = r_dis;
						}
					}
					if (x - lst_top[i].cox < c_xy_n[5] && x - lst_top[i].cox >= 0 && y - lst_top[i].coy < c_xy_n[5] && y - lst_top[i].coy >= 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_n[5])
						{
							c_xy_n[5] = r_dis;
						}
					}
					if (x - lst_top[i].cox < c_xy_n[6] && x - lst_top[i].cox > 0 && lst_top[i].coy - y < c_xy_n[6] && lst_top[i].coy - y > 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_n[6])
						{
							c_xy_n[6] = r_dis;
						}
					}
					if (lst_top[i].cox - x < c_xy_n[7] && lst_top[i].cox - x > 0 && y - lst_top[i].coy < c_xy_n[7] && y - lst_top[i].coy > 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_n[7])
						{
							c_xy_n[7] = r_dis;
						}
					}
					if (lst_top[i].cox - x < c_xy_p[4] && lst_top[i].cox - x > 0 && lst_top[i].coy - y < c_xy_p[4] && lst_top[i].coy - y > 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_p[4])
						{
							c_xy_p[4] = r_dis;
						}
					}
					if (x - lst_top[i].cox < c_xy_p[5] && x - lst_top[i].cox > 0 && y - lst_top[i].coy < c_xy_p[5] && y - lst_top[i].coy > 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_p[5])
						{
							c_xy_p[5] = r_dis;
						}
					}
					if (x - lst_top[i].cox < c_xy_p[6] && x - lst_top[i].cox >= 0 && lst_top[i].coy - y < c_xy_p[6] && lst_top[i].coy - y >= 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_p[6])
						{
							c_xy_p[6] = r_dis;
						}
					}
					if (lst_top[i].cox - x < c_xy_p[7] && lst_top[i].cox - x >= 0 && y - lst_top[i].coy < c_xy_p[7] && y - lst_top[i].coy >= 0)
					{
						r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
						if (r_dis < c_xy_p[7])
						{
							c_xy_p[7] = r_dis;
						}
					}
				}
			}

			bool n_rule = (c_xy_n[0] + c_xy_n[1] + c_xy_n[2] + c_xy_n[3]) <= (c_xy_p[0] + c_xy_p[1] + c_xy_p[2] + c_xy_p[3]);
			for (int i = 0; i < 16; ++i)
			{
				c_xy_n[i] = 100000000000;
			}

			// hole marks a database point within 0.1 of the zone point, and tll is the ring where
			// it was found. The output reads the slots of ring tll.
			bool hole = false;
			int tll = 0;

			if (n_rule)
			{
				// Rings run in order because ring 1 compares each candidate with the sounding ring
				// 0 chose in the same octant.
				for (int iw = 0; iw < powr; ++iw)
				{
					for (int i = 0; i < c_top; ++i)
					{
						// A coincident point fills all eight slots of ring iw with distance zero
						// and its own value and sounding, then ends the search.
						if (Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5) < 0.1)
						{
							for (int k = 0; k < 8; k++)
							{
								c_xy_n[k + iw * 8] = 0;
								xy_stp[k + iw * 8] = lst_top[i].stp;
							}
							if (sta_chb.Checked)
							{
								for (int p = 0; p < 8; p++)
								{
									tst_sta[p + iw * 8] = lst_top[i].cptid;
								}
							}
							hole = true;
							tll = iw;
							break;
						}

						if (lst_top[i].coz - z >= 0)
						{
							if (lst_top[i].cox - x < c_xy_n[iw * 8] && lst_top[i].cox - x >= 0 && lst_top[i].coy - y < c_xy_n[iw * 8] && lst_top[i].coy - y >= 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[iw * 8])
									{
										c_xy_n[iw * 8] = r_dis;
										xy_stp[iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									// From ring 1 on, a point from the sounding the previous ring
									// took in this octant is skipped. Outside statistics mode
									// tst_sta stays 0, so only points whose cptid is 0 are
									// skipped.
									if (r_dis < c_xy_n[iw * 8] && lst_top[i].cptid != tst_sta[(iw - 1) * 8])
									{
										c_xy_n[iw * 8] = r_dis;
										xy_stp[iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (x - lst_top[i].cox < c_xy_n[1 + iw * 8] && x - lst_top[i].cox >= 0 && y - lst_top[i].coy < c_xy_n[1 + iw * 8] && y - lst_top[i].coy >= 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[1 + iw * 8])
									{
										c_xy_n[1 + iw * 8] = r_dis;
										xy_stp[1 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[1 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[1 + iw * 8] && lst_top[i].cptid != tst_sta[1 + (iw - 1) * 8])
									{
										c_xy_n[1 + iw * 8] = r_dis;
										xy_stp[1 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[1 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (x - lst_top[i].cox < c_xy_n[2 + iw * 8] && x - lst_top[i].cox > 0 && lst_top[i].coy - y < c_xy_n[2 + iw * 8] && lst_top[i].coy - y > 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[2 + iw * 8])
									{
										c_xy_n[2 + iw * 8] = r_dis;
										xy_stp[2 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[2 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[2 + iw * 8] && lst_top[i].cptid != tst_sta[2 + (iw - 1) * 8])
									{
										c_xy_n[2 + iw * 8] = r_dis;
										xy_stp[2 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[2 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (lst_top[i].cox - x < c_xy_n[3 + iw * 8] && lst_top[i].cox - x > 0 && y - lst_top[i].coy < c_xy_n[3 + iw * 8] && y - lst_top[i].coy > 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[3 + iw * 8])
									{
										c_xy_n[3 + iw * 8] = r_dis;
										xy_stp[3 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[3 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[3 + iw * 8] && lst_top[i].cptid != tst_sta[3 + (iw - 1) * 8])
									{
										c_xy_n[3 + iw * 8] = r_dis;
										xy_stp[3 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[3 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
						}
						else
						{
							if (lst_top[i].cox - x < c_xy_n[4 + iw * 8] && lst_top[i].cox - x >= 0 && lst_top[i].coy - y < c_xy_n[4 + iw * 8] && lst_top[i].coy - y >= 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[4 + iw * 8])
									{
										c_xy_n[4 + iw * 8] = r_dis;
										xy_stp[4 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[4 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[4 + iw * 8] && lst_top[i].cptid != tst_sta[4 + (iw - 1) * 8])
									{
										c_xy_n[4 + iw * 8] = r_dis;
										xy_stp[4 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[4 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (x - lst_top[i].cox < c_xy_n[5 + iw * 8] && x - lst_top[i].cox >= 0 && y - lst_top[i].coy < c_xy_n[5 + iw * 8] && y - lst_top[i].coy >= 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[5 + iw * 8])
									{
										c_xy_n[5 + iw * 8] = r_dis;
										xy_stp[5 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[5 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[5 + iw * 8] && lst_top[i].cptid != tst_sta[5 + (iw - 1) * 8])
									{
										c_xy_n[5 + iw * 8] = r_dis;
										xy_stp[5 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[5 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (x - lst_top[i].cox < c_xy_n[6 + iw * 8] && x - lst_top[i].cox > 0 && lst_top[i].coy - y < c_xy_n[6 + iw * 8] && lst_top[i].coy - y > 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[6 + iw * 8])
									{
										c_xy_n[6 + iw * 8] = r_dis;
										xy_stp[6 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[6 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[6 + iw * 8] && lst_top[i].cptid != tst_sta[6 + (iw - 1) * 8])
									{
										c_xy_n[6 + iw * 8] = r_dis;
										xy_stp[6 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[6 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (lst_top[i].cox - x < c_xy_n[7 + iw * 8] && lst_top[i].cox - x > 0 && y - lst_top[i].coy < c_xy_n[7 + iw * 8] && y - lst_top[i].coy > 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[7 + iw * 8])
									{
										c_xy_n[7 + iw * 8] = r_dis;
										xy_stp[7 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[7 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[7 + iw * 8] && lst_top[i].cptid != tst_sta[7 + (iw - 1) * 8])
									{
										c_xy_n[7 + iw * 8] = r_dis;
										xy_stp[7 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[7 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
						}
					}
					if (hole)
					{
						break;
					}
				}
			}
			else
			{
				// The same ring search under the other boundary rule, with strict and inclusive
				// offsets swapped per octant as in the else branch of interpolate_by_one_state.
				for (int iw = 0; iw < powr; ++iw)
				{
					for (int i = 0; i < c_top; ++i)
					{
						if (Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5) < 0.1)
						{
							for (int k = 0; k < 8; k++)
							{
								c_xy_n[k + iw * 8] = 0;
								xy_stp[k + iw * 8] = lst_top[i].stp;
							}
							if (sta_chb.Checked)
							{
								for (int p = 0; p < 8; p++)
								{
									tst_sta[p + iw * 8] = lst_top[i].cptid;
								}
							}
							tll = iw;
							hole = true;
							break;
						}

						if (lst_top[i].coz - z >= 0)
						{
							if (lst_top[i].cox - x < c_xy_n[iw * 8] && lst_top[i].cox - x > 0 && lst_top[i].coy - y < c_xy_n[iw * 8] && lst_top[i].coy - y > 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[iw * 8])
									{
										c_xy_n[iw * 8] = r_dis;
										xy_stp[iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[iw * 8] && lst_top[i].cptid != tst_sta[(iw - 1) * 8])
									{
										c_xy_n[iw * 8] = r_dis;
										xy_stp[iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (x - lst_top[i].cox < c_xy_n[1 + iw * 8] && x - lst_top[i].cox > 0 && y - lst_top[i].coy < c_xy_n[1 + iw * 8] && y - lst_top[i].coy > 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[1 + iw * 8])
									{
										c_xy_n[1 + iw * 8] = r_dis;
										xy_stp[1 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[1 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[1 + iw * 8] && lst_top[i].cptid != tst_sta[1 + (iw - 1) * 8])
									{
										c_xy_n[1 + iw * 8] = r_dis;
										xy_stp[1 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[1 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (x - lst_top[i].cox < c_xy_n[2 + iw * 8] && x - lst_top[i].cox >= 0 && lst_top[i].coy - y < c_xy_n[2 + iw * 8] && lst_top[i].coy - y >= 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[2 + iw * 8])
									{
										c_xy_n[2 + iw * 8] = r_dis;
										xy_stp[2 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[2 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[2 + iw * 8] && lst_top[i].cptid != tst_sta[2 + (iw - 1) * 8])
									{
										c_xy_n[2 + iw * 8] = r_dis;
										xy_stp[2 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[2 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (lst_top[i].cox - x < c_xy_n[3 + iw * 8] && lst_top[i].cox - x >= 0 && y - lst_top[i].coy < c_xy_n[3 + iw * 8] && y - lst_top[i].coy >= 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[3 + iw * 8])
									{
										c_xy_n[3 + iw * 8] = r_dis;
										xy_stp[3 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[3 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[3 + iw * 8] && lst_top[i].cptid != tst_sta[3 + (iw - 1) * 8])
									{
										c_xy_n[3 + iw * 8] = r_dis;
										xy_stp[3 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[3 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
						}
						else
						{
							if (lst_top[i].cox - x < c_xy_n[4 + iw * 8] && lst_top[i].cox - x > 0 && lst_top[i].coy - y < c_xy_n[4 + iw * 8] && lst_top[i].coy - y > 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[4 + iw * 8])
									{
										c_xy_n[4 + iw * 8] = r_dis;
										xy_stp[4 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[4 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[4 + iw * 8] && lst_top[i].cptid != tst_sta[4 + (iw - 1) * 8])
									{
										c_xy_n[4 + iw * 8] = r_dis;
										xy_stp[4 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[4 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (x - lst_top[i].cox < c_xy_n[5 + iw * 8] && x - lst_top[i].cox > 0 && y - lst_top[i].coy < c_xy_n[5 + iw * 8] && y - lst_top[i].coy > 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[5 + iw * 8])
									{
										c_xy_n[5 + iw * 8] = r_dis;
										xy_stp[5 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[5 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[5 + iw * 8] && lst_top[i].cptid != tst_sta[5 + (iw - 1) * 8])
									{
										c_xy_n[5 + iw * 8] = r_dis;
										xy_stp[5 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[5 + iw * 8] = lst_top[i].cptid;
										}
									}
								}

							}
							if (x - lst_top[i].cox < c_xy_n[6 + iw * 8] && x - lst_top[i].cox >= 0 && lst_top[i].coy - y < c_xy_n[6 + iw * 8] && lst_top[i].coy - y >= 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[6 + iw * 8])
									{
										c_xy_n[6 + iw * 8] = r_dis;
										xy_stp[6 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[6 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[6 + iw * 8] && lst_top[i].cptid != tst_sta[6 + (iw - 1) * 8])
									{
										c_xy_n[6 + iw * 8] = r_dis;
										xy_stp[6 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[6 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
							if (lst_top[i].cox - x < c_xy_n[7 + iw * 8] && lst_top[i].cox - x >= 0 && y - lst_top[i].coy < c_xy_n[7 + iw * 8] && y - lst_top[i].coy >= 0)
							{
								r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
								if (iw == 0)
								{
									if (r_dis < c_xy_n[7 + iw * 8])
									{
										c_xy_n[7 + iw * 8] = r_dis;
										xy_stp[7 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[7 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
								else
								{
									if (r_dis < c_xy_n[7 + iw * 8] && lst_top[i].cptid != tst_sta[7 + (iw - 1) * 8])
									{
										c_xy_n[7 + iw * 8] = r_dis;
										xy_stp[7 + iw * 8] = lst_top[i].stp;
										if (sta_chb.Checked)
										{
											tst_sta[7 + iw * 8] = lst_top[i].cptid;
										}
									}
								}
							}
						}
						if (hole)
						{
							break;
						}
					}
				}
			}

			r_stp = 0;
			r_dis = 0;

			int tsts_1 = 0;
			int tsts_2 = 0;
			int near_slot = 0;
			// A zero distance in ring tll means a coincident point. Its value is written directly,
			// clamped to min_v..max_v, with a sounding number appended in statistics mode.
			if (c_xy_n[tll * 8] == 0 || c_xy_n[1 + tll * 8] == 0 || c_xy_n[2 + tll * 8] == 0 || c_xy_n[3 + tll * 8] == 0 || c_xy_n[4 + tll * 8] == 0 || c_xy_n[5 + tll * 8] == 0 || c_xy_n[6 + tll * 8] == 0 || c_xy_n[7 + tll * 8] == 0)
			{
				if (xy_stp[tll * 8] < min_v)
				{
					if (sta_chb.Checked)
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", min_v) + " " + tst_sta[0].ToString();

					}
					else
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", min_v);
					}
				}
				else if (xy_stp[tll * 8] > max_v)
				{
					if (sta_chb.Checked)
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", max_v) + " " + tst_sta[0].ToString();

					}
					else
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", max_v);
					}
				}
				else
				{
					if (sta_chb.Checked)
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", xy_stp[tll * 8]) + " " + tst_sta[tll * 8].ToString();
					}
					else
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", xy_stp[tll * 8]);
					}
				}
			}
			else
			{
				double min_dis = 100000000000;
				
				r_dis = 0;
				
				// Otherwise the weighted mean runs over all powr·8 slots with weight 1/d².
				// Example: one ring with octants at distances 1 and 2 holding 0.1 and -0.2, plus
				// six empty slots, gives (0.1 - 0.05)/1.25 = 0.04. The same loop records the
				// nearest slot and its sounding as tsts_1.
				for (int i = 0; i < powr * 8; i++)
				{
					final_stp = final_stp + xy_stp[i] / Math.Pow(c_xy_n[i], 2);
					r_stp = r_stp + (1 / Math.Pow(c_xy_n[i], 2));
					if (c_xy_n[i] < min_dis)
					{
						min_dis = c_xy_n[i];
						tsts_1 = tst_sta[i];
						near_slot = i;
					}
				}
				final_stp = final_stp / r_stp;
				// Masking the nearest slot with 1e10 lets the second scan find the next nearest,
				// whose sounding becomes tsts_2. When only one slot is filled, the masked slot is
				// still below the 1e11 of the empty ones, so tsts_2 repeats tsts_1.
				c_xy_n[near_slot] = 10000000000;

				min_dis = 100000000000;

				for (int i = 0; i < powr * 8; i++)
				{
					if (c_xy_n[i] < min_dis)
					{
						min_dis = c_xy_n[i];
						tsts_2 = tst_sta[i];
					}
				}

				// Clamping happens here on the interpolated value, so derived stp values left
				// unclamped earlier are bounded in the output.
				if (final_stp < min_v)
				{
					if (sta_chb.Checked)
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}",min_v) + " " + tsts_1.ToString() + " " + tsts_2.ToString();                       

					}
					else
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", min_v);
					}
				}
				else if (final_stp > max_v)
				{
					if (sta_chb.Checked)
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", max_v) + " " + tsts_1.ToString() + " " + tsts_2.ToString(); 

					}
					else
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", max_v);
					}
				}
				else
				{
					if (sta_chb.Checked)
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}",final_stp) + " " + tsts_1.ToString() + " " + tsts_2.ToString(); 
					}
					else
					{
						out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", final_stp);
					}
				}
			}
		}
		/// <summary>
		/// Interpolates over every database point with weight 1/d^powr instead of octants, writing
		/// the same line format as interpolate_by_one. In statistics mode the line ends with the
		/// nearest point's sounding. Example with powr 2: points at distances 1 and 2 holding 0.2
		/// and 0.4 give (0.2 + 0.1)/(1 + 0.25) = 0.24.
		/// </summary>
		public void interpolate_by_one_FD(double x, double y, double z, int zgid, ref ZoGp_Dat[] lst_top, ref int c_top, ref double max_v, ref double min_v, ref string[] out_file, ref int zz, ref int powr)
		{
			double r_dis, r_stp, final_stp;
			double min_dis;
			int near_cpt;
			final_stp = 0;
			r_stp = 0;
			min_dis = 100000000000;
			near_cpt = 0;

			for (int i = 0; i < c_top; ++i)
			{
				if (Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5) < 0.1)
				{
					final_stp = lst_top[i].stp;
					r_stp = 1;
					near_cpt = lst_top[i].cptid;
					break;
				}
				else
				{
					r_dis = Math.Pow(Math.Pow(x - lst_top[i].cox, 2) + Math.Pow(y - lst_top[i].coy, 2) + Math.Pow(z - lst_top[i].coz, 2), 0.5);
					// near_cpt follows the nearest point's sounding only in statistics mode; otherwise
					// it stays 0.
					if (sta_chb.Checked)
					{
						if (r_dis < min_dis)
						{
							min_dis = r_dis;
							near_cpt = lst_top[i].cptid;
						}
					}

					final_stp = final_stp + (lst_top[i].stp / Math.Pow((r_dis), powr));
					r_stp = r_stp + (1 / Math.Pow((r_dis), powr));
				}
			}
			final_stp = final_stp / r_stp;
		
			// Clamped to min_v..max_v and formatted with three decimals, as in interpolate_by_one.
			if (final_stp < min_v)
			{
				if (sta_chb.Checked)
				{
					out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", min_v) + " " + near_cpt.ToString();
				}
				else
				{
					out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", min_v);
				}
			}
			else if (final_stp > max_v)
			{
				if (sta_chb.Checked)
				{
					out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", max_v) + " " + near_cpt.ToString();

				}
				else
				{
					out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", max_v);
				}
			}
			else
			{
				if (sta_chb.Checked)
				{
					out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", final_stp) + " " + near_cpt.ToString();
				}
				else
				{
					out_file[zz] = zgid.ToString() + " " + string.Format("{0:F3}", final_stp);
				}
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's component container is released only on explicit disposal, and the
			// base form then releases its controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inter));
			this.crit_fric = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.crit_slp_tbx = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.max_tbx = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.min_tbx = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.ge_po_ex_bt = new System.Windows.Forms.Button();
			this.op_eq_txb = new System.Windows.Forms.TextBox();
			this.op_db_bt = new System.Windows.Forms.Button();
			this.op_gp_da_txb = new System.Windows.Forms.TextBox();
			this.op_gp_da_bt = new System.Windows.Forms.Button();
			this.pBar = new System.Windows.Forms.ProgressBar();
			this.label5 = new System.Windows.Forms.Label();
			this.sta_chb = new System.Windows.Forms.CheckBox();
			this.dod_txb = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.show_dat_chb = new System.Windows.Forms.CheckBox();
			this.cptu_int_txb = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.perce = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.power = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// crit_fric
			// 
			this.crit_fric.AutoSize = true;
			this.crit_fric.BackColor = System.Drawing.Color.Transparent;
			this.crit_fric.Location = new System.Drawing.Point(270, 135);
			this.crit_fric.Name = "crit_fric";
			this.crit_fric.Size = new System.Drawing.Size(19, 13);
			this.crit_fric.TabIndex = 1190;
			this.crit_fric.Text = "    ";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(36, 135);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(105, 13);
			this.label4.TabIndex = 1189;
			this.label4.Text = "Critical Friction Angle";
			// 
			// crit_slp_tbx
			// 
			this.crit_slp_tbx.Location = new System.Drawing.Point(173, 104);
			this.crit_slp_tbx.Name = "crit_slp_tbx";
			this.crit_slp_tbx.Size = new System.Drawing.Size(124, 20);
			this.crit_slp_tbx.TabIndex = 1188;
			this.crit_slp_tbx.Text = "1.22";
			this.crit_slp_tbx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.crit_slp_tbx.TextChanged += new System.EventHandler(this.crit_slp_tbx_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(124, 107);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(25, 13);
			this.label3.TabIndex = 1187;
			this.label3.Text = "Mtc";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(184, 171);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 1186;
			this.label2.Text = "Max Value";
			// 
			// max_tbx
			// 
			this.max_tbx.Location = new System.Drawing.Point(254, 167);
			this.max_tbx.Name = "max_tbx";
			this.max_tbx.Size = new System.Drawing.Size(43, 20);
			this.max_tbx.TabIndex = 1185;
			this.max_tbx.Text = "0.5";
			this.max_tbx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(36, 171);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 13);
			this.label1.TabIndex = 1184;
			this.label1.Text = "Min Value";
			// 
			// min_tbx
			// 
			this.min_tbx.Location = new System.Drawing.Point(106, 167);
			this.min_tbx.Name = "min_tbx";
			this.min_tbx.Size = new System.Drawing.Size(43, 20);
			this.min_tbx.TabIndex = 1183;
			this.min_tbx.Text = "-0.5";
			this.min_tbx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Transparent;
			this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
			this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.ImageKey = "(none)";
			this.button1.Location = new System.Drawing.Point(253, 503);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(40, 41);
			this.button1.TabIndex = 1182;
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// ge_po_ex_bt
			// 
			this.ge_po_ex_bt.BackColor = System.Drawing.Color.SteelBlue;
			this.ge_po_ex_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ge_po_ex_bt.ForeColor = System.Drawing.Color.White;
			this.ge_po_ex_bt.Location = new System.Drawing.Point(78, 512);
			this.ge_po_ex_bt.Name = "ge_po_ex_bt";
			this.ge_po_ex_bt.Size = new System.Drawing.Size(134, 31);
			this.ge_po_ex_bt.TabIndex = 1181;
			this.ge_po_ex_bt.Text = "Compute";
			this.ge_po_ex_bt.UseVisualStyleBackColor = false;
			this.ge_po_ex_bt.Click += new System.EventHandler(this.ge_po_ex_bt_Click);
			// 
			// op_eq_txb
			// 
			this.op_eq_txb.Location = new System.Drawing.Point(173, 65);
			this.op_eq_txb.Name = "op_eq_txb";
			this.op_eq_txb.Size = new System.Drawing.Size(124, 20);
			this.op_eq_txb.TabIndex = 1180;
			this.op_eq_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// op_db_bt
			// 
			this.op_db_bt.BackColor = System.Drawing.Color.SteelBlue;
			this.op_db_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.op_db_bt.ForeColor = System.Drawing.Color.White;
			this.op_db_bt.Location = new System.Drawing.Point(12, 61);
			this.op_db_bt.Name = "op_db_bt";
			this.op_db_bt.Size = new System.Drawing.Size(137, 28);
			this.op_db_bt.TabIndex = 1179;
			this.op_db_bt.Text = "Open DataBase";
			this.op_db_bt.UseVisualStyleBackColor = false;
			this.op_db_bt.Click += new System.EventHandler(this.op_db_bt_Click);
			// 
			// op_gp_da_txb
			// 
			this.op_gp_da_txb.Location = new System.Drawing.Point(173, 16);
			this.op_gp_da_txb.Name = "op_gp_da_txb";
			this.op_gp_da_txb.Size = new System.Drawing.Size(124, 20);
			this.op_gp_da_txb.TabIndex = 1178;
			this.op_gp_da_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// op_gp_da_bt
			// 
			this.op_gp_da_bt.BackColor = System.Drawing.Color.SteelBlue;
			this.op_gp_da_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.op_gp_da_bt.ForeColor = System.Drawing.Color.White;
			this.op_gp_da_bt.Location = new System.Drawing.Point(12, 11);
			this.op_gp_da_bt.Name = "op_gp_da_bt";
			this.op_gp_da_bt.Size = new System.Drawing.Size(137, 28);
			this.op_gp_da_bt.TabIndex = 1177;
			this.op_gp_da_bt.Text = "Open Zone Data";
			this.op_gp_da_bt.UseVisualStyleBackColor = false;
			this.op_gp_da_bt.Click += new System.EventHandler(this.op_gp_da_bt_Click);
			// 
			// pBar
			// 
			this.pBar.Location = new System.Drawing.Point(10, 450);
			this.pBar.Name = "pBar";
			this.pBar.Size = new System.Drawing.Size(292, 32);
			this.pBar.TabIndex = 1191;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(92, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(45, 13);
			this.label5.TabIndex = 1192;
			this.label5.Text = "Bin Size";
			// 
			// sta_chb
			// 
			this.sta_chb.AutoSize = true;
			this.sta_chb.Location = new System.Drawing.Point(27, 11);
			this.sta_chb.Name = "sta_chb";
			this.sta_chb.Size = new System.Drawing.Size(189, 17);
			this.sta_chb.TabIndex = 1193;
			this.sta_chb.Text = "Statistical Analysis (Note 1 in Help)";
			this.sta_chb.UseVisualStyleBackColor = true;
			this.sta_chb.CheckedChanged += new System.EventHandler(this.sta_chb_CheckedChanged);
			// 
			// dod_txb
			// 
			this.dod_txb.Enabled = false;
			this.dod_txb.Location = new System.Drawing.Point(242, 46);
			this.dod_txb.Name = "dod_txb";
			this.dod_txb.Size = new System.Drawing.Size(43, 20);
			this.dod_txb.TabIndex = 1194;
			this.dod_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.show_dat_chb);
			this.panel1.Controls.Add(this.cptu_int_txb);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.perce);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.dod_txb);
			this.panel1.Controls.Add(this.sta_chb);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Location = new System.Drawing.Point(10, 238);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(292, 208);
			this.panel1.TabIndex = 1195;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(89, 179);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(196, 13);
			this.label8.TabIndex = 1200;
			this.label8.Text = "Interpolation WILL NOT Be Computed !!";
			this.label8.Visible = false;
			// 
			// show_dat_chb
			// 
			this.show_dat_chb.AutoSize = true;
			this.show_dat_chb.Enabled = false;
			this.show_dat_chb.Location = new System.Drawing.Point(92, 148);
			this.show_dat_chb.Name = "show_dat_chb";
			this.show_dat_chb.Size = new System.Drawing.Size(79, 17);
			this.show_dat_chb.TabIndex = 1199;
			this.show_dat_chb.Text = "Show Data";
			this.show_dat_chb.UseVisualStyleBackColor = true;
			this.show_dat_chb.CheckedChanged += new System.EventHandler(this.show_dat_chb_CheckedChanged);
			// 
			// cptu_int_txb
			// 
			this.cptu_int_txb.Enabled = false;
			this.cptu_int_txb.Location = new System.Drawing.Point(242, 112);
			this.cptu_int_txb.Name = "cptu_int_txb";
			this.cptu_int_txb.Size = new System.Drawing.Size(43, 20);
			this.cptu_int_txb.TabIndex = 1198;
			this.cptu_int_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(92, 115);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(95, 13);
			this.label7.TabIndex = 1197;
			this.label7.Text = "CPTu data interval";
			// 
			// perce
			// 
			this.perce.Enabled = false;
			this.perce.Location = new System.Drawing.Point(242, 80);
			this.perce.Name = "perce";
			this.perce.Size = new System.Drawing.Size(43, 20);
			this.perce.TabIndex = 1196;
			this.perce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.perce.TextChanged += new System.EventHandler(this.perce_TextChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(92, 82);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(71, 13);
			this.label6.TabIndex = 1195;
			this.label6.Text = "Percentile (%)";
			// 
			// power
			// 
			this.power.Enabled = false;
			this.power.Location = new System.Drawing.Point(104, 205);
			this.power.Name = "power";
			this.power.Size = new System.Drawing.Size(43, 20);
			this.power.TabIndex = 1198;
			this.power.Text = "1";
			this.power.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.power.TextChanged += new System.EventHandler(this.power_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(36, 196);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(50, 26);
			this.label9.TabIndex = 1199;
			this.label9.Text = "Cuadrant\r\nNumber";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage = global::Geo_Meshing.Properties.Resources.logo_grande;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(11, 495);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(46, 48);
			this.pictureBox1.TabIndex = 1584;
			this.pictureBox1.TabStop = false;
			// 
			// Inter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::Geo_Meshing.Properties.Resources.ini_background;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(316, 550);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.power);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pBar);
			this.Controls.Add(this.crit_fric);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.crit_slp_tbx);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.max_tbx);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.min_tbx);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.ge_po_ex_bt);
			this.Controls.Add(this.op_eq_txb);
			this.Controls.Add(this.op_db_bt);
			this.Controls.Add(this.op_gp_da_txb);
			this.Controls.Add(this.op_gp_da_bt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Inter";
			this.Text = "Interpolate State Parameter";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
