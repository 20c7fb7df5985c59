/*
 * Checks the entry point and the path helper. The first test runs Main on an STA thread, as
 * Windows Forms requires. An Idle handler records the visible main window's caption and whether a
 * splash form remains, then closes the main window so Main can return.
 */
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SoukeyLog
{
    public class ProgramTests
    {
        [Fact]
        public void StartShowsMainWindowAndClosingItEndsTheProgram()
        {
            string oCaption = null;
            bool oSplashOpen = true;
            Thread oThread = new Thread(() =>
            {
                Application.Idle += (sender, e) =>
                {
                    frmMain oFrmMain = Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => f.Visible);
                    // The null check makes the capture run only once, since Idle fires repeatedly.
                    if (oFrmMain != null && oCaption == null)
                    {
                        oSplashOpen = Application.OpenForms.OfType<frmStart>().Any();
                        oCaption = oFrmMain.Text;
                        oFrmMain.Close();
                    }
                };
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            oThread.SetApartmentState(ApartmentState.STA);
            oThread.Start();

            // Join fails the test if Main has not returned within 60 seconds.
            Assert.True(oThread.Join(60000));
            Assert.Equal("Log 5.0.1.02", oCaption);
            Assert.False(oSplashOpen);
        }

        [Fact]
        public void GetPrjPathEndsWithSeparator()
        {
            Assert.EndsWith("\\", Program.getPrjPath());
        }
    }
}
