namespace uniquestion
{
    /// <summary>
    /// One question in FormExams' checked list: its qquestions_id and the text the list shows.
    /// </summary>
    public class questionItem
    {
        public int id;
        public string text;
        public questionItem(int _id, string _text)
        {
            this.id = _id;
            this.text = _text;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
