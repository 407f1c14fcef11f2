// Stand-in do módulo Folha (WK.Radar.Folha.Windows): importação dos dependentes (uma linha por dependente, com o código
// do trabalhador dono dele), guardados nas informações da folha do trabalhador.
using System;
using System.Linq;
using WK.Importacao;
using WK.Radar.Folha.Objetos;
using WK.Radar.Importacao;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Windows.FuncionarioImportacao
{
	public class ImportacaoDependente : RadarImportacaoReflection
	{
		/// <summary>Campo do código do trabalhador.</summary>
		public const ushort CodigoFuncionario = 1;

		private uint codigoFuncionario;

		public ImportacaoDependente(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			if (campo.Codigo == CodigoFuncionario)
				codigoFuncionario = Convert.ToUInt32(valor);
			else
				base.SetValorReflection(objeto, campo, valor);
		}

		/// <summary>Acrescenta o dependente ao trabalhador (substitui o de mesmo nome) e o grava.</summary>
		protected override void GravaRegistro(ISupportImportacao importacao, object obj)
		{
			Dependente dependente = (Dependente)obj;
			uint codigo = codigoFuncionario;
			codigoFuncionario = 0;
			Funcionario funcionario = ((ISupportChaveImportacao)importacao).Registros().Cast<Funcionario>().FirstOrDefault(f => f.Codigo == codigo);
			if (funcionario == null)
				throw new WKBizException(Funcionario.DescricaoTela + " " + codigo + " não cadastrado (dependente " + dependente.Nome + ").");
			FuncionarioFolhaInformacaoAdicional informacao = FuncionarioFolhaInformacaoAdicional.LeOuCria(funcionario);
			informacao.Dependentes.RemoveAll(d => String.Equals(d.Nome, dependente.Nome, StringComparison.OrdinalIgnoreCase));
			informacao.Dependentes.Add(dependente);
			importacao.Grava(funcionario);
		}
	}
}
