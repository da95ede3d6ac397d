/*
 * Opens the plugin's WPF windows as modal dialogs owned by the CAD application's main window. Each
 * public Show method builds a new window instance and hands it to ShowModalWindow. ShowModalWindow
 * sets the CAD main window as the native owner through WindowInteropHelper, then blocks in
 * ShowDialog until the window closes. Most methods convert the nullable dialog result to a plain
 * bool. The Retry and VerifyTrial methods instead ignore that result and read an integer choice
 * from the closed window.
 */
using System;
using System.Windows;
using System.Windows.Interop;

namespace RenviVel
{
    /// <summary>
    /// Init Dialog
    /// </summary>
    public class EagleDialog
    {
        /// <summary>
        /// ShowModalWindow(WPF Model dialog)
        /// </summary>
        /// <param name="showWindow">Window object</param>
        /// <returns>null:Close the dialog box; not null:General Dialog</returns>
        public bool? ShowModalWindow(Window showWindow)
        {
            //Instance Window (show Dialog with with main Window will remembered in top stack)
            WindowInteropHelper interopHelper = new WindowInteropHelper(showWindow);
            //Owner is the CAD main window
            interopHelper.Owner = ZwSoft.ZwCAD.ApplicationServices.Application.GetMainOwner();
            //Open Dialog
            return showWindow.ShowDialog();
        }

        /// <summary>
        /// About dialog
        /// </summary>
        public bool AboutShowDialog()
        {
            // The false initial value is always overwritten by the dialog result on the next
            // lines.
            bool? ret = false;
            About dlg = new About();
            // ShowModalWindow blocks here until the About window closes. Because the owner is the
            // CAD main window, the dialog stays above it and is closed along with it.
            ret = ShowModalWindow(dlg);
            // In WPF, closing a dialog without setting DialogResult (for example through a close
            // button) makes ShowDialog return false, so this cast normally yields false for that
            // case.
            return (bool)ret;
        }

