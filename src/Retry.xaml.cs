using System.Windows;

namespace RenviVel
{
    /// <summary>
    /// Retry.xaml 的交互逻辑
    /// </summary>
    public partial class Retry : Window
    {
        /// <summary>
        /// Win32 id of the user's choice: IDRETRY (4) or IDCANCEL (2)
        /// </summary>
        private int m_ActOpt = 2;

        /// <summary>
        /// Retry dialog
        /// </summary>
        /// <param name="strMessage">Message shown</param>
        public Retry(string strMessage)
        {
            this.Resources.MergedDictionaries.Add(ZwActivationResource.GetResource());
            InitializeComponent();
            TextMessage.Text = strMessage;
        }

        /// <summary>
        /// Win32 id of the user's choice, IDCANCEL when the dialog was closed another way
        /// </summary>
        public int getActOpt()
        {
            return m_ActOpt;
        }

        /// <summary>
        /// Click to retry（Retry button）
        /// </summary>
        private void ButtonRetry_Click(object sender, RoutedEventArgs e)
        {
            m_ActOpt = 4;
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
