using System.Windows;

namespace RenviVel
{
    /// <summary>
    /// RenviVelDialog.xaml 的交互逻辑
    /// </summary>
    public partial class RenviVelDialog : Window
    {
        /// <summary>
        /// Main dialog with OK and Cancel
        /// </summary>
        /// <param name="title">Dialog title</param>
        public RenviVelDialog(string title)
        {
            this.Resources.MergedDictionaries.Add(RenviVelSkin.CurrentSkinResourceDictionary);
            InitializeComponent();
            this.Title = title;
        }

        /// <summary>
        /// Click to confirm the dialog（OK button）
        /// </summary>
        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
            return;
        }

        /// <summary>
        /// Click to cancel the dialog（Cancel button）
        /// </summary>
        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
            return;
        }
    }
}
