/*
 * Implements IAccessDecision by always granting both write and modify.
 */
namespace BraleNex.AccessControl
{
    public class NoCheckAccessDecision : IAccessDecision
    {
        public bool Write => true;

        public bool Modify => true;
    }
}
