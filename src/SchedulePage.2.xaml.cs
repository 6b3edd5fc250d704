using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SchedulePage : TabbedPage
    {
        
    }
}
