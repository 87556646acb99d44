/*
 * Resource dictionary whose entries come from its paired XAML markup and are loaded when it is
 * constructed.
 */
using MELNOVIK.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DalneTia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Theme : ResourceDictionary
    {
        public Theme()
        {
            // Without this call, the dictionary stays empty.
            InitializeComponent();
        }
    }
}
