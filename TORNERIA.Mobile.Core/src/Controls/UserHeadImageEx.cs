/*
 * Shows a user's avatar as a circular image with a default placeholder, and loads a new avatar
 * whenever a non-null PraiseRespModel is assigned.
 */
using TORNERIA.EntityModel.Business.OA.Follow.Resp;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using System;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class UserHeadImageEx: ImageViewEx
    {
        public static readonly BindableProperty PraiseModelProperty =
                   BindableProperty.Create(
                       propertyName: nameof(PraiseModel),
                       returnType: typeof(PraiseRespModel),
                       declaringType: typeof(UserHeadImageEx),
                       defaultBindingMode: BindingMode.TwoWay,
                       propertyChanged: PraiseModelChanged);

        public PraiseRespModel PraiseModel
        {
            get => (PraiseRespModel)GetValue(PraiseModelProperty);
            set => SetValue(PraiseModelProperty, value);
        }

        public UserHeadImageEx()
        {
            PlaceHolder = "icon_user_default.png";
            IsCircle = true;
        }

        /// <summary>
        /// Looks up the head image URL from the current company ID and the praise's UserSign. A
        /// null or empty result falls back to the placeholder file name. Either value is stored in
        /// URL before LoadImageURL is called with it.
        /// </summary>
        static void PraiseModelChanged(BindableObject bindable, object oldValue, object newValue)
        {

            if (newValue == null) return;
            var followView = (UserHeadImageEx)bindable;
            var tempPraise = (PraiseRespModel)newValue;
            string urlstring = UserService.GetUserHeadURL(EnvironmentService.CompanyID, tempPraise.UserSign);
            followView.URL = String.IsNullOrEmpty(urlstring) ? followView.PlaceHolder : urlstring;
            followView.LoadImageURL(followView.URL);
        }
    }
}
