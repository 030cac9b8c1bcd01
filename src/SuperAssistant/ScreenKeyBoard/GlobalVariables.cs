/*
 * Keeps two panel references in static fields behind static get and set properties, so any form in
 * the process can reach the same panels without having them passed in; both start null until a
 * caller assigns them.
 */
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
            get
            {
                return GlobalVariables.fpeanl;
            }
            set
            {
                GlobalVariables.fpeanl = value;
            }
           
        }
      
        public static System.Windows.Forms.Panel Fpeanl_Fame
        {
            get
            {
                return GlobalVariables.fpeanlFame;
            }
            set
            {
                GlobalVariables.fpeanlFame = value;
            }
        }
        public GlobalVariables()
        {
           
        }
    }

}
