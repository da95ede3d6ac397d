using System;
using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CppInteropWrapper;
using RenviVel.Properties;
using ZwDialogHelpTools;
using ZwSoft.ZwCAD.ApplicationServices;

namespace RenviVel
{
    /// <summary>
    /// 此代码提供了字符串资源的加载。
    /// </summary>
    public partial class ZwActivationResource : ResourceDictionary
    {
        /// <summary>
        /// Whether the culture has been initialized
        /// </summary>
        private static int m_CultureInitialized;

        /// <summary>
        /// Cached resource dictionary
        /// </summary>
        private static ResourceDictionary m_ResourceDictionary;

        /// <summary>
        /// CMCppWrapper class Using C++/CLI code encapsulation strategies
        /// </summary>
        public CMCppWrapper wrapperObj = new CMCppWrapper();
        /// <summary>
        /// ZwActivationResource Constructor
        /// </summary>
        public ZwActivationResource()
        {
            // Culture is set before InitOemRes, whose fallback path picks a folder named after the
            // current culture.
            InitCulture();
            InitOemRes();
        }

        /// <summary>
        /// Init culture information for Win界面
        /// </summary>
        private void InitCulture()
        {
            // The flag is static, so the culture is set once per process and not once per
            // dictionary instance.
            if (m_CultureInitialized == 0)
            {
                try
                {
                    Ini.SetCulture(wrapperObj.ReturnLocalIdString());
                    // Marked only after SetCulture succeeds, so after a failure the next instance
                    // tries again.
                    m_CultureInitialized = 1;
                }
                catch (Exception)
                {
                    // Failure is swallowed; the dictionary still loads with whatever culture is
                    // already current.
                    return;
                }
            }
        }

        /// <summary>
        /// Load custom resource files
        /// </summary>
        private void InitOemRes()
        {
            ZwCustomRes zwCustomRes = new ZwCustomRes();
            // The path is static, so the resource DLL is registered only by the first instance;
            // later instances see a non-empty path.
            if (string.IsNullOrEmpty(zwCustomRes.getPath()))
            {
                zwCustomRes.setPath();
            }
        }

        /// <summary>
        /// 得到资源.
        /// </summary>
        public static ResourceDictionary GetResource()
        {
            // Built lazily and cached for the process; every caller gets the same instance.
            if (m_ResourceDictionary == null)
            {
                m_ResourceDictionary = new ResourceDictionary();
                // Pack URI into the RenviVel assembly. Renaming the assembly or moving the XAML
                // file breaks this lookup.
                m_ResourceDictionary.Source = new Uri("pack://application:,,,/RenviVel;component/ZwActivationResource.xaml");
            }
            return m_ResourceDictionary;
        }

        /// <summary>
        /// Track the left mouse button to move the dialog box
        /// </summary>
        /// <param name="sender">Send sender object</param>
        /// <param name="e">Mouse event argument</param>
        private void TitleBar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Expects a Label inside a window's control template; TemplatedParent is that window,
            // and any other sender fails the cast.
            Window win = (Window)((Label)sender).TemplatedParent;
            // Must be called while the left button is down, which this handler ensures. It returns
            // only when the drag ends.
            win.DragMove();
            // Runs after the drag finishes and restores the cursor that the Move menu item
            // changed.
            win.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Button to close the dialog
        /// </summary>
        /// <param name="sender">Send sender object</param>
        /// <param name="e">Mouse event argument</param>
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            Window win = (Window)((Button)sender).TemplatedParent;
            win.Close();
        }

        /// <summary>
        /// Button to minimize dialog
        /// </summary>
        /// <param name="sender">Send sender object</param>
        /// <param name="e">Mouse event argument</param>
        private void ButtonMin_Click(object sender, RoutedEventArgs e)
        {
            Window win = (Window)((Button)sender).TemplatedParent;
            win.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Button to close the dialog (right click menu)
        /// </summary>
        /// <param name="sender">Send sender object</param>
        /// <param name="e">Mouse event argument</param>
        private void MenuItemClose_Click(object sender, RoutedEventArgs e)
        {
            Window win = (Window)((MenuItem)sender).TemplatedParent;
            // Throws InvalidOperationException if the window was not opened with ShowDialog.
            win.DialogResult = false;
            win.Close();
        }

        /// <summary>
        /// Button to move dialog (right click menu)
        /// </summary>
        /// <param name="sender">Send sender object</param>
        /// <param name="e">Mouse event argument</param>
        private void MenuItemMove_Click(object sender, RoutedEventArgs e)
        {
            Window win = (Window)((MenuItem)sender).TemplatedParent;
            // Only changes the cursor; the actual move happens on the next title-bar drag, which
            // resets it.
            win.Cursor = Cursors.SizeAll;
        }
    }

