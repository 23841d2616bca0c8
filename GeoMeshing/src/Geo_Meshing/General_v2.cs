/*
 * Plain data classes carry mesh sizing, named surfaces and output meshes, and SingleInstance holds
 * a named mutex so a second launch can see that the first is still running.
 */
using System.Collections.Generic;
using System.Threading;


namespace Geo_Meshing
{
    public class CaRa
    {
        public double rat;
        public double siz;
        public int nzo;
        public double hei;
    }
    public class MaSur
    {
        public string stname;
        public List<coor> psu = new List<coor>();
    }
    public class OutMe
    {
        public List<coor> lnod = new List<coor>();
        public List<conect> lzon = new List<conect>();
        public List<string> lgrp = new List<string>();
        /// <summary>
        /// Fixed at 5000 slots, each null until assigned.
        /// </summary>
        public ZG2[] lzg2 = new ZG2[5000];
    }

    public class ZG2
    {
        public string zg2nam;
        public string slot2;
        public string stem = "";
        public List<string> lzg2 = new List<string>();
    }

    public static class SingleInstance
    {
        private static Mutex mutex;

        // Return true if this was the first instance of the given
        // application identifier
        public static bool Start(string applicationIdentifier)
        {
            bool noOtherInstance;
            // Ownership is taken only when the name is new; if a mutex with that name already
            // exists, createdNew comes back false.
            mutex = new Mutex(
                initiallyOwned: true,
                name: applicationIdentifier,
                createdNew: out noOtherInstance);
            return noOtherInstance;
        }

        // Explicit cleanup, though the OS would do it automatically anyway
        public static void Stop()
        {
            // Must run on the thread whose Start returned true, since releasing a mutex that
            // thread does not own throws.
            mutex.ReleaseMutex();
        }
    }

}
