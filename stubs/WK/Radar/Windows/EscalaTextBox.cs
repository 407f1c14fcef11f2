// Stand-in do framework WK: caixa do código de escalas (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class EscalaTextBox : F4TextBox
	{
		public uint IdEscala
		{
			get { return Codigo; }
			set { Codigo = value; }
		}

		/// <summary>O registro do código digitado; null se não há.</summary>
		public Escala EscalaSelecionada
		{
			get { return Le(Codigo); }
		}

		/// <summary>Caixa da turma da escala.</summary>
		public TipoTurmaComboBox TipoTurmaComboBox { get; set; }

		private Escala Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<Escala>(RadarInstance.EmpresaAtual.Empresa, "escalas").FirstOrDefault(r => r.Id == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			Escala registro = Le(codigo);
			return registro == null ? null : registro.Descricao;
		}
	}
}
