/*
 * Holds one shared CZKEM SDK object and a default cursor, both created once by the static
 * constructor on first use.
 */
using System.Windows.Forms;
using zkemkeeper;

namespace TorvoVel.BLL.Cntrls {
    public static class ObjDllCzkemCntrl {
        #region Properties

        public static CZKEMClass AxCZKEM1;

        #endregion
        #region Constructors

        static ObjDllCzkemCntrl() {
            AxCZKEM1 = new CZKEMClass();
            Cursor = Cursors.Default;
        }

        #endregion
        #region Fields
        public static Cursor Cursor;
        #endregion
    }
}
