/*
 * Fills a TableView with cells made from DataTemplates kept in the enclosing ContentPage's
 * Resources, looked up by string key. CellNameList takes a comma-separated key string and builds
 * one section; ItemSourceList takes a list of key lists and builds one section per inner list.
 * Both climb at most five parents to find the page, and build nothing when no page is found, so a
 * value set before the control is attached has no effect unless it is replayed. OnParentSet
 * replays only CellNameList. The ItemSourceList path keeps the dictionary it finds in layoutDic,
 * while CellNameList searches again on each change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OATableViewEx : TableView
    {
        /// <summary>
        /// Resources of the enclosing page, kept by ItemSourceListChanged after its first
        /// successful search; stays null until a ContentPage is reached.
        /// </summary>
        ResourceDictionary layoutDic;

        public List<List<string>> ItemSourceList
        {
            get { return (List<List<string>>)GetValue(ItemSourceListProperty); }
            set { SetValue(ItemSourceListProperty, value); }
        }

        public string CellNameList
        {
            get { return (string)GetValue(CellNameListProperty); }
            set { SetValue(CellNameListProperty, value); }
        }

        public ICommand TableScrollCommand
        {
            get { return (ICommand)GetValue(TableScrollCommandProperty); }
            set { SetValue(TableScrollCommandProperty, value); }
        }

        public static readonly BindableProperty CellNameListProperty = BindableProperty.Create(nameof(OATableViewEx.CellNameList), typeof(string), typeof(OATableViewEx), null, propertyChanged: CellNameChanged);
        public static readonly BindableProperty ItemSourceListProperty = BindableProperty.Create(nameof(OATableViewEx.ItemSourceList), typeof(List<List<string>>), typeof(OATableViewEx), null, propertyChanged: ItemSourceListChanged);
        public static readonly BindableProperty TableScrollCommandProperty = BindableProperty.Create(nameof(OATableViewEx.TableScrollCommand), typeof(ICommand), typeof(OATableViewEx), null);

        /// <summary>
        /// Re-runs the CellNameList build once the control has a parent, because a value bound
        /// before attachment found no page and returned early.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (CellNameList != null)
                CellNameChanged(this, null, CellNameList);
        }
        
        static void ItemSourceListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;
            var theView = bindable as OATableViewEx;
            if (theView.layoutDic == null)
            {
                var theParent = theView.Parent;
                // Climbs at most five levels; a parent that is neither a ContentPage nor a View,
                // including null, halts the climb, and the loop then runs out with layoutDic still
                // null.
                for (var j = 0; j < 5; j++)
                {
                    if (theParent is ContentPage thePage)
                    {
                        theView.layoutDic = thePage.Resources;
                        break;
                    }
                    if (theParent is View theTmpV)
                    {
                        theParent = theTmpV.Parent;
                    }
                }
            }
            if (theView.layoutDic == null)
                return;
            // Each inner list becomes its own untitled section with white text; keys with no entry
            // in the resources are skipped, so an inner list with no known keys yields an empty
            // section.
            var theRoot = new TableRoot();
            foreach (var theDataCellModel in newValue as List<List<string>>)
            {
                var theSection = new TableSection("")
                {
                    TextColor = Color.White
                };//这个表格组
                theRoot.Add(theSection);
                foreach (var theDCellModel in theDataCellModel)
                {
                    if (theView.layoutDic.ContainsKey(theDCellModel))
                    {
                        // The resource stored under the key must be a DataTemplate or the cast
                        // throws; every call creates a fresh ViewCell.
                        var viewCell = ((DataTemplate)theView.layoutDic[theDCellModel]).CreateContent() as ViewCell;
                        theSection.Add(viewCell);
                    }
                }
            }
            // Assigning a new Root replaces all previously built sections.
            theView.Root = theRoot;
        }

        static void CellNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;
            System.Console.WriteLine(newValue);
            var theView = bindable as OATableViewEx;
            ResourceDictionary layoutDic = null;
            var theParent = theView.Parent;
            for (var j = 0; j < 5; j++)
            {
                if (theParent is ContentPage thePage)
                {
                    layoutDic = thePage.Resources;
                    break;
                }
                if (theParent is View theTmpV)
                {
                    theParent = theTmpV.Parent;
                }
            }
            if (layoutDic == null)
                return;
            // Split does not trim, so "Head, Body" yields the keys "Head" and " Body", and the
            // second matches only a resource whose key begins with a space.
            var theStrs = ((string)newValue).Split(',');
            // All keys go into a single untitled section, in the order they appear in the string.
            var theRoot = new TableRoot();
            var theSection = new TableSection("");//这个表格组
            theRoot.Add(theSection);
            foreach (var theDCellModel in theStrs)
            {
                if (layoutDic.ContainsKey(theDCellModel))
                {
                    var viewCell = ((DataTemplate)layoutDic[theDCellModel]).CreateContent() as ViewCell;
                    theSection.Add(viewCell);
                }
            }
            theView.Root = theRoot;
        }
    }
}
