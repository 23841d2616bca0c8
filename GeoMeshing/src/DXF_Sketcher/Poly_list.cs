/*
 * A polyline of the plane-strain section: its points as read (pol_li, po_li of them), the same
 * points sorted by x as the layer's top outline (top_li, to_li of them), its extents and centre.
 */
namespace DXF_Sketcher
{
    public class Poly_list
    {
        public Coor[] pol_li = new Coor[5000];
        public Coor[] top_li = new Coor[5000];
        public int po_li;
        public int to_li;
        public double xcen, ycen;
        public double maxx, minx, maxy, miny;
    }

    /// <summary>
    /// A point of the section: x along it, y the elevation.
    /// </summary>
    public class Coor
    {
        public double xco;
        public double yco;
    }
}
