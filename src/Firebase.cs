/*
 * Carries the download link and version text read by the update check.
 */
namespace WindowsFormsApp4
{
    public class Firebase
    {
        public string link { get; set; }
        public string version { get; set; }
    }
}
