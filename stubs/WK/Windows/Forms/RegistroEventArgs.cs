// Stand-in do framework WK: argumentos dos eventos do editor de registros (registros e marca da gravação).
using System;

namespace WK.Windows.Forms
{
	public delegate void RegistroEventHandler(object sender, RegistroEventArgs e);

	public class RegistroEventArgs : EventArgs
	{
		public RegistroEventArgs(RegistroCollection registros, object tag)
		{
			Registros = registros;
			Tag = tag;
		}

		/// <summary>Os registros do evento; quem trata GravaRegistros pode trocar a lista.</summary>
		public RegistroCollection Registros { get; set; }

		/// <summary>O objeto passado a Grava(tag).</summary>
		public object Tag { get; set; }
	}

	public delegate void RegistroExceptionEventHandler(object sender, RegistroExceptionEventArgs e);

	public class RegistroExceptionEventArgs : RegistroEventArgs
	{
		public RegistroExceptionEventArgs(RegistroCollection registros, object tag, Exception exception) : base(registros, tag)
		{
			Exception = exception;
		}

		public Exception Exception { get; private set; }

		/// <summary>Verdadeiro quando quem tratou o erro já o mostrou; senão a gravação relança a exceção.</summary>
		public bool Handled { get; set; }
	}
}
