// Stand-in do framework WK: caixa da categoria do trabalhador no eSocial (código da tabela 01), com as categorias
// que o vínculo e o filtro permitem.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoCategoriaeSocialTextBox : F4TextBox
	{
		private TipoCategoriaeSocial[] considerar;

		public TipoCategoriaeSocialTextBox()
		{
			Numerico = true;
		}

		/// <summary>A categoria digitada.</summary>
		public TipoCategoriaeSocial CategoriaeSocial
		{
			get { return (TipoCategoriaeSocial)Codigo; }
			set { Codigo = (uint)value; }
		}

		/// <summary>A mesma categoria (nome antigo).</summary>
		public TipoCategoriaeSocial EnumSelecionado
		{
			get { return CategoriaeSocial; }
			set { CategoriaeSocial = value; }
		}

		public bool TemCategoriaeSocial
		{
			get { return CategoriaeSocial != TipoCategoriaeSocial.NaoInformado; }
		}

		/// <summary>Vínculo do trabalhador (as categorias válidas dependem dele).</summary>
		public int CodigoVinculo { get; set; }

		/// <summary>Categoria da SEFIP do trabalhador.</summary>
		public int CategoriaSEFIP { get; set; }

		/// <summary>Categorias que não podem ser escolhidas.</summary>
		public TipoCategoriaeSocial[] Filtro { get; set; }

		public bool ConsiderarOrgaoPublico { get; set; }
		public bool DemonstrarNenhum { get; set; }
		public bool MostrarTodasCategoriasValidas { get; set; }

		/// <summary>Só estas categorias podem ser escolhidas (null: todas).</summary>
		public void SetFiltroConsiderar(TipoCategoriaeSocial[] categorias)
		{
			considerar = categorias;
		}

		/// <summary>As categorias que podem ser escolhidas.</summary>
		public TipoCategoriaeSocial[] CategoriasValidas
		{
			get
			{
				IEnumerable<TipoCategoriaeSocial> todas = Enum.GetValues(typeof(TipoCategoriaeSocial)).Cast<TipoCategoriaeSocial>().Distinct()
					.Where(c => c != TipoCategoriaeSocial.NaoInformado || DemonstrarNenhum);
				if (considerar != null)
					todas = todas.Where(c => considerar.Contains(c));
				if (Filtro != null)
					todas = todas.Where(c => !Filtro.Contains(c));
				return todas.ToArray();
			}
		}

		/// <summary>A categoria, quando só uma é válida; InvalidaValor0 quando há mais de uma (ou nenhuma).</summary>
		public TipoCategoriaeSocial CategoriaUnica
		{
			get
			{
				TipoCategoriaeSocial[] validas = CategoriasValidas.Where(c => c != TipoCategoriaeSocial.InvalidaValor0).ToArray();
				return validas.Length == 1 ? validas[0] : TipoCategoriaeSocial.InvalidaValor0;
			}
		}

		protected override string GetDescricao(uint codigo)
		{
			return Enum.IsDefined(typeof(TipoCategoriaeSocial), (int)codigo) ? ((TipoCategoriaeSocial)codigo).ToString() : null;
		}
	}
}
