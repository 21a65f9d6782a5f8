/*
 * Base view model with a title, a formatted timestamp string and an error message that only
 * subclasses can set. HasError is true when that message is non-null and non-empty.
 */
using System;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.ServicesProvider;


namespace Jalnerio.aNative.Core.UserInterface.ViewModels
{
    public class BaseViewModel
    {
        protected string errorMessage;

        public LocaleString Title { get; set; }

        public string AtDate { get; set; }

        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        public bool HasError
        {
            get { return !string.IsNullOrEmpty(errorMessage); }
        }

        public void LoadAtDate(DateTime dateTime)
        {
            try
            {
                // DateTime.MinValue stands for "no time" and gives an empty string. Any other
                // value is formatted with the current culture, so 5 March 14:07:09 gives 05-Mar
                // 14:07:09 in English.
                if (dateTime != DateTime.MinValue)
                {
                    this.AtDate = dateTime.ToString("dd-MMM HH:mm:ss");
                }
                else
                {
                    this.AtDate = "";
                }
                
            }
            catch(Exception exception)
            {
                // A formatting failure is logged and leaves AtDate empty rather than keeping the
                // old value.
                ServiceProvider.GetService<Jalnerio.aNative.Core.Logger.ILog>().LogError(exception);
                this.AtDate = "";
            }
            
        }
    }
}
