// Test helpers: the licence arguments that satisfy a tool's own check (tests alone hold them), the
// one Main window of the test process (Main lets one instance run), and private members by name.
using System;
using System.Reflection;
using Geo_Meshing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Lic
{
    public const string islic = "TEST-CODE";
    public const int lic_days = 1000000;
    public const string lic_dat = "1/1/2020";
    public const string lic_dat2 = "1/1/2020";
    public const string cod_str = islic;

    static Main main;
    public static Main Main => main ?? (main = new Main());

    public static T Get<T>(object o, string name)
    {
        Type t = o as Type ?? o.GetType();
        object target = o is Type ? null : o;
        const BindingFlags f = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        for (; t != null; t = t.BaseType)
        {
            FieldInfo fi = t.GetField(name, f);
            if (fi != null) return (T)fi.GetValue(target);
        }
        throw new MissingFieldException(name);
    }
}
