namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews
{
    /// <summary>
    /// A BaseActivity whose screen is built of support fragments (SupportFragmentManager).
    /// </summary>
    public class BaseFragmentActivity : BaseActivity
    {
    }
}
