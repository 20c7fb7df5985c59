/*
 * Sets the main window's caption to the resource Title string, a space, then the program's version
 * code.
 */
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace SoukeyLog
{
    public class frmMain : Form
    {
        public void IniForm()
        {
            ResourceManager RM = new ResourceManager("SoukeyResource.Resources.globalUI", Assembly.Load("SoukeyResource"));
            Text = RM.GetString("Title") + " " + Program.SominerVersionCode;
        }
    }
}
