// Stand-in do framework WK: evento remoto com que um processo informa o seu andamento a uma janela
// (ProgressBarForm, WaitForm).
using System;

namespace WK.Remoting
{
	public delegate void RemoteEventHandler(object sender, RemoteEventArgs e);

	[Serializable]
	public class RemoteEventArgs : EventArgs
	{
		public RemoteEventArgs(string mensagem, int posicao, int total)
		{
			Mensagem = mensagem;
			Posicao = posicao;
			Total = total;
		}

		/// <summary>Texto do passo em andamento.</summary>
		public string Mensagem { get; set; }

		public int Posicao { get; set; }

		public int Total { get; set; }

		/// <summary>Verdadeiro no último evento: o processo terminou.</summary>
		public bool Terminou { get; set; }
	}
}
