/*
 * Builds pager pages from string keys. For each key it looks up a class tagged with PageAttribute
 * for the view and one tagged with GuiServiceAttribute for the gui service. Each key gives one
 * Page, in key order. A lookup that finds nothing leaves View or BaseGuiService null, and
 * Pager.Navigate handles those pages.
 */
using System;
using System.Reflection;
using Jalnerio.aNative.Core.Reflection;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView
{
    public class Page
    {
        /// <summary>
        /// Page Key
        /// </summary>
        public string Key;

        /// <summary>
        /// Page Type Class
        /// </summary>
        public Type Type;

        public IView View;

        /// <summary>
        /// Page BaseGuiService
        /// </summary>
        public BaseGuiService BaseGuiService;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PageAttribute : BaseKeyAttribute
    {
        public PageAttribute(string key)
            : base(key)
        {
        }
    }


    public static class PageFactory
    {
        public static Page CreateAttributePage(string key, Assembly viewsAssembly, Assembly guiServicesAssembly)
        {
            // create page
            var page = new Page();

            // set key
            page.Key = key;

            // set ViewType
            page.Type = ReflectionHelper.GetAttributedClass(page.Key, viewsAssembly, typeof (PageAttribute));
            // When no view type is found, Type and View stay null, and Pager.Navigate then returns
            // null for this page.
            if (page.Type != null)
            {
                var view = ServiceProvider.GetService<IAppShell>().CreateView(page.Type);
                page.View = view;
            }
            
            // set BaseGuiService
            var baseGuiServiceType = ReflectionHelper.GetAttributedClass(page.Key, guiServicesAssembly, typeof(GuiServiceAttribute));
            // Activator needs a public parameterless constructor, and the cast throws if the
            // tagged class is not a BaseGuiService.
            if (baseGuiServiceType != null)
            {
                var instance = Activator.CreateInstance(baseGuiServiceType);
                page.BaseGuiService = (BaseGuiService)instance;
            }
            return page;
        }

        /// <summary>
        /// Keeps key order and duplicate keys; the Pager.Pages setter later reverses this list in
        /// place for right-to-left.
        /// </summary>
        public static System.Collections.Generic.List<Page> CreateAttributePages(System.Collections.Generic.List<string> keys, Assembly viewsAssembly, Assembly guiServicesAssembly)
        {
            var pages = new System.Collections.Generic.List<Page>();
            foreach (var key in keys)
            {
                pages.Add(CreateAttributePage(key, viewsAssembly, guiServicesAssembly));
            }
            return pages;
        }
    }
}
