/*
 * These tests start the app once, the way the device does, and keep everything it printed. They
 * then check the page it shows, a service setting and two theme button styles. The static
 * constructor must finish before any test runs, because the tests read the printed text and also
 * use Application.Current and SimpleIoc.Default, which the launch fills.
 */
using System;
using System.IO;
using GalaSoft.MvvmLight.Ioc;
using MELNOVIK.Controls;
using PLEE.Services;
using PLEE.Views;
using Xamarin.Forms;
using Xunit;

namespace DalneTia.Tests
{
    /// <summary>
    /// Starts the app once as the device does, from the head's launcher activity, and reads the screen.
    /// </summary>
    public class LaunchTests
    {
        /// <summary>
        /// Holds all console output from the single launch, which every test shares.
        /// </summary>
        private static readonly string Screen;

        static LaunchTests()
        {
            var console = Console.Out;
            var screen = new StringWriter();
            // Console output is captured while the app starts, and the finally block puts the old
            // writer back even if the launch throws. A throw here fails every test with a type
            // initialization error.
            Console.SetOut(screen);
            try
            {
                // Finds the one activity marked MainLauncher by reflection and creates it, so its
                // OnCreate runs and prints the screen.
                Android.Phone.Main();
            }
            finally
            {
                Console.SetOut(console);
            }

            Screen = screen.ToString();
        }

        [Fact]
        public void LaunchShowsTheBrandsMainPageWithItsLogo()
        {
            // Passes only if the page the app shows is the container's default instance of
            // MainPage.
            Assert.Same(SimpleIoc.Default.GetInstance<MainPage>(), Application.Current.MainPage);
            Assert.Contains("MainPage: Riverbend Wagers Inc", Screen);
            // The expected text follows the per-view line format: the type name, the image
            // source's text, then the width and height requests joined by an x.
            Assert.Contains("Image: File: img_logo1g.png 294x104", Screen);
        }

        [Fact]
        public void AppSetsTheBrandsStringStoreEnvironment()
        {
            Assert.Equal("MOBILE_DalneTia", SimpleIoc.Default.GetInstance<StringService>().StringStoreEnvironment);
        }

        [Fact]
        public void ThemeButtonStylesExtendTheBaseButtonStyles()
        {
            var primary = Button("MGMprimaryButton");
            Assert.Equal(Color.White, primary.BorderColor);
            Assert.Equal(1, primary.BorderWidth);
            AssertBold14(primary);
            Assert.Equal(Color.FromHex("#0C1F8F"), primary.BackgroundColor);
            Assert.Equal(Color.FromHex("#FFFFFF"), primary.TextColor);

            var cancel = Button("VALRALINCancelButton");
            AssertBold14(cancel);
            Assert.Equal(Color.FromHex("#FFFFFF"), cancel.BackgroundColor);
            Assert.Equal(Color.FromHex("#E5E5E5"), cancel.BorderColor);
            Assert.Equal(Color.FromHex("#000000"), cancel.TextColor);
        }

        /// <summary>
        /// Setting Parent to the application puts the button in the application's resource scope,
        /// so dynamic resources the style uses can resolve. A missing key or a value that isn't a
        /// Style throws here.
        /// </summary>
        private static ButtonEx Button(string style) =>
            new ButtonEx { Parent = Application.Current, Style = (Style)Application.Current.Resources[style] };

        private static void AssertBold14(ButtonEx button)
        {
            Assert.Equal(FontAttributes.Bold, button.FontAttributes);
            Assert.Equal(14, button.FontSize);
        }
    }
}
