// Stand-in for MvvmCross 5's MvxFormsApplication (MvvmCross.Forms.Platform): the Xamarin.Forms Application that the
// app's FormsApp derives from; the presenter sets its MainPage.
using Xamarin.Forms;

namespace MvvmCross.Forms.Platform
{
    public class MvxFormsApplication : Application
    {
    }
}
