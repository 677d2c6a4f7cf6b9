/*
 * Carries the Note a viewer event refers to; a null note is accepted.
 */
using System;

namespace ImageViewer
{
	public class NoteEventArgs : EventArgs
	{
		public Note Note { get; private set; }

		public NoteEventArgs(Note note)
		{
			this.Note = note;
		}
	}
}
