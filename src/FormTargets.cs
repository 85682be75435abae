/*
 * Edits the target history in a grid. The constructor loads the XML file into a DataTable bound to
 * the grid, and only the OK button writes the edited table back, so Cancel or closing leaves the
 * file untouched.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace selvinia
{
    public partial class FormTargets : Form
    {
        private readonly DataTable dt = new DataTable();
        private readonly string targetsFile;

        public FormTargets(string targetsFile)
        {
            this.InitializeComponent();

            this.targetsFile = targetsFile;
            this.dt.ReadXml(this.targetsFile);
            this.DataGridViewTargets.DataSource = this.dt;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // WriteSchema keeps the file loadable by a later DataTable.ReadXml.
            this.dt.WriteXml(this.targetsFile, XmlWriteMode.WriteSchema);
        }
    }
}
