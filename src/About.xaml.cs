using System.Windows;

namespace RenviVel
{
    /// <summary>
    /// About.xaml 的交互逻辑
    /// </summary>
    public partial class About : Window
    {
        /// <summary>
        /// About dialog
        /// </summary>
        public About()
        {
            this.Resources.MergedDictionaries.Add(ZwActivationResource.GetResource());
            InitializeComponent();
            this.Title = OEMString(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_TITLE);
            TextProduct.Text = OEMString(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_DIALOG_PRODUCT_TIP);
            TextVersion.Text = OEMString(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_DIALOG_VERNUM);
            TextAuthStatement.Text = OEMString(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_DIALOG_AUTHSTATEMENT);
            TextThirdPartyStatement.Text = OEMString(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_DIALOG_THIRDPARTYSTATEMENT);
        }

        /// <summary>
        /// OEM string of an id
        /// </summary>
        /// <param name="id">OEM resource id</param>
        private static string OEMString(ZwCustomRes.ZwOemRes id)
        {
            return new ZwCustomRes().GetOEMString(((int)id).ToString());
        }

        /// <summary>
        /// Click to close the About dialog（OK button）
        /// </summary>
        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
            return;
        }
    }
}
