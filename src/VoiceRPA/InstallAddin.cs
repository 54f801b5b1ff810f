/*
 * Plain holder for three add-in strings, a name, a file name and a check name, each set by the
 * constructor.
 */
namespace VoiceRPA {
    public class InstallAddin {
        public string AddinName;
        public string AddinFilename;
        public string AddinCheckName;
        public InstallAddin(string AddinName, string AddinFilename, string AddinCheckName)
        {
            this.AddinName = AddinName;
            this.AddinFilename = AddinFilename;
            this.AddinCheckName = AddinCheckName;
        }
    }    
}
