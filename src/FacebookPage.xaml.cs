using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FacebookPage : ContentPage{
		public FacebookPage(){
			InitializeComponent();
			// The browser opens whenever the page is built, before it appears.
			Device.OpenUri(new Uri("https://www.facebook.com/example-account/")); //Take you to contacts page on facebook
		}
	}
}
