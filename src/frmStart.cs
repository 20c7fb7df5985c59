/*
 * Builds a borderless splash window centred on screen, showing only a label that fills it with the
 * resource Title string.
 */
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace SoukeyLog
{
    public class frmStart : Form
    {
        public frmStart()
        {
            // The text comes from the same globalUI resource table the main window uses.
            ResourceManager RM = new ResourceManager("SoukeyResource.Resources.globalUI", Assembly.Load("SoukeyResource"));
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = RM.GetString("Title"), Dock = DockStyle.Fill });
        }
    }
}
