using System.Windows;

namespace RenviVel
{
    /// <summary>
    /// VerifyTrial.xaml 的交互逻辑
    /// </summary>
    public partial class VerifyTrial : Window
    {
        /// <summary>
        /// Win32 id of the user's choice: IDOK (1) or IDCANCEL (2)
        /// </summary>
        private int m_ActOpt = 2;

        /// <summary>
        /// Verify trial dialog
        /// </summary>
        public VerifyTrial()
        {
            this.Resources.MergedDictionaries.Add(ZwActivationResource.GetResource());
            InitializeComponent();
        }

        /// <summary>
        /// Win32 id of the user's choice, IDCANCEL when the dialog was closed another way
        /// </summary>
        public int getActOpt()
        {
            return m_ActOpt;
        }

        /// <summary>
        /// Click to verify the trial（Verify button）
        /// </summary>
        private void ButtonVerify_Click(object sender, RoutedEventArgs e)
        {
            m_ActOpt = 1;
            this.DialogResult = true;
            this.Close();
            return;
        }

        /// <summary>
        /// Click to cancel（Cancel button）
        /// </summary>
        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            m_ActOpt = 2;
            this.DialogResult = false;
            this.Close();
            return;
        }
    }
}
