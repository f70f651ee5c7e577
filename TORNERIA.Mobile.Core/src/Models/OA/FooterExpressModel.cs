/*
 * Footer item bound to the view. DisValue raises a change notification through Prism's
 * SetProperty, while ShowAddBtn and BandModel are plain properties that do not notify.
 */
using Prism.Mvvm;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.Mobile.Core.Models.OA
{
   public class FooterExpressModel : BindableBase
   {
      string _displayValue;
      public string DisValue
      {
         get => _displayValue;
         set => SetProperty(ref _displayValue, value);
      }

      public bool ShowAddBtn { get; set; } = false;

      public Container BandModel { get; set; }

   }
}
