/*
 * Public mutable fields only, and every value stays zero until a caller assigns it.
 */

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
