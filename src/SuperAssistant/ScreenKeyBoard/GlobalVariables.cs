/*
 * Keeps two panel references in static fields behind static get and set properties, so any form in
 * the process can reach the same panels without having them passed in; both start null until a
 * caller assigns them.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SuperAssistant.ScreenKeyBoard
{
    public class GlobalVariables
    {
        // Fields
        private static System.Windows.Forms.Panel fpeanl;

        private static System.Windows.Forms.Panel fpeanlFame;

        // Properties
        public static System.Windows.Forms.Panel Fpeanl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GlobalVariables.fpeanl;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                GlobalVariables.fpeanl = value;
            }
           
        }
      
        public static System.Windows.Forms.Panel Fpeanl_Fame
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GlobalVariables.fpeanlFame;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                GlobalVariables.fpeanlFame = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GlobalVariables()
        {
           
        }
    }

}
