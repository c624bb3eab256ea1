/*
 * Raises Ticked on a thread-pool timer every tick milliseconds; the timer is created stopped,
 * Start and Change schedule it, and Stop suspends it.
 */
using System;

namespace ALLETRO.Domain
{
    class Daemon
    {
        public event Action Ticked;
        System.Threading.Timer timer;
        int tick = 1000;
        public Daemon()
        {
            timer = new System.Threading.Timer((e) =>
            {
                // The local copy stops an unsubscribe between the check and the call from invoking
                // null.
                var handler = Ticked;
                if (handler != null)
                {
                    handler();
                }
            }, null, -1, tick);
        }
        public void Change(int tick, int dut = 0)
        {
            this.tick = tick;
            // This also restarts a stopped timer, first firing after dut milliseconds.
            timer.Change(dut, tick);
        }

        public void RegiestEvent(Action e)
        {
            Ticked += e;
        }

        public void UnRegiestEvent(Action e)
        {
            Ticked -= e;
        }

        public void Start()
        {
            timer.Change(0, tick);
        }

        public void Stop()
        {
            timer.Change(-1, tick);
        }
    }
}
