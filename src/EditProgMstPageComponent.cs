namespace BraleNex.Pages
{
    /// <summary>
    /// The same form logic as EditProgMst.
    /// </summary>
    public class EditProgMstPageComponent : EditProgMstComponent
    {
    }
}
