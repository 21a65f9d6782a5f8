/*
 * Defines the kinds of menu item and a base menu that starts with an empty, non-null item list.
 */
using System.Collections.Generic;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.Menus
{
    public enum MenuItemTypeEnum
    {
        /// <summary>
        /// Regular collection header menu
        /// </summary>
        Item,

        /// <summary>
        /// Section menu
        /// </summary>
        Section,

        /// <summary>
        /// These names are aliases with the same values as Item and Section, so they compare equal
        /// to them.
        /// </summary>
        NormalItem = Item,
        MenuElement = Item,
        MenuSection = Section
    }

    public class BaseMenu
    {
        public List<BaseMenuItem> Items;

        public BaseMenu()
        {
            this.Items = new List<BaseMenuItem>();
        } 
    }
}
