/*
 * Binds a menu's items to a list view and its data source. The constructor wires the view, and
 * RefreshList pushes new items through the data source before reloading.
 */
using Jalnerio.aNative.Core.UserInterface.UIComponents.ListView;
using System;
using System.Collections.Generic;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.Menus
{
    public class ListMenu:BaseMenu
    {
        public IListView ListView;
        public IListDataSource DataSource;

        /// <summary>
        /// The items are stored but not passed to the data source. Only RefreshList calls
        /// SetMenuItems, so the list shows these items only if the data source already holds them.
        /// </summary>
        public ListMenu(List<BaseMenuItem> items, IListView listView, IListDataSource dataSource, Action<int> itemClick)
        {
            this.Items = items;
            this.ListView = listView;
            this.DataSource = dataSource;
            this.ListView.Configure(dataSource,itemClick);
        }

        public void RefreshList(List<BaseMenuItem> items)
        {
            this.Items = items;
            this.DataSource.SetMenuItems(items);
            this.ListView.Reload();
        }
    }
}
