namespace Jalnerio.aNative.Core.UserInterface.UIComponents.Menus
{
    /// <summary>
    /// One menu row. Target is a string key and defaults to BaseTargetEnum.None.
    /// </summary>
    public class BaseMenuItem
    {
        public string Title { get; set; }

        public string ImagePath { get; set; }

        public string Target { get; set; }

        /// <summary>
        /// if position of the Item in the menu is less (first from top) then <see cref="WithoutPosition"/>, than position wasn't set
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// if <see cref="Position"/> is less (first from top) then <see cref="WithoutPosition"/>, than position wasn't set
        /// </summary>
        public const int WithoutPosition = -1;

        public MenuItemTypeEnum ItemType { get; set; }

        /// <summary>
        /// Regular menu item constructor
        /// </summary>
        /// <param name="title"></param>
        /// <param name="imagePath"></param>
        /// <param name="itemType"></param>
        /// <param name="enable"></param>
        public BaseMenuItem(string title, string imagePath, MenuItemTypeEnum itemType = MenuItemTypeEnum.Item, bool enable = true)
            : this(title, imagePath, BaseTargetEnum.None, BaseMenuItem.WithoutPosition, itemType, enable)
        {
        }

        /// <summary>
        /// Regular menu item constructor with Position
        /// </summary>
        /// <param name="title"></param>
        /// <param name="imagePath"></param>
        /// <param name="itemType"></param>
        /// <param name="position"></param>
        /// <param name="enable"></param>
        public BaseMenuItem(string title, string imagePath, int position, MenuItemTypeEnum itemType = MenuItemTypeEnum.Item, bool enable = true)
            : this(title, imagePath, BaseTargetEnum.None, position, itemType, enable)
        {          
        }

        /// <summary>
        /// Regular menu item constructor with Target
        /// </summary>
        /// <param name="title"></param>
        /// <param name="imagePath"></param>
        /// <param name="target"></param>
        /// <param name="itemType"></param>
        /// <param name="enable"></param>
        public BaseMenuItem(string title, string imagePath, string target, MenuItemTypeEnum itemType = MenuItemTypeEnum.Item, bool enable = true)
            : this(title, imagePath, target, BaseMenuItem.WithoutPosition, itemType, enable)
        {        
        }

        /// <summary>
        /// Regular menu item constructor with Position and Target
        /// </summary>
        /// <param name="title"></param>
        /// <param name="imagePath"></param>
        /// <param name="target"></param>
        /// <param name="position"></param>
        /// <param name="itemType"></param>
        /// <param name="enable"></param>
        public BaseMenuItem(string title, string imagePath, string target, int position, MenuItemTypeEnum itemType = MenuItemTypeEnum.Item, bool enable = true)
        {
            this.Title = title;
            this.ImagePath = imagePath;
            this.Target = target;
            this.Position = position;
            this.ItemType = itemType;
            this.Enable = enable;
        }

        /// <summary>
        /// Menu item enable status
        /// </summary>
        public bool Enable { get; set; }

    }
}
