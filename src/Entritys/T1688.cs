/*
 * Wraps one object of the aliased SameDetail content type together with a hasError flag, with no
 * logic of its own.
 */
using Content = GetData.SameDetail.content;

namespace GetData.Entritys
{
    public class T1688
    {
        private Content _content;
        private bool _hasError;

        public Content content
        {
            get { return _content; }
            set { _content = value; }
        }

        public bool hasError
        {
            get { return _hasError; }
            set { _hasError = value; }
        }
    }
}
