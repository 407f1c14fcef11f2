// Stand-in do framework WK: comando ligado a itens de menu, botões da barra e controles; o
// CommandUpdate decide se está habilitado e o CommandExecute o executa.
using System;
using System.ComponentModel;

namespace WK.Windows.Forms
{
	public class Command : Component
	{
		public Command()
		{
		}

		public Command(IContainer container) : this()
		{
			container?.Add(this);
		}

		public string Description { get; set; }

		public string ToolTipText { get; set; }

		public bool UpdateOnly { get; set; }

		public bool Enabled { get; private set; } = true;

		public bool Checked { get; private set; }

		public bool Visible { get; set; } = true;

		public event EventHandler CommandExecute;

		public event CommandUpdateEventHandler CommandUpdate;

		/// <summary>Pergunta aos tratadores o estado do comando e o guarda em Enabled e Checked.</summary>
		public CommandUpdateEventArgs Update()
		{
			CommandUpdateEventArgs e = new CommandUpdateEventArgs();
			CommandUpdate?.Invoke(this, e);
			Enabled = e.Enabled;
			Checked = e.Checked;
			return e;
		}

		/// <summary>Executa o comando se, atualizado, estiver habilitado.</summary>
		public bool Execute()
		{
			if (!Update().Enabled)
				return false;
			CommandExecute?.Invoke(this, EventArgs.Empty);
			return true;
		}
	}
}
