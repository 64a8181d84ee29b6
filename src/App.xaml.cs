/*
 * Builds the Forms application and sets MainPage as its root page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Numero
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            MainPage = new MainPage();
        }
    }
}
