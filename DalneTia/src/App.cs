/*
 * Sets up the app at startup: it gives the string service a fixed environment key, merges the
 * theme resources, then gets the main page from the container.
 */
using Xamarin.Forms;
using GalaSoft.MvvmLight.Ioc;
using PLEE.Services;
using PLEE.Views;

namespace DalneTia
{
    public class App : GVC.App
    {
        public App()
            : base()
        {
            // This runs before MainPage is resolved, so the shared service already holds the key
            // when the page is created.
            SimpleIoc.Default.GetInstance<StringService>().StringStoreEnvironment = StringStoreEnvironment;

            this.Resources.MergedDictionaries.Add(new Theme());

            MainPage = SimpleIoc.Default.GetInstance<MainPage>();
        }

        private const string StringStoreEnvironment = "MOBILE_DalneTia";
    }
}
