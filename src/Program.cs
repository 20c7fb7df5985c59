/*
 * Shows a start form, runs the message loop with no main form yet, and at the first idle moment
 * builds and initializes the main form, then closes the start form and shows the main one. Main
 * passes the start form to the idle handler through the shared context's Tag.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Data.OleDb;
using System.Reflection;
using System.Security.Cryptography;
using SoukeyResource;

namespace SoukeyLog
{
    static class Program
    {
        /// <summary>
        /// Tag carries the start form; once MainForm is set, closing that form ends the loop.
        /// </summary>
        private static ApplicationContext context;     
        public static string SominerVersionCode = "5.0.1.02";
        public static cGlobalParas.VersionType SominerVersion = new cGlobalParas.VersionType();
        public static DateTime Deadline;   
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmStart fs = new frmStart();
            fs.Show();
            context = new ApplicationContext();
            context.Tag = fs;
            
            Application.Idle += new EventHandler(Application_Idle);
            Application.Run(context);
        }

        private static void Application_Idle(object sender, EventArgs e)
        {
            // Unsubscribing first means the setup runs on the first idle event only.
            Application.Idle -= Application_Idle;
            
            if (context.MainForm == null)
            {                
                ResourceManager RM = new ResourceManager("SoukeyResource.Resources.globalUI", Assembly.Load("SoukeyResource"));

                frmMain oFrmMain = new frmMain();
                context.MainForm = oFrmMain;

                frmStart fs = (frmStart)context.Tag;  
                // Lets pending messages, such as repainting the start form, run before the longer
                // initialization.
                Application.DoEvents();
                
                oFrmMain.IniForm();
                fs.Close();
                fs.Dispose();
                
                oFrmMain.Show();
            }
        }
        //获取程序路径
        public static string getPrjPath()
        {  
            // The trailing backslash lets callers append file names directly.
            return Application.StartupPath + "\\";
           
        }
      
    }
}
