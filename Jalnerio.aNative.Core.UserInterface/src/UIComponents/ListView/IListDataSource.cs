/*
 * Feeds menu items to a list view; ListMenu.RefreshList replaces them through SetMenuItems.
 */
using Jalnerio.aNative.Core.UserInterface.UIComponents.Menus;
using System.Collections.Generic;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.ListView
{
    public interface IListDataSource
    {
        BaseMenuItem GetMenuItem(int position);

        void SetMenuItems(List<BaseMenuItem> items);
    }
}
