// Stand-in do framework WK: estado de um comando, decidido pelos seus tratadores de CommandUpdate.
using System;

namespace WK.Windows.Forms
{
	public delegate void CommandUpdateEventHandler(object sender, CommandUpdateEventArgs e);

	public class CommandUpdateEventArgs : EventArgs
	{
		public bool Enabled { get; set; } = true;

		public bool Checked { get; set; }
	}
}
