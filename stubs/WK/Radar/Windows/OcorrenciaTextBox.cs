// Stand-in do framework WK: caixa do código de ocorrências (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class OcorrenciaTextBox : F4TextBox
	{
		public int CodigoOcorrencia
		{
			get { return (int)Codigo; }
			set { Codigo = (uint)value; }
		}

		/// <summary>O registro do código digitado; null se não há.</summary>
		public Ocorrencia OcorrenciaSelecionada
		{
			get { return Le(Codigo); }
			set { Codigo = value == null ? 0u : value.Codigo; }
		}

		private Ocorrencia Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<Ocorrencia>(RadarInstance.EmpresaAtual.Empresa, "ocorrencias").FirstOrDefault(r => r.Codigo == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			Ocorrencia registro = Le(codigo);
			return registro == null ? null : registro.Descricao;
		}
	}
}
