/*
 * Dispatches a tap on a generic action item by its action type. It can open the target in the
 * in-app web view, open it externally, or navigate to a named screen. NoAction and any unlisted
 * type do nothing. In every case data.Action.Value carries the target: a URL for the web cases and
 * a view name for navigation.
 */
using System;
using BrideRia.Common.UIComponents.WebViewContainer;
using BrideRia.Models.Generic;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace BrideRia.Common.Services.Generic
{
    public static class GenericGuiService
    {
        #region Static Methods

        public static void GenericActionOnClick(GenericActionView data)
        {
            switch (data.Action.ActionType)
            {
                case ActionTypeEnum.InternalWeb:
                    InternalWebViewAction(data);
                    break;
                case ActionTypeEnum.ExternalWeb:
                    ExternalWebViewAction(data);
                    break;
                case ActionTypeEnum.Navigate:
                    NavigateAction(data);
                    break;
                case ActionTypeEnum.NoAction:
                    break;
            }


        }

        static void NavigateAction(GenericActionView data)
        {
            // Uses a bare BaseGuiService, so the only thing supplied to the target screen is the
            // view name from Action.Value.
            AppShell.Navigate(new BaseGuiService(), data.Action.Value);
        }

        static void InternalWebViewAction(GenericActionView data)
        {
            // The in-app view allows going back and keeps its action bar; its title comes from
            // NewTitle and its address from Action.Value.
            ServiceProvider.GetService<IWebViewContainer>().Start(new WebViewContainerViewModel
            {
                CanGoBack = true,
                HideActionBar = false,
                Title = data.NewTitle.Value,
                Url = data.Action.Value
            });
        }

        static void ExternalWebViewAction(GenericActionView data)
        {
            // Only the URL is set for the external case.
            ServiceProvider.GetService<IWebViewContainer>().StartExternal(new WebViewContainerViewModel
            {
                Url = data.Action.Value
            });
        }

        #endregion
    }
}
