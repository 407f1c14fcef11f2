// Stand-in do framework WK: caixa do código de centros de custo (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CentroCustoTextBox : F4TextBox
	{
		public uint IdCentro
		{
			get { return Codigo; }
			set { Codigo = value; }
		}

		private CentroCusto Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<CentroCusto>(RadarInstance.EmpresaAtual.Empresa, "centroscusto").FirstOrDefault(r => r.Id == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			CentroCusto registro = Le(codigo);
			return registro == null ? null : registro.Descricao;
		}
	}
}