    /// <summary>
    /// Custom resource class
    /// </summary>
    internal class ZwCustomRes
    {
        /// <summary>
        /// CMCppWrapper class Using C++/CLI code encapsulation strategies
        /// </summary>
        public CMCppWrapper wrapperObj = new CMCppWrapper();
        /// <summary>
        /// CDllResource class encapsulates the use of DLL resource strategies
        /// </summary>
        public static CDllResource rs = new CDllResource();
        /// <summary>
        /// Oem resource list
        /// </summary>
        public enum ZwOemRes
        {
            //>Dialog titles for the Trail Time Remaining dlg
            IDS_ZWCAD_OEM_TRIAL_TITLE = 4001,
            //>Text for the Trail Time Remaining dlg
            IDS_ZWCAD_OEM_TRIAL_DIALOG_TIP = 4002,

            //>Dialog titles for the About dlg
            IDS_ZWCAD_OEM_ABOUT_TITLE = 4020,
            //>Text for the About dlg
            IDS_ZWCAD_OEM_ABOUT_DIALOG_PRODUCT_TIP = 4021,
            IDS_ZWCAD_OEM_ABOUT_DIALOG_AUTHSTATEMENT = 4022,
            IDS_ZWCAD_OEM_ABOUT_DIALOG_THIRDPARTYSTATEMENT = 4023,
            IDS_ZWCAD_OEM_ABOUT_DIALOG_VERNUM = 4024,
        };
        /// <summary>
        /// Initialized path of strategy employment DLL
        /// </summary>
        private static string Path = "";

        /// <summary>
        /// GetOEMString method
        /// </summary>
        /// <param name="strID">OEM string ID</param>
        public string GetOEMString(string strID)
        {
            // Native string resources come back null-terminated, and the text from the first '\0'
            // onward is dropped.
            string str = rs.GetResource(strID, EnumResourceType.RT_String, System.Drawing.Size.Empty).ToString();
            int i = str.IndexOf('\0');
            // If the string has no '\0', IndexOf gives -1 and Substring throws
            // ArgumentOutOfRangeException.
            return str.Substring(0, i);
        }

        /// <summary>
        /// GetOEMIcon method
        /// </summary>
        /// <param name="strID">OEM string ID</param>
        /// <param name="size">Size()</param>
        public Object GetOEMIcon(string strID, System.Drawing.Size size)
        {
            return rs.GetResource(strID, EnumResourceType.RT_Icon, size);
        }

        /// <summary>
        /// GetOEMImage method
        /// </summary>
        /// <param name="strID">OEM string ID</param>
        public Object GetOEMImage(string strID)
        {
            return rs.GetResource(strID, EnumResourceType.RT_Image, System.Drawing.Size.Empty);
        }

        /// <summary>
        /// setPath
        /// </summary>
        public void setPath()
        {
            string LoadPath = this.wrapperObj.getCustomResFileName();
            if (string.IsNullOrEmpty(LoadPath))
            {
                // The fallback is a culture-named subfolder next to the host executable, for
                // example <exe dir>\en-US\ZwCustomRes.dll.
                LoadPath = Process.GetCurrentProcess().MainModule.FileName;
                LoadPath = System.IO.Path.GetDirectoryName(LoadPath);
                // The resource culture takes priority over the thread culture once it has been
                // set.
                if (RenviVelRes.Culture != null)
                {
                    LoadPath = LoadPath + "\\" + RenviVelRes.Culture.Name + @"\ZwCustomRes.dll";
                }
                else
                {
                    LoadPath = LoadPath + "\\" + System.Threading.Thread.CurrentThread.CurrentCulture.Name + @"\ZwCustomRes.dll";
                }
            }
            Path = LoadPath;
            // Registered with the shared static CDllResource, so every ZwCustomRes instance reads
            // from this file.
            rs.AddResourceFile(Path);
        }

        /// <summary>
        /// setPath(string)
        /// </summary>
        public void setPath(string strPath)
        {
            Path = strPath;
            rs.AddResourceFile(Path);
        }

        /// <summary>
        /// getPath
        /// </summary>
        public string getPath()
        {
            return Path;
        }
    }
}
