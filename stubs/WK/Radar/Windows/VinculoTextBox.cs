// Stand-in do framework WK: caixa do código de vínculos (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class VinculoTextBox : F4TextBox
	{
		public ushort CodigoVinculo
		{
			get { return (ushort)Codigo; }
			set { Codigo = (uint)value; }
		}

		/// <summary>O registro do código digitado; null se não há.</summary>
		public Vinculo VinculoSelecionado
		{
			get { return Le(Codigo); }
		}

		private Vinculo Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<Vinculo>(RadarInstance.EmpresaAtual.Empresa, "vinculos").FirstOrDefault(r => r.Codigo == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			Vinculo registro = Le(codigo);
			return registro == null ? null : registro.Descricao;
		}
	}
}
