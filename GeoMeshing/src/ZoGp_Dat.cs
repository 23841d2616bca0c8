/*
 * Public mutable fields only, and every value stays zero until a caller assigns it.
 */
using System.Windows.Media.Media3D;
using static Geo_Meshing.Program;

public class ZoGp_Dat
{
    public double cox;
    public double coy;
    public double coz;
    public double stp;
    public double qt;
    public double fs;
    public double u2;
    public int cptid;
}
