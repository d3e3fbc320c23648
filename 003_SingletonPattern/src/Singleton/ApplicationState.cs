/*
 * Holds one process-wide object, created lazily on the first GetState call, whose LoginId and
 * MaxSize any caller can read or overwrite.
 */
namespace SingletonPattern.Singleton
{
    public sealed class ApplicationState
    {
        /// <summary>
        /// Volatile, so a thread that skips the lock in GetState reads the latest published
        /// reference.
        /// </summary>
        private static volatile ApplicationState _instance;

        private static object _lockThis = new object();

        private string loginId;
        private int maxSize;

        // constructor
        private ApplicationState()
        {
        }

        public static ApplicationState GetState()
        {
            if (_instance == null)
            {
                lock (_lockThis)
                {
                    // Checked again inside the lock because another thread may have created the
                    // instance between the first check and entering the lock.
                    if (_instance == null)
                        _instance = new ApplicationState();
                }
            }
            return _instance;
        }

        // property
        public string LoginId
        {
            get
            {
                return loginId;
            }
            set
            {
                loginId = value;
            }
        }

        public int MaxSize
        {
            get
            {
                return maxSize;
            }
            set
            {
                maxSize = value;
            }
        }
    }
}
