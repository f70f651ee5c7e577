/*
 * Carries data for a map view and holds no logic. MapShowType is a plain property, OAAttachModel
 * binds two-way and MakerViewClike is one-way-to-source.
 */
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.EntityModel.Business.Document;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OAMapViewEx : View
    {
        public OAAMapShowEnum MapShowType { get; set; }

        public static readonly BindableProperty OAAttachModelProperty = BindableProperty.Create(nameof(OAAttachModel), typeof(AttachmentItemModel), typeof(OAMapViewEx), default(AttachmentItemModel), BindingMode.TwoWay);

        public AttachmentItemModel OAAttachModel
        {
            get => (AttachmentItemModel)GetValue(OAAttachModelProperty);
            set => SetValue(OAAttachModelProperty, value);
        }

        /// <summary>
        /// OneWayToSource means values set on this control flow out to the bound property, while
        /// changes on the source never come back in.
        /// </summary>
        public static readonly BindableProperty MakerViewClikeProperty = BindableProperty.Create(nameof(MakerViewClike), typeof(int), typeof(OAMapViewEx), null, BindingMode.OneWayToSource);

        public int MakerViewClike
        {
            get => (int)GetValue(MakerViewClikeProperty);
            set => SetValue(MakerViewClikeProperty, value);
        }

        public OAMapViewEx()
        {
        }
    }
}
