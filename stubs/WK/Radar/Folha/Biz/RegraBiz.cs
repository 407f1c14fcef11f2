// Stand-in do framework WK: acha a regra de cálculo pelo nome que o evento cita.
using System;
using System.Linq;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class RegraBiz
	{
		public RegraBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>
		/// A regra do nome ("Namespace.RegraXxx, Assembly"): o tipo de informação é o de nome mais longo com que
		/// Xxx começa (Outros se nenhum); null sem nome.
		/// </summary>
		public Regra Le(string nome)
		{
			if (String.IsNullOrEmpty(nome))
				return null;
			string tipo = nome.Split(',')[0].Trim();
			tipo = tipo.Substring(tipo.LastIndexOf('.') + 1);
			if (tipo.StartsWith("Regra"))
				tipo = tipo.Substring("Regra".Length);
			TipoInformacaoFolha tipoInformacao = Enum.GetValues(typeof(TipoInformacaoFolha)).Cast<TipoInformacaoFolha>()
				.Where(t => tipo.StartsWith(t.ToString(), StringComparison.OrdinalIgnoreCase))
				.OrderByDescending(t => t.ToString().Length)
				.DefaultIfEmpty(TipoInformacaoFolha.Outros).First();
			return new Regra(nome, tipoInformacao);
		}
	}
}
