// Stand-in do framework WK: provisão de um tipo (13º ou férias) de um funcionário: saldos e movimento do mês.
using System;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class Provisao
	{
		public Provisao()
		{
		}

		public Provisao(TipoProvisao tipoProvisao)
		{
			TipoProvisao = tipoProvisao;
		}

		public TipoProvisao TipoProvisao { get; set; }

		public ValoresProvisao ValoresSaldoAnterior { get; set; } = new ValoresProvisao();

		public ValoresProvisao ValoresMesAtual { get; set; } = new ValoresProvisao();

		public ValoresProvisao ValoresAjuste { get; set; } = new ValoresProvisao();

		public ValoresProvisao ValoresBaixa { get; set; } = new ValoresProvisao();

		/// <summary>Saldo anterior + mês + ajuste - baixa.</summary>
		[XmlIgnore]
		public ValoresProvisao ValoresSaldoAtual
		{
			get { return ValoresSaldoAnterior + ValoresMesAtual + ValoresAjuste - ValoresBaixa; }
		}
	}
}
