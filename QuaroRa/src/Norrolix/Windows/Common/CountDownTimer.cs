/*
 * Counts down a fixed duration on a WinForms Timer, measuring real elapsed time with a Stopwatch
 * and, when a ProgressBarIG is attached, stepping it on each tick with a "time left" text. Start
 * creates and wires the timer on its first call only; later calls just resume the timer and the
 * stopwatch. Each tick stops the timer and updates the bar. It then restarts the timer, or, once
 * the time is used up or the update threw, closes the bar if PCloseOnEnd is set, raises Ended and
 * disposes the instance.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace Ch.Norrolix.Windows.Common
{
    public class CountDownTimer
    {
        #region Erweiterungen
        public event EventHandler Ended;

        #region Destruktor und Dispose
        ~CountDownTimer()
        {
            Dispose();
        }

        /// <summary>
        /// aufräumen
        /// </summary>
        public void Dispose()
        {
            elapsedTime.Stop();
            // Clearing Ended detaches every subscriber, so End called after Dispose raises
            // nothing.
            this.Ended = null;
            if (this.timer != null)
            {
                this.timer.Stop();
                // The handler is detached before the timer is disposed, so this instance gets no
                // further ticks.
                this.timer.Tick -= new System.EventHandler(this.timer_Tick);
                this.timer.Dispose();
                this.timer = null;
            }
            this.progBar = null;
        }
        #endregion

        #region Felder
        /// <summary>
        /// Both constructors overwrite this through PCountTime.
        /// </summary>
        private TimeSpan countTime = TimeSpan.MinValue;
        private Stopwatch elapsedTime = new Stopwatch();
        private Timer timer = null;
        /// <summary>
        /// Tick length in milliseconds, also used as the divisor for the number of progress steps.
        /// </summary>
        private int intervall = 1000;
        private ProgressBarIG progBar = null;
        #endregion

        #region Konstruktoren
        public CountDownTimer(TimeSpan pTime)
        {
            this.PCountTime = pTime;
        }
        public CountDownTimer(TimeSpan pTime, ProgressBarIG pProgressbar)
        {
            this.PCountTime = pTime;
            this.PProgressBar = pProgressbar;
        }
        #endregion

        #region Eigenschaften

        public TimeSpan PCountTime
        {
            get
            {
                return countTime;
            }
            set
            {
                countTime = value;
            }
        }

        public int PIntervall
        {
            set
            {
                intervall = value;
                /*Setzen auf 1 sec gegeben, da Updates der ÄZG alle 1 sec sein sollen*/
                intervall = 1000;
            }
        }

        public ProgressBarIG PProgressBar
        {
            set
            {
                this.progBar = value;
            }
        }
        #endregion

        #region öffentliche Methoden

        public void Start()
        {
            // The timer is built only when none exists, which after Dispose means a fresh timer on
            // the next Start.
            if (timer == null)
            {
                this.timer = new Timer();
                this.timer.Interval = this.intervall;
                this.timer.Tick += new System.EventHandler(this.timer_Tick);
                if (this.progBar != null)
                {
                    this.progBar.PShowRemainTime = false;
                    // One step per tick: a 90 s count gives 90000 / 1000 = 90 steps.
                    this.progBar.Init(null, Convert.ToInt32(this.countTime.TotalMilliseconds) / this.intervall, 0, 1);
                    // TotalHours is cast to int so counts over a day show full hours, e.g. 26 h
                    // prints as 26:00:00.
                    this.progBar.SetText(string.Format("time left: {0:00}:{1:00}:{2:00}", (int)this.countTime.TotalHours, this.countTime.Minutes, this.countTime.Seconds));
                }
            }
            this.elapsedTime.Start();
            this.timer.Start();
        }

        /// <summary>
        /// Only the stopwatch pauses; the timer keeps ticking, so the bar still steps while the
        /// remaining time stays frozen.
        /// </summary>
        public void Stop()
        {
            this.elapsedTime.Stop();
        }

        public void Continue()
        {
            // Once the timer exists, Start only restarts the stopwatch and the timer.
            this.Start();
        }

        /// <summary>
        /// Zurücksetzen
        /// </summary>
        public void Reset()
        {
            // Stopwatch.Reset also stops the stopwatch; the timer is not touched.
            this.elapsedTime.Reset();
        }

        public void End()
        {
            if (this.Ended != null) this.Ended(this, EventArgs.Empty);
        }

        #endregion
        #region private Methoden
        private void timer_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive while the timer is disabled are ignored.
            if (!this.timer.Enabled)
            {
                return;
            }
            bool error = false;
            try
            {
                // Stopping first makes the next interval count from the end of this handler.
                this.timer.Stop();
                /*aktualisieren der ProgessBar*/
                if (this.progBar != null)
                {
                    /*Style von Progessbar auf Laufbalken setzen, wenn Intervall unterbrochen werden soll, da mit einem Step interveriert werden soll. 
                    Intervall wird fix auf 1 sec gesetzt, da die ÄZG-Anzeige im 1 sec-Takt aktualisiert werden soll*/
                    if (this.intervall != 1000)
                    {
                        this.progBar.PProgressBar.Style = ProgressBarStyle.Marquee;
                    }

                    // With a 60 s count and 59.4 s elapsed this gives 0.6 s, shown as 00:00:00.
                    TimeSpan remainingTime = this.countTime.Subtract(this.elapsedTime.Elapsed);
                    this.progBar.PerformStep(string.Format("time left: {0:00}:{1:00}:{2:00}", (int)remainingTime.TotalHours, remainingTime.Minutes, remainingTime.Seconds));
                }
            }
            catch
            {
                error = true;
            }
            finally
            {
                try
                {
                    // Ends once elapsed milliseconds reach the total, or when the bar update
                    // threw.
                    if (error
                        || this.countTime.TotalMilliseconds <= this.elapsedTime.ElapsedMilliseconds)
                    {
                        if (this.progBar != null && this.progBar.PCloseOnEnd)
                        {
                            this.progBar.Close();
                        }
                        this.timer.Stop();
                        // Ended is raised before Dispose, because Dispose clears the subscribers.
                        this.End();
                        this.Dispose();
                    }
                    else
                    {
                        // Resets the interval before restarting, so the next tick comes one full
                        // interval later.
                        this.timer.Interval = this.intervall;
                        this.timer.Start();
                    }
                }
                catch
                {

                }
            }
        }
        #endregion
        #endregion
    }
}
