namespace IxdeNo {
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class EmergencyPage : global::Xamarin.Forms.ContentPage {
		/// <summary>
		/// Builds the contact labels and separators from EmergencyPage.xaml; without it the page is
		/// blank.
		/// </summary>
		public EmergencyPage () => InitializeComponent ();
	}
}
