/*
 * Opens the tabbed schedule on a tab picked from today's day of the month, else the first tab.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SchedulePage : TabbedPage
    {
        public SchedulePage()
        {
            // Must run before the switch, since it fills Children.
            InitializeComponent();

			int day = DateTime.Now.Day;
			// Days 16 to 21 of any month pick tabs 1 to 6, so the 18th opens Children[3].
			switch (day)
			{
				case 16:
					CurrentPage = Children[1];
					break;
				case 17:
					CurrentPage = Children[2];
					break;
				case 18:
					CurrentPage = Children[3];
					break;
				case 19:
					CurrentPage = Children[4];
					break;
				case 20:
					CurrentPage = Children[5];
					break;
				case 21:
					CurrentPage = Children[6];
					break;
				default:
					CurrentPage = Children[0];
					break;
			}
        }
    }
}
