/*
 * Hands a new code back through IRCommandName and IRCode. The caller must set IRFiles before
 * showing the form, because OK checks the new name against that list. After the form closes, a
 * null IRCode means the code was cancelled or never confirmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Plate3
{
    // Asks a name and a Pronto hex code for a new IR code
    public partial class frmIRCode : Form
    {
        public List<IRFile> IRFiles;
        public string IRCommandName;
        public string IRCode;

        public frmIRCode()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // Any run of spaces, tabs or line breaks separates words, so "0000\r\n0067  0000"
            // gives three words that are saved as "0000 0067 0000".
            string[] words = txtCode.Text.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (string.IsNullOrEmpty(name))
            {
                MessageBox.Show("Please enter a name");
                return;
            }
            // A name clashes when it matches an existing label, or a file named <name>.TXT, in any
            // letter case.
            if (IRFiles.Any(p => string.Equals(p.Label, name, StringComparison.OrdinalIgnoreCase) || string.Equals(p.FileName, name + ".TXT", StringComparison.OrdinalIgnoreCase)))
            {
                MessageBox.Show("An IR code with this name already exists");
                return;
            }
            if (words.Length == 0 || words.Any(w => w.Length != 4 || !w.All(c => globalConfig.validHexDigits.Contains(c))))
            {
                MessageBox.Show("Please enter a Pronto code: words of 4 hex digits");
                return;
            }
            IRCommandName = name;
            IRCode = string.Join(" ", words);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IRCode = null;
            Close();
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !e.KeyChar.IsAlphaNumeric(true);
        }
    }
}
