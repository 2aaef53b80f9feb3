/*
 * A tabbed page that derives from the MvvmCross Forms MvxTabbedPage and adds nothing beyond an
 * empty parameterless constructor.
 */
using MvvmCross.Forms.Views;

namespace Naxam.Controls.Forms
{
    public class BottomTabbedPage : MvxTabbedPage
    {
        public BottomTabbedPage()
        {
        }
    }
}
