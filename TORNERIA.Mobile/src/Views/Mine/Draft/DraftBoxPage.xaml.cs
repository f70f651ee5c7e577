/*
 * Xamarin.Forms draft box page whose menu-item delete handler passes the tapped item's
 * CommandParameter to the bound view model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Mine.Draft
{
  using VM = ViewModels.Mine.Draft.DraftBoxPageViewModel;

  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class DraftBoxPage : ContentPage
  {
    public DraftBoxPage()
    {
      this.InitializeComponent();
    }


    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void OnDelete(object sender, EventArgs e)
    {
      // The event is expected to come from a MenuItem, whose CommandParameter is the value passed
      // on.
      var btn = sender as MenuItem;
      var vm = this.BindingContext as VM;
      // If BindingContext is not the view model, the call is skipped and CommandParameter is never
      // read.
      vm?.OnDelete(btn.CommandParameter);
    }
  }
}
