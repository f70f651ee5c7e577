/*
 * Builds a vertical list of views inside a scroll view from template keys looked up in the
 * enclosing page's resource dictionary. Both source properties are lists of groups: each item
 * becomes one view created from a DataTemplate, and a blank cell separates consecutive groups.
 * ItemSourceList takes string keys; it can bind fields from BindObjIndex and keep an existing map
 * cell. DynamicItemSource takes strings or models that carry their own template name. Each new
 * non-null source replaces Content, and nothing is built until the control has a page ancestor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORNERIA.Mobile.Core.Models.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OAScrollViewEx : ScrollView
    {
        public static readonly BindableProperty ItemSourceListProperty = BindableProperty.Create(nameof(ItemSourceList), typeof(List<List<string>>), typeof(OAScrollViewEx), null, BindingMode.OneWay, null, ItemSourceListChanged);

        /// <summary>
        /// A data object read by ItemSourceListChanged. It has no change handler, so it has to be
        /// set before ItemSourceList for the bindings there to use it.
        /// </summary>
        public static readonly BindableProperty BindObjIndexProperty = BindableProperty.Create(nameof(BindObjIndex), typeof(Object), typeof(OAScrollViewEx), default(Object), BindingMode.OneWay);

        public static readonly BindableProperty DynamicItemSourceProperty = BindableProperty.Create(nameof(DynamicItemSource), typeof(List<List<Object>>), typeof(OAScrollViewEx), null, BindingMode.OneWay, null, DynamicItemSourceChanged);
        

        public List<List<string>> ItemSourceList
        {
            get { return (List<List<string>>)GetValue(ItemSourceListProperty); }
            set { SetValue(ItemSourceListProperty, value); }
        }

        public List<List<object>> DynamicItemSource
        {
            get { return (List<List<object>>)GetValue(DynamicItemSourceProperty); }
            set { SetValue(DynamicItemSourceProperty, value); }
        }

        public Object BindObjIndex
        {
            get => GetValue(BindObjIndexProperty);
            set => SetValue(BindObjIndexProperty, value);
        }

        private ResourceDictionary layoutDic;
        /// <summary>
        /// Walks up the parent chain for a ContentPage, checking at most five levels, and caches
        /// that page's Resources. A parent that is neither a page nor a View ends the climb. A miss
        /// returns null and is not cached, so a later call tries again; until then the handlers
        /// build nothing.
        /// </summary>
        private ResourceDictionary GetPageResourceDic()
        {
            if (layoutDic != null)
            {
                return layoutDic;
            }
            var parentValue = Parent;
            for (int i = 0; i < 5; i++)
            {
                if (parentValue is ContentPage page)
                {
                    layoutDic = page.Resources;
                    break;
                }
                else
                {
                    if (parentValue is View view)
                    {
                        parentValue = view.Parent;
                    }
                }
            }
            return layoutDic;
        }

        /// <summary>
        /// Turns each item of each group into a view. A string is a key, while a
        /// CommonTitleContentModel or OAAddCustomerCellModel names its own template. Items whose
        /// key is not in the dictionary are skipped, and other item types add nothing.
        /// </summary>
        private static void DynamicItemSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            OAScrollViewEx scrollViewEx = (OAScrollViewEx)bindable;
            var layoutDic = scrollViewEx.GetPageResourceDic();
            if (layoutDic == null)
            {
                return;
            }

            var topStackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var newSource = (List<List<object>>)newValue;
            int index = 0;
            foreach (var keys in newSource)
            {
                foreach (var key in keys)
                {
                    if (key is string)
                    {
                        if (!layoutDic.ContainsKey((string)key))
                        {
                            continue;
                        }
                        var tempObj = ((DataTemplate)layoutDic[(string)key]).CreateContent();
                        topStackLayout.Children.Add((View)tempObj);
                    }
                    else if (key is Models.Common.CommonTitleContentModel model && layoutDic.ContainsKey(model.TemplateName))
                    {
                        // This branch checks that TemplateName exists, like the string
                        // and customer-cell branches.
                        var tempObj = ((DataTemplate)layoutDic[model.TemplateName]).CreateContent();
                        // With IsBindingSelf, the created view binds to the model itself;
                        // otherwise it keeps the binding context it inherits from the layout.
                        if (tempObj is View tempView && model.IsBindingSelf)
                        {
                            tempView.BindingContext = model;
                        }
                        topStackLayout.Children.Add((View)tempObj);
                    }
                    if (key is OAAddCustomerCellModel contentModel)
                    {
                        if (!layoutDic.ContainsKey(contentModel.TemplateName))
                        {
                            continue;
                        }

                        var tempObj = ((DataTemplate)layoutDic[contentModel.TemplateName]).CreateContent();
                        // Only a template whose root is an OAAddCustomerCellEx gets the model's
                        // content; any other root is added as created.
                        if (tempObj is OAAddCustomerCellEx cell)
                        {
                            cell.UpdateContent(contentModel);
                        }
                        topStackLayout.Children.Add((View)tempObj);
                    }
                }
                // Blank cells go between groups, not after the last one: three groups give two
                // OABlankCell views, and none if that key is absent.
                if (index + 1 < newSource.Count)
                {
                    if (layoutDic.ContainsKey("OABlankCell"))
                    {
                        var tempObj = ((DataTemplate)layoutDic["OABlankCell"]).CreateContent();
                        topStackLayout.Children.Add((View)tempObj);
                    }
                }
                index++;
            }
            
            scrollViewEx.Content = topStackLayout;
        }

        /// <summary>
        /// The same group-and-separator build as DynamicItemSourceChanged for string keys, with two
        /// extras. A map cell already on screen is kept instead of rebuilt, and two keys take
        /// binding contexts from BindObjIndex in order.
        /// </summary>
        private static void ItemSourceListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }

            OAScrollViewEx scrollViewEx = (OAScrollViewEx)bindable;

            var layoutDic = scrollViewEx.GetPageResourceDic();
            if (layoutDic == null)
            {
                return;
            }

            var topStackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };


            // Set when the current Content is kept. The method then leaves Content untouched,
            // because the views were added to the layout already shown.
            bool isMapReuse = false;
            //这一块是针对OA文书写页面，核心代码相同的部分，对地图部分模板区分不同处理
            var newSource = (List<List<string>>)newValue;
            int index = 0;
            foreach (var keys in newSource)
            {
                // Counts the data items bound within one group and restarts at 0 for each group;
                // it advances only when a binding is made.
                var compNumIndex = 0;
                foreach (var key in keys)
                {
                    // Reuse applies when the current Content is a StackLayout whose first child is
                    // a StackLayout that starts with an OAMapViewEx. That first child is kept,
                    // every later child is removed, and building goes on in the same layout, so
                    // the map view is not created again.
                    if (key == "OAWrite_MapViewCell" && scrollViewEx.Content!= null)
                    {
                        //当是地图的时候并且已经有了元素集合
                        if (scrollViewEx.Content is StackLayout layout && layout != null && layout.Children.Count > 0)
                        {
                            if (layout.Children[0] is StackLayout layout1 && layout1.Children != null && layout1.Children.Count > 0 && layout1.Children[0] is OAMapViewEx)
                            {
                                //说明是地图
                                isMapReuse = true;

                                topStackLayout = layout;

                                while (topStackLayout.Children.Count > 1)
                                {
                                    topStackLayout.Children.RemoveAt(topStackLayout.Children.Count - 1);
                                }
                                continue;
                            }
                        }
                    }


                    if (!layoutDic.ContainsKey(key))
                    {
                        continue;
                    }

                    var tempObj = ((DataTemplate)layoutDic[key]).CreateContent();

                    // For each Template_Custom_Field_Cell with a StackLayout root, the next entry
                    // of CustmoFields becomes its binding context. Example: three such keys in a
                    // group with two fields bind fields 0 and 1 and leave the third cell unbound.
                    if (key == "Template_Custom_Field_Cell" && scrollViewEx.BindObjIndex!= null)
                    {
                        TORNERIA.EntityModel.Business.TeamWork.Rsp.TemplateRspModel dataModel = scrollViewEx.BindObjIndex as TORNERIA.EntityModel.Business.TeamWork.Rsp.TemplateRspModel;
                        if (dataModel != null)
                        {
                            StackLayout viewEx = tempObj as StackLayout;
                            if (viewEx != null && dataModel.CustmoFields.Count > compNumIndex)
                            {
                                viewEx.BindingContext =  dataModel.CustmoFields[compNumIndex];
                                compNumIndex++;
                            }
                            
                        }
                    }

                    // The same numbering applies to Create_Field_Char_Input_Cell, drawing from
                    // DropDownItem when BindObjIndex is a TemplateFieldModel. Both keys share the
                    // one counter within a group.
                    if (key == "Create_Field_Char_Input_Cell" && scrollViewEx.BindObjIndex != null)
                    {
                        TORNERIA.EntityModel.Business.TeamWork.Handler.TemplateFieldModel dataModel = scrollViewEx.BindObjIndex as TORNERIA.EntityModel.Business.TeamWork.Handler.TemplateFieldModel;
                        if (dataModel != null)
                        {
                            StackLayout viewEx = tempObj as StackLayout;
                            if (viewEx != null && dataModel.DropDownItem.Count > compNumIndex)
                            {
                                viewEx.BindingContext = dataModel.DropDownItem[compNumIndex];
                                compNumIndex++;
                            }
                        }
                    }
                    topStackLayout.Children.Add((View)tempObj);
                }
                if (index + 1 < newSource.Count)
                {
                    if (layoutDic.ContainsKey("OABlankCell"))
                    {
                        var tempObj = ((DataTemplate)layoutDic["OABlankCell"]).CreateContent();
                        topStackLayout.Children.Add((View)tempObj);
                    }
                }
                index++;
            }
            if (isMapReuse)
            {
                return;
            }
            scrollViewEx.Content = topStackLayout;
        }
    }
}
