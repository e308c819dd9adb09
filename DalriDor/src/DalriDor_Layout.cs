/*
 * Shared WinForms Padding values, filled once by the static constructor before the class is first
 * used.
 */
using System.Reflection.Emit;
using System.Windows.Forms;

namespace DalriDor {
    public class DalriDor_Layout {
        public static Padding Margin_2;
        public static Padding Padding_2;
        public static Padding Margin_3;
        public static Padding Padding_3;

        public static Padding Padding_5333;

        public static Padding Padding_UCbB;
        public static Padding Padding_UGpB;

        public DalriDor_Layout() {

        }

        public void Reset() { 
        
        }

        /// <summary>
        /// Padding arguments are left, top, right, bottom, so Padding_5333 has a wider left edge
        /// and Padding_UGpB a 20-pixel top.
        /// </summary>
        static DalriDor_Layout() {
            Margin_2 = new Padding(2,2,2,2);
            Padding_2 = new Padding(2, 2, 2, 2);
            Margin_3 = new Padding(3, 3, 3, 3);
            Padding_3 = new Padding(3, 3, 3, 3);

            Padding_5333 = new Padding(5, 3, 3, 3);

            Padding_UCbB = new Padding(3, 3, 3, 3);
            Padding_UGpB = new Padding(3, 20, 3, 3);
        }
    }
}
