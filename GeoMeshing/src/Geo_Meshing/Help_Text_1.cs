/*
 * Help of Interpolate State Parameter (Inter's "?" button): the input files Compute reads, as it
 * reads them, Note 1 (Statistical Analysis) and the files it writes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Geo_Meshing
{
    /// <summary>
    /// Form built wholly in code, with no designer file: one read-only text box that shows fixed
    /// help text.
    /// </summary>
    public class Help_Text_1 : Form
    {
        /// <summary>
        /// The only control on the form; it is created with the form and filled in the constructor.
        /// </summary>
        TextBox hlp_txb = new TextBox();

        /// <summary>
        /// Sets the window's title, size and colour, then fills the text box and adds it to the
        /// form.
        /// </summary>
        public Help_Text_1()
        {
            this.Name = "Help_Text_1";
            this.Text = "Interpolate State Parameter - Help";
            // The window opens centred on the screen, whatever form opened it.
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(620, 560);
            // The form and the box share the same light blue used by the other forms, so no border
            // colour shows around the text.
            this.BackColor = Color.FromArgb(177, 207, 235);
            hlp_txb.Multiline = true;
            hlp_txb.ReadOnly = true;
            // Only vertical scrolling is given; long lines wrap, because WordWrap is left at its
            // default.
            hlp_txb.ScrollBars = ScrollBars.Vertical;
            // Docking to Fill makes the box cover the whole 620 by 560 client area.
            hlp_txb.Dock = DockStyle.Fill;
            hlp_txb.BackColor = Color.FromArgb(177, 207, 235);
            // The lines are joined with CR LF because a multiline TextBox breaks lines only on
            // that pair, so a bare newline would not start a new line; each array entry becomes
            // one displayed line.
            hlp_txb.Text = string.Join("\r\n", new string[] {
                "INPUT FILES",
                "Both files are text, one row a line, the fields split by single spaces. The number of fields on the",
                "FIRST line of each file sets the case. Every output is written in the zone file's folder.",
                "",
                "Zone file (Open Zone Data): one zone or gridpoint a line, no header; every line complete.",
                "  4 fields: x y z id                          (with a database of 4 fields)",
                "  8 fields: x y z id sxx syy szz pp           (with a database of 6 fields)",
                "  9 fields: x y z id sxx syy szz pp group     (with a database of 6 fields and widget.txt)",
                "  The stresses are read as FLAC3D gives them (compression negative) and turned positive;",
                "  pp, the pore pressure, is kept as read.",
                "",
                "Database (Open DataBase): one test point a line. A line whose fields are not all numbers",
                "(a header) is skipped.",
                "  4 fields: x y z value       a ready state parameter, kept within Min Value and Max Value.",
                "  6 fields: x y z qt fs u2    CPTu readings; qt is multiplied by 1000 (MPa to kPa: fs, u2,",
                "                              the stresses and pp in kPa). The state parameter of each point",
                "                              comes from them and the zone stresses interpolated at the point:",
                "                              F = fs/(qt-szz)*100/10, Q = (qt-p)/(p-pp), Bq = (u2-pp)/(qt-szz),",
                "                              k = (3+0.85/F)*Mtc, m = 11.9-13.3*F,",
                "                              value = -ln((Q*(1-Bq)+1)/k)/m.",
                "",
                "widget.txt (9-field zone file): in the zone file's folder, one group a line; the line whose first",
                "field equals the zone group at the test point is used, and the Mtc box is left empty.",
                "  group Undrained k m",
                "  group <other> f2 f3 k0 m0 k1 m1     Mtc = f2*101.4*(p'/101.4)^f3/p', p' = p-pp,",
                "                                      k = k0+k1*ln(Mtc), m = m0+m1*ln(Mtc)",
                "",
                "Note 1 (Statistical Analysis): a sounding is a run of consecutive database lines of the same x.",
                "Each sounding is cut into blocks of twice the whole part of Bin Size / CPTu data interval / 2 lines (at least two) and every value of a",
                "block becomes the block's Percentile (values within -0.5 and 0.5, bins of 0.001).",
                "CPTU_index_file.txt lists the soundings: number, data points, East, North, min and max elevation.",
                "Show Data plots the raw and smoothed values of each sounding and does not interpolate.",
                "",
                "Cuadrant Number: 1 takes the nearest point in each of the eight octants around a zone; 2 adds",
                "in each octant the nearest point of another sounding.",
                "",
                "OUTPUT",
                "ZoGp_inter.txt: id value (3 decimals) a zone, in the order of the zone file; with Statistical",
                "Analysis followed by the numbers of the nearest soundings."
            });
            // Leaves the caret at the start with nothing selected, so the text is not shown
            // highlighted when the box takes focus.
            hlp_txb.Select(0, 0);
            // Adding the box last, after its text is set, means it shows complete when the form
            // first appears.
            this.Controls.Add(hlp_txb);
        }
    }
}
