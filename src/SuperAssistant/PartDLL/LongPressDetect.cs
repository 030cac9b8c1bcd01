/*
 * Provides a one-shot timer that marks a press as long once a given interval passes, and notifies
 * through the PushUpdate delegate. Callers call start on press and reset on release. TimeUp stays
 * true after the timer fires until the next reset, so it can be read later to tell a held press
 * from a short one.
 */
using System.Timers;

namespace SuperAssistant.PartDLL
{
    public class LongPressDetect
    {
        /// Private member vars
        private System.Timers.Timer m_timer = null;
        private bool m_timeup = false;

        /// long press deletegate  ,  to let this method can translate OUT
        public delegate void UpdateDataDelegate(); //负责数据的更新
        public UpdateDataDelegate PushUpdate;
        public LongPressDetect(double interval)
        {
            // set the interval of timer;
            m_timer = new System.Timers.Timer(interval);
            m_timer.Elapsed += OntimerEvent;
        }

        public void start()
        {
            // AutoReset set to false makes each start fire at most once.
            m_timer.AutoReset = false;
            m_timer.Enabled = true;
            m_timer.Start();
        }
        public void reset()
        {
            m_timer.Enabled = false;
            m_timer.Stop();
            m_timeup = false;
        }

        private void OntimerEvent(object sender, System.EventArgs e)
        {
            m_timeup = true;
          
            if (PushUpdate != null) PushUpdate();
           
             m_timer.Stop();
        }

        //  let the program can use the time up or not
        public bool TimeUp
        {
            get { return m_timeup; }
            set { m_timeup = value; }
        }
    }
}
