// Stand-in do framework WK: relatório de médias: para cada funcionário do filtro, a média mensal de cada evento das
// folhas mensais dos doze meses antes da competência do cálculo (a base das médias das férias).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Relatorio;

namespace WK.Radar.Folha.Biz.Relatorio
{
	public class DocumentoMedias : DocumentoRelatorio
	{
		public const int Meses = 12;

		private static readonly FolhaFuncionarioDataService dataServiceFolhas = new FolhaFuncionarioDataService();
		private static readonly FuncionarioDataService dataServiceFuncionario = new FuncionarioDataService();
		private static readonly EventoDataService dataServiceEvento = new EventoDataService();

		public DocumentoMedias(MediaFiltroRel filtro)
		{
			Filtro = filtro;
		}

		public MediaFiltroRel Filtro { get; private set; }

		public override string Titulo
		{
			get { return "Relatório de Médias"; }
		}

		/// <summary>Médias (total dos doze meses / 12) por funcionário e evento.</summary>
		public Dictionary<uint, Dictionary<Evento, decimal>> CalculaMedias(AbreEmpresaResult empresa)
		{
			FolhaFuncionarioFiltro filtroFolhas = new FolhaFuncionarioFiltro();
			filtroFolhas.CompetenciaInicial = new Competencia(Filtro.CompetenciaCalculo.DataInicial.AddMonths(-Meses));
			filtroFolhas.CompetenciaFinal = new Competencia(Filtro.CompetenciaCalculo.DataInicial.AddMonths(-1));
			FolhaFuncionarioCollection[] folhas = dataServiceFolhas.Busca(empresa, filtroFolhas)
				.Where(c => c.TipoFolha == TipoFolha.Mensal && Array.IndexOf(Filtro.IdCalculos, c.IdCalculo) < 0).ToArray();

			Dictionary<string, Evento> eventos = new Dictionary<string, Evento>();
			Dictionary<uint, Dictionary<Evento, decimal>> medias = new Dictionary<uint, Dictionary<Evento, decimal>>();
			foreach (uint idFuncionario in Filtro.Funcionarios)
			{
				Dictionary<Evento, decimal> totais = new Dictionary<Evento, decimal>();
				foreach (FolhaFuncionarioCollection colecao in folhas)
					foreach (FolhaFuncionario folha in colecao.GetFolhas().Where(f => f.IdFuncionario == idFuncionario && f.IdCentroCusto == 0))
						foreach (EventoCalculado calculado in folha.GetEventosCalculados())
						{
							string chave = calculado.IdTabelaEventos + "/" + calculado.IdEvento;
							Evento evento;
							if (!eventos.TryGetValue(chave, out evento))
							{
								evento = dataServiceEvento.Le(empresa, calculado.IdTabelaEventos, calculado.IdEvento) ?? new Evento { Id = calculado.IdEvento, IdTabelaEventos = calculado.IdTabelaEventos, Codigo = calculado.IdEvento };
								eventos[chave] = evento;
							}
							decimal total;
							totais.TryGetValue(evento, out total);
							totais[evento] = total + calculado.ValorCalculado;
						}
				medias[idFuncionario] = totais.ToDictionary(t => t.Key, t => Math.Round(t.Value / Meses, 2));
			}
			return medias;
		}

		public override string Gera(AbreEmpresaResult empresa)
		{
			StringBuilder texto = new StringBuilder();
			texto.AppendLine(Titulo.ToUpper());
			texto.AppendLine(empresa.ToString());
			texto.AppendLine("Médias dos " + Meses + " meses anteriores a " + Filtro.CompetenciaCalculo);
			texto.AppendLine();
			foreach (KeyValuePair<uint, Dictionary<Evento, decimal>> funcionario in CalculaMedias(empresa))
			{
				Funcionario f = dataServiceFuncionario.Le(empresa, funcionario.Key);
				texto.AppendLine(f != null ? f.Codigo + " - " + f.Nome : funcionario.Key.ToString());
				if (funcionario.Value.Count == 0)
					texto.AppendLine("   (sem folhas mensais no período)");
				foreach (KeyValuePair<Evento, decimal> media in funcionario.Value.OrderBy(m => m.Key.Codigo))
					texto.AppendLine(String.Format(new System.Globalization.CultureInfo("pt-BR"), "   {0,-6} {1,-34} {2,14:N2}", media.Key.Codigo, media.Key.Descricao, media.Value));
				texto.AppendLine();
			}
			return texto.ToString();
		}
	}
}
