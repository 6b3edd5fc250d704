/*
 * Compiled-XAML page exposing its list view through a read-only property.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MasterPage : ContentPage{
		public MasterPage(){
			InitializeComponent();
		}

		public ListView ListView => listView;
	}
}