        /// <summary>
        /// Trial time remaining dialog
        /// </summary>
        public bool TrialShowDialog(int days, int productType)
        {
            bool? ret = false;
            // The remaining day count and product type go straight to the Trial constructor. This
            // method only forwards them and returns whether the dialog ended with DialogResult
            // true.
            Trial dlg = new Trial(days, productType);
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Retry dialog
        /// </summary>
        public int RetryShowDialog(string strMessage)
        {
            // The message text is given to the window's constructor, so the window must be created
            // per call rather than reused.
            Retry Retrywin = new Retry(strMessage);
            // The bool result is discarded because the caller's answer is carried by getActOpt
            // instead.
            ShowModalWindow(Retrywin);
            // This line is only reached after ShowDialog has returned, so the action chosen inside
            // the window is already stored when it is read.
            return Retrywin.getActOpt();
        }

        /// <summary>
        /// Verify trial dialog
        /// </summary>
        public int VerifyTrialShowDialog(string strMessage)
        {
            // The window is constructed without arguments.
            VerifyTrial vfyTrialwin = new VerifyTrial();
            ShowModalWindow(vfyTrialwin);
            // Read after the modal loop ends, like RetryShowDialog, so the value reflects how the
            // user closed the window.
            return vfyTrialwin.getActOpt();
        }

        //==========CAD界面==============
        #region Main Dialog
        /// <summary>
        /// Startup dialog
        /// </summary>
        public bool wpfStartupShow(IntPtr owner)
        {
            bool? ret = false;
            Startup dlg = new Startup();
            // As in every method of this region, the dialog is parented to the CAD main window
            // obtained inside ShowModalWindow, not to the owner argument.
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Option dialog
        /// </summary>
        public bool OptionShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Options dlg = new Options();
            // A fresh Options window is created on every call, so no state entered in one showing
            // carries to the next unless the window itself persists it.
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Array dialog
        /// </summary>
        public bool ArrayShowDialog(IntPtr owner)
        {
            bool? ret = false;
            // Array binds to a Window-derived type, not System.Array. A type declared in the
            // enclosing RenviVel namespace takes precedence over one imported by using System, and
            // System.Array is not a Window.
            Array dlg = new Array();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Plot dialog
        /// </summary>
        public bool PlotShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Plot dlg = new Plot();
            // true only when the Plot window set DialogResult to true before closing.
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Draft settings dialog
        /// </summary>
        public bool DSShowDialog(IntPtr owner)
        {
            bool? ret = false;
            // Same pattern as the other wrappers: construct, show modally under the CAD window,
            // cast the result.
            DraftSettings dlg = new DraftSettings();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// ETransmit dialog
        /// </summary>
        public bool EtransmitShowDialog(IntPtr owner)
        {
            bool? ret = false;
            ETransmit dlg = new ETransmit();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Loft dialog
        /// </summary>
        public bool LoftShowDialog(IntPtr owner)
        {
            bool? ret = false;
            // Loft is shown modally, so the CAD window cannot receive input until this call
            // returns.
            Loft dlg = new Loft();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Insert dialog
        /// </summary>
        public bool InsertShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Insert dlg = new Insert();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Adjust dialog
        /// </summary>
        public bool ImageAdjustShowDialog(IntPtr owner)
        {
            bool? ret = false;
            // Returns after the image adjustment window closes; the bool tells the caller whether
            // to act on it.
            ImageAdjust dlg = new ImageAdjust();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Pstyle dialog
        /// </summary>
        public bool PStyleShowDialog(IntPtr owner)
        {
            bool? ret = false;
            PointStyle dlg = new PointStyle();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Rename dialog
        /// </summary>
        public bool RenameShowDialog(IntPtr owner)
        {
            bool? ret = false;
            // Each wrapper has its own window type, so adding a dialog means adding one more
            // method of this shape.
            Rename dlg = new Rename();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Textstyle dialog
        /// </summary>
        public bool TextStyleShowDialog(IntPtr owner)
        {
            bool? ret = false;
            TextStyle dlg = new TextStyle();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Units dialog
        /// </summary>
        public bool UnitsShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Units dlg = new Units();
            // Units sets DialogResult to true from its OK button and false from Cancel, so the
            // returned bool tells which one closed it. Its Edit button opens UnitsDirection with a
            // plain ShowDialog, which does not get the CAD owner set here.
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Layerstate dialog
        /// </summary>
        public bool LayerStatesShowDialog(IntPtr owner)
        {
            bool? ret = false;
            LayerStates dlg = new LayerStates();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// UCSmanager dialog
        /// </summary>
        public bool UCSManagerShowDialog(IntPtr owner)
        {
            bool? ret = false;
            UCSManager dlg = new UCSManager();
            // Shown under the CAD main window like the rest; the owner parameter does not affect
            // parenting.
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Hatchedit dialog
        /// </summary>
        public bool HatchShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Hatch dlg = new Hatch();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Purge dialog
        /// </summary>
        public bool PurgeShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Purge dlg = new Purge();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// UCSIcon dialog
        /// </summary>
        public bool UCSIconShowDialog(IntPtr owner)
        {
            bool? ret = false;
            UCSIcon dlg = new UCSIcon();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Dim style dialog
        /// </summary>
        public bool DimStyleShowDialog(IntPtr owner)
        {
            bool? ret = false;
            DimStyle dlg = new DimStyle();
            // Blocks until the dimension style window closes, then reports its DialogResult.
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Linetype dialog
        /// </summary>
        public bool LinetypeShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Linetype dlg = new Linetype();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Dwg prop dialog
        /// </summary>
        public bool DwgPropShowDialog(IntPtr owner)
        {
            bool? ret = false;
            DwgProperties dlg = new DwgProperties();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// QSelect dialog
        /// </summary>
        public bool QSelectShowDialog(IntPtr owner)
        {
            bool? ret = false;
            QSelect dlg = new QSelect();
            // The caller gets only true or false; any selection made in QSelect has to be read
            // from elsewhere.
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Boundary dialog
        /// </summary>
        public bool BoundaryShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Boundary dlg = new Boundary();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }

        /// <summary>
        /// Table dialog
        /// </summary>
        public bool TableShowDialog(IntPtr owner)
        {
            bool? ret = false;
            // Table names a Window-derived type resolved in the RenviVel namespace.
            Table dlg = new Table();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// Dim inspect dialog
        /// </summary>
        public bool DimInspectShowDialog(IntPtr owner)
        {
            bool? ret = false;
            DimInspect dlg = new DimInspect();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// Appload dialog
        /// </summary>
        public bool ApploadShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Appload dlg = new Appload();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// Find dialog
        /// </summary>
        public bool FindShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Find dlg = new Find();
            // Find is opened modally, so the user cannot return to the drawing while it is open.
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// Mlstyle dialog
        /// </summary>
        public bool MlineStyleShowDialog(IntPtr owner)
        {
            bool? ret = false;
            MlineStyle dlg = new MlineStyle();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// PageSetup dialog
        /// </summary>
        public bool PageSetupShowDialog(IntPtr owner)
        {
            bool? ret = false;
            // The page setup window is created fresh and discarded after the call returns.
            PageSetup dlg = new PageSetup();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// Vbaman dialog
        /// </summary>
        public bool VBAManShowDialog(IntPtr owner)
        {
            bool? ret = false;
            VBAMan dlg = new VBAMan();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// Vbarun dialog
        /// </summary>
        public bool VBARunShowDialog(IntPtr owner)
        {
            bool? ret = false;
            // Like VBAManShowDialog above, this returns only whether the window closed with
            // DialogResult true.
            VBARun dlg = new VBARun();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// View dialog
        /// </summary>
        public bool ViewShowDialog(IntPtr owner)
        {
            bool? ret = false;
            View dlg = new View();
            // View resolves to a Window-derived type in this namespace, since ShowModalWindow
            // accepts only a Window.
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// License dialog
        /// </summary>
        public bool LicenseShowDialog(IntPtr owner)
        {
            bool? ret = false;
            // The license window is created here with no arguments, unlike Trial, which receives
            // the day count and product type.
            License dlg = new License();
            ret = ShowModalWindow(dlg);
            return (bool)ret;
        }
        /// <summary>
        /// Publish dialog
        /// </summary>
        public bool PublishShowDialog(IntPtr owner)
        {
            bool? ret = false;
            Publish dlg = new Publish();
            ret = ShowModalWindow(dlg);
            // The final wrapper follows the same contract: a result of true means the window set
            // DialogResult to true, and false covers every other close.
            return (bool)ret;
        }
        #endregion
    }
}
