// Stand-in do framework WK: categoria do trabalhador (tabela do Radar, com a categoria do eSocial correspondente).
using System;
using System.Linq;
using WK.Radar.Data;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Categoria
	{
		public uint Id { get; set; }
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }

		public TipoCategoriaeSocial CategoriaeSocial { get; set; }

		/// <summary>A categoria do eSocial da categoria do Radar (tabela "categorias" da empresa aberta).</summary>
		public static TipoCategoriaeSocial GetCategoriaeSocial(ushort codigo)
		{
			if (!RadarInstance.TemEmpresaAberta)
				return TipoCategoriaeSocial.NaoInformado;
			Categoria categoria = RadarDados.Le<Categoria>(RadarInstance.EmpresaAtual.Empresa, "categorias").FirstOrDefault(c => c.Codigo == codigo);
			return categoria == null ? TipoCategoriaeSocial.NaoInformado : categoria.CategoriaeSocial;
		}
	}
}
