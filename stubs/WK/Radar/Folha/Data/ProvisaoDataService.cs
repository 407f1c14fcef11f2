// Stand-in do framework WK: serviço de dados das provisões dos funcionários (provisoes.xml da empresa) e das
// suas partes por centro de custo (provisoescc.xml).
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	[SupportRemoting]
	public class ProvisaoDataService : System.MarshalByRefObject
	{
		public const string Provisoes = "provisoes";
		public const string ProvisoesCentroCusto = "provisoescc";

		/// <summary>As provisões do cálculo.</summary>
		public ProvisaoFuncionario[] Busca(AbreEmpresaResult empresa, Calculo calculo)
		{
			return RadarDados.Le<ProvisaoFuncionario>(empresa.Empresa, Provisoes).Where(p => p.IdCalculo == calculo.Id).ToArray();
		}

		/// <summary>As partes por centro de custo das provisões do cálculo.</summary>
		public ProvisaoFuncionario[] BuscaCentroCusto(AbreEmpresaResult empresa, Calculo calculo)
		{
			return RadarDados.Le<ProvisaoFuncionario>(empresa.Empresa, ProvisoesCentroCusto).Where(p => p.IdCalculo == calculo.Id).ToArray();
		}

		/// <summary>Grava as provisões no lugar das do mesmo cálculo e funcionário.</summary>
		public void Grava(AbreEmpresaResult empresa, ref ProvisaoCollection provisoes, object transacao)
		{
			Substitui(empresa, Provisoes, provisoes);
		}

		/// <summary>Grava as partes por centro de custo no lugar de todas as do mesmo cálculo e funcionário.</summary>
		public void GravaCentroCusto(AbreEmpresaResult empresa, ref ProvisaoCollection provisoes, object transacao)
		{
			Substitui(empresa, ProvisoesCentroCusto, provisoes);
		}

		private static void Substitui(AbreEmpresaResult empresa, string nome, ProvisaoCollection provisoes)
		{
			ProvisaoFuncionario[] novas = provisoes.GetProvisoes();
			List<ProvisaoFuncionario> lista = RadarDados.Le<ProvisaoFuncionario>(empresa.Empresa, nome);
			lista.RemoveAll(p => novas.Any(n => n.IdCalculo == p.IdCalculo && n.IdFuncionario == p.IdFuncionario));
			lista.AddRange(novas);
			RadarDados.Grava(empresa.Empresa, nome, lista);
		}
	}
}
