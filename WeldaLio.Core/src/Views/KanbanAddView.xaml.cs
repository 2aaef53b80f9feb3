/*
 * Loads a XAML-compiled layout in its constructor and adds no other behavior.
 */
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{

  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class KanbanAddView : MvxBaseView
  {
    public KanbanAddView()
    {
      InitializeComponent();
    }

  }
}
