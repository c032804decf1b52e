/*
 * Holds one quest identifier string through a get/set property. It starts as null.
 */
namespace syvevia
{
    public class QuestID
    {
        private string _questid;
        public string CurrentQuestID
        {
            get { return _questid; }
            set { _questid = value; }
        }
    }
}
