// Stand-in do framework WK: caixa do código de países (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class PaisF4TextBox : F4TextBox
	{
		public uint IdRegistroSelecionado
		{
			get { return Codigo; }
			set { Codigo = value; }
		}

		private Pais Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<Pais>(RadarInstance.EmpresaAtual.Empresa, "paises").FirstOrDefault(r => r.Id == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			Pais registro = Le(codigo);
			return registro == null ? null : registro.Nome;
		}
	}
}
