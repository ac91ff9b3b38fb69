/*
 * Carries a NAME string and an integer CNT, with no logic of its own.
 */
namespace BraleNex.DHData
{
    public class SYNC_NAME_CNT
    {
        public string NAME { get; set; }
        public int CNT { get; set; }
    }
}
