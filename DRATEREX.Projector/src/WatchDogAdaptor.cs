namespace DRATEREX.Tools
{
    /// <summary>
    /// A WatchDog started with its period, raising WatchDogEventHandler every period until Stop.
    /// </summary>
    public class WatchDogAdaptor
    {
        public delegate void WatchDogEventDelegate();

        private readonly WatchDog _watchDog = new WatchDog();

        public WatchDogAdaptor()
        {
            _watchDog.EventHandler += () => WatchDogEventHandler?.Invoke();
        }

        public string ID
        {
            get { return _watchDog.ID; }
            set { _watchDog.ID = value; }
        }

        public event WatchDogEventDelegate WatchDogEventHandler;

        public void Start(int milliseconds)
        {
            _watchDog.SetWaitTime(milliseconds);
            _watchDog.Start();
        }

        public void Stop()
        {
            _watchDog.Stop();
        }
    }
}
