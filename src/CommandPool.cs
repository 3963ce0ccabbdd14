/*
 * A static undo and redo history shared by the whole program. Execute runs a command and pushes it
 * on the undo stack; Undo and Redo move commands between the two stacks and return the command's
 * Enum. Each change raises Changed.
 */
namespace Particlin {
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// コマンドプール
	/// </summary>
	class CommandPool {
		public delegate void CommandEventHandler();
		public static event CommandEventHandler Changed;

		private static Stack<Command> _undo_stack = new Stack<Command>();
		private static Stack<Command> _redo_stack = new Stack<Command>();

		public static int UndoStackSize {
			get { return _undo_stack.Count; }
		}

		public static void Execute(Command command) {
			command.Execute();
			_undo_stack.Push(command);
			// Running a new command empties the redo stack, so undone steps cannot be redone on
			// top of it.
			_redo_stack.Clear();

			if (Changed != null) Changed();
		}

		public static CommandEnum Undo() {
			// Pop throws on an empty stack, so check CanUndo first.
			Command c = _undo_stack.Pop();
			c.Undo();
			_redo_stack.Push(c);

			if (Changed != null) Changed();

			return c.Enum;
		}

		public static bool CanUndo() {
			return (_undo_stack.Count > 0);
		}

		public static CommandEnum Redo() {
			// Likewise, check CanRedo first, because Pop throws on an empty stack.
			Command c = _redo_stack.Pop();
			c.Execute();
			_undo_stack.Push(c);

			if (Changed != null) Changed();

			return c.Enum;
		}

		public static bool CanRedo() {
			return (_redo_stack.Count > 0);
		}

		public static void Clear() {
			_undo_stack.Clear();
			_redo_stack.Clear();

			if (Changed != null) Changed();
		}
	}
}
