/*
 * Plain holder for a grid name, a column ID, a row number and a voice string, all set once by the
 * constructor.
 */
namespace VoiceRPA {
    public class Data {
        public string GridName;
        public string ColomID;
        public string Voice;
        public int intRow;
        
        /// <summary>
        /// Row comes before Voice here, unlike the order of the field declarations.
        /// </summary>
        public Data(string GridName, string ColomID, int intRow,string Voice)
        {
            this.GridName = GridName;
            this.ColomID = ColomID;
            this.Voice = Voice;
            this.intRow = intRow;
        }
    }
}
