namespace BraleNex.DHData
{
    /// <summary>
    /// One effective grant as SyncIdentityService's SQL returns it: PROG_WRT's columns with the
    /// way it was granted and the program's ENABLE as USER_ENABLE.
    /// </summary>
    public class SYNC_SRC
    {
        public string BY_WAY { get; set; }
        public string USER_ENABLE { get; set; }
        public string USER_ID { get; set; }
        public string PROG_ID { get; set; }
        public string ENABLE { get; set; }
    }
}
