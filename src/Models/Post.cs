/*
 * Plain data record for a post: title, numeric ID, body and creation time. Global.asax seeds three
 * instances into application state at startup.
 */
namespace MyTestMvc.Models {
    using System;

    public class Post {

        private string _Title;
        public string Title {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// Seeded values run from 1 to 3.
        /// </summary>
        private long _ID;
        public long ID {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _Body;
        public string Body {
            get { return _Body; }
            set { _Body = value; }
        }
        private DateTime _Addtime;
        public DateTime Addtime {
            get { return _Addtime; }
            set { _Addtime = value; }
        }
    }
}
