using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InstaPage : ContentPage{
		public InstaPage(){
			InitializeComponent();
			// Runs in the constructor, so the browser opens whenever this page is created.
			Device.OpenUri(new Uri("https://www.instagram.com/example-account/?hl=en")); //Take you to contacts page on instagram
		}
	}
}
