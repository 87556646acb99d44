/*
 * Sets up the shared application base by registering the text service and main page with
 * SimpleIoc, then adding two keyed button styles to the app resources. Their colors are bound only
 * by resource key, so they take effect once a theme supplying those keys is merged.
 */
using GalaSoft.MvvmLight.Ioc;
using MELNOVIK.Controls;
using PLEE.Services;
using PLEE.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace GVC
{
    public class App : Application
    {
        public App()
        {
            SimpleIoc.Default.Register<StringService>();
            SimpleIoc.Default.Register<MainPage>();

            // The brand's theme is merged after these, so they take its palette by DynamicResource.
            this.Resources.Add("PrimaryButton", ButtonStyle(
                (Button.BackgroundColorProperty, "ColorButtonPrimary"),
                (Button.TextColorProperty, "ColorButtonPrimaryText")));
            this.Resources.Add("CancelButton", ButtonStyle(
                (Button.BackgroundColorProperty, "ColorButtonCancel"),
                (Button.BorderColorProperty, "ColorButtonCancelBorder"),
                (Button.TextColorProperty, "ColorButtonCancelText")));
        }

        /// <summary>
        /// Each tuple becomes one setter, so CancelButton's three pairs give three setters on one
        /// style.
        /// </summary>
        private static Style ButtonStyle(params (BindableProperty Property, string Key)[] palette)
        {
            var style = new Style(typeof(ButtonEx));
            foreach (var (property, key) in palette)
            {
                // A DynamicResource holds only the key, so the button follows the key's current
                // value rather than a copy.
                style.Setters.Add(new Setter { Property = property, Value = new DynamicResource(key) });
            }

            return style;
        }
    }
}
