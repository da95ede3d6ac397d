using System.Windows;

namespace RenviVel
{
    /// <summary>
    /// Application class
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// Performs no startup work; the class only provides the WPF Application instance.
        /// </summary>
        public App()
        {
        }
    }
}
