// Stand-in do módulo Folha (WK.Radar.Folha.Windows): exportação dos dependentes dos trabalhadores filtrados, uma linha
// por dependente, com o código do trabalhador.
using System.Collections.Generic;
using WK.Importacao;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Windows.FuncionarioExportacao
{
	public class ExportacaoDependente : ExportacaoReflection
	{
		private readonly Queue<Dependente> dependentes = new Queue<Dependente>();
		private readonly Dictionary<Dependente, Funcionario> donos = new Dictionary<Dependente, Funcionario>();

		public ExportacaoDependente(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override object PegaProximoRegistro()
		{
			while (dependentes.Count == 0)
			{
				Funcionario funcionario = base.PegaProximoRegistro() as Funcionario;
				if (funcionario == null)
					return null;
				FuncionarioFolhaInformacaoAdicional informacao = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
				if (informacao == null)
					continue;
				foreach (Dependente dependente in informacao.Dependentes)
				{
					donos[dependente] = funcionario;
					dependentes.Enqueue(dependente);
				}
			}
			return dependentes.Dequeue();
		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			if (campo.Codigo == FuncionarioImportacao.ImportacaoDependente.CodigoFuncionario)
				return donos[(Dependente)objeto].Codigo;
			return base.GetValorReflection(objeto, campo);
		}
	}
}
