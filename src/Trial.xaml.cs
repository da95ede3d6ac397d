using System.Windows;

namespace RenviVel
{
    /// <summary>
    /// Trial.xaml 的交互逻辑
    /// </summary>
    public partial class Trial : Window
    {
        /// <summary>
        /// Trial time remaining dialog
        /// </summary>
        /// <param name="days">Days of the trial left</param>
        /// <param name="productType">Product type</param>
        public Trial(int days, int productType)
        {
            this.Resources.MergedDictionaries.Add(ZwActivationResource.GetResource());
            InitializeComponent();
            ZwCustomRes zwCustomRes = new ZwCustomRes();
            this.Title = zwCustomRes.GetOEMString(((int)ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_TRIAL_TITLE).ToString());
            TextTip.Text = string.Format(zwCustomRes.GetOEMString(((int)ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_TRIAL_DIALOG_TIP).ToString()), days, productType);
        }

        /// <summary>
        /// Click to go on with the trial（OK button）
        /// </summary>
        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
            return;
        }

        /// <summary>
        /// Click to leave the trial（Cancel button）
        /// </summary>
        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
            return;
        }
    }
}
