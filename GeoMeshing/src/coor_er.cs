/// <summary>
/// Six public double fields, all zero until set, with no logic or checks.
/// </summary>
public class coor_er
{
    public double beta;
    public double delta;
    public double lex;
    public double cox;
    public double coy;
    public double coz;
}
