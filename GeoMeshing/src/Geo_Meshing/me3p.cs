/*
 * Every new instance allocates two fixed-size coordinate arrays.
 */


namespace Geo_Meshing
{
    public class me3p
    {
        public int cont; 
        /// <summary>
        /// Holds at most one million entries, the same as bot.
        /// </summary>
        public Coor_tr[] top = new Coor_tr[1000000];
        public Coor_tr[] bot = new Coor_tr[1000000];

        public me3p() { }
    }
    
}
