using Xamarin.Forms;

namespace PLEE.Views
{
    /// <summary>
    /// The brand's main page: its name for a title over its logo, both from the theme.
    /// </summary>
    public class MainPage : ContentPage
    {
        public MainPage()
        {
            this.SetDynamicResource(TitleProperty, "AppName");

            var logo = new Image();
            logo.SetDynamicResource(StyleProperty, "LandingImageStyle");
            Content = logo;
        }
    }
}
