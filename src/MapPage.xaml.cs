/*
 * Page whose content comes entirely from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MapPage : ContentPage{
		public MapPage(){
			InitializeComponent();
		}
	}
}
