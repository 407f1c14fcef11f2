// Stand-in do framework WK: caixa de escolha de TipoRegimeJornada.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoRegimeJornadaComboBox : BaseEnumComboBox
	{
		/// <summary>O regime escolhido (a caixa devolve o valor já como regime de jornada).</summary>
		public new TipoRegimeJornada SelectedEnumValue
		{
			get { return Valor<TipoRegimeJornada>(); }
			set { base.SelectedEnumValue = value; }
		}

		public TipoRegimeJornadaComboBox()
		{
			EnumType = typeof(TipoRegimeJornada);
		}

		public TipoRegimeJornada TipoRegimeJornadaSelecionado
		{
			get { return Valor<TipoRegimeJornada>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
