// Stand-in do framework WK: consistência da RAIS: compara as remunerações declaradas no arquivo da RAIS escolhido
// (uma lista de RaisFuncionario, no formato do rais.xml do armazém) com os proventos das folhas guardadas do
// ano-base e escreve as diferenças em raisdif.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using WK.EventHelper;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	public class RaisBiz
	{
		public const string ArquivoDiferencas = "raisdif.txt";

		public RaisBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>
		/// Para cada empresa, e cada funcionário (<paramref name="funcionarios"/>; null: todos) e mês do ano-base
		/// (13: 13º salário), compara o valor declarado no arquivo da RAIS <paramref name="caminho"/> com os proventos
		/// das folhas da competência (mês 13: das folhas de 13º) e escreve as diferenças em raisdif.txt, na pasta do arquivo.
		/// </summary>
		public void ConsisteValoresRais(Rais rais, AbreEmpresaResult[] empresas, uint[] funcionarios, RemoteEventHandler handler, string caminho)
		{
			CultureInfo cultura = CultureInfo.GetCultureInfo("pt-BR");
			Dictionary<uint, RaisFuncionario> valoresRais = LeArquivoRais(caminho).Where(r => r.Ano == rais.Ano).ToDictionary(r => r.IdFuncionario);
			List<string> linhas = new List<string>();
			linhas.Add("Diferenças entre a RAIS " + rais.Ano + " e a folha de pagamento");

			for (int i = 0; i < empresas.Length; i++)
			{
				AbreEmpresaResult empresa = empresas[i];
				EventoRemoto.Notifica(handler, this, "Consistindo valores da RAIS: empresa " + empresa.Empresa + "..", i + 1, empresas.Length);

				Dictionary<Tuple<uint, int>, decimal> valoresFolha = ProventosFolha(empresa, rais.Ano);
				FuncionarioFiltro filtro = new FuncionarioFiltro { IncluirDemitidos = true, IncluirFiliaisInativas = true };
				Dictionary<uint, Funcionario> cadastro = new FuncionarioDataService().Busca(empresa, filtro).ToDictionary(f => f.Id);

				IEnumerable<uint> ids = valoresRais.Keys.Union(valoresFolha.Keys.Select(k => k.Item1));
				if (funcionarios != null)
					ids = ids.Intersect(funcionarios);
				foreach (uint id in ids.OrderBy(id => cadastro.ContainsKey(id) ? cadastro[id].Codigo : id))
				{
					for (int mes = 1; mes <= 13; mes++)
					{
						decimal valorRais = valoresRais.ContainsKey(id) ? valoresRais[id].GetValor(mes) : 0;
						decimal valorFolha;
						valoresFolha.TryGetValue(Tuple.Create(id, mes), out valorFolha);
						if (valorRais == valorFolha)
							continue;
						string funcionario = cadastro.ContainsKey(id) ? cadastro[id].Codigo + " " + cadastro[id].Nome : "Id " + id;
						linhas.Add(String.Format(cultura, "Empresa {0}; Funcionário {1}; Mês {2}; RAIS {3:N2}; Folha {4:N2}; Diferença {5:N2}",
							empresa.Empresa, funcionario, mes == 13 ? "13º" : mes.ToString("D2"), valorRais, valorFolha, valorRais - valorFolha));
					}
				}
			}
			if (linhas.Count == 1)
				linhas.Add("Nenhuma diferença encontrada.");

			File.WriteAllLines(Path.Combine(Directory.GetParent(caminho).FullName, ArquivoDiferencas), linhas.ToArray(), Encoding.UTF8);
			EventoRemoto.Termina(handler, this, "Consistência da RAIS concluída.");
		}

		// As remunerações declaradas no arquivo da RAIS.
		private static List<RaisFuncionario> LeArquivoRais(string caminho)
		{
			if (!File.Exists(caminho))
				throw new WKBizException("Arquivo da RAIS " + caminho + " não encontrado.");
			using (StreamReader reader = new StreamReader(caminho))
				return (List<RaisFuncionario>)new XmlSerializer(typeof(List<RaisFuncionario>)).Deserialize(reader);
		}

		// Proventos das folhas do ano por funcionário e mês (13: folhas de 13º salário).
		private static Dictionary<Tuple<uint, int>, decimal> ProventosFolha(AbreEmpresaResult empresa, int ano)
		{
			Dictionary<Tuple<uint, uint>, Evento> eventos = new EventoDataService().Busca(empresa)
				.ToDictionary(e => Tuple.Create(e.IdTabelaEventos, e.Id));
			FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
			filtro.CompetenciaInicial = new Competencia(1, ano);
			filtro.CompetenciaFinal = new Competencia(12, ano);

			Dictionary<Tuple<uint, int>, decimal> valores = new Dictionary<Tuple<uint, int>, decimal>();
			foreach (FolhaFuncionarioCollection folhas in new FolhaFuncionarioDataService().Busca(empresa, filtro))
			{
				bool decimoTerceiro = folhas.TipoFolha == TipoFolha.F13Integral || folhas.TipoFolha == TipoFolha.F13Parcial1Decimo ||
					folhas.TipoFolha == TipoFolha.F13Quinzenal;
				int mes = decimoTerceiro ? 13 : folhas.Competencia.Mes;
				foreach (FolhaFuncionario folha in folhas.GetFolhas())
				{
					foreach (EventoCalculado calculado in folha.GetEventosCalculados())
					{
						Evento evento;
						if (!eventos.TryGetValue(Tuple.Create(calculado.IdTabelaEventos, calculado.IdEvento), out evento) || evento.Tipo != TipoEvento.Provento)
							continue;
						Tuple<uint, int> chave = Tuple.Create(folha.IdFuncionario, mes);
						decimal valor;
						valores.TryGetValue(chave, out valor);
						valores[chave] = valor + calculado.ValorCalculado;
					}
				}
			}
			return valores;
		}
	}
}
