/*
 * Pairs an integer id with display text for one entry of a selection list; both properties only
 * store what they are given.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ItemCombo
    {
        private int id_;
        private string text_;

        public int id
        {
            get { return id_; }
            set { id_ = value; }
        }

        public string text
        {
            get { return text_; }
            set { text_ = value; }
        }
    }
}
