/*
 * Base for a background job that reports progress and can be stopped. Run does the work, while
 * another thread reads IsEnd and Progress or sets BreakFlg, and BreakFlg's reads and writes go
 * through a lock.
 */
using System;
using System.Windows.Forms;

namespace Particlin
{
    abstract class Creator
    {
        protected bool _break_flg;
        protected bool _is_end = false;
        protected double _progress = 0.0;

        /// <summary>
        /// Subclasses lock this same object so Run can check the stop flag under the lock that
        /// BreakFlg uses.
        /// </summary>
        protected object _set_break_flg_section = new Object();

        public abstract void Run();

        public bool IsEnd
        {
            get { return _is_end; }
        }

        public double Progress
        {
            get { return _progress; }
        }

        public bool BreakFlg
        {
            get
            {
                bool break_flg;
                lock (_set_break_flg_section)
                {
                    break_flg = _break_flg;
                }
                return break_flg;
            }
            set
            {
                lock (_set_break_flg_section)
                {
                    _break_flg = value;
                }
            }
        }
    }
}
