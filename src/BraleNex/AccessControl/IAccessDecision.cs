/*
 * Declares two read-only flags, Write and Modify, for implementers to expose.
 */
namespace BraleNex.AccessControl
{
    public interface IAccessDecision
    {
        bool Write { get; }

        bool Modify { get; }
    }
}
