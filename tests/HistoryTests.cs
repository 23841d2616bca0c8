// Project and history: create / open / Ctrl+O / New Model (ch_hist), the history list buttons and
// Ed_hist, restore by double-click (Warning_1), Run From-To (run_hist) of an FMT step and its 3DM step, Quit (exit_w),
// Delete Mesh / Delete Surf. Modal boxes are answered by a timer (Answer) as a user would.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

public class HistoryTests
{
    static readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "his_" + Guid.NewGuid().ToString("N"))).FullName;
    readonly Main m = Lic.Main;

    static object Call(object o, string name, params object[] a) =>
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, a);

    void Click(string handler) => Call(m, handler, null, EventArgs.Empty);

    void Set(params string[] rec)
    {
        Main.his_ar_co = 0;
        foreach (string r in rec) Main.his_arr[Main.his_ar_co++] = r;
        Main.ToEnd = true;
        m.refre_hist();
    }

    static string[] His() => Main.his_arr.Take(Main.his_ar_co).ToArray();
    string[] Items() => m.lsbo_hist.Items.Cast<object>().Select(i => i.ToString()).ToArray();

    // Answers the modal boxes shown next, one a tick and in order: an action acts on the box, a form
    // gets the click of the button named, a message box or a file dialog the result.
    internal static void Answer(params object[] ans)
    {
        int n = 0;
        Form last = null;
        var t = new System.Windows.Forms.Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
            if (f == null && n == ans.Length) t.Stop();
            if (f == null || f == last || n == ans.Length) return;
            last = f;
            object a = ans[n++];
            if (a is Action<Form> act) f.BeginInvoke((Action)(() => act(f)));
            else if (a is string b) f.BeginInvoke((Action)(() => ((Button)f.Controls[b]).PerformClick()));
            else f.DialogResult = (DialogResult)a;
        };
        t.Start();
    }

    [Fact]
    public void Project_create_open_ctrl_o_and_new_model()
    {
        string a = Path.Combine(dir, "a.gmms"), b = Path.Combine(dir, "b.gmms");
        Set("INT x1");
        // the project file as the Create and Open dialogs hand it over
        Answer((Action<Form>)(f => { ((ch_hist)f).pro_fi = a; ((ch_hist)f).cr_hist(); }));
        Click("loadHistoryToolStripMenuItem_Click");
        Assert.Equal(a, Main.poj_fi);
        Assert.True(Main.is_hist);
        Assert.Equal(new[] { "a.gmms" }, File.ReadAllLines(a));
        Assert.Empty(Items());

        File.WriteAllLines(b, new[] { "INT p1", "FIL q p2", "b.gmms" });
        Answer((Action<Form>)(f => { ((ch_hist)f).pro_fi = b; ((ch_hist)f).op_hist(); }));
        Click("loadHistoryToolStripMenuItem_Click");
        Assert.Equal(new[] { "INT p1", "FIL q p2" }, His());
        Assert.Equal(new[] { "2 FIL p2.gmm", "1 INT p1.gmm" }, Items());
        Assert.Equal(b, Main.poj_fi);

        // Ctrl+O opens the project dialog (cancelled here)
        Answer(DialogResult.Cancel);
        Assert.True((bool)Call(m, "ProcessCmdKey", new Message(), Keys.Control | Keys.O));
        Assert.Equal(b, Main.poj_fi);

        Main.AllMesh[0] = new OutMe();
        Main.AllMesh[0].lnod.Add(new coor());
        Main.calme = 1;
        m.Count_nod_zon();
        Main.MaSu[0] = new MaSur();
        Main.stages = 1;
        // New Model: Yes, then the Create dialog (cancelled here; Create is shown above)
        Answer(DialogResult.Yes, DialogResult.Cancel);
        Click("newModelToolStripMenuItem_Click");
        Assert.Null(Main.AllMesh[0]);
        Assert.Null(Main.MaSu[0]);
        Assert.Equal(0, Main.calme + Main.stages + Main.his_ar_co);
        Assert.Empty(Items());
        Assert.Equal("0", Lic.Get<TextBox>(m, "nnod_tbx").Text);
    }

    [Fact]
    public void History_list_save_and_edit()
    {
        Main.poj_fi = Path.Combine(dir, "s.gmms");
        Main.is_hist = true;
        Set("INT r1", "INT r2", "INT r3");
        Assert.Equal(new[] { "3 INT r3.gmm", "2 INT r2.gmm", "1 INT r1.gmm" }, Items());
        Click("sav_btn_Click_1");
        Assert.Equal(new[] { "INT r1", "INT r2", "INT r3", "s.gmms" }, File.ReadAllLines(Main.poj_fi));

        Click("Ed_btn_Click");
        Form eh = Application.OpenForms["Ed_hist"];
        Lic.Get<TextBox[]>(eh, "rec_txb")[1].Text = "INT e2";
        Lic.Get<Button>(eh, "sav_bt").PerformClick();
        Assert.Equal(new[] { "INT r1", "INT e2", "INT r3" }, His());
        Assert.Equal("2 INT e2.gmm", Items()[1]);

        // a record emptied in Edit is listed as NULL and left out of the project
        Click("Ed_btn_Click");
        eh = Application.OpenForms["Ed_hist"];
        Lic.Get<TextBox[]>(eh, "rec_txb")[2].Text = "";
        Lic.Get<Button>(eh, "sav_bt").PerformClick();
        Assert.Equal("3 NULL", Items()[0]);
        Click("sav_btn_Click_1");
        Assert.Equal(new[] { "INT r1", "INT e2", "s.gmms" }, File.ReadAllLines(Main.poj_fi));
    }

    // Each row: the records (oldest first), the button, the list row selected, the records after.
    [Theory]
    [InlineData("1 2 3", "Up_bt_Click_1", 0, "1 2 3")]
    [InlineData("1 2 3", "Up_bt_Click_1", 2, "2 1 3")]
    [InlineData("1 2 3", "Dw_bt_Click_1", 2, "1 2 3")]
    [InlineData("1 2 3", "Dw_bt_Click_1", 0, "1 3 2")]
    [InlineData("1 2 3", "Dup_bt_Click", 0, "1 2 3 3")]
    [InlineData("1 2 3", "Dup_bt_Click", 2, "1 1 2 3")]
    [InlineData("1 2 3", "del_hist_btn_Click_1", 0, "1 2")]
    [InlineData("1 2 3", "del_hist_btn_Click_1", 2, "2 3")]
    [InlineData("1", "del_hist_btn_Click_1", 0, "")]
    public void History_list_buttons_at_the_ends(string before, string button, int row, string after)
    {
        Set(before.Split(' ').Select(x => "INT r" + x).ToArray());
        m.lsbo_hist.SetSelected(row, true);
        Click(button);
        Assert.Equal(after, string.Join(" ", His().Select(x => x.Substring(5))));
        Assert.Equal(Main.his_ar_co, m.lsbo_hist.Items.Count);
    }

    // An FMT step as FMT.gen_bt_Click records it: flat mesh 5 m at 45°, z from the cloud, bottom 2 m
    // below the lowest point, IDS.
    string FmtStep()
    {
        string pc = Path.Combine(dir, "pc");
        File.WriteAllLines(pc + ".txt", Enumerable.Range(0, 25).Select(i => $"{i % 5 * 5} {i / 5 * 5} {100 + i % 5 * 0.5 + i / 5}"));
        Set("FMT " + pc + " tefi " + pc + "_mesh true 5 45 0 true 2 false IDS false");
        Main.is_hist = true;
        m.lsbo_hist.SetSelected(0, true);
        return pc;
    }

    [Fact]
    public void Double_click_restores_the_step_into_FMT_with_Warning_1()
    {
        string pc = FmtStep();
        Lic.Behind(() => Call(m, "lsbo_hist_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
        Assert.NotNull(Application.OpenForms["Warning_1"]);
        FMT f = Lic.Get<FMT>(m, "fmt");
        Assert.Equal(pc, FMT.poi_cl);
        Assert.Equal(new[] { "5", "45", "0", "2" }, new[] { "dex_txb", "ang_txb", "rot_txb", "elev_txb" }.Select(x => Lic.Get<TextBox>(f, x).Text));
        Assert.True(Lic.Get<CheckBox>(f, "flat_me_chb").Checked && Lic.Get<CheckBox>(f, "assz_chb").Checked && Lic.Get<RadioButton>(f, "IDS_rb").Checked);
        Application.OpenForms["Warning_1"].Close();
    }

    // Run From-To 1..to as the Run button (From: the step selected) and run_hist do, behind the licence check.
    void Run(string to) => Lic.Behind(() =>
    {
        Click("run_btn_Click");
        Form rh = Application.OpenForms.OfType<run_hist>().Last();
        Assert.Equal(m.lsbo_hist.SelectedItem.ToString().Split(' ')[0], Lic.Get<TextBox>(rh, "from_txb").Text);
        Lic.Get<TextBox>(rh, "from_txb").Text = "1";
        Lic.Get<TextBox>(rh, "to_txb").Text = to;
        Lic.Get<Button>(rh, "run_btn").PerformClick();
    });

    [Fact]
    public void Run_from_to_runs_the_FMT_step_again()
    {
        string pc = FmtStep(), rec = Main.his_arr[0];
        Main.calme = 0; Main.stages = 0;
        Run("1");
        Assert.Equal(96, File.ReadAllLines(pc + "_mesh_top.gmm").Length);
        Assert.All(File.ReadAllLines(pc + "_mesh_bot.gmm"), l => Assert.Equal("98", l.Split(' ')[2]));
        Assert.Equal(new[] { rec }, His());
        Assert.Equal(pc + "_mesh_top", _3DM.top_me);

        // The user meshes the pair FMT handed over (a 3DM step); Run From-To 1..2 repeats both.
        m._3dmm.Me_bu_Click_1(null, EventArgs.Empty);
        OutMe om = Main.AllMesh[0];
        string[] his = His();
        Assert.StartsWith("3DM " + pc + "_mesh_bot " + pc + "_mesh_top ", his[1]);
        Assert.True(om.lnod.Count > 0 && om.lzon.Count > 0);
        File.Delete(pc + "_mesh_top.gmm"); File.Delete(pc + "_mesh_bot.gmm");
        Run("2");
        Assert.Equal(2, Main.calme);
        Assert.Equal(new[] { om.lnod.Count, om.lzon.Count }, new[] { Main.AllMesh[1].lnod.Count, Main.AllMesh[1].lzon.Count });
        Assert.Equal(96, File.ReadAllLines(pc + "_mesh_bot.gmm").Length);
        Assert.Equal(his, His());

        // A first step whose folder is gone: Path Not Found, and the view is on again.
        Set(his[0].Replace(pc, @"\gone\pc"));
        m.lsbo_hist.SetSelected(0, true);
        Answer(DialogResult.OK);
        Run("1");
        Assert.True(Lic.Get<CheckBox>(m, "ch_box_onoff").Checked);
        Assert.Equal(2, Main.calme);
    }

    [Fact]
    public void Quit_asks_to_save_with_a_project_and_quits()
    {
        int exits = 0;
        FormClosingEventHandler keep = (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { exits++; e.Cancel = true; } };
        m.Show();
        m.FormClosing += keep;
        Mutex mu = Lic.Get<Mutex>(typeof(SingleInstance), "mutex");
        try
        {
            Main.poj_fi = Path.Combine(dir, "q.gmms");
            Main.is_hist = true;
            Set("INT r1");
            mu.WaitOne(0);
            Click("quitToolStripMenuItem_Click");
            Form ew = Application.OpenForms["exit_w"];
            Assert.Equal(0, exits);
            Lic.Get<Button>(ew, "yes_hi_bu").PerformClick();
            Assert.Equal(new[] { "INT r1", "q.gmms" }, File.ReadAllLines(Main.poj_fi));
            Assert.Equal(1, exits);
            ew.Close();

            File.Delete(Main.poj_fi);
            ew = new exit_w(m);
            ew.Show();
            Lic.Get<Button>(ew, "no_hi_bu").PerformClick();
            Assert.False(File.Exists(Main.poj_fi));
            Assert.Equal(2, exits);
            ew.Close();

            Main.is_hist = false;
            mu.WaitOne(0);
            Click("button1_Click");
            Assert.Equal(3, exits);
            Assert.Null(Application.OpenForms["exit_w"]);
        }
        finally
        {
            m.FormClosing -= keep;
            m.Hide();
            mu.WaitOne(0);
        }
    }

    [Fact]
    public void Delete_mesh_and_surfaces_show_zero_totals()
    {
        Main.AllMesh[0] = new OutMe();
        Main.AllMesh[0].lnod.Add(new coor());
        Main.AllMesh[0].lzon.Add(new conect());
        Main.calme = 1;
        m.Count_nod_zon();
        Assert.Equal("1", Lic.Get<TextBox>(m, "nele_tbx").Text);
        Answer(DialogResult.Yes);
        Click("del_mesh_bt_Click");
        Assert.Null(Main.AllMesh[0]);
        Assert.Equal(0, Main.calme);
        Assert.Equal("0 0", Lic.Get<TextBox>(m, "nnod_tbx").Text + " " + Lic.Get<TextBox>(m, "nele_tbx").Text);

        Main.MaSu[0] = new MaSur();
        Main.stages = 1;
        Answer(DialogResult.Yes);
        Click("del_surf_bt_Click");
        Assert.Null(Main.MaSu[0]);
        Assert.Equal(0, Main.stages);
    }
}
