/*
 * Mutable holder for a sequence number and four strings. All of them use get/set method pairs
 * except Name, which is a property. Setters do no validation.
 */
namespace Records
{
    internal sealed class NamedRecord
    {
        /// <summary>
        /// Until set, this reads 0 and each string field reads null, since nothing initialises
        /// them.
        /// </summary>
        private int _sequence;
        private string _name;
        private string _title;
        private string _description;
        private string _code;

        public int GetSequence()
        {
            return _sequence;
        }

        public void SetSequence(int value)
        {
            _sequence = value;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string GetTitle()
        {
            return _title;
        }

        public void SetTitle(string value)
        {
            _title = value;
        }

        public string GetDescription()
        {
            return _description;
        }

        public void SetDescription(string value)
        {
            _description = value;
        }

        public string GetCode()
        {
            return _code;
        }

        public void SetCode(string value)
        {
            _code = value;
        }
    }
}
