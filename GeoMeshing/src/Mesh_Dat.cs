/*
 * Plain data classes of the meshing steps: gridpoints (coor), zones (conect), triangles read from a
 * top and a bottom surface (Coor_tr, with its corners p0, p1 and p3), meshed surface triangles
 * (puntos), the chunk of triangle pairs that _3DM.meshing_v4 meshes (DataMe) and its groups (LGr).
 */
using System.Collections.Generic;

public class coor
{
    public int cid;
    public int cid2;
    public int cid3;
    public double cox;
    public double coy;
    public double coz;
}

/// <summary>
/// One zone: its FLAC3D type (T4, P5, W6, B8) and its corners, 1-based gridpoint indexes.
/// </summary>
public class conect
{
    public string nam;
    public int p0, p1, p2, p3, p4, p5, p6, p7;
}

public class Coor_tr
{
    public double p0cox, p0coy, p0coz;
    public double p1cox, p1coy, p1coz;
    public double p3cox, p3coy, p3coz;
}

public class Cor_tr : Coor_tr
{
}

public class puntos
{
    public coor p0;
    public coor p1;
    public coor p3;
}

/// <summary>
/// Triangle of a point cloud mesh: 1-based indexes of its corners.
/// </summary>
public class triang
{
    public int p1;
    public int p2;
    public int p3;
}

public class LGr
{
    public string gname;
    public List<int> gli = new List<int>();
}

/// <summary>
/// Input of meshing_v4: the top and bottom triangles that pair one to one and their count; its
/// output: gridpoints, zones, groups and the meshed top triangles.
/// </summary>
public class DataMe
{
    public List<Coor_tr> LsTrTp = new List<Coor_tr>();
    public List<Coor_tr> LsTrBt = new List<Coor_tr>();
    public int Cont;
    public List<puntos> li_pu_out = new List<puntos>();
    public List<coor> lco = new List<coor>();
    public List<conect> lzo = new List<conect>();
    public List<LGr> lgr = new List<LGr>();
}

/// <summary>
/// The vertices of one numbered layer of a drawing, as "x y z" lines, and how many.
/// </summary>
public class Li_pol
{
    public int npol;
    public string[] c_pol = new string[1000];
}
