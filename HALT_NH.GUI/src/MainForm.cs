using System.Windows.Forms;
using HALT;
using System.Collections;
using Ionic.Zip;

namespace HALT_NH.GUI
{
    /// <summary>
    /// Main windows of HALT
    /// </summary>
    public partial class MainForm : Form
    {
        #region Properties de l'interface

        /// <summary>
        /// Exposes the main menu strip. The constructor points it at Menu, so enabling it after
        /// login unlocks the whole menu bar.
        /// </summary>
        public System.Windows.Forms.MenuStrip ApplicationMenu
        {
            get { return _applicationMenu; } //on peut mettre des spécifications à l'accès aux variables ici 
                                             // par exemple interdire le get ou le set
            set { _applicationMenu = value; }
        }

        #endregion

        #region Variable de l'interface

        private System.Collections.Hashtable controls;
        private System.Windows.Forms.MenuStrip _applicationMenu;

        #endregion
    }
}
