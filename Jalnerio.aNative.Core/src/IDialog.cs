namespace Jalnerio.aNative.Core
{
    /// <summary>
    /// A dialog that shared code may close, handed to the callbacks that the dialog runs.
    /// </summary>
    public interface IDialog
    {
        void Close();
    }
}
