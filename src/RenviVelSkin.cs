using System.Windows;

namespace RenviVel
{
    /// <summary>
    /// Skin of the dialogs
    /// </summary>
    public static class RenviVelSkin
    {
        /// <summary>
        /// Resource dictionary of the current skin, which every main dialog merges; empty until the host sets its skin
        /// </summary>
        public static ResourceDictionary CurrentSkinResourceDictionary { get; set; } = new ResourceDictionary();
    }
}
