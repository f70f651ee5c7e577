/*
 * Hosts design pages, starting with an OADesignURLPage, and swaps them when ToPageInfo is set.
 * ToPageInfo holds a row string, an OADesignParamsModel and a target page name. On a change the
 * named page is built, the old pages are hidden, and the new page becomes the only item and the
 * current page. It then restores its binding context or is initialized with the parameters.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Business.Views.Designer
{
	public class PopChooseMultiPage : MultiPage<Page>
	{
		public List<Object> ToPageInfo
		{
			get { return (List<Object>)GetValue(ToPageInfoProperty); }
			set { SetValue(ToPageInfoProperty, value); }
		}


		/// <summary>
		/// Every non-null value set here triggers AddOrChangePage.
		/// </summary>
		public static readonly BindableProperty ToPageInfoProperty =
			BindableProperty.Create("ToPageInfo", typeof(List<object>), typeof(PopChooseMultiPage), propertyChanged: ToPageInfoChanged);

		List<Page> listItem = new List<Page>();
		int currentIndex;
		List<string> nameList = new List<string> { "BackTo" };
		double p_width_rember;
		double p_height_rember;

		public PopChooseMultiPage()
		{
			listItem.Add(new OADesignURLPage()); 
			ItemsSource = listItem;
			CurrentPage = Children[0];
		}

		/// <summary>
		/// The items are pages already, so each item is returned as its own page.
		/// </summary>
		protected override Page CreateDefault(object item)
		{
			return (Page)item;
		}

		static void ToPageInfoChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (newValue == null) return;
			((PopChooseMultiPage)bindable).AddOrChangePage();
		}

		void AddOrChangePage()
		{
			// An empty list is ignored. Otherwise the list needs at least three entries of the
			// expected types, or the casts throw.
			if (ToPageInfo.Count == 0) return;

			//第一个为操作类型不需要关心
			var curRow = (string)ToPageInfo[0];
			var curParams = (OADesignParamsModel)ToPageInfo[1];
			var ToStr = (string)ToPageInfo[2];

			List<Page> pageArray = new List<Page>();
			// An unknown page name leaves pageArray empty, so the current pages stay as they are.
			if (ToStr == "OADesignListPage")
			{
				var pushPage = new OADesignListPage();
				pageArray.Add(pushPage);
				(pushPage as OADesignListPage).StoreCurBindingContext();
				(pushPage as OADesignListPage).InitWithTabParams(curParams);
			}
			else if (ToStr == "OADesignTabPage")
			{
				var pushPage = new OADesignTabPage();
				pageArray.Add(pushPage);
				(pushPage as OADesignTabPage).StoreCurBindingContext();
			}
			else if (ToStr == "OADesignEditPage")
			{
				var pushPage = new OADesignEditPage();
				pageArray.Add(pushPage);
				(pushPage as OADesignEditPage).InitWithTabParams(curParams);
			}
			//重新加载Pages
			if (pageArray.Count > 0)
			{
				// The previous pages are hidden before ItemsSource is replaced.
				foreach (var item in ItemsSource)
				{
					((Page)item).IsVisible = false;
				}
				ItemsSource = pageArray;
				CurrentPage = pageArray[0];

				// A list page is initialized with the tab parameters again after it becomes
				// current. An edit page gets no restore step here.
				var it = pageArray[0];
				if (it as OADesignListPage != null)
				{
					(it as OADesignListPage).CheckAndRestoreBindingContext();
					(it as OADesignListPage).InitWithTabParams(curParams);
				}
				if (it as OADesignTabPage != null)
				{
					(it as OADesignTabPage).CheckAndRestoreBindingContext();
					(it as OADesignTabPage).InitWithParams(curParams);
				}
			}
		}
	}
}
