/*
 * Base for undoable actions: Execute applies a change, Undo reverts it, and Enum tags its kind.
 */
using System;
using System.Windows.Forms;
using Particlin;

namespace Particlin
{
    abstract class Command
    {
        protected CommandEnum _enum;

        public abstract void Execute();
        public abstract void Undo();

        public CommandEnum Enum { get { return _enum; } }
    }
}
