/*
 * Plain record of five strings (join key, detail key, action table, action key and action data),
 * all filled in by the constructor.
 */
namespace VoiceRPA {
    public class clsRpaDetail
    {
        public string JoinKey;
        public string DetailKey;
        public string ActionTable;
        public string ActionKey;
        public string ActionData;

        /// <summary>
        /// Each argument is copied straight to the field of the same name, with no null or empty
        /// check.
        /// </summary>
        public clsRpaDetail(string JoinKey,string DetailKey, string ActionTable, string ActionKey, string ActionData) {
            this.JoinKey = JoinKey;
            this.DetailKey = DetailKey;
            this.ActionTable = ActionTable;
            this.ActionKey = ActionKey;
            this.ActionData = ActionData;
        }
    }
}
