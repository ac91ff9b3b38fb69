namespace BraleNex.Pages
{
    /// <summary>
    /// The same form logic as AddProgMst.
    /// </summary>
    public class AddProgMstPageComponent : AddProgMstComponent
    {
    }
}
