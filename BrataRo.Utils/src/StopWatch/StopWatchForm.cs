using System;
using System.Windows.Forms;

namespace BrataRo.Utils.StopWatch
{
    /// <summary>
    /// Shows the running time while the watch runs. StopTimer posts the measured interval to the
    /// service as ElapsedTime, and the service hands it on to its subscribers.
    /// </summary>
    public partial class StopWatchForm : Form
    {
        /// <summary>
        /// ElapsedTime is posted to this port when the watch stops.
        /// </summary>
        private StopWatchOperations _mainPort;
        private long _startTicks;

        public StopWatchForm(StopWatchOperations mainPort)
        {
            InitializeComponent();
            _mainPort = mainPort;
        }

        /// <summary>
        /// Starts measuring from now. A start while running starts again from zero.
        /// </summary>
        public void StartTimer()
        {
            _startTicks = DateTime.Now.Ticks;
            timeLabel.Text = Format(0);
            timer1.Start();
        }

        /// <summary>
        /// Stops the watch and posts the interval: the ticks of both ends, ElapsedTime in
        /// milliseconds and the same interval as text. A stop while not running posts nothing.
        /// </summary>
        public void StopTimer()
        {
            if (!timer1.Enabled)
            {
                return;
            }
            timer1.Stop();
            ElapsedTimeState state = new ElapsedTimeState();
            state.StartTicks = _startTicks;
            state.EndTicks = DateTime.Now.Ticks;
            state.ElapsedTime = (state.EndTicks - state.StartTicks) / TimeSpan.TicksPerMillisecond;
            state.ElapsedTimeString = Format(state.EndTicks - state.StartTicks);
            timeLabel.Text = state.ElapsedTimeString;
            _mainPort.Post(new ElapsedTime(state));
        }

        /// <summary>
        /// Ticks as hours, minutes, seconds and milliseconds, e.g. "00:01:02.345".
        /// </summary>
        private static string Format(long ticks)
        {
            return new TimeSpan(ticks).ToString(@"hh\:mm\:ss\.fff");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timeLabel.Text = Format(DateTime.Now.Ticks - _startTicks);
        }
    }
}
