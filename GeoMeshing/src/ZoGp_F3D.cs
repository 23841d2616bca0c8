/*
 * Public mutable fields only: the doubles default to zero, while grp stays null until assigned.
 */

public class ZoGp_F3D
{
    public double cox;
    public double coy;
    public double coz;
    public int zid;
    public double sxx;
    public double syy;
    public double szz;
    public double pp;
    public string grp;
    public double di;
}
