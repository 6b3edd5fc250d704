/*
 * Code-behind for a Xamarin.Forms page built only from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoPage : ContentPage
    {
        public InfoPage()
        {
            // Loads the XAML-defined content; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
