/*
 * List view contract; ListMenu calls Configure in its constructor and Reload after RefreshList.
 */
using System;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.ListView
{
    public interface IListView
    {
        void Configure(IListDataSource dataSource, Action<int> itemClick);

        void Reload();

        IListDataSource GetDataSource();
    }
}
