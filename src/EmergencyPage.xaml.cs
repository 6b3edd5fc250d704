/*
 * Xamarin.Forms page whose whole layout comes from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EmergencyPage : ContentPage {
		/// <summary>
		/// Without InitializeComponent, the XAML content never loads and the page stays blank.
		/// </summary>
		public EmergencyPage () => InitializeComponent ();
	}
}
