/*
 * Plain data classes of FMT: a point of a cloud or a mesh (coor_i: x, y, its top and bottom z and
 * its id) and the symmetric 5x5 matrix that inv5x5 fills for the kriging weights (ma55).
 */
public class coor_i
{
    public double cox;
    public double coy;
    public double cozt;
    public double cozb;
    public int puid;
}

public class ma55
{
    public double m11, m12, m13, m14, m15;
    public double m22, m23, m24, m25;
    public double m33, m34, m35;
    public double m44, m45;
    public double m55;
}
