// Stand-in do framework WK: serviço de dados das informações da folha (folhainfo.xml da empresa;
// folhainfocc.xml as por centro de custo).
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	[SupportRemoting]
	public class FolhaFuncionarioInfoDataService : System.MarshalByRefObject
	{
		public const string InformacoesFolha = "folhainfo";
		public const string InformacoesFolhaCentroCusto = "folhainfocc";

		/// <summary>
		/// Grava as informações: as de cada funcionário de um cálculo presente na coleção substituem todas
		/// as que ele tinha nesse cálculo.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, FolhaFuncionarioInfoCollection informacoes, object transacao, bool porCentroCusto)
		{
			string nome = porCentroCusto ? InformacoesFolhaCentroCusto : InformacoesFolha;
			FolhaFuncionarioInfo[] novas = informacoes.GetInformacoes();
			List<FolhaFuncionarioInfo> lista = RadarDados.Le<FolhaFuncionarioInfo>(empresa.Empresa, nome);
			lista.RemoveAll(i => novas.Any(n => n.IdCalculo == i.IdCalculo && n.IdFuncionario == i.IdFuncionario));
			lista.AddRange(novas);
			RadarDados.Grava(empresa.Empresa, nome, lista);
		}

		/// <summary>As informações da folha do cálculo.</summary>
		public FolhaFuncionarioInfo[] Busca(AbreEmpresaResult empresa, uint idCalculo, bool porCentroCusto)
		{
			return RadarDados.Le<FolhaFuncionarioInfo>(empresa.Empresa, porCentroCusto ? InformacoesFolhaCentroCusto : InformacoesFolha)
				.Where(i => i.IdCalculo == idCalculo).ToArray();
		}
	}
}
