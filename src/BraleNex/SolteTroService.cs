namespace BraleNex
{
    /// <summary>
    /// Injected by COMP_GROUP_DTL, which calls none of its members.
    /// </summary>
    public class SolteTroService
    {
    }
}
