using System;
using System.Threading;

namespace DRATEREX.Tools
{
    /// <summary>
    /// A repeating timer: once started, EventHandler runs every wait time until Stop.
    /// </summary>
    public class WatchDog
    {
        private Timer _timer;
        private int _waitTime = 1000;

        public string ID { get; set; } = string.Empty;

        public event Action EventHandler;

        public void SetWaitTime(int milliseconds)
        {
            _waitTime = milliseconds;
            _timer?.Change(_waitTime, _waitTime);
        }

        public void Start()
        {
            Stop();
            _timer = new Timer(OnElapsed, null, _waitTime, _waitTime);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }

        private void OnElapsed(object state)
        {
            EventHandler?.Invoke();
        }
    }
}
