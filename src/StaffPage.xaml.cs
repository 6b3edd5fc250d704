/*
 * A Xamarin.Forms page whose content is built from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StaffPage : ContentPage
    {
        public StaffPage()
        {
            // Creates the XAML-declared controls, so code should use them only after this call.
            InitializeComponent();
        }
    }
}
