using System;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace FPCalc
{
	/// <summary>
	/// Base das telas de cálculo (Definir e Efetuar) que o MainForm troca em InicializaEditor.
	/// O construtor não lê Editor: as telas criam o seu editor depois dele.
	/// </summary>
	public abstract class CalculoUserControl : DataUserControl
	{
		#region Construtores / Destrutores

		//---------------------------------------------------------------------
		protected CalculoUserControl()
		{
		}

		#endregion

		#region Métodos

		//---------------------------------------------------------------------
		/// <summary>
		/// Editor de registros da tela; o MainForm o passa ao RadarDataForm.
		/// </summary>
		public abstract RegistroEditor Editor { get; }

		//---------------------------------------------------------------------
		/// <summary>
		/// Label onde aparece a ação em andamento (Inclusão, Alteração).
		/// </summary>
		public abstract Label AcaoLabel { get; }

		//---------------------------------------------------------------------
		public abstract Button AcceptButton { get; }

		//---------------------------------------------------------------------
		public abstract Button CancelButton { get; }

		//---------------------------------------------------------------------
		/// <summary>
		/// Grade de cálculos da tela.
		/// </summary>
		public abstract WKGrid Grid { get; }

		//---------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// O editor assina RadarInstance.AbriuEmpresa; sai com a tela, para
			// não buscar cálculos para uma tela descartada.
			if (disposing && Editor != null)
				Editor.Dispose();

			base.Dispose(disposing);
		}

		#endregion
	}
}
