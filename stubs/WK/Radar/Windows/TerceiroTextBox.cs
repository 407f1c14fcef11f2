// Stand-in do framework WK: caixa do código de terceiros (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TerceiroTextBox : F4TextBox
	{
		public ushort IdTerceiro
		{
			get { return (ushort)Codigo; }
			set { Codigo = (uint)value; }
		}

		/// <summary>Quais terceiros a caixa oferece.</summary>
		public TerceiroFiltro Filtro { get; set; } = new TerceiroFiltro();

		private ContribuinteIndividual Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<ContribuinteIndividual>(RadarInstance.EmpresaAtual.Empresa, "terceiros").FirstOrDefault(r => r.Id == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			ContribuinteIndividual registro = Le(codigo);
			return registro == null ? null : registro.Nome;
		}
	}
}
