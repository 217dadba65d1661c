/*
 * Constructs the plate editor form, whose Load handler then sets up defaults and draws the plate.
 */
using System.Windows.Forms;

namespace Plate3
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            // Must run first, because the Load handler and event wiring rely on the controls it
            // creates.
            InitializeComponent();
        }

    }
}
