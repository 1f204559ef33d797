/*
 * Holds one username and password pair. HomeController.Login compares both fields by exact string
 * equality against the seeded accounts.
 */
namespace MyTestMvc.Models {
    public class Account {
        private string _Username;

        public string Username {
            get { return _Username; }
            set { _Username = value; }
        }

        private string _Password;

        public string Password {
            get { return _Password; }
            set { _Password = value; }
        }
    }
}
