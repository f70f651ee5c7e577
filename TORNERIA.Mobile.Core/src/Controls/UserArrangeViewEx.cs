/*
 * Lays out a bound list of users as rows of avatar-and-name columns. Whenever UserList receives a
 * non-null value, the view clears its children and rebuilds the rows. The per-row count and column
 * gap come from CalIconShowNumbers, which computes them from the device width on first use and
 * reuses them for the life of the control.
 */
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class UserArrangeViewEx : StackLayout
    {
        public static readonly BindableProperty UserListProperty =
         BindableProperty.Create(
             propertyName: nameof(UserList),
             returnType: typeof(IList),
             declaringType: typeof(UserArrangeViewEx),
             defaultBindingMode: BindingMode.TwoWay,
             propertyChanged: UserListChanged
             );

        public IList UserList
        {
            get => (IList)GetValue(UserListProperty);
            set => SetValue(UserListProperty, value);
        }

        /// <summary>
        /// Cached per-row count and column gap; a count of zero means they have not been computed
        /// yet.
        /// </summary>
        int remberNumbers;
        int remberInterTap;

        public UserArrangeViewEx()
        {
            this.Orientation = StackOrientation.Vertical;
            this.Spacing = 0;

        }

        private static void UserListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null) return;
            var userArrange = (UserArrangeViewEx)bindable;
            userArrange.UpdateUserArrange();
        }

        /// <summary>
        /// Builds ceil(count / perRow) horizontal rows and fills each with consecutive users,
        /// stopping early in the last row. Example: 7 users at 6 per row give 2 rows, and the
        /// second row holds only index 6. Columns are added only when UserList is a
        /// List&lt;UserModel&gt;; any other IList still gets its empty row containers.
        /// </summary>
        void UpdateUserArrange()
        {
            var numbers = CalIconShowNumbers();
            var perRow = numbers.Item1;
            var spacing = numbers.Item2;
            if (UserList == null) return;
            int startSpacing = 13;
            this.Children.Clear();
            var rowNum = (int)Math.Ceiling((float)UserList.Count / (float)perRow);
            for (var i = 0; i < rowNum; ++i)
            {
                var stackView = new StackLayout()
                {
                    HeightRequest = 80,
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0,
                };
                this.Children.Add(stackView);
                for (int j = 0; j < perRow; j++)
                {
                    if (UserList is List<UserModel> tempList)
                    {
                        int realIndex = perRow * i + j;
                        if (realIndex >= tempList.Count) break;
                        var jUser = tempList[realIndex];
                        // The first column uses the fixed 13-unit start margin and the others use
                        // the computed gap, matching the widths assumed in CalIconShowNumbers.
                        var colStackView = new StackLayout
                        {
                            HeightRequest = 80,
                            WidthRequest = 50,
                            Orientation = StackOrientation.Vertical,
                            Spacing = 0,
                            Margin = j == 0 ? new Thickness(startSpacing, 0, 0, 0) : new Thickness(spacing, 0, 0, 0)
                        };
                        var headImage = new UserHeadImageEx
                        {
                            URL = jUser.IconUrl,
                            WidthRequest = 50,
                            HeightRequest = 50
                        };
                        colStackView.Children.Add(headImage);
                        var nameLabel = new Label
                        {
                            Text = jUser.UserName,
                            TextColor = (Color)Application.Current.Resources["SAPBlack"],
                            FontSize = 12,
                            VerticalTextAlignment = TextAlignment.Center,
                            HeightRequest = 30,
                            HorizontalTextAlignment = TextAlignment.Center,
                        };
                        colStackView.Children.Add(nameLabel);
                        stackView.Children.Add(colStackView);
                    }

                }
            }
        }

        (int, int) CalIconShowNumbers()
        {
            // Increments the count until 50-wide icons, 10-unit gaps and 13-unit side margins no
            // longer fit under DeviceWidth, then spreads the leftover width across the gaps.
            // Example: at width 375 the loop stops at 6 (6 * 50 + 5 * 10 + 26 = 376), and the gap
            // becomes (int)((375 - 26 - 300) / 5) = 9.
            int iconHeadImageWitdh = 50;
            int startSpacing = 13;
            int userNumber = 1;
            int spacing = 10;
            // After the first call the cached pair is returned, so a later change to DeviceWidth
            // does not change the layout.
            if (remberNumbers != 0)
            {
                return (remberNumbers, remberInterTap);
            }

            while (userNumber * iconHeadImageWitdh + (userNumber - 1) * spacing + 2 * startSpacing < EnvironmentService.DeviceWidth)
            {
                userNumber++;
            }
            float tempInter = (float)(EnvironmentService.DeviceWidth - 2 * startSpacing - userNumber * iconHeadImageWitdh) / (float)(userNumber - 1);
            remberNumbers = userNumber;
            remberInterTap = (int)tempInter;
            return (remberNumbers, remberInterTap);
        }

    }
}
