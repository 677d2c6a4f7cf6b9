/*
 * Carries the Highlight that a viewer event refers to; a null highlight throws
 * ArgumentNullException.
 */
using System;

namespace ImageViewer
{
	public class HighlightEventArgs : EventArgs
	{
		public Highlight Highlight { get; private set; }

		public HighlightEventArgs(Highlight highlight)
		{
			if (highlight == null)
				throw new ArgumentNullException("highlight");

			this.Highlight = highlight;
		}
	}
}
