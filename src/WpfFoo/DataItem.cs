/*
 * Holds a first name, last name and address as three strings, each read and written straight
 * through its own private field with no checks, so null or empty values are kept as given.
 */
namespace WpfFoo
{
    public class DataItem
    {
        private string firstName;
        private string lastName;
        private string address;

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }
    }
}
