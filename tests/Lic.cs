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

    // Runs a with Main holding the licence values, as after its check, so that the tools Main creates
    // itself (restore, Run) pass theirs; Main's own values come back after.
    public static void Behind(Action a)
    {
        string[] names = { "islic", "lic_days", "lic_dat", "lic_dat2", "cod_str" };
        object[] lic = { islic, lic_days, lic_dat, lic_dat2, cod_str };
        FieldInfo[] f = Array.ConvertAll(names, n => typeof(Main).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic));
        object[] old = Array.ConvertAll(f, x => x.GetValue(Main));
        try
        {
            for (int i = 0; i < f.Length; i++) f[i].SetValue(Main, lic[i]);
            a();
        }
        finally
        {
            for (int i = 0; i < f.Length; i++) f[i].SetValue(Main, old[i]);
        }
    }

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
