// Stand-in do framework WK: caixa do código de categorias (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CategoriaTextBox : F4TextBox
	{
		public ushort CodigoCategoria
		{
			get { return (ushort)Codigo; }
			set { Codigo = (uint)value; }
		}

		/// <summary>O registro do código digitado; null se não há.</summary>
		public Categoria CategoriaSelecionada
		{
			get { return Le(Codigo); }
		}

		/// <summary>Grupo de categorias que a caixa oferece.</summary>
		public TipoCategoria TipoCategoria { get; set; }

		public bool ConsideraTratamentoDomestico { get; set; }

		/// <summary>Só as categorias de empregados domésticos.</summary>
		public bool SomenteDomestico { get; set; }

		private Categoria Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<Categoria>(RadarInstance.EmpresaAtual.Empresa, "categorias").FirstOrDefault(r => r.Codigo == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			Categoria registro = Le(codigo);
			return registro == null ? null : registro.Descricao;
		}
	}
}
