/*
 * A Button subclass that adds no members of its own.
 */
using Xamarin.Forms;

namespace MELNOVIK.Controls
{
    public class ButtonEx : Button
    {
    }
}
