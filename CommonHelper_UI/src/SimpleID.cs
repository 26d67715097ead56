/*
 * Hands out sequential integers from one shared counter: the first NewID returns 0 and the next 1.
 * Reset on that shared instance sets the counter back to -1, so numbering restarts at 0.
 */
using System.Diagnostics.CodeAnalysis;

namespace CommonHelper_UI
{
    public class SimpleID
    {
        private static SimpleID _Instance;
        static SimpleID() { _Instance = new SimpleID(); }
        public SimpleID Instance { get { return _Instance; } }

        private int _NextID = -1;

        public static int NewID
        {
            get
            {
                SimpleID inst = _Instance;
                return ++inst._NextID;
            }
        }

        public void Reset() { _NextID = -1; }


    }//-- SimpleID -------------------
}//-- Namespace ------------------
