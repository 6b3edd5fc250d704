/*
 * Shows the welcome screen laid out in its markup; the code adds no behavior.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WelcomePage : ContentPage{
		public WelcomePage(){
			InitializeComponent();
		}
	}
}
