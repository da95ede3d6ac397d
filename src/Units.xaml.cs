using System.Windows;

namespace RenviVel
{
    /// <summary>
    /// Units.xaml 的交互逻辑
    /// </summary>
    public partial class Units : Window
    {
        /// <summary>
        /// Drawing units dialog
        /// </summary>
        public Units()
        {
            // Merged before InitializeComponent so that skin resources used by the XAML can be
            // resolved while it loads.
            this.Resources.MergedDictionaries.Add(RenviVelSkin.CurrentSkinResourceDictionary);
            InitializeComponent();
        }

        /// <summary>
        /// Click to initiate Drawing Units（OK button）
        /// </summary>
        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            // Only valid when the window was shown with ShowDialog. Setting it on a modeless
            // window throws, and the value becomes ShowDialog's result.
            this.DialogResult = true;
            this.Close();
            return;
        }

        /// <summary>
        /// Click to initiate Drawing Units（Cancel button）
        /// </summary>
        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
            return;
        }

        /// <summary>
        /// Click to initiate Drawing Units（Edit button）
        /// </summary>
        private void ButtonDirection_Click(object sender, RoutedEventArgs e)
        {
            UnitsDirection UDir = new UnitsDirection();
            // Shown modally without an owner, so it is not parented to this window.
            UDir.ShowDialog();
        }
    }
}
