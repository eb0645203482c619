/*
 * Pairs text with a double, held as a managed string or a raw char pointer.
 */
using System.Windows.Forms;
using Syncfusion.XlsIO;

namespace NETInterfaceXLS
{
    public struct net_struct
    {
        public string n_str;
        public double n_d;
    }
   
    public struct net_struct_char
    {
        /// <summary>
        /// Pointer fields compile only with unsafe code allowed.
        /// </summary>
        unsafe public char* n_str;
        public double n_d;
    }
}
